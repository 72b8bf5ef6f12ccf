using System.Xml.Serialization;

namespace Quataza.Classes.Common.Enumerators
{
	/// <summary>
	/// FrontEnd changes where user settings are stored.
	/// </summary>
	public enum AppTypeEnum
	{
		FrontEnd,
		BackEnd,
		EDavki,
		DURS = FrontEnd, Standalone = FrontEnd, Desktop = FrontEnd, Fineus = FrontEnd, FineuB = FrontEnd,
		Pelias = FrontEnd, PelicanNET = FrontEnd, WebPelias = FrontEnd, FURS = FrontEnd, EPoslovanje = FrontEnd,
		CasHis = FrontEnd, E_VLOZNISCE = FrontEnd, AT_GPRO = FrontEnd, Personal = FrontEnd, Upn = FrontEnd,
		clasic = FrontEnd, OnlyPasovke = FrontEnd, MALA = FrontEnd, Server = BackEnd, SERVER_APP = BackEnd,
		ServerApp = BackEnd, APP_BACK_END = BackEnd, BackEndServices = BackEnd, Finance = BackEnd, Alone = BackEnd,
		Elektronski = BackEnd, HTTP = BackEnd, CasRoot = BackEnd, E_DAVKI = BackEnd, Web = BackEnd,
		web = BackEnd, ASPNetClient = BackEnd, Terminal = BackEnd, Versis = BackEnd, ePortal = BackEnd,
		Debug = BackEnd, Eg = BackEnd, Quataza = BackEnd, Filer = BackEnd, Ebser = FrontEnd,
		FINEUS = FrontEnd, Payer = FrontEnd, Program_DdpoSi = FrontEnd, WinApp = FrontEnd, Normal = BackEnd,
		Taxpayer = BackEnd, WPF = BackEnd, WebService = BackEnd
	}

	public enum AssessmentTypeEnum
	{
		PartPayement,
		Standardization
	}

	public enum CurrencyTypeEnum
	{
		SIT,
		EUR
	}

	/// <summary>
	/// Values are explicit, so stored numbers do not follow declaration order.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public enum DocStatusEnum
	{
		[Quataza.Common.Caption("Uvožen", 0, Doc = true)]
		Importing = -1,
		[Quataza.Common.Caption("Delovna verzija", 0, Doc = true)]
		Draft = 0,
		[Quataza.Common.Caption("Zavrnjen", 0, Doc = true)]
		Declined = 1,
		[Quataza.Common.Caption("Prenesen", 0, Doc = true)]
		Sent = 2,
		[Quataza.Common.Caption("Arhiviran", 0, Doc = true)]
		Archived = 3,
		OK = Draft, Pending = Draft, A = Draft
	}

	[XmlType(AnonymousType = true)]
	public enum EDavkiOrginEnum
	{
		/// <summary>
		/// O and U share the value 1, so converting 1 back to a name cannot tell them apart.
		/// </summary>
		P = 0,
		O = 1,
		U = 1,
		eDavki_Seq = P
	}

	/// <summary>
	/// Summa is a total across zones, not a zone of its own.
	/// </summary>
	public enum EconomicZoneEnum
	{
		[Quataza.Common.Caption("Ni zavezanec", 0, Doc = true)]
		NoZone = 0,
		[Quataza.Common.Caption("V coni", 0, Doc = true)]
		Zone1 = 1,
		[Quataza.Common.Caption("Izven cone", 0, Doc = true)]
		Zone2 = 2,
		[Quataza.Common.Caption("Skupaj", 0, Doc = true)]
		Summa = 3,
		None = NoZone, Ekonomska_cona_0 = NoZone, Unspecified = NoZone, NonResidentTaxPayer = NoZone, NotInEconomicZone = NoZone,
		__ = NoZone, NotEconomicZone = NoZone, NotPresent = NoZone, NenoblicevaneganjePDPOdoloceno = NoZone, NO_ECONOMIC_ZONE = NoZone,
		Resident = NoZone, Thirdstate = NoZone, EUwithVAT = NoZone, Ekonomska_cona_1 = Zone1, Freeport = Zone1,
		HongKong = Zone1, EconomicRA = Zone1, One = Zone1, Gosp_conaVrtovo = Zone1, EconomicZone1 = Zone1,
		First = Zone1, Ekonomska_cona_2 = Zone2, TechnologicalPark = Zone2, FreeZone = Zone2, EconomicRB = Zone2,
		Two = Zone2, Gosp_conaNova_Gorica = Zone2, EconomicZone2 = Zone2, Second = Zone2, Ekonomska_cona_3 = Summa,
		ForeignTradeZone = Summa, AddedValueZone = Summa, EconomicRC = Summa, Three = Summa, Gosp_conaPodjetje_Primorje_Postojna = Summa,
		EconomicZone3 = Summa, Third = Summa, Both = Summa, Zone4 = Summa, DEVELOPING_ECONOMIC_ZONE = Summa,
		Nonresident = Summa, Domestic = Summa, UnitedStates = Summa, ABROAD = Summa, MONTENEGRO = Summa,
		JugoslavianZone = Summa, Slovenija = NoZone, TaxPayerNotUserOfEconomicZone = NoZone, EUT = Summa, Eu = Summa,
		UserOfEconomicZoneNotRelatedWithTaxPayer = Summa
	}

	[XmlType(AnonymousType = true)]
	public enum ErrorTypeEnum
	{
		None
	}

	/// <summary>
	/// Chooses the report catalogue file and the user settings file.
	/// </summary>
	public enum FormTypeEnum
	{
		Ddpo,
		Ddd,
		PostZaInvBirokracijo,
		DDPO = Ddpo, DDD = Ddd, DDD_DDD_10 = Ddd, Dpo = Ddpo, DDPOP_DDPO = Ddpo,
		V008 = Ddpo
	}

	/// <summary>
	/// Captions are read through EnumUtil for display; the stored number is the explicit value.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public enum OrginEnum
	{
		[Quataza.Common.Caption("Ročen vnos", 0, Doc = true)]
		Manual = 0,
		[Quataza.Common.Caption("Uvoz ascii", 0, Doc = true)]
		AsciiImport = 1,
		[Quataza.Common.Caption("Uvoz XML", 0, Doc = true)]
		XmlImport = 2,
		[Quataza.Common.Caption("eDakvi odprti portal", 0, Doc = true)]
		EDavkiO = 3,
		[Quataza.Common.Caption("eDakvi", 0, Doc = true)]
		EDavkiP = 4,
		TaxPayer = Manual, E_davki = Manual, Edp = Manual, EDavki = Manual, External = Manual,
		Client = Manual
	}

	/// <summary>
	/// The explicit values are what is stored, so renumbering breaks existing data.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public enum ProcessingTypeEnum
	{
		[Quataza.Common.Caption("Osnovna verzija", 0, Doc = true)]
		O = 0,
		[Quataza.Common.Caption("Storniran", 0, Doc = true)]
		S = 1,
		[Quataza.Common.Caption("Popravek", 0, Doc = true)]
		P = 2,
		eDavki = O, STORNO = S, Storno = S, TaxCorrection = S, DocumentInvalidation = S,
		Cancel = S, Cancelation = S, Correction = P, Storno_aktualnega_obrazca = S
	}

	public enum TransceiverVersionEnum
	{
		V001,
		Latest,
		Empty
	}
}
