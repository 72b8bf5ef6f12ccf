namespace Quataza.Classes.Common
{
	/// <summary>
	/// Selects whether a calculator computes values or only validates them.
	/// </summary>
	public enum CalculateModeEnum
	{
		Calculate,
		Validate,
		Full = Calculate, Transformed = Calculate, PrepareDocument = Calculate, UpdateXmlFromModel = Calculate,
		FullCalculate = Calculate, Frontend = Calculate, Initial = Calculate, Manual = Calculate, NOT_SAVED = Calculate,
		Protocoll = Calculate, LoadFromVP4 = Calculate, Legacy = Calculate, OnSave = Calculate, ForBack = Calculate,
		IzracunDobicka = Calculate, AnnualAssesment = Calculate, Normal = Calculate, LZU = Calculate,
		Calculation = Calculate, eNormal = Calculate,
		SAVED = Validate, Valid = Validate, MEPCO = Validate, ForValidations = Validate, Extended = Validate,
		UpdateModelFromXml = Validate, AutomaticOnEverything = Validate, GridValue = Validate, Import = Validate,
		XmlChoice = Validate, OnDemand = Validate, SaveToDB = Validate, Backend = Validate, ControlSum = Validate,
		Export = Validate
	}

	public enum ValidationMode
	{
		BackEnd,
		FrontEnd,
		EDavki,
		MEInputAssistant = FrontEnd,
		MEFullService = BackEnd
	}
}
