namespace Quataza.UI.Common.Enumerators
{
	/// <summary>
	/// Why FrmSearchTaxSubjects is opened: to open a form, or from a tax subject mask.
	/// </summary>
	public enum FrmFindTaxSubjectsEntryTypeEnum
	{
		FindForm,
		TaxSubjectNatural,
		EntryCorporate
	}
}
