/*
 * Plain data holder of four decimal values, deserialized as elements of TaxClasses.TaxBases.
 * XmlSerializer needs the public parameterless constructor, and any value the file omits stays
 * zero.
 */
namespace Quataza.Common.Registers
{
	public class TaxBase
	{
		private decimal _taxAbove;
		private decimal _taxUpTo;
		private decimal _taxRate;
		private decimal _incomeTax;

		#region Properties
		public decimal TaxAbove { get { return _taxAbove; } set { _taxAbove = value; } }

		public decimal TaxUpTo { get { return _taxUpTo; } set { _taxUpTo = value; } }

		public decimal TaxRate { get { return _taxRate; } set { _taxRate = value; } }

		public decimal IncomeTax { get { return _incomeTax; } set { _incomeTax = value; } }
		#endregion

		public TaxBase()
		{
		}
	}
}
