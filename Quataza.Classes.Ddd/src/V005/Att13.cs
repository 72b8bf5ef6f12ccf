/*
 * Holds the entered data for three tax-advance return attachments as serializable objects: a table
 * of supported family members, a table of farm household members with a block of average-rate
 * figures, and a flat set of relief and depreciation amounts. Every property follows one pattern.
 * The setter calls OnPropertyChanging first, and it stores the value and raises OnPropertyChanged
 * only when that call returns true, so a handler in the base classes can refuse a change. Decimal
 * setters pass the incoming value through RoundUp before that check, so the value compared and
 * stored is always the rounded one. The XmlElement and XmlArray Order values fix the sequence of
 * elements on export.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V005
{
	/// <summary>
	/// Priloga 13
	/// </summary>
	[Caption("Priloga 13", 1, ShortDoc = true, Doc = true)]
	[Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0)]
	[Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
	public class Att13: AttachmentBaseClass
    {
    	/// <summary>
    	/// Starts as an empty list, so rows can be added at once without a null check; only the
    	/// Table setter replaces it, and it can set null if OnPropertyChanging allows it.
    	/// </summary>
    	private TableData _table = new TableData();
		/// <summary>
		/// XmlArray writes the rows inside one wrapper element with each row as its own child,
		/// unlike TableB in Att13a, which is a single object.
		/// </summary>
		[XmlArray(Order=0)] public TableData Table{get{return _table;} set{if(OnPropertyChanging("Table", _table, value)){_table = value; OnPropertyChanged("Table");}}}
        
        /// <summary>
        /// XmlIgnore keeps this constant code out of the XML; every instance returns the same
        /// "013".
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "013"; } }

        
        /// <summary>
        /// Adds nothing to BaseList&lt;RowData&gt;; it exists so the table has its own type for
        /// XmlArray, and AnonymousType stops it from appearing as a named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
		public class TableData: BaseList<RowData>
        {
		}
        
        /// <summary>
        /// The explicit type name keeps this nested RowData apart from the RowData nested in
        /// Att13a, since both have the same simple name in the same namespace.
        /// </summary>
        [XmlType("Att13TableRowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			/// <summary>
			/// Its Format attribute marks it as required with 1 to 50 characters, so validation
			/// that reads the attribute can flag an empty or overlong name; the setter itself
			/// stores any string, null included.
			/// </summary>
			private string _nameSurname;
			/// <summary>Ime in priimek</summary>
			[XmlElement(Order=0), Caption("1.", 0, ShortCut = true), Caption("Ime in priimek", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 50, ValidateCalculation = false)]
			public string NameSurname{get{return _nameSurname;} set{if(OnPropertyChanging("NameSurname", _nameSurname, value)){_nameSurname = value; OnPropertyChanged("NameSurname");}}}
			/// <summary>
			/// Nullable, so null means no year was entered; the setter applies no range check.
			/// </summary>
			private int? _yearOfBirth;
			/// <summary>Leto rojstva</summary>
			[XmlElement(Order=1), Caption("2.", 0, ShortCut = true, ShortDoc = true), Caption("Leto rojstva", 1, Doc = true), Format(FormatTypeEnum.Int)]
			public int? YearOfBirth{get{return _yearOfBirth;} set{if(OnPropertyChanging("YearOfBirth", _yearOfBirth, value)){_yearOfBirth = value; OnPropertyChanged("YearOfBirth");}}}
			/// <summary>
			/// Carries the TaxNo format kind for readers of the attribute; the setter stores the
			/// string unchanged.
			/// </summary>
			private string _taxNo;
			/// <summary>Davčna številka</summary>
			[XmlElement(Order=2), Caption("3", 0, ShortCut = true), Caption("Davčna številka", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.TaxNo)]
			public string TaxNo{get{return _taxNo;} set{if(OnPropertyChanging("TaxNo", _taxNo, value)){_taxNo = value; OnPropertyChanged("TaxNo");}}}
			/// <summary>
			/// A non-nullable enum field starts at its zero value, A1, so a new row reads as code
			/// A1 until it is set; XmlSerializer writes the member name, such as "B" or "E".
			/// </summary>
			private FamilyRelationshipEnum _familyRelationship;
			/// <summary>Sorodstveno razmerje</summary>
			[XmlElement(Order=3), Caption("4", 0, ShortCut = true), Caption("Sorodstveno razmerje", 1, ShortDoc = true, Doc = true)]
			public FamilyRelationshipEnum FamilyRelationship{get{return _familyRelationship;} set{if(OnPropertyChanging("FamilyRelationship", _familyRelationship, value)){_familyRelationship = value; OnPropertyChanged("FamilyRelationship");}}}
			/// <summary>
			/// Both month fields take any int or null; the setters check neither the range nor the
			/// order of the two months.
			/// </summary>
			private int? _supportFromMonth;
			/// <summary>Vzdrževan od meseca</summary>
			[XmlElement(Order=4), Caption("5.", 0, ShortCut = true, ShortDoc = true), Caption("Vzdrževan od meseca", 1, Doc = true), Format(FormatTypeEnum.Int)]
			public int? SupportFromMonth{get{return _supportFromMonth;} set{if(OnPropertyChanging("SupportFromMonth", _supportFromMonth, value)){_supportFromMonth = value; OnPropertyChanged("SupportFromMonth");}}}
			private int? _supportToMonth;
			/// <summary>Vzdrževan do meseca</summary>
			[XmlElement(Order=5), Caption("6.", 0, ShortCut = true, ShortDoc = true), Caption("Vzdrževan do meseca", 1, Doc = true), Format(FormatTypeEnum.Int)]
			public int? SupportToMonth{get{return _supportToMonth;} set{if(OnPropertyChanging("SupportToMonth", _supportToMonth, value)){_supportToMonth = value; OnPropertyChanged("SupportToMonth");}}}
        }
		/// <summary>
		/// Razmerje do davčnega zavezanca
		/// </summary>
		[XmlType(AnonymousType=true)]
		public enum FamilyRelationshipEnum
		{
			/// <summary>
			/// A1
			/// </summary>
			[Caption("A1", 0, ShortCut=true)] [Caption("Otrok do 18. leta starosti", 1, Doc = true)] A1,
			/// <summary>
			/// A2
			/// </summary>
			[Caption("A2", 0, ShortCut=true)] [Caption("Otrok od 18. do 26. l. st., ki nadalj. šol. na srednji, višji ali visoki stopnji", 1)]  [Caption("Otrok od 18. do 26. leta starosti, ki nadaljuje šolanje na srednji, višji ali visoki stopnji", 2 , Doc = true)] A2,
			/// <summary>
			/// A3
			/// </summary>
			[Caption("A3", 0, ShortCut=true)] [Caption("Otrok po 26. l. st., če se vpiše na študij do 26.l. star., največ za 6.l. od dneva vpisa na dodipl. štud. in največ za 4 l. od dn. vpisa na podipl. štu.", 1)] [Caption("Otrok po 26. letu starosti, če se vpiše na študij do 26. leta starosti, in to največ za 6 let od dneva vpisa na dodiplomski študij in največ za 4 leta od dneva vpisa na podiplomski študij", 2, Doc = true)] A3,
			/// <summary>
			/// A4
			/// </summary>
			[Caption("A4", 0, ShortCut=true)] [Caption("Otrok, starejši od 18 l., ki se ne izobr. in je za delo sposoben, če je prij. pri službi za zaposl.", 1)] [Caption("Otrok, starejši od 18 let, ki se ne izobražuje in je za delo sposoben, če je prijavljen pri službi za zaposlovanje", 2 , Doc = true)] A4,
			/// <summary>
			/// A5
			/// </summary>
			[Caption("A5", 0, ShortCut=true)] [Caption("Otrok, ki potr. posebno nego in varstvo in ima pravico do dod. za nego otroka v skladu z zak. o starš. varstvu in druž. prejemkih ali pravico do dod. za pomoč in postrežbo v skladu z zak. o pokoj. in inval. zavar.", 1)] [Caption("Otrok, ki potrebuje posebno nego in varstvo in ima pravico do dodatka za nego otroka v skladu z Zakonom o starševskem varstvu in družinskih prejemkih ali pravico do dodatka za pomoč in postrežbo v skladu z Zakonom o pokojninskem in invalidskem zavarovanju", 2 , Doc = true)] A5,
			/// <summary>
			/// B
			/// </summary>
			[Caption("B", 0, ShortCut=true)] [Caption("Za delo nezmožen otrok v skladu s predpisi o družbenem varstvu duševno in telesno prizadetih oseb", 1 , Doc = true)] B,
			/// <summary>
			/// C
			/// </summary>
			[Caption("C", 0, ShortCut=true)] [Caption("Zakonec ali zunajzakonski partner, ki ni zaposlen in ne opravlja dejavnost", 1 , Doc = true)] C,
			/// <summary>
			/// D
			/// </summary>
			[Caption("D", 0, ShortCut=true)] [Caption("Starši oziroma posvojitelji zavezanca.", 1 , Doc = true)] D,
			/// <summary>
			/// E
			/// </summary>
			[Caption("E", 0, ShortCut=true)] [Caption("Drug član kmečkega gospodinjstva.", 1 , Doc = true)] E,
		}
	}

	/// <summary>
	/// Priloga 13a
	/// </summary>
	[Caption("Priloga 13a", 1, ShortDoc = true, Doc = true)]
	[Caption("IZRAČUN POVPREČNE STOPNJE AKONTACIJE DOHODNINE OD DOHODKA IZ DEJAVNOSTI ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 0)]
	[Caption("ZA ZAVEZANCE IZ DRUGEGA ODSTAVKA 47. ČLENA ZDoh-2", 2)]
	public class Att13a: AttachmentBaseClass
    {
        
    	/// <summary>
    	/// Table A lists the household members, and its row count is the divisor named in the E40
    	/// caption: E20 of 30000 with 3 rows gives E40 of 10000.
    	/// </summary>
    	private TableAData _tableA = new TableAData();
		[XmlArray(Order=0)] public TableAData TableA{get{return _tableA;} set{if(OnPropertyChanging("TableA", _tableA, value)){_tableA = value; OnPropertyChanged("TableA");}}}
		
		/// <summary>
		/// Created up front like TableA, so the figures can be set on it without first creating the
		/// object.
		/// </summary>
		private TableBData _tableB = new TableBData();
		/// <summary>
		/// Written as a single element holding its own child values, not as a repeated list like
		/// TableA.
		/// </summary>
		[XmlElement(Order=1)] public TableBData TableB{get{return _tableB;} set{if(OnPropertyChanging("TableB", _tableB, value)){_tableB = value; OnPropertyChanged("TableB");}}}
        
        public override string CobolId { get { return "131"; } }

        /// <summary>
		/// TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("TABELA A – Člani kmečkega gospodinjstva, ki so obvezno pokojninsko in invalidsko zavarovani iz naslova kmetijske in dopolnilne dejavnosti", 0, ShortDoc = true, Doc = true)]
		public class TableAData: BaseList<RowData>
        {
		}
        
        /// <summary>
        /// As in Att13, the explicit name separates this RowData from the other nested RowData;
        /// these rows hold only a name and a tax number.
        /// </summary>
        [XmlType("Att13aTableARowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			private string _nameSurname;
			/// <summary>Ime in priimek</summary>
			[XmlElement(Order=0), Caption("1.", 0, ShortCut = true), Caption("Ime in priimek", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 50, ValidateCalculation = false)]
			public string NameSurname{get{return _nameSurname;} set{if(OnPropertyChanging("NameSurname", _nameSurname, value)){_nameSurname = value; OnPropertyChanged("NameSurname");}}}
			private string _taxNo;
			/// <summary>Davčna številka</summary>
			[XmlElement(Order=1), Caption("2", 0, ShortCut = true), Caption("Davčna številka", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.TaxNo)]
			public string TaxNo{get{return _taxNo;} set{if(OnPropertyChanging("TaxNo", _taxNo, value)){_taxNo = value; OnPropertyChanged("TaxNo");}}}
        }
        /// <summary>
		/// TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("TABELA B – Izračun povprečne stopnje akontacije dohodnine od dohodka iz dejavnosti", 0, ShortDoc = true, Doc = true)]
		public class TableBData: BaseClass
		{
			/// <summary>
			/// The setters in this block only round and store. The relations given in the captions,
			/// such as those for E40, E50 and AverageDegree, are not computed here, so each value
			/// must be supplied from outside.
			/// </summary>
			private decimal? _e10;
			/// <summary>Osnova za akontacijo dohodnine</summary>
			[Caption("1", 0)] [Caption("Osnova za akontacijo dohodnine", 1, ShortDoc = true)] [Caption("Osnova za akontacijo dohodnine (zap. št. 19 obr. DOHDEJ št. 18)", 2, Doc = true)] 
			[XmlElement(Order=0),  Format(FormatTypeEnum.Decimal)]
			public decimal? E10{get{return _e10;} set {value = RoundUp(value, "E10"); if(OnPropertyChanging("E10", _e10, value)){_e10 = value; OnPropertyChanged("E10");}}}

			/// <summary>
			/// E20 and E30 split the base in E10 into a farm share and an other share; according to
			/// the captions, E20 feeds E40, and E30 feeds E50 and AverageDegree.
			/// </summary>
			private decimal? _e20;
			/// <summary>Osnova iz kmetijske dejavnosti</summary>
			[Caption("1.1", 0)] [Caption("Osnova iz kmetijske dejavnosti", 1, ShortDoc = true)] [Caption("Osnova, ki se nanaša na kmetijsko, gozdarsko in dopolnilno dejavnost", 2, Doc = true)] 
			[XmlElement(Order=1),  Format(FormatTypeEnum.Decimal)]
			public decimal? E20{get{return _e20;} set {value = RoundUp(value, "E20"); if(OnPropertyChanging("E20", _e20, value)){_e20 = value; OnPropertyChanged("E20");}}}

			private decimal? _e30;
			/// <summary>Osnova, ki se nanaša na drugo dejavnost</summary>
			[Caption("1.2", 0)] [Caption("Osnova, ki se nanaša na drugo dejavnost", 1, ShortDoc = true, Doc = true)] 
			[XmlElement(Order=2),  Format(FormatTypeEnum.Decimal)]
			public decimal? E30{get{return _e30;} set {value = RoundUp(value, "E30"); if(OnPropertyChanging("E30", _e30, value)){_e30 = value; OnPropertyChanged("E30");}}}

			/// <summary>
			/// The caption formula is E20 divided by the number of Table A rows; with no rows the
			/// formula has no defined result, and this setter does not guard that case.
			/// </summary>
			private decimal? _e40;
			/// <summary>Sorazmerni del davčne osnove</summary>
			[Caption("2", 0)] [Caption("Sorazmerni del davčne osnove", 1, ShortDoc = true)] [Caption("Sorazmerni del davčne osnove (zap. št. 1.1/ štev. članov kmečkega gospodinjstva iz Tabele A)", 2, Doc = true)] 
			[XmlElement(Order=3),  Format(FormatTypeEnum.Decimal)]
			public decimal? E40{get{return _e40;} set {value = RoundUp(value, "E40"); if(OnPropertyChanging("E40", _e40, value)){_e40 = value; OnPropertyChanged("E40");}}}
			
			/// <summary>
			/// The caption formula is (E30 + E40) times the adjusted scale: with E30 of 5000 and
			/// E40 of 10000, the scale applies to 15000.
			/// </summary>
			private decimal? _e50;
			/// <summary>Akontacija za izračun povprečne stopnje
			/// </summary>
			[XmlElement(Order=4),  Format(FormatTypeEnum.Decimal)][Caption("3", 0)] [Caption("Akontacija za izračun povprečne stopnje", 1, ShortDoc = true)] [Caption("Znesek akontacije dohodnine za izračun povprečne stopnje (( zap. št. 1.2 + zap. št. 2) * usklajena lestvica iz 122. člena ZDoh-2)", 2, Doc = true)] 
			public decimal? E50{get{return _e50;} set {value = RoundUp(value, "E50"); if(OnPropertyChanging("E50", _e50, value)){_e50 = value; OnPropertyChanged("E50");}}}
			
			/// <summary>
			/// The caption formula is E50 / (E30 + E40) * 100: with E50 of 3000 and a sum of 15000
			/// this gives 20, which is stored after RoundUp like the other amounts.
			/// </summary>
			private decimal? _averageDegree;
			/// <summary>Povprečna stopnja akontacije dohodnine</summary>
			[Caption("4", 0)] [Caption("Povprečna stopnja akontacije dohodnine", 1, ShortDoc = true)] [Caption("Povprečna stopnja akontacije dohodnine v % (zap. št. 3/(zap. št. 1.2 + zap. št. 2))*100", 2, Doc = true)] 
			[XmlElement(Order=5),  Format(FormatTypeEnum.Decimal)]
			public decimal? AverageDegree{get{return _averageDegree;} set {value = RoundUp(value, "AverageDegree"); if(OnPropertyChanging("AverageDegree", _averageDegree, value)){_averageDegree = value; OnPropertyChanged("AverageDegree");}}}
		}
	}
		
    /// <summary>
    /// Priloga 14
    /// </summary>
    [Caption("Priloga 14", 1, ShortDoc = true, Doc = true)]
    [Caption("Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 0)]
    [Caption("PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 51. ČL. ZDOH-2", 2)]
    public class Att14: AttachmentBaseClass
    {
        /// <summary>
        /// Each amount below is an independent nullable value, where null means the line was left
        /// blank, and RoundUp runs on each value before the change check.
        /// </summary>
        private decimal? _e10;
        /// <summary>
        ///Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva
        /// </summary>
        [XmlElement(Order=0), Format(FormatTypeEnum.Decimal)][Caption("1", 0, ShortCut = true, ShortDoc = true)] [Caption("Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva", 1, Doc = true)] 
        public decimal? E10{get{return _e10;} set {value = RoundUp(value, "E10"); if(OnPropertyChanging("E10", _e10, value)){_e10 = value; OnPropertyChanged("E10");}}}

        private decimal? _e20;
        /// <summary>
        ///Znesek uveljavljene olajšave za vlaganja v raziskave in razvoj (prvi odstavek 61. člena ZDoh-2)
        /// </summary>
        [XmlElement(Order=1), Format(FormatTypeEnum.Decimal)] [Caption("2", 0, ShortCut = true, ShortDoc = true)] [Caption("Znesek uveljavljene olajšave za vlaganja v raziskave in razvoj (prvi odstavek 61. člena ZDoh-2)", 1, Doc = true)]
        public decimal? E20{get{return _e20;} set {value = RoundUp(value, "E20"); if(OnPropertyChanging("E20", _e20, value)){_e20 = value; OnPropertyChanged("E20");}}}

        private decimal? _e30;
        /// <summary>
        ///Znesek uveljavljene regijske olajšave za vlaganja v raziskave in razvoj (prvi odstavek 61. člena ZDoh-2)
        /// </summary>
        [XmlElement(Order=2), Format(FormatTypeEnum.Decimal)]  [Caption("3", 0, ShortCut = true, ShortDoc = true)] [Caption("Znesek uveljavljene regijske olajšave za vlaganja v raziskave in razvoj (prvi odstavek 61. člena ZDoh-2", 1, Doc = true)]
        public decimal? E30{get{return _e30;} set {value = RoundUp(value, "E30"); if(OnPropertyChanging("E30", _e30, value)){_e30 = value; OnPropertyChanged("E30");}}}

        private decimal? _e40;
        /// <summary>
        ///Znesek uveljavljene olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena
        /// </summary>
        [XmlElement(Order=3), Format(FormatTypeEnum.Decimal)] [Caption("4", 0, ShortCut = true, ShortDoc = true)] [Caption("Znesek uveljavljene olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1, Doc = true)]
        public decimal? E40{get{return _e40;} set {value = RoundUp(value, "E40"); if(OnPropertyChanging("E40", _e40, value)){_e40 = value; OnPropertyChanged("E40");}}}

        /// <summary>
        /// Order 45 is higher than Order 5 on E60, so the serializer writes E50 after E60, even
        /// though its caption number is 5 and the number for E60 is 6.
        /// </summary>
        private decimal? _e50;
        /// <summary>
        ///Znesek uveljavljene olajšave za investiranje po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2)
        /// </summary>
        [XmlElement(Order=45), Format(FormatTypeEnum.Decimal)] [Caption("5", 0, ShortCut = true, ShortDoc = true)] [Caption("Znesek uveljavljene olajšave za investiranje po 1.1.2008 (prvi odstavek 66. a člena ZDoh-2)", 1, Doc = true)]
        public decimal? E50{get{return _e50;} set {value = RoundUp(value, "E50"); if(OnPropertyChanging("E50", _e50, value)){_e50 = value; OnPropertyChanged("E50");}}}

        /// <summary>
        /// Placed last in caption numbering, but it precedes E50 in the XML because of the Order
        /// values.
        /// </summary>
        private decimal? _e60;
        /// <summary>
        ///Obračunana amortizacija za prevzeta sredstva
        /// </summary>
        [XmlElement(Order=5), Format(FormatTypeEnum.Decimal)] [Caption("6", 0, ShortCut = true, ShortDoc = true)] [Caption("Obračunana amortizacija za prevzeta sredstva", 1, Doc = true)]
        public decimal? E60{get{return _e60;} set {value = RoundUp(value, "E60"); if(OnPropertyChanging("E60", _e60, value)){_e60 = value; OnPropertyChanged("E60");}}}

        /// <summary>
        /// XmlIgnore keeps this constant code out of the exported XML.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "014"; } }
    }

    /// <summary>
    /// A type with no members, so serializing an instance gives an element with no content.
    /// </summary>
    [XmlType(AnonymousType=true)]
    public class AttDradetro
    {
    }
}
