/*
 * Holds the rows and column totals of one tax-return attachment as a bindable object graph that
 * can be written to XML. The attachment owns four tables, each a list of row objects, plus eight
 * stored totals. Every setter goes through the base class's OnPropertyChanging and
 * OnPropertyChanged pair, so a change can be refused, and listeners hear only the changes that
 * were accepted. Money setters first pass the incoming value through RoundUp under the property's
 * own name. Derived columns and totals are plain stored values: their formulas appear only in
 * Caption text, and nothing in this file computes them.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V003
{
    /// <summary>
    /// Each member carries several Caption attributes that differ by their integer second argument
    /// and by the Doc, ShortDoc and ShortCut flags; the same pattern repeats on every table, column
    /// and enum member below.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.8, 15.9, 15.10 IN 15.11 OBRAČUNA Ddd", 2)]
    [Caption("PODATKI POD ZAP. ŠT. 15.6, 15.7, 15.8 in 15.10 OBRAČUNA ", 0)]
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    public class Att09 : AttachmentBaseClass
    {
        public Att09() : base() {}
        /// <summary>
        /// Returns the fixed string "009" for every instance, overriding the base member; it lines
        /// up with the attachment number 9 in the captions above.
        /// </summary>
        public override string CobolId {
			get {return "009";}
		}
        #region Table A
        /// <summary>
        /// Table A is written first in the XML, as Order 0; the tables use Orders 0 to 3 and the
        /// totals further down continue at 4 to 11.
        /// </summary>
        [Caption("A", 0)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje in brezposelnih oseb (prvi odst. 48. čl. ZDoh-1)", 1, Doc = true)]
        [System.Xml.Serialization.XmlArray(Order = 0)]
        public TableAData TableA {
            get { return _tableA; }
            // OnPropertyChanging receives the old and the new list and may refuse the change; only
            // on true is the field replaced and OnPropertyChanged raised. Assigning here swaps the
            // whole table, not single rows.
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
        }
        /// <summary>
        /// Starts as an empty list, so a new attachment already has Table A ready and callers can
        /// add rows without creating the list first.
        /// </summary>
        private TableAData _tableA = new TableAData();
        #region TableAData
        /// <summary>
        /// Exists to close BaseList over RowAData, giving XmlSerializer a concrete non-generic list
        /// type; AnonymousType keeps it from getting a named schema type of its own.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {
            public TableAData() : base() { }
        }
        #endregion
        #region RowAData
		/// <summary>
		/// One employee row of Table A, shared under IAtt08Row with rows B and C. In this row the
		/// caption column number is always the XmlElement Order plus two (NameSurname 2/0 through
		/// ThirtyPerSalary 7/5), so keep both in step when adding a column.
		/// </summary>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
		public class RowAData : BaseClass, IAtt08Row  {
            /// <summary>
            /// The Format attribute marks the name as required, 1 to 23 characters, with
            /// ValidateCalculation off; the setter itself enforces none of this and stores any
            /// string, including null.
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }
			private String _nameSurname;

            /// <summary>
            /// Held as a string although formatted as FixedInt, so the characters are kept exactly
            /// as entered; checking is left to whatever reads the Format attribute.
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 1)]
            public String TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }
			private String _taxNo;

			/// <summary>
			/// Both the Table A and Table C rows nest an enum called ReliefTypeEnum. The explicit
			/// XML type names keep the two apart for XmlSerializer, which rejects two types with
			/// the same XML name in one namespace.
			/// </summary>
			[System.Xml.Serialization.XmlTypeAttribute("Att09TableAReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum {
				[Caption("A", 0, ShortCut = true)]
				[Caption("Delavec, ki je prvič sklenil delovno razmerje", 1, Doc = true)]
				A,
				[Caption("B", 0, ShortCut = true)]
				[Caption("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 1, Doc = true)]
				B,
			}
			/// <summary>
			/// Not nullable, so a new row holds A, the first member, until it is set. Reordering
			/// the enum members would change that default, and this column has no Format attribute
			/// or Required flag.
			/// </summary>
			[Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
			public ReliefTypeEnum ReliefType {
				get { return _reliefType; }
				set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
			}
			private ReliefTypeEnum _reliefType;

            /// <summary>
            /// Nullable, so an empty cell stays null; the Format attribute marks it as required and
            /// names the day-month-year form.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }
            private DateTime? _employmentDate;

            /// <summary>
            /// Money columns are nullable decimals, so a blank cell (null) stays distinct from a
            /// zero amount.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 4)]
            public Decimal? Salary
            {
                get { return _salary; }
                // RoundUp runs before OnPropertyChanging, so the refusal check, the stored field
                // and the notification all see the rounded amount rather than the raw input.
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }
            private Decimal? _salary;

            /// <summary>
            /// A derived column. The caption formula is 7 = 6 * 0,3 with a comma as the decimal
            /// mark, so a salary of 1000.00 gives 300.00. The setter only rounds and stores, and
            /// changing Salary does not update this value.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,3", 0)]
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 5)]
            public Decimal? ThirtyPerSalary
            {
                get { return _thirtyPerSalary; }
                set { value = RoundUp(value, "ThirtyPerSalary"); if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) { _thirtyPerSalary = value; OnPropertyChanged("ThirtyPerSalary"); } }
            }
            private Decimal? _thirtyPerSalary;
		}
        #endregion
		#endregion
        #region TableBRowB
        /// <summary>
        /// Written second in the XML, as Order 1, between Table A and Table C.
        /// </summary>
        [Caption("B", 0)]
        [Caption("Tabela B", 2, ShortDoc = true)]
        [Caption("TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odst. 48. čl. ZDoh-1)", 1, Doc = true)]
        [System.Xml.Serialization.XmlArray(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }
        /// <summary>
        /// Starts as an empty list for the same reason as Table A.
        /// </summary>
        private TableBData _tableB = new TableBData();
        #region TableBData
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {
            public TableBData() : base() { }
        }
        #endregion
        #region RowBData
		/// <summary>
		/// Like RowAData but without a relief-type column, so the caption numbers drop by one:
		/// Salary is column 5 and the 30 percent column is 6, and column number is always Order
		/// plus two here as well.
		/// </summary>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
		public class RowBData : BaseClass, IAtt08Row  {
            [Caption("2", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }
			private String _nameSurname;

            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public String TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }
			private String _taxNo;

            [System.Xml.Serialization.XmlElement(Order = 2)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }
            private DateTime? _employmentDate;

            [Caption("5", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            public Decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }
            private Decimal? _salary;

            /// <summary>
            /// Same 0,3 factor as Table A, applied here to column 5: a salary of 2400.00 gives
            /// 720.00. The value matches Salary only if whoever sets both keeps them in step.
            /// </summary>
            [Caption("6", 2, ShortCut = true)]
            [Caption("6 = 5 * 0,3", 0)]
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 4)]
            public Decimal? ThirtyPerSalary
            {
                get { return _thirtyPerSalary; }
                set { value = RoundUp(value, "ThirtyPerSalary"); if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) { _thirtyPerSalary = value; OnPropertyChanged("ThirtyPerSalary"); } }
            }
            private Decimal? _thirtyPerSalary;
		}
        #endregion
        #endregion
        #region TableCRowC
        /// <summary>
        /// Written third in the XML, as Order 2.
        /// </summary>
        [Caption("C", 0)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        [Caption("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov  (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [System.Xml.Serialization.XmlArray(Order = 2)]
        public TableCData TableC
        {
            get { return _tableC; }
            set { if (OnPropertyChanging("TableC", _tableC, value)) { _tableC = value; OnPropertyChanged("TableC"); } }
        }
        private TableCData _tableC = new TableCData();
        #region TableCData
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        {
            public TableCData() : base() { }
        }
        #endregion
        #region RowCData
		/// <summary>
		/// Row of Table C with two derived columns, so it runs from column 2 to column 8 with
		/// XmlElement Orders 0 to 6; it also implements IAtt08Row.
		/// </summary>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
		public class RowCData : BaseClass, IAtt08Row  {
            [Caption("2", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }
			private String _nameSurname;

            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 1)]
            public String TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }
			private String _taxNo;

			/// <summary>
			/// Members C, D and E carry on the letters from Table A's A and B. A new row defaults
			/// to C, the first member.
			/// </summary>
			[System.Xml.Serialization.XmlTypeAttribute("Att09TableCReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum {
				[Caption("C", 0, ShortCut = true)]
				[Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
				C,
				[Caption("D", 0, ShortCut = true)]
				[Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
				D,
				[Caption("E", 0, ShortCut = true)]
				[Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
				E,
			}
			[Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
			public ReliefTypeEnum ReliefType {
				get { return _reliefType; }
				set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
			}
			private ReliefTypeEnum _reliefType;

            /// <summary>
            /// Same nullable, required date pattern as the Table A and Table B rows, here as column
            /// 5.
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }
            private DateTime? _employmentDate;

            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }
            private Decimal? _salary;

            /// <summary>
            /// The property name doubles as the XML element name and as the string key passed to
            /// RoundUp and to the change events, so a rename must update those strings too. Caption
            /// formula: a salary of 1000.00 gives 500.00.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("50% plače", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set { value = RoundUp(value, "FifthyPerSalary"); if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) { _fifthyPerSalary = value; OnPropertyChanged("FifthyPerSalary"); } }
            }
            private Decimal? _fifthyPerSalary;

            /// <summary>
            /// Caption formula 8 = 6 * 0,7: a salary of 1000.00 gives 700.00. The row stores both
            /// the 50 and the 70 percent columns, and nothing here ties one of them to a relief
            /// type.
            /// </summary>
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70% plače", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set { value = RoundUp(value, "SeventyPerSalary"); if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } }
            }
            private Decimal? _seventyPerSalary;
		}
        #endregion
        #endregion
        #region Table D
        /// <summary>
        /// Written last among the tables, as Order 3.
        /// </summary>
        [Caption("D", 0)]
        [Caption("Tabela D", 2, ShortDoc = true)]
        [Caption("TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
        [System.Xml.Serialization.XmlArray(Order = 3)]
        public TableDData TableD
        {
            get { return _tableD; }
            set { if (OnPropertyChanging("TableD", _tableD, value)) { _tableD = value; OnPropertyChanged("TableD"); } }
        }
        private TableDData _tableD = new TableDData();
        #region TableDData
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public class TableDData : BaseList<RowDData>
        {
            public TableDData() : base() { }
        }
        #endregion
        #region RowDData
		/// <summary>
		/// Row of Table D. Unlike rows A to C it does not implement IAtt08Row, so it cannot be
		/// passed where that interface is required. It has no relief type and no employment date.
		/// </summary>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
		public class RowDData : BaseClass  {
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }
			private String _nameSurname;

            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }
            private string _taxNo;

            /// <summary>
            /// An integer count, so the setter skips RoundUp. It is the month factor in column 6's
            /// caption formula.
            /// </summary>
            [Format(FormatTypeEnum.Int)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true)]
            public Int32? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set { if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) { _numberOfMonths = value; OnPropertyChanged("NumberOfMonths"); } }
            }
            private Int32? _numberOfMonths;

            /// <summary>
            /// Column 5 holds the payment amount for practical work and uses the same rounding
            /// setter as the salary columns elsewhere.
            /// </summary>
            [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }
            private Decimal? _salary;

            /// <summary>
            /// Caption formula: 20 percent of the average monthly salary in Slovenia times the
            /// months in column 4. With an average of 2000.00 and 3 months, that is 2000.00 * 0,2 *
            /// 3 = 1200.00. The average is not held anywhere in this class; the value is stored as
            /// given.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 4)]
            public Decimal? MaxRelief
            {
                get { return _maxRelief; }
                set { value = RoundUp(value, "MaxRelief"); if (OnPropertyChanging("MaxRelief", _maxRelief, value)) { _maxRelief = value; OnPropertyChanged("MaxRelief"); } }
            }
            private Decimal? _maxRelief;

            /// <summary>
            /// The lower of columns 5 and 6: a payment of 900.00 against a cap of 1200.00 gives
            /// 900.00, and 1500.00 against 1200.00 gives 1200.00. It is stored as given and is not
            /// recomputed when either input changes.
            /// </summary>
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true)]
            public Decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set { value = RoundUp(value, "MinimumOf5And6"); if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) { _minimumOf5And6 = value; OnPropertyChanged("MinimumOf5And6"); } }
            }
            private Decimal? _minimumOf5And6;
        }
        #endregion
        #endregion
        #region Sums
        /// <summary>
        /// Totals live on the attachment itself, not on the table lists, and they are stored
        /// values. Nothing in this class adds up the rows, so a total matches its rows only if
        /// whatever sets it sums them. Their XmlElement Orders 4 to 11 follow the four tables.
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("TABELA A: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public Decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set { value = RoundUp(value, "TableASalarySum"); if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) { _tableASalarySum = value; OnPropertyChanged("TableASalarySum"); } }
        }
        private Decimal? _tableASalarySum;

        /// <summary>
        /// Sum of column 7 over Table A's rows: two rows at 300.00 and 150.00 give 450.00.
        /// </summary>
        [Caption("TABELA A: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public Decimal? TableAThirtyPerSalarySum
        {
            get { return _tableAThirtyPerSalarySum; }
            set { value = RoundUp(value, "TableAThirtyPerSalarySum"); if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value)) { _tableAThirtyPerSalarySum = value; OnPropertyChanged("TableAThirtyPerSalarySum"); } }
        }
        private Decimal? _tableAThirtyPerSalarySum;

        /// <summary>
        /// Sum of column 5 over Table B's rows; Table B has no relief type, so all of its rows
        /// count.
        /// </summary>
        [Caption("TABELA B: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public Decimal? TableBSalarySum
        {
            get { return _tableBSalarySum; }
            set { value = RoundUp(value, "TableBSalarySum"); if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value)) { _tableBSalarySum = value; OnPropertyChanged("TableBSalarySum"); } }
        }
        private Decimal? _tableBSalarySum;

        /// <summary>
        /// Sum of Table B's 30 percent column, column 6, over all of its rows.
        /// </summary>
        [Caption("TABELA B: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 7)]
        public Decimal? TableBThirtyPerSalarySum
        {
            get { return _tableBThirtyPerSalarySum; }
            set { value = RoundUp(value, "TableBThirtyPerSalarySum"); if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value)) { _tableBThirtyPerSalarySum = value; OnPropertyChanged("TableBThirtyPerSalarySum"); } }
        }
        private Decimal? _tableBThirtyPerSalarySum;

        /// <summary>
        /// Sum of column 6 over Table C's rows, taken across relief types C, D and E together.
        /// </summary>
        [Caption("TABELA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 8)]
        public Decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
            set { value = RoundUp(value, "TableCSalarySum"); if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) { _tableCSalarySum = value; OnPropertyChanged("TableCSalarySum"); } }
        }
        private Decimal? _tableCSalarySum;

        /// <summary>
        /// Sum of Table C's 50 percent column: rows at 500.00 and 250.00 give 750.00.
        /// </summary>
        [Caption("TABELA C: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 9)]
        public Decimal? TableCFifthyPerSalarySum
        {
            get { return _tableCFifthyPerSalarySum; }
            set { value = RoundUp(value, "TableCFifthyPerSalarySum"); if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value)) { _tableCFifthyPerSalarySum = value; OnPropertyChanged("TableCFifthyPerSalarySum"); } }
        }
        private Decimal? _tableCFifthyPerSalarySum;

        /// <summary>
        /// Sum of Table C's 70 percent column, kept separately from the 50 percent total.
        /// </summary>
        [Caption("TABELA C: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 10)]
        public Decimal? TableCSeventyPerSalarySum
        {
            get { return _tableCSeventyPerSalarySum; }
            set { value = RoundUp(value, "TableCSeventyPerSalarySum"); if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value)) { _tableCSeventyPerSalarySum = value; OnPropertyChanged("TableCSeventyPerSalarySum"); } }
        }
        private Decimal? _tableCSeventyPerSalarySum;

        /// <summary>
        /// Table D has a single total, of column 7; its payment and cap columns get no totals here.
        /// </summary>
        [Caption("TABELA D: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElement(Order = 11)]
        public Decimal? TableDMinimumOf5And6Sum
        {
            get { return _tableDMinimumOf5And6Sum; }
            // Like every total, the value is rounded by RoundUp under its own property name before
            // the refusal check and before it is stored.
            set { value = RoundUp(value, "TableDMinimumOf5And6Sum"); if (OnPropertyChanging("TableDMinimumOf5And6Sum", _tableDMinimumOf5And6Sum, value)) { _tableDMinimumOf5And6Sum = value; OnPropertyChanged("TableDMinimumOf5And6Sum"); } }
        }
        private Decimal? _tableDMinimumOf5And6Sum;
        #endregion
    }
}
