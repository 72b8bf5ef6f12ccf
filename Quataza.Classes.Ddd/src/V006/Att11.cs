/*
 * Holds the data of one foreign-tax-deduction attachment as a tree. The attachment has a list of
 * country rows, each country row has a list of deduction rows, one per income type, and each level
 * carries stored totals. A list of correction rows repeats the country list and totals for an
 * earlier period. Every setter follows one pattern: decimal values first pass through RoundUp with
 * the property name, then the field is written and OnPropertyChanged raised only if
 * OnPropertyChanging returns true. No total is computed anywhere here; all are stored as given,
 * and XmlSerializer writes members in their Order.
 */
using System;
using Quataza.Common;


namespace Quataza.Classes.Ddd.V006 {
	/// <summary>
	/// Priloga 11<br />
	/// PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA<br />
	/// PODATEK POD ZAP. ŠT. 21 OBRAČUNA
	/// </summary>
	[CaptionAttribute("Priloga 11", 1, ShortDoc = true, Doc = true)]  // Priloga 11
	[CaptionAttribute("PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA", 0)]  // PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA
	[CaptionAttribute("PODATEK POD ZAP. ŠT. 21 OBRAČUNA", 2)]  // PODATEK POD ZAP. ŠT. 21 OBRAČUNA
	public class Att11 : AttachmentBaseClass {		
		/// <summary>
		/// Country rows of the current period. The list starts empty rather than null, so a new
		/// attachment can take rows at once. The CountryList setter replaces the whole list as one
		/// change.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		/// <summary>
		/// Fixed value returned by CobolId. No member assigns it after construction, so every
		/// instance reports the same value.
		/// </summary>
		private string _cobolId = "011";
		/// <summary>
		/// Stored column 11 total over all countries. The caption says it is the lower of columns 9
		/// and 10, but nothing in this class derives it, so it keeps its last value when the
		/// country rows change.
		/// </summary>
		private decimal? _e90Sum;
		/// <summary>
		/// Stored column 12 total over all countries. By its caption it is column 11 capped at item
		/// 20 of the DOHDEJ return: 150 in column 11 against 90 there gives 90. No cap is applied
		/// here.
		/// </summary>
		private decimal? _e100Sum;
		/// <summary>
		/// Recalculations for earlier periods, each row with its own period, country list and
		/// totals. The list starts empty rather than null.
		/// </summary>
		private CorrectionsTableData _corrections = new CorrectionsTableData();					
		
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to rebuild the attachment when
		/// reading XML. The field initializers still run, so both lists start empty.
		/// </summary>
		public Att11() : base() {  }
		
		
		/// <summary>
		/// Podatki za države<br />
		/// 
		/// </summary>
		// Podatki za države
		[System.Xml.Serialization.XmlArray(Order=0)]
		[CaptionAttribute("Podatki za države", 0, Doc = true)]
		public CountryTableData CountryList { get {return _countryList;} set { if ( OnPropertyChanging("CountryList", _countryList, value) ) {_countryList = value; OnPropertyChanged("CountryList");}} }
		
		
		/// <summary>
		/// 11<br />
		/// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)<br />
		/// 
		/// </summary>
		// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[System.Xml.Serialization.XmlElement(Order=1)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 11 - za vse države", 2, ShortDoc = true)]  // Skupaj 11 - za vse države
		[CaptionAttribute("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]  // Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[CaptionAttribute("11", 0, ShortCut = true)]  // 11
		public decimal? E90Sum { get {return _e90Sum;} set { value = RoundUp(value, "E90Sum"); if ( OnPropertyChanging("E90Sum", _e90Sum, value) ) {_e90Sum = value; OnPropertyChanged("E90Sum");}} }
		
		
		/// <summary>
		/// 12<br />
		/// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)<br />
		/// 
		/// </summary>
		// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		[System.Xml.Serialization.XmlElement(Order=2)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 12", 2, ShortDoc = true)]  // Skupaj 12
		[CaptionAttribute("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]  // Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		[CaptionAttribute("12", 0, ShortCut = true)]  // 12
		public decimal? E100Sum { get {return _e100Sum;} set { value = RoundUp(value, "E100Sum"); if ( OnPropertyChanging("E100Sum", _e100Sum, value) ) {_e100Sum = value; OnPropertyChanged("E100Sum");}} }
		
		
		/// <summary>
		/// Ponovni preračuni<br />
		/// 
		/// </summary>
		// Ponovni preračuni
		[System.Xml.Serialization.XmlArray(Order=3)]
		[CaptionAttribute("Ponovni preračuni", 2, ShortDoc = true, Doc = true)]  // Ponovni preračuni
		public CorrectionsTableData Corrections { get {return _corrections;} set { if ( OnPropertyChanging("Corrections", _corrections, value) ) {_corrections = value; OnPropertyChanged("Corrections");}} }
		/// <summary>
		/// Kept out of the XML, so CobolId takes no place in the Order sequence 0 to 3 used by the
		/// serialized members. Any new serialized member must also get an Order, because
		/// XmlSerializer rejects a class where only some members have one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string CobolId { get {return _cobolId;} }
		
		
/// <summary>
/// Ponovni preračuni<br />
/// 
/// </summary>
// Ponovni preračuni
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public class CorrectionsTableData : BaseList<CorrectionsRowData>  {	public CorrectionsTableData () : base() { } }

/// <summary>
/// Ponovni izračun, zato kopija<br />
/// PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA<br />
/// PODATEK POD ZAP. ŠT. 21 OBRAČUNA <br />
/// 
/// </summary>
// Ponovni izračun, zato kopija PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA PODATEK POD ZAP. ŠT. 21 OBRAČUNA 
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public class CorrectionsRowData : BaseClass, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject {	
		/// <summary>
		/// Start of the earlier period this recalculation covers. Required is set only in the
		/// format metadata; the setter itself accepts null.
		/// </summary>
		private DateTime? _periodStart;
		/// <summary>
		/// End of the recalculated period. Nothing here checks that it falls on or after
		/// PeriodStart.
		/// </summary>
		private DateTime? _periodEnd;
		/// <summary>
		/// Country rows of the recalculated period. They use the same row type as the attachment's
		/// own list, so a correction carries the same per-country and per-income data for its
		/// period.
		/// </summary>
		private CountryTableData _countryList = new CountryTableData();
		/// <summary>
		/// Column 11 total for the recalculated period. It is stored like the attachment's own
		/// E90Sum and passes the same name "E90Sum" to RoundUp.
		/// </summary>
		private decimal? _e90Sum;
		/// <summary>
		/// Column 12 total for the recalculated period. The caption caps it at item 20 of the
		/// DOHDEJ return, but no cap is applied here.
		/// </summary>
		private decimal? _e100Sum;
		/// <summary>
		/// Parameterless constructor for XmlSerializer. CountryList keeps its initializer and
		/// starts as an empty list.
		/// </summary>
		public CorrectionsRowData() : base() { }
		
		/// <summary>
		/// Obdobje od<br />
		/// 
		/// </summary>
		// Obdobje od
		[System.Xml.Serialization.XmlElement(Order=0)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
		[CaptionAttribute("Od", 1)]  // Od
		[CaptionAttribute("Ponovni preračun za obdobje od", 3)]  // Ponovni preračun za obdobje od
		[CaptionAttribute("1", 0)]  // 1
		[CaptionAttribute("Obdobje od", 2, ShortDoc = true, Doc = true)]  // Obdobje od
		public DateTime? PeriodStart { get {return _periodStart;} set { if ( OnPropertyChanging("PeriodStart", _periodStart, value) ) {_periodStart = value; OnPropertyChanged("PeriodStart");}} }
		
		
		/// <summary>
		/// Obdobje do<br />
		/// 
		/// </summary>
		// Obdobje do
		[System.Xml.Serialization.XmlElement(Order=1)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
		[CaptionAttribute("Do", 0)]  // Do
		[CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true)]  // Obdobje do
		public DateTime? PeriodEnd { get {return _periodEnd;} set { if ( OnPropertyChanging("PeriodEnd", _periodEnd, value) ) {_periodEnd = value; OnPropertyChanged("PeriodEnd");}} }
		
		
		/// <summary>
		/// Podatki za države<br />
		/// 
		/// </summary>
		// Podatki za države
		[System.Xml.Serialization.XmlArray(Order=2)]
		[CaptionAttribute("Podatki za države", 0, Doc = true)]  // Podatki za države
		public CountryTableData CountryList { get {return _countryList;} set { if ( OnPropertyChanging("CountryList", _countryList, value) ) {_countryList = value; OnPropertyChanged("CountryList");}} }
		
		
		/// <summary>
		/// 11<br />
		/// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)<br />
		/// 
		/// </summary>
		// Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[System.Xml.Serialization.XmlElement(Order=3)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 11 - za vse države", 2, ShortDoc = true)]  // Skupaj 11 - za vse države
		[CaptionAttribute("Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]  // Skupaj za vse države - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[CaptionAttribute("11", 0, ShortCut = true)]  // 11
		public decimal? E90Sum { get {return _e90Sum;} set { value = RoundUp(value, "E90Sum"); if ( OnPropertyChanging("E90Sum", _e90Sum, value) ) {_e90Sum = value; OnPropertyChanged("E90Sum");}} }
		
		
		/// <summary>
		/// 12<br />
		/// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)<br />
		/// 
		/// </summary>
		// Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		[System.Xml.Serialization.XmlElement(Order=4)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 12", 2, ShortDoc = true)]  // Skupaj 12
		[CaptionAttribute("Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]  // Skupaj za vse države - Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		[CaptionAttribute("12", 0, ShortCut = true)]  // 12
		public decimal? E100Sum { get {return _e100Sum;} set { value = RoundUp(value, "E100Sum"); if ( OnPropertyChanging("E100Sum", _e100Sum, value) ) {_e100Sum = value; OnPropertyChanged("E100Sum");}} }
		

}

/// <summary>
/// Podatki za této države<br />
/// 
/// </summary>
// Podatki za této države
[System.Xml.Serialization.XmlType("Att10CountryRowData", AnonymousType=true)]
public class CountryTableData : BaseList<CountryRowData>  {	public CountryTableData () : base() { } }

/// <summary>
/// Podatek za  eno državo<br />
/// 
/// </summary>

// Podatek za  eno državo
[System.Xml.Serialization.XmlType(AnonymousType=true)]
[CaptionAttribute("Podatki za eno državo", 0, Doc = true)]  // Podatki za eno državo
public class CountryRowData : BaseClass, Quataza.Common.Interfaces.ICountryRow {	
		/// <summary>
		/// Country code. MinChars and MaxChars of 3 are format metadata only; the setter stores any
		/// string, including null or a longer one.
		/// </summary>
		private string _countryCode;
		/// <summary>
		/// One deduction row per income type for this country. The list starts empty.
		/// </summary>
		private DeducationTableData _deducationList = new DeducationTableData();
		/// <summary>
		/// Column 3 total for the country. E10Sum pairs with DeducationRowData.E10, just as E70Sum,
		/// E80Sum and E90Sum pair with E70, E80 and E90. All of them are stored, never summed here.
		/// </summary>
		private decimal? _e10Sum;
		/// <summary>
		/// Column 9 total for the country: final foreign tax paid, as given.
		/// </summary>
		private decimal? _e70Sum;
		/// <summary>
		/// Column 10 total: the tax ZDoh-2 would charge on this foreign income if no deduction were
		/// possible.
		/// </summary>
		private decimal? _e80Sum;
		/// <summary>
		/// Column 11 total. By its caption it is the lower of columns 9 and 10: E70Sum 120 and
		/// E80Sum 100 give 100. It keeps its value when those two change. There is no column 12
		/// total per country; that total exists only across all countries in E100Sum of the
		/// attachment and of each correction.
		/// </summary>
		private decimal? _e90Sum;
		/// <summary>
		/// Parameterless constructor for XmlSerializer. DeducationList starts empty and every
		/// amount starts null.
		/// </summary>
		public CountryRowData() : base() { }
		
		/// <summary>
		/// Država, v kateri imajo tuji dohodki vir<br />
		/// 
		/// </summary>
		// Država, v kateri imajo tuji dohodki vir
		[System.Xml.Serialization.XmlElement(Order=0)]
		[FormatAttribute(FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
		[CaptionAttribute("1", 0, ShortCut = true)]  // 1
		[CaptionAttribute("Država", 2, ShortDoc = true)]  // Država
		[CaptionAttribute("Država, v kateri imajo tuji dohodki vir", 1, Doc = true)]  // Država, v kateri imajo tuji dohodki vir
		public string CountryCode { get {return _countryCode;} set { if ( OnPropertyChanging("CountryCode", _countryCode, value) ) {_countryCode = value; OnPropertyChanged("CountryCode");}} }
		
		
		/// <summary>
		/// Podatki o odbitku davka za državo<br />
		/// 
		/// </summary>
		// Podatki o odbitku davka za državo
		[System.Xml.Serialization.XmlArray(Order=1)]
		[CaptionAttribute("Podatki o odbitku davka za državo", 0, Doc = true)]  // Podatki o odbitku davka za državo
		public DeducationTableData DeducationList { get {return _deducationList;} set { if ( OnPropertyChanging("DeducationList", _deducationList, value) ) {_deducationList = value; OnPropertyChanged("DeducationList");}} }
		
		
		/// <summary>
		/// 3<br />
		/// Skupaj - Osnova za plačilo davka<br />
		/// 
		/// </summary>
		// Skupaj - Osnova za plačilo davka
		[System.Xml.Serialization.XmlElement(Order=2)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 3", 2, ShortDoc = true)]  // Skupaj 3
		[CaptionAttribute("Skupaj - Osnova za plačilo davka", 1, Doc = true)]  // Skupaj - Osnova za plačilo davka
		[CaptionAttribute("3", 0, ShortCut = true)]  // 3
		public decimal? E10Sum { get {return _e10Sum;} set { value = RoundUp(value, "E10Sum"); if ( OnPropertyChanging("E10Sum", _e10Sum, value) ) {_e10Sum = value; OnPropertyChanged("E10Sum");}} }
		
		
		/// <summary>
		/// 9<br />
		/// Skupaj - Znesek končnega in plačanega tujega davka<br />
		/// 
		/// </summary>
		// Skupaj - Znesek končnega in plačanega tujega davka
		[System.Xml.Serialization.XmlElement(Order=3)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 9", 2, ShortDoc = true)]  // Skupaj 9
		[CaptionAttribute("Skupaj - Znesek končnega in plačanega tujega davka", 1, Doc = true)]  // Skupaj - Znesek končnega in plačanega tujega davka
		[CaptionAttribute("9", 0, ShortCut = true)]  // 9
		public decimal? E70Sum { get {return _e70Sum;} set { value = RoundUp(value, "E70Sum"); if ( OnPropertyChanging("E70Sum", _e70Sum, value) ) {_e70Sum = value; OnPropertyChanged("E70Sum");}} }
		
		
		/// <summary>
		/// 10<br />
		/// Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen<br />
		/// 
		/// </summary>
		// Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen
		[System.Xml.Serialization.XmlElement(Order=4)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 10", 2, ShortDoc = true)]  // Skupaj 10
		[CaptionAttribute("Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]  // Skupaj - Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen
		[CaptionAttribute("10", 0, ShortCut = true)]  // 10
		public decimal? E80Sum { get {return _e80Sum;} set { value = RoundUp(value, "E80Sum"); if ( OnPropertyChanging("E80Sum", _e80Sum, value) ) {_e80Sum = value; OnPropertyChanged("E80Sum");}} }
		
		
		/// <summary>
		/// 11<br />
		/// Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)<br />
		/// 
		/// </summary>
		// Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[System.Xml.Serialization.XmlElement(Order=5)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("Skupaj 11", 2, ShortDoc = true)]  // Skupaj 11
		[CaptionAttribute("Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]  // Skupaj - Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[CaptionAttribute("11", 0, ShortCut = true)]  // 11
		public decimal? E90Sum { get {return _e90Sum;} set { value = RoundUp(value, "E90Sum"); if ( OnPropertyChanging("E90Sum", _e90Sum, value) ) {_e90Sum = value; OnPropertyChanged("E90Sum");}} }
		

}

/// <summary>
/// Podatek o odbitku davka<br />
/// 
/// </summary>

// Podatek o odbitku davka
[System.Xml.Serialization.XmlType(AnonymousType=true)]
public class DeducationTableData : BaseList<DeducationRowData>  {	public DeducationTableData () : base() { } }

/// <summary>
/// Podatek o odbitku davka<br />
/// 
/// </summary>

// Podatek o odbitku davka
[System.Xml.Serialization.XmlType(AnonymousType=true)]
[CaptionAttribute("Podatek o odbitku davka", 0, Doc = true)]  // Podatek o odbitku davka
public class DeducationRowData : BaseClass {	
		/// <summary>
		/// Free-text income type, limited to 100 characters by its format metadata. The setter does
		/// not check the length.
		/// </summary>
		private string _incomeType;
		/// <summary>
		/// Form column n maps to field E(10·(n−2)): column 3 is E10, column 8 is E60 and column 12
		/// is E100. E10 is the tax base.
		/// </summary>
		private decimal? _e10;
		/// <summary>
		/// Column 4, the foreign tax rate. It is formatted as a percent but still passes through
		/// RoundUp like the amounts, under its own name "E20".
		/// </summary>
		private decimal? _e20;
		/// <summary>
		/// Column 5, the tax at the column 4 rate. It is not derived from E10 and E20 here; it
		/// holds whatever was last set.
		/// </summary>
		private decimal? _e30;
		/// <summary>
		/// Column 6, the treaty tax rate. Like E20, it is a percent that is rounded through
		/// RoundUp.
		/// </summary>
		private decimal? _e40;
		/// <summary>
		/// Column 7, the tax at the treaty rate, stored as given.
		/// </summary>
		private decimal? _e50;
		/// <summary>
		/// Column 8, the tax actually paid.
		/// </summary>
		private decimal? _e60;
		/// <summary>
		/// Columns 9 to 12 (E70 to E100) carry Readonly in their format metadata. Their setters are
		/// still public and store any value, so Readonly limits only what the metadata reports.
		/// </summary>
		private decimal? _e70;
		/// <summary>
		/// Column 10, the ZDoh-2 tax on this income if no deduction were allowed.
		/// </summary>
		private decimal? _e80;
		/// <summary>
		/// Column 11. By its caption it is the lower of columns 9 and 10: E70 40 and E80 55 give
		/// 40. It is not recomputed when either changes.
		/// </summary>
		private decimal? _e90;
		/// <summary>
		/// Column 12. By its caption it is column 11 capped by item 20 of the DOHDEJ return, but no
		/// cap is applied in this class.
		/// </summary>
		private decimal? _e100;
		/// <summary>
		/// Parameterless constructor for XmlSerializer. All amounts start as null, which is kept
		/// distinct from zero.
		/// </summary>
		public DeducationRowData() : base() { }
		
		/// <summary>
		/// 2<br />
		/// Vrsta posameznega dohodka<br />
		/// 
		/// </summary>
		// Vrsta posameznega dohodka
		[System.Xml.Serialization.XmlElement(Order=0)]
		[FormatAttribute(FormatTypeEnum.String, MaxChars=100)]
		[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]  // 2
		[CaptionAttribute("Vrsta posameznega dohodka", 1, Doc = true)]  // Vrsta posameznega dohodka
		public string IncomeType { get {return _incomeType;} set { if ( OnPropertyChanging("IncomeType", _incomeType, value) ) {_incomeType = value; OnPropertyChanged("IncomeType");}} }
		
		
		/// <summary>
		/// 3<br />
		/// Osnova za plačilo davka<br />
		/// 
		/// </summary>
		// Osnova za plačilo davka
		[System.Xml.Serialization.XmlElement(Order=1)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]  // 3
		[CaptionAttribute("Osnova za plačilo davka", 1, Doc = true)]  // Osnova za plačilo davka
		public decimal? E10 { get {return _e10;} set { value = RoundUp(value, "E10"); if ( OnPropertyChanging("E10", _e10, value) ) {_e10 = value; OnPropertyChanged("E10");}} }
		
		
		/// <summary>
		/// 4<br />
		/// Stopnja davka<br />
		/// 
		/// </summary>
		// Stopnja davka
		[System.Xml.Serialization.XmlElement(Order=2)]
		[FormatAttribute(FormatTypeEnum.PositivePercent)]
		[CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]  // 4
		[CaptionAttribute("Stopnja davka", 1, Doc = true)]  // Stopnja davka
		public decimal? E20 { get {return _e20;} set { value = RoundUp(value, "E20"); if ( OnPropertyChanging("E20", _e20, value) ) {_e20 = value; OnPropertyChanged("E20");}} }
		
		
		/// <summary>
		/// 5<br />
		/// Znesek davka<br />
		/// 
		/// </summary>
		// Znesek davka
		[System.Xml.Serialization.XmlElement(Order=3)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true)]  // 5
		[CaptionAttribute("Znesek davka", 1, Doc = true)]  // Znesek davka
		public decimal? E30 { get {return _e30;} set { value = RoundUp(value, "E30"); if ( OnPropertyChanging("E30", _e30, value) ) {_e30 = value; OnPropertyChanged("E30");}} }
		
		
		/// <summary>
		/// 6<br />
		/// Stopnja davka iz mednarodne pogodbe<br />
		/// 
		/// </summary>
		// Stopnja davka iz mednarodne pogodbe
		[System.Xml.Serialization.XmlElement(Order=4)]
		[FormatAttribute(FormatTypeEnum.PositivePercent)]
		[CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true)]  // 6
		[CaptionAttribute("Stopnja davka iz mednarodne pogodbe", 1, Doc = true)]  // Stopnja davka iz mednarodne pogodbe
		public decimal? E40 { get {return _e40;} set { value = RoundUp(value, "E40"); if ( OnPropertyChanging("E40", _e40, value) ) {_e40 = value; OnPropertyChanged("E40");}} }
		
		
		/// <summary>
		/// 7<br />
		/// Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe<br />
		/// 
		/// </summary>
		// Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe
		[System.Xml.Serialization.XmlElement(Order=5)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true)]  // 7
		[CaptionAttribute("Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe", 1, Doc = true)]  // Znesek davka, če se upošteva stopnja davka iz mednarodne pogodbe
		public decimal? E50 { get {return _e50;} set { value = RoundUp(value, "E50"); if ( OnPropertyChanging("E50", _e50, value) ) {_e50 = value; OnPropertyChanged("E50");}} }
		
		
		/// <summary>
		/// 8<br />
		/// Znesek plačanega davka<br />
		/// 
		/// </summary>
		// Znesek plačanega davka
		[System.Xml.Serialization.XmlElement(Order=6)]
		[FormatAttribute(FormatTypeEnum.Decimal)]
		[CaptionAttribute("8", 0, ShortCut = true, ShortDoc = true)]  // 8
		[CaptionAttribute("Znesek plačanega davka", 1, Doc = true)]  // Znesek plačanega davka
		public decimal? E60 { get {return _e60;} set { value = RoundUp(value, "E60"); if ( OnPropertyChanging("E60", _e60, value) ) {_e60 = value; OnPropertyChanged("E60");}} }
		
		
		/// <summary>
		/// 9<br />
		/// Znesek končnega in plačanega tujega davka<br />
		/// 
		/// </summary>
		// Znesek končnega in plačanega tujega davka
		[System.Xml.Serialization.XmlElement(Order=7)]
		[FormatAttribute(FormatTypeEnum.Decimal, Readonly=true)]
		[CaptionAttribute("9", 0, ShortCut = true, ShortDoc = true)]  // 9
		[CaptionAttribute("Znesek končnega in plačanega tujega davka", 1, Doc = true)]  // Znesek končnega in plačanega tujega davka
		public decimal? E70 { get {return _e70;} set { value = RoundUp(value, "E70"); if ( OnPropertyChanging("E70", _e70, value) ) {_e70 = value; OnPropertyChanged("E70");}} }
		
		
		/// <summary>
		/// 10<br />
		/// Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen<br />
		/// 
		/// </summary>
		// Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen
		[System.Xml.Serialization.XmlElement(Order=8)]
		[FormatAttribute(FormatTypeEnum.Decimal, Readonly=true)]
		[CaptionAttribute("10", 0, ShortCut = true, ShortDoc = true)]  // 10
		[CaptionAttribute("Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen", 1, Doc = true)]  // Znesek davka, ki bi ga bilo treba plačati po ZDoh-2 za tuje dohodke, če odbitek ne bi bil možen
		public decimal? E80 { get {return _e80;} set { value = RoundUp(value, "E80"); if ( OnPropertyChanging("E80", _e80, value) ) {_e80 = value; OnPropertyChanged("E80");}} }
		
		
		/// <summary>
		/// 11<br />
		/// Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)<br />
		/// 
		/// </summary>
		// Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		[System.Xml.Serialization.XmlElement(Order=9)]
		[FormatAttribute(FormatTypeEnum.Decimal, Readonly=true)]
		[CaptionAttribute("11", 0, ShortCut = true, ShortDoc = true)]  // 11
		[CaptionAttribute("Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)", 1, Doc = true)]  // Možni odbitek (nižji od zneskov iz stolpcev 9 in 10)
		public decimal? E90 { get {return _e90;} set { value = RoundUp(value, "E90"); if ( OnPropertyChanging("E90", _e90, value) ) {_e90 = value; OnPropertyChanged("E90");}} }
		
		
		/// <summary>
		/// 12<br />
		/// Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)<br />
		/// 
		/// </summary>
		// Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		[System.Xml.Serialization.XmlElement(Order=10)]
		[FormatAttribute(FormatTypeEnum.Decimal, Readonly=true)]
		[CaptionAttribute("12", 0, ShortCut = true, ShortDoc = true)]  // 12
		[CaptionAttribute("Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)", 1, Doc = true)]  // Priznani odbitek (znesek iz stolpca 11, vendar ne več kakor znesek iz zap. št. 20 obračuna DOHDEJ)
		public decimal? E100 { get {return _e100;} set { value = RoundUp(value, "E100"); if ( OnPropertyChanging("E100", _e100, value) ) {_e100 = value; OnPropertyChanged("E100");}} }
		

}


}
}
