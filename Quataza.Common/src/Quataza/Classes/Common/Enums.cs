namespace Quataza.Classes.Common
{
	/// <summary>
	/// Selects whether a calculator computes values or only validates them.
	/// </summary>
	public enum CalculateModeEnum
	{
		Calculate,
		Validate,
		Full = Calculate, Transformed = Calculate, PrepareDocument = Calculate, UpdateXmlFromModel = Calculate, FullCalculate = Calculate,
		Frontend = Calculate, Initial = Calculate, Manual = Calculate, NOT_SAVED = Calculate, Protocoll = Calculate,
		LoadFromVP4 = Calculate, Legacy = Calculate, OnSave = Calculate, ForBack = Calculate, IzracunDobicka = Calculate,
		AnnualAssesment = Calculate, Normal = Calculate, LZU = Calculate, Calculation = Calculate, eNormal = Calculate,
		SAVED = Validate, Valid = Validate, MEPCO = Validate, ForValidations = Validate, Extended = Validate,
		UpdateModelFromXml = Validate, AutomaticOnEverything = Validate, GridValue = Validate, Import = Validate, XmlChoice = Validate,
		OnDemand = Validate, SaveToDB = Validate, Backend = Validate, ControlSum = Validate, Export = Validate
	}

	public enum ValidationMode
	{
		BackEnd,
		FrontEnd,
		EDavki,
		Online = FrontEnd, Client = FrontEnd, Front = FrontEnd, Frontend = FrontEnd, ForScreen = FrontEnd,
		Input = FrontEnd, TEST = FrontEnd, Calculate = FrontEnd, PRO = FrontEnd, Submit = FrontEnd,
		Potrjevanje = FrontEnd, CalculationPreview = FrontEnd, MEInputAssistant_DoNotValidateCalculations = FrontEnd, Production = FrontEnd, LocalValidation = FrontEnd,
		Manual = FrontEnd, Saving = FrontEnd, Extended = FrontEnd, REGISTRATION = FrontEnd, MEPCO = FrontEnd,
		FinalNoControlSum = FrontEnd, OIZ = FrontEnd, Active = FrontEnd, Offline = BackEnd, Server = BackEnd,
		Back = BackEnd, Backend = BackEnd, BackEndNormal = BackEnd, Preliminary = BackEnd, Send = BackEnd,
		EPDP_FULL = BackEnd, Final = BackEnd, Web = BackEnd, PreSign = BackEnd, Transaction = BackEnd,
		Elektronska = BackEnd, ValidateIncluded = BackEnd, Check = BackEnd, ExecuteCalculation = BackEnd, FullChecking = BackEnd,
		DataImportAndCalculate = BackEnd, Local = BackEnd, SpecificValidation = BackEnd, ValidationsForBackEnd = BackEnd, Prevalidation = BackEnd,
		Prepare = BackEnd, ValidateData = BackEnd, Standard = BackEnd, Validate = BackEnd, ForBackend = BackEnd,
		ForService = BackEnd, Normal = BackEnd, OLP = BackEnd, Finished = BackEnd, Odmera = BackEnd,
		Calculation = BackEnd, FillElectronic = BackEnd, Fix = BackEnd, None = BackEnd, Izracun = BackEnd,
		Izdelava = BackEnd, Complete = BackEnd, Both = BackEnd, Testing = BackEnd, BackEndValidation = BackEnd,
		Full = BackEnd, Dradetro = BackEnd, Sending = BackEnd, CHANGE = BackEnd, Protocoll = BackEnd,
		DetailActive = BackEnd, Interni = BackEnd, FrontUI = FrontEnd, Calculator = FrontEnd, Purs = FrontEnd,
		Release = FrontEnd, MSData = FrontEnd, RunForSubmit = FrontEnd, BackService = BackEnd, WorkBook = BackEnd,
		SaveRelease = BackEnd, RunForCalculate = BackEnd
	}
}
