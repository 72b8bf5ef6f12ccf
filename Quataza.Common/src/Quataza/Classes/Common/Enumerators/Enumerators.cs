/*
 * Shared enumerations. Several carry Caption attributes marked Doc, whose text
 * EnumUtil.GetDescription returns for display, and several are marked as anonymous XML types for
 * XmlSerializer.
 */
using System.Xml.Serialization;

namespace Quataza.Classes.Common.Enumerators
{
	public enum AppTypeEnum
	{
		FrontEnd,
		BackEnd,
		EDavki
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
		Archived = 3
	}

	[XmlType(AnonymousType = true)]
	public enum EDavkiOrginEnum
	{
		P = 0,
		O = 1,
		U = 1
	}

	/// <summary>
	/// Explicit values 0 to 3: Summa is a fourth value beside the three zone choices, and
	/// GetDescription returns its Doc caption like the others.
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
		Summa = 3
	}

	[XmlType(AnonymousType = true)]
	public enum ErrorTypeEnum
	{
		None
	}

	public enum FormTypeEnum
	{
		Ddpo,
		Ddd,
		PostZaInvBirokracijo
	}

	/// <summary>
	/// Explicit values 0 to 4 keep each origin's stored number fixed even if the members are
	/// reordered.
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
		EDavkiP = 4
	}

	/// <summary>
	/// Single-letter members with explicit values 0, 1 and 2; their readable text comes from the
	/// captions through GetDescription.
	/// </summary>
	[XmlType(AnonymousType = true)]
	public enum ProcessingTypeEnum
	{
		[Quataza.Common.Caption("Osnovna verzija", 0, Doc = true)]
		O = 0,
		[Quataza.Common.Caption("Storniran", 0, Doc = true)]
		S = 1,
		[Quataza.Common.Caption("Popravek", 0, Doc = true)]
		P = 2
	}

	/// <summary>
	/// No explicit values, so the members are numbered 0, 1 and 2 in declaration order, and
	/// reordering them changes the stored numbers.
	/// </summary>
	public enum TransceiverVersionEnum
	{
		V001,
		Latest,
		Empty
	}
}
