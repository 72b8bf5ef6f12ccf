/*
 * Base of the tax subject masks that the setting TaxSubjectForm names. The select screen sets
 * TaxNumber and calls EditTaxSubject to open the mask on that tax subject.
 */
namespace Quataza.UI.Common.Forms
{
	public class FrmTaxSubjectBase : FrmBase
	{
		private string _taxNumber;

		public string TaxNumber
		{
			get { return _taxNumber; }
			set { _taxNumber = value; }
		}

		public virtual void EditTaxSubject()
		{
		}
	}
}
