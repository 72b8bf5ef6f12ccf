/*
 * Models attachment 9 of the return as four tables of per-employee rows (A, B, C, D) followed by
 * eight stored column totals, all serialized with XmlSerializer. Each table is a BaseList of its
 * own row type, and every row and total is a property whose setter follows one pattern: decimal
 * values first go through RoundUp with the property's name, then OnPropertyChanging decides
 * whether the new value is stored, and only after storing is OnPropertyChanged raised. Totals and
 * derived per-row amounts are not computed here; they hold whatever a caller assigns, after
 * RoundUp. The Caption and Format attributes carry display labels and input rules read by code
 * outside this class.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// Three Caption attributes with different integer keys give the attachment alternative titles.
    /// Doc and ShortDoc flag which of them are used for the document forms.
    /// </summary>
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 15.8, 15.9, 15.10 IN 15.11 OBRAČUNA Ddd", 2)]
    [Caption("PODATKI POD ZAP. ŠT. 15.6, 15.7, 15.8 in 15.10 OBRAČUNA ", 0)]
    public class Att09 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so a new attachment can be bound to or serialized at once
        /// without a null check on table A.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// XmlArray serializes the list as one wrapper element with a child per row. Order 0 to 3
        /// on the tables and 4 to 11 on the totals fixes the element sequence. XmlSerializer
        /// requires that once any member sets Order, every serialized member does, so a new
        /// property here must get an unused Order value.
        /// </summary>
        [Caption("A", 0)]
        [XmlArray(Order = 0)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje in brezposelnih oseb (prvi odst. 48. čl. ZDoh-1)", 1, Doc = true)]
        public TableAData TableA
        {
            get { return _tableA; }
            set
            {
                // Only when OnPropertyChanging returns true is the field replaced and
                // OnPropertyChanged raised. On false the old list stays and listeners hear
                // nothing. The setter itself does not reject null.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Same pattern as TableA, with Order 1, so table B is written directly after table A.
        /// </summary>
        private TableBData _tableB = new TableBData();
        [Caption("Tabela B", 2, ShortDoc = true)]
        [Caption("B", 0)]
        [Caption("TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odst. 48. čl. ZDoh-1)", 1, Doc = true)]
        [XmlArray(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set
            {
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Serialized third, with Order 2. Its rows carry two derived columns (50 and 70 percent)
        /// instead of one.
        /// </summary>
        private TableCData _tableC = new TableCData();
        [Caption("C", 0)]
        [XmlArray(Order = 2)]
        [Caption("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov  (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        public TableCData TableC
        {
            get { return _tableC; }
            set
            {
                if (OnPropertyChanging("TableC", _tableC, value))
                {
                    _tableC = value;
                    OnPropertyChanged("TableC");
                }
            }
        }
       
        /// <summary>
        /// Serialized last of the four tables, with Order 3. Its rows use a month count and a
        /// capped amount instead of percentage columns.
        /// </summary>
        private TableDData _tableD = new TableDData();
        [XmlArray(Order = 3)]
        [Caption("D",0)]
        [Caption("TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
        [Caption("Tabela D", 2, ShortDoc = true)]
        public TableDData TableD
        {
            get { return _tableD; }
            set
            {
                if (OnPropertyChanging("TableD", _tableD, value))
                {
                    _tableD = value;
                    OnPropertyChanged("TableD");
                }
            }
        }

        /// <summary>
        /// Stored total for table A's salary column. Nothing in this class sums the rows, so the
        /// value stays null until a caller assigns one.
        /// </summary>
        private decimal? _tableASalarySum;
        [XmlElement(Order = 4)]
        [Caption("Skupaj", 0)]
        [Caption("TABELA A: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableASalarySum 
        {   
            get { return _tableASalarySum; }
            set 
            {
                // RoundUp runs before OnPropertyChanging, so the change check compares the old
                // value with the value as it will be stored, not with the raw input.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table A's 30 percent column. It is independent of TableASalarySum;
        /// neither setter updates the other.
        /// </summary>
        private decimal? _tableAThirtyPerSalarySum;
        [XmlElement(Order = 5)]
        [Caption("TABELA A: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableAThirtyPerSalarySum
        {
            get { return _tableAThirtyPerSalarySum; }
            set 
            {
                // The property name passed to RoundUp is the same string used in the change
                // notifications, so a renamed property must have all three strings updated
                // together.
                value = RoundUp(value, "TableAThirtyPerSalarySum");
                if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value))
                {
                    _tableAThirtyPerSalarySum = value;
                    OnPropertyChanged("TableAThirtyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table B's salary column, serialized with Order 6 after both table A
        /// totals.
        /// </summary>
        private decimal? _tableBSalarySum;
        [XmlElement(Order = 6)]
        [Caption("TABELA B: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBSalarySum
        {
            get { return _tableBSalarySum; }
            set 
            {
                value = RoundUp(value,"TableBSalarySum");
                if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value))
                {
                    _tableBSalarySum = value;
                    OnPropertyChanged("TableBSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table B's 30 percent column. Like the other totals, it is not checked
        /// against the rows in this class.
        /// </summary>
        private decimal? _tableBThirtyPerSalarySum;
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        [Caption("TABELA B: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        public decimal? TableBThirtyPerSalarySum
        {
            get { return _tableBThirtyPerSalarySum; }
            set 
            {
                value = RoundUp(value,"TableBThirtyPerSalarySum");
                if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value))
                {
                    _tableBThirtyPerSalarySum = value;
                    OnPropertyChanged("TableBThirtyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table C's salary column. It is followed by the two table C percentage
        /// totals, Order 9 and 10.
        /// </summary>
        private decimal? _tableCSalarySum;
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        [Caption("TABELA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        public decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
            set 
            {
                value = RoundUp(value,"TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
                {
                    _tableCSalarySum = value;
                    OnPropertyChanged("TableCSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table C's 50 percent column. The misspelled name is also the XML
        /// element name, because XmlElement sets no explicit name, so renaming it changes the
        /// serialized form.
        /// </summary>
        private decimal? _tableCFifthyPerSalarySum;
        [Caption("TABELA C: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 9)]
        public decimal? TableCFifthyPerSalarySum
        {
            get { return _tableCFifthyPerSalarySum; }
            set 
            {
                value = RoundUp(value,"TableCFifthyPerSalarySum");
                if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value))
                {
                    _tableCFifthyPerSalarySum = value;
                    OnPropertyChanged("TableCFifthyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total for table C's 70 percent column, paired with each row's SeventyPerSalary.
        /// </summary>
        private decimal? _tableCSeventyPerSalarySum;
        [Caption("TABELA C: Skupaj - 70 odstotkov plače", 0,Doc=true,ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 10)]
        public decimal? TableCSeventyPerSalarySum
        {
            get { return _tableCSeventyPerSalarySum; }
            set 
            {
                value = RoundUp(value,"TableCSeventyPerSalarySum");
                if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value))
                {
                    _tableCSeventyPerSalarySum = value;
                    OnPropertyChanged("TableCSeventyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// The only total for table D: it sums the rows' MinimumOf5And6 column. Table D's salary
        /// and MaxRelief columns have no stored totals.
        /// </summary>
        private decimal? _tableDMinimumOf5And6Sum;
        [Caption("TABELA D: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 11)]
        public decimal? TableDMinimumOf5And6Sum
        {
            get { return _tableDMinimumOf5And6Sum; }
            set 
            {
                value = RoundUp(value,"TableDMinimumOf5And6Sum");
                if (OnPropertyChanging("TableDMinimumOf5And6Sum", _tableDMinimumOf5And6Sum, value))
                {
                    _tableDMinimumOf5And6Sum = value;
                    OnPropertyChanged("TableDMinimumOf5And6Sum");
                }
            }
        }

        /// <summary>
        /// A fixed identifier string for this attachment, returned on every call, overriding the
        /// base class member.
        /// </summary>
        public override string CobolId
        {
            get { return"009"; }
        }

        /// <summary>
        /// AnonymousType keeps this list type from being emitted as a separately named XML type.
        /// Its rows are RowAData items.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData: BaseList<RowAData> {}
        /// <summary>
        /// One employee line of table A. Implements IAtt08Row, so code that handles rows through
        /// that interface can also handle these rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// The explicit XML type name keeps this enum apart from table C's enum of the same C#
            /// name. XmlSerializer rejects two types that map to the same XML type name.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Enum values serialize by member name, so the XML carries the literal A or B.
                /// Renaming a member changes the file format.
                /// </summary>
                [Caption("A", 0, ShortCut = true)]
                [Caption("Delavec, ki je prvič sklenil delovno razmerje", 1, Doc = true)]
                A,
                [Caption("B", 0, ShortCut = true)]
                [Caption("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 1, Doc = true)]
                B,
            }

            /// <summary>
            /// The Format attribute declares the name as required text of 1 to 23 characters with
            /// ValidateCalculation off. The setter enforces none of this; it stores any string
            /// OnPropertyChanging accepts.
            /// </summary>
            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true,ValidateCalculation=false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            /// <summary>
            /// Declared as a required value with the TaxNo format. The check is left to whatever
            /// reads the Format attribute.
            /// </summary>
            private string _taxNo;
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// With no explicit values, A is the enum's zero member. A new row therefore reports
            /// relief type A until something sets it.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }

            /// <summary>
            /// Nullable, so an unset date is null rather than DateTime.MinValue. Required = true
            /// declares that a row needs one.
            /// </summary>
            private DateTime? _employmentDate;
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// The row's salary is passed through RoundUp like every decimal column before the
            /// change check.
            /// </summary>
            private decimal? _salary;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set 
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// The caption "7 = 6 * 0,3" describes this as 30 percent of Salary. The setter does
            /// not compute it, and changing Salary does not update it. For a salary of 1000.00 the
            /// expected entry is 300.00, but that must be assigned.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [Caption("7 = 6 * 0,3", 0)]
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("7", 2, ShortCut= true)]
            public decimal? ThirtyPerSalary
            {
                get { return _thirtyPerSalary; }
                set 
                {
                    value = RoundUp(value, "ThirtyPerSalary");
                    if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value))
                    {
                        _thirtyPerSalary = value;
                        OnPropertyChanged("ThirtyPerSalary");
                    }
                }
            }
        }

        /// <summary>
        /// List wrapper for table B, serialized anonymously like TableAData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData> { }
        /// <summary>
        /// Table B has no relief type column, so from the employment date on its column numbers and
        /// Order values are one lower than in table A. For example, Salary is column 5 with Order 3
        /// here, against column 6 with Order 4 in RowAData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass, IAtt08Row
        {
            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true,ValidateCalculation=false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Same required nullable date as in table A. Its Order 2 follows TaxNo directly
            /// because no relief type column sits between them.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// Column 5 of table B, rounded through RoundUp before it is stored.
            /// </summary>
            private decimal? _salary;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get { return _salary; }
                set 
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// The caption "6 = 5 * 0,3" gives the intended relation to Salary. As in table A, the
            /// value is stored as assigned, not derived.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [Caption("6 = 5 * 0,3", 0)]
            [Caption("6", 2, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            public decimal? ThirtyPerSalary
            {
                get { return _thirtyPerSalary; }
                set 
                {
                    value = RoundUp(value, "ThirtyPerSalary");
                    if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value))
                    {
                        _thirtyPerSalary = value;
                        OnPropertyChanged("ThirtyPerSalary");
                    }
                }
            }
        }

        /// <summary>
        /// List wrapper for table C rows. The attachment's TableC property starts with an empty
        /// instance.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData: BaseList<RowCData> { }
        /// <summary>
        /// Table C has the same columns as table A up to Salary, then two percentage columns
        /// instead of one. It also implements IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true,ValidateCalculation=false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Its own XML type name lets this enum coexist with table A's ReliefTypeEnum. Its
            /// members serialize as C, D or E.
            /// </summary>
            [XmlType("Att09TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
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

            /// <summary>
            /// Here C is the zero member, so a new table C row defaults to relief type C rather
            /// than A.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value))
                    {
                        _reliefType = value;
                        OnPropertyChanged("ReliefType");
                    }
                }
            }

            /// <summary>
            /// Declared order is after ReliefType (Order 3), matching table A's layout.
            /// </summary>
            private DateTime? _employmentDate;
            [XmlElement(Order = 3)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// Column 6 of table C. Both percentage columns refer to it in their captions.
            /// </summary>
            private decimal? _salary;
            [XmlElement(Order = 4)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get { return _salary; }
                set 
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// The caption gives 50 percent of column 6. For a salary of 1000.00 that is 500.00.
            /// The value is stored as given after RoundUp, and nothing here chooses between this
            /// column and SeventyPerSalary.
            /// </summary>
            private decimal? _fifthyPerSalary;
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("50% plače", 1, Doc = true, ShortDoc = true)]
            public decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set 
                {
                    value = RoundUp(value, "FifthyPerSalary");
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
                    {
                        _fifthyPerSalary = value;
                        OnPropertyChanged("FifthyPerSalary");
                    }
                }
            }

            /// <summary>
            /// The caption gives 70 percent of column 6, so 700.00 for a salary of 1000.00. It is
            /// serialized after FifthyPerSalary with Order 6.
            /// </summary>
            private decimal? _seventyPerSalary;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("8", 2, ShortCut = true)]
            [XmlElement(Order = 6)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70% plače", 1, Doc = true, ShortDoc = true)]
            public decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set 
                {
                    value = RoundUp(value, "SeventyPerSalary");
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
                    {
                        _seventyPerSalary = value;
                        OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }
        }

        /// <summary>
        /// List wrapper for table D rows, serialized anonymously like the other tables.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableDData : BaseList<RowDData> { }
        /// <summary>
        /// One line of table D. Unlike the other row types it does not implement IAtt08Row, so code
        /// that works only through that interface does not reach these rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowDData: BaseClass
        {

            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get { return _nameSurname; }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value))
                    {
                        _nameSurname = value;
                        OnPropertyChanged("NameSurname");
                    }
                }
            }

            private string _taxNo;
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// A whole number of months with the Num format. Unlike the decimal columns, it is
            /// stored without going through RoundUp, and null means not entered.
            /// </summary>
            private int? _numberOfMonths;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public int? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set
                {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
                    {
                        _numberOfMonths = value;
                        OnPropertyChanged("NumberOfMonths");
                    }
                }
            }

            /// <summary>
            /// Column 5, the payment amount. It is one of the two inputs column 7 is meant to take
            /// the lower of.
            /// </summary>
            private decimal? _salary;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get { return _salary; }
                set 
                {
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// The caption gives 20 percent of the average monthly salary times NumberOfMonths.
            /// Neither the average nor the product is computed here, so the value must be supplied
            /// already worked out.
            /// </summary>
            private decimal? _maxRelief;
            [Format(FormatTypeEnum.Decimal)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            public decimal? MaxRelief
            {
                get { return _maxRelief; }
                set 
                {
                    value = RoundUp(value, "MaxRelief");
                    if (OnPropertyChanging("MaxRelief", _maxRelief, value))
                    {
                        _maxRelief = value;
                        OnPropertyChanged("MaxRelief");
                    }
                }
            }

            /// <summary>
            /// Meant to hold the lower of Salary and MaxRelief. For a Salary of 800.00 and a
            /// MaxRelief of 600.00 it would be 600.00. The setter does not compare them; it stores
            /// the assigned value after RoundUp. The attachment's TableDMinimumOf5And6Sum is the
            /// matching stored total.
            /// </summary>
            private decimal? _minimumOf5And6;
            [XmlElement(Order = 5)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set 
                {
                    value = RoundUp(value, "MinimumOf5And6");
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
                    {
                        _minimumOf5And6 = value;
                        OnPropertyChanged("MinimumOf5And6");
                    }
                }
            }
        }
    }
}
