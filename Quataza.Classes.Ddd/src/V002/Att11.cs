/*
 * Models the foreign tax credit attachment as a tree of bindable objects. The attachment holds a
 * list of countries, each country holds a list of per-income-type deduction rows, and totals sit
 * at each level. A separate list of recalculation rows repeats the same country list and totals
 * for an earlier period. Every setter follows one pattern: decimals first pass through RoundUp,
 * then OnPropertyChanging decides whether the value is stored, and only a stored value raises
 * OnPropertyChanged. Nothing here computes totals, and the Order values fix the element sequence
 * within each type when serialized.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using System.Xml;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V002
{
	/// <summary>
	/// Caption attributes carry the attachment's titles, each with an index, and flags marking
	/// which texts appear in the full (Doc) and short (ShortDoc) documents.
	/// </summary>
	[Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]
	[Caption("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]

	public class Att11 : AttachmentBaseClass
	{
		/// <summary>
		/// Initialised to an empty list so callers can add country rows without a null check.
		/// Assigning through the setter replaces the whole list only when OnPropertyChanging allows
		/// it, and null is accepted.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		[XmlArray(Order = 0)]
		[Caption("Podatki za države",0,Doc = true)]
		public CountryTableData CountryList {get{return(_countryList);}set{if(OnPropertyChanging("CountryList",_countryList,value)){_countryList=value;OnPropertyChanged("CountryList");}}}

		/// <summary>
		/// Total of column 11 over all countries. The setter rounds with RoundUp before the change
		/// check, so OnPropertyChanging compares the rounded value, not the raw one.
		/// </summary>
		private Nullable<decimal> _e90Sum;
		[XmlElement(Order = 1)]
		[Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)",1,Doc= true)]
		[Caption("Skupaj 11 - za vse države",2,ShortDoc=true)]
		[Caption("11",0,ShortCut=true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> E90Sum {get{return(_e90Sum);}set{value=RoundUp(value,"E90Sum");if(OnPropertyChanging("E90Sum",_e90Sum,value)){_e90Sum=value;OnPropertyChanged("E90Sum");}}}

		/// <summary>
		/// Total of column 12. The caption limits it to the amount of item 20 of the main return,
		/// but the setter applies no such limit and stores whatever RoundUp returns.
		/// </summary>
		private Nullable<decimal> _e100Sum;
		[XmlElement(Order = 2)]
		[Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)",1,Doc= true)]
		[Caption("Skupaj 12",2,ShortDoc=true)]
		[Caption("12",0,ShortCut=true)]
		[Format(FormatTypeEnum.Decimal)]
		public Nullable<decimal> E100Sum {get{return(_e100Sum);}set{value=RoundUp(value,"E100Sum");if(OnPropertyChanging("E100Sum",_e100Sum,value)){_e100Sum=value;OnPropertyChanged("E100Sum");}}}

		/// <summary>
		/// Order = 3 makes the recalculations serialize after the current-year totals. Each row
		/// carries its own period, country list and totals.
		/// </summary>
		private CorrectionsTableData _corrections = new CorrectionsTableData();
		[XmlArray(Order = 3)]
		[Caption("Ponovni preračuni",2,Doc = true, ShortDoc = true)]
		public CorrectionsTableData Corrections {get{return(_corrections);}set{if(OnPropertyChanging("Corrections",_corrections,value)){_corrections=value;OnPropertyChanged("Corrections");}}}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the object while
		/// deserializing.
		/// </summary>
		public Att11(){}

		/// <summary>
		/// An empty subclass that gives the generic BaseList a concrete type the serializer can
		/// use. AnonymousType keeps it from being emitted as a named schema type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class CorrectionsTableData : BaseList<CorrectionsRowData>
		{
		}

		/// <summary>
		/// Mirrors the attachment's own layout (country list plus totals 11 and 12) with a period
		/// in front, so the same CountryTableData type serves both the current year and each
		/// recalculation.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class CorrectionsRowData : BaseClass, IPeriodRow
		{
			/// <summary>
			/// Both period bounds are marked Required in their Format attribute. The setters still
			/// accept null and do not compare the start with the end.
			/// </summary>
			private Nullable<DateTime> _periodStart;
			[XmlElement(Order = 0)]
			[Caption("1",0)]
			[Caption("Obdobje od",2,Doc = true, ShortDoc = true)]
			[Caption("Od",1)]
			[Caption("Ponovni preračun za obdobje od",3)]
			[Format(FormatTypeEnum.DateWithoutTime, Required=true)]
			public Nullable<DateTime> PeriodStart {get{return(_periodStart);}set{if(OnPropertyChanging("PeriodStart",_periodStart,value)){_periodStart=value;OnPropertyChanged("PeriodStart");}}}

			private Nullable<DateTime> _periodEnd;
			[XmlElement(Order = 1)]
			[Caption("Obdobje do",1,Doc = true, ShortDoc = true)]
			[Caption("Do",0)]
			[Format(FormatTypeEnum.DateWithoutTime, Required=true)]
			public Nullable<DateTime> PeriodEnd {get{return(_periodEnd);}set{if(OnPropertyChanging("PeriodEnd",_periodEnd,value)){_periodEnd=value;OnPropertyChanged("PeriodEnd");}}}

			/// <summary>
			/// Every recalculation row creates its own list instance, so two rows share country
			/// data only if a caller assigns the same list to both.
			/// </summary>
			private CountryTableData _countryList = new CountryTableData();
			[XmlArray(Order = 2)]
			[Caption("Podatki za države",0,Doc = true)]
			public CountryTableData CountryList {get{return(_countryList);}set{if(OnPropertyChanging("CountryList",_countryList,value)){_countryList=value;OnPropertyChanged("CountryList");}}}

			/// <summary>
			/// These totals use the same captions and rounding as the attachment-level ones, but
			/// Order 3 and 4 place them after this row's period and country list.
			/// </summary>
			private Nullable<decimal> _e90Sum;
			[XmlElement(Order = 3)]
			[Caption("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)",1,Doc= true)]
			[Caption("Skupaj 11 - za vse države",2,ShortDoc=true)]
			[Caption("11",0,ShortCut=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E90Sum {get{return(_e90Sum);}set{value=RoundUp(value,"E90Sum");if(OnPropertyChanging("E90Sum",_e90Sum,value)){_e90Sum=value;OnPropertyChanged("E90Sum");}}}

			private Nullable<decimal> _e100Sum;
			[XmlElement(Order = 4)]
			[Caption("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)",1,Doc= true)]
			[Caption("Skupaj 12",2,ShortDoc=true)]
			[Caption("12",0,ShortCut=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E100Sum {get{return(_e100Sum);}set{value=RoundUp(value,"E100Sum");if(OnPropertyChanging("E100Sum",_e100Sum,value)){_e100Sum=value;OnPropertyChanged("E100Sum");}}}
		}

		/// <summary>
		/// The explicit XML type name replaces the name that would otherwise be derived from this
		/// class.
		/// </summary>
		[XmlType("Att10CountryRowData",AnonymousType=true)]
		public class CountryTableData : BaseList<CountryRowData>
		{
		}

		[XmlType(AnonymousType=true)]
		[Caption("Podatki za eno državo",0,Doc = true)]
		public class CountryRowData : BaseClass, ICountryRow
		{
			/// <summary>
			/// Format requires exactly three characters (MinChars and MaxChars are both 3) and a
			/// value. The setter itself stores any string, including null.
			/// </summary>
			private string _countryCode;
			[XmlElement(Order = 0)]
			[Caption("1",0,ShortCut=true)]
			[Caption("Država, v kateri imajo tuji dohodki vir",1,Doc = true)]
			[Caption("Država",2,ShortDoc = true)]
			[Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required=true)]
			public string CountryCode {get{return(_countryCode);}set{if(OnPropertyChanging("CountryCode",_countryCode,value)){_countryCode=value;OnPropertyChanged("CountryCode");}}}

			/// <summary>
			/// Holds one row per income type for this country, and its totals feed the country sums
			/// below.
			/// </summary>
			private DeducationTableData _deducationList = new DeducationTableData();
			[XmlArray(Order = 1)]
			[Caption("Podatki o odbitku davka za državo",0,Doc = true)]
			public DeducationTableData DeducationList {get{return(_deducationList);}set{if(OnPropertyChanging("DeducationList",_deducationList,value)){_deducationList=value;OnPropertyChanged("DeducationList");}}}

			/// <summary>
			/// The country totals cover columns 3, 9, 10 and 11, in that XML order. Column 12 has
			/// no country total, while the attachment totals cover only columns 11 and 12.
			/// </summary>
			private Nullable<decimal> _e10Sum;
			[XmlElement(Order = 2)]
			[Caption("Skupaj - Osnova za plačilo davka",1,Doc = true)]
			[Caption("3",0,ShortCut=true)]
			[Caption("Skupaj 3",2,ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E10Sum {get{return(_e10Sum);}set{value=RoundUp(value,"E10Sum");if(OnPropertyChanging("E10Sum",_e10Sum,value)){_e10Sum=value;OnPropertyChanged("E10Sum");}}}

			private Nullable<decimal> _e70Sum;
			[XmlElement(Order = 3)]
			[Caption("Skupaj - Znesek končnega in plačanega tujega davka",1,Doc = true)]
			[Caption("9",0,ShortCut=true)]
			[Caption("Skupaj 9",2,ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E70Sum {get{return(_e70Sum);}set{value=RoundUp(value,"E70Sum");if(OnPropertyChanging("E70Sum",_e70Sum,value)){_e70Sum=value;OnPropertyChanged("E70Sum");}}}

			private Nullable<decimal> _e80Sum;
			[XmlElement(Order = 4)]
			[Caption("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen",1,Doc = true)]
			[Caption("10",0,ShortCut=true)]
			[Caption("Skupaj 10",2,ShortDoc=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E80Sum {get{return(_e80Sum);}set{value=RoundUp(value,"E80Sum");if(OnPropertyChanging("E80Sum",_e80Sum,value)){_e80Sum=value;OnPropertyChanged("E80Sum");}}}

			/// <summary>
			/// The caption defines column 11 as the lower of columns 9 and 10. A country with 9 =
			/// 500.00 and 10 = 420.00 would carry 420.00 here.
			/// </summary>
			private Nullable<decimal> _e90Sum;
			[XmlElement(Order = 5)]
			[Caption("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)",0,Doc= true)]
			[Caption("Skupaj 11",1,ShortDoc=true)]
			[Caption("11",0,ShortCut=true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E90Sum {get{return(_e90Sum);}set{value=RoundUp(value,"E90Sum");if(OnPropertyChanging("E90Sum",_e90Sum,value)){_e90Sum=value;OnPropertyChanged("E90Sum");}}}
		}

		[XmlType(AnonymousType = true)]
		public class DeducationTableData : BaseList<DeducationRowData>
		{
		}

		/// <summary>
		/// One income type's figures for the form's columns 2 to 12.
		/// </summary>
		[XmlType(AnonymousType = true)]
		[Caption("Podatek o odbitku davka",0,Doc = true)]
		public class DeducationRowData : BaseClass
		{
			private string _incomeType;
			[XmlElement(Order = 0)]
			[Caption("Vrsta posameznega dohodka",1,Doc = true)]
			[Caption("2",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MaxChars=100)]
			public string IncomeType {get{return(_incomeType);}set{if(OnPropertyChanging("IncomeType",_incomeType,value)){_incomeType=value;OnPropertyChanged("IncomeType");}}}

			/// <summary>
			/// E10 to E100 map to form columns 3 to 12 in steps of ten. Their Order values 1 to 10
			/// keep that column sequence in the XML.
			/// </summary>
			private Nullable<decimal> _e10;
			[XmlElement(Order = 1)]
			[Caption("Osnova za plačilo davka",1,Doc = true)]
			[Caption("3",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E10 {get{return(_e10);}set{value=RoundUp(value,"E10");if(OnPropertyChanging("E10",_e10,value)){_e10=value;OnPropertyChanged("E10");}}}

			/// <summary>
			/// A Percent-formatted rate. RoundUp receives the property name, so each field's value
			/// is rounded according to that name.
			/// </summary>
			private Nullable<decimal> _e20;
			[XmlElement(Order = 2)]
			[Caption("Stopnja davka",1,Doc = true)]
			[Caption("4",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.PositivePercent)]
			public Nullable<decimal> E20 {get{return(_e20);}set{value=RoundUp(value,"E20");if(OnPropertyChanging("E20",_e20,value)){_e20=value;OnPropertyChanged("E20");}}}

			private Nullable<decimal> _e30;
			[XmlElement(Order = 3)]
			[Caption("Znesek davka",1,Doc = true)]
			[Caption("5",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E30 {get{return(_e30);}set{value=RoundUp(value,"E30");if(OnPropertyChanging("E30",_e30,value)){_e30=value;OnPropertyChanged("E30");}}}

			private Nullable<decimal> _e40;
			[XmlElement(Order = 4)]
			[Caption("Stopnja davka iz mednarodne pogodbe",1,Doc = true)]
			[Caption("6",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.PositivePercent)]
			public Nullable<decimal> E40 {get{return(_e40);}set{value=RoundUp(value,"E40");if(OnPropertyChanging("E40",_e40,value)){_e40=value;OnPropertyChanged("E40");}}}

			private Nullable<decimal> _e50;
			[XmlElement(Order = 5)]
			[Caption("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe",1,Doc = true)]
			[Caption("7",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E50 {get{return(_e50);}set{value=RoundUp(value,"E50");if(OnPropertyChanging("E50",_e50,value)){_e50=value;OnPropertyChanged("E50");}}}

			private Nullable<decimal> _e60;
			[XmlElement(Order = 6)]
			[Caption("Znesek plačanega davka",1,Doc = true)]
			[Caption("8",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public Nullable<decimal> E60 {get{return(_e60);}set{value=RoundUp(value,"E60");if(OnPropertyChanging("E60",_e60,value)){_e60=value;OnPropertyChanged("E60");}}}

			/// <summary>
			/// Columns 9 to 12 are flagged Readonly in Format. Their setters still accept
			/// assignment in the same way as the other columns.
			/// </summary>
			private Nullable<decimal> _e70;
			[XmlElement(Order = 7)]
			[Caption("Znesek končnega in plačanega tujega davka",1,Doc = true)]
			[Caption("9",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly = true)]
			public Nullable<decimal> E70 {get{return(_e70);}set{value=RoundUp(value,"E70");if(OnPropertyChanging("E70",_e70,value)){_e70=value;OnPropertyChanged("E70");}}}

			private Nullable<decimal> _e80;
			[XmlElement(Order = 8)]			
			[Caption("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen",1,Doc = true)]
			[Caption("10",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly=true)]
			public Nullable<decimal> E80 {get{return(_e80);}set{value=RoundUp(value,"E80");if(OnPropertyChanging("E80",_e80,value)){_e80=value;OnPropertyChanged("E80");}}}

			/// <summary>
			/// The caption defines this as the lower of E70 and E80. With E70 = 300.00 and E80 =
			/// 250.00 the expected value is 250.00, which the setter stores as given after
			/// rounding.
			/// </summary>
			private Nullable<decimal> _e90;
			[XmlElement(Order = 9)]
			[Caption("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)",1,Doc= true)]
			[Caption("11",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly=true)]
			public Nullable<decimal> E90 {get{return(_e90);}set{value=RoundUp(value,"E90");if(OnPropertyChanging("E90",_e90,value)){_e90=value;OnPropertyChanged("E90");}}}

			/// <summary>
			/// The caption defines this as column 11 limited by item 20 of the main return. With 11
			/// = 420.00 and item 20 = 300.00 it would hold 300.00.
			/// </summary>
			private Nullable<decimal> _e100;
			[XmlElement(Order = 10)]
			[Caption("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)",1,Doc= true)]
			[Caption("12",0,ShortCut=true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Readonly=true)]
			public Nullable<decimal> E100 {get{return(_e100);}set{value=RoundUp(value,"E100");if(OnPropertyChanging("E100",_e100,value)){_e100=value;OnPropertyChanged("E100");}}}
		}

		/// <summary>
		/// XmlIgnore keeps this fixed code for the attachment out of the serialized XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get {return("011");}
		}
	}
}
