/*
 * Models attachment 8 of the DDPO return as an XML-serializable object made of four row tables, A
 * to D, each followed by stored column totals. Each table is a BaseList of its own nested row
 * class, and the rows of tables A, B and C implement IAtt08Row while table D rows do not. Every
 * setter follows one pattern: a decimal value first goes through the base RoundUp with the
 * property name, then OnPropertyChanging decides whether the change is accepted, and only then is
 * the field written and OnPropertyChanged raised. The percentage columns, the table D minimum and
 * all totals are plain stored values that nothing in this class computes from other columns. The
 * XmlArray and XmlElement Order values serialize the four tables first (orders 0 to 3) and the
 * eight totals after them (orders 4 to 11).
 */
using System;
using System.Linq;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The second argument of each Caption appears to pick a caption level, and the Doc, ShortDoc
    /// and ShortCut flags mark which outputs use that caption. The attachment carries three
    /// captions at levels 0, 1 and 2.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.8, 15.9, 15.10 IN 15.11 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (56., 57. in 78. člen)", 0)]
    [Caption("Priloga 8", 1, Doc = true, ShortDoc = true)]
    public class Att08 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so a new instance serializes table A with no rows instead of
        /// null. The setter below can still replace it with null, because nothing blocks that.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// XmlArray order 0 makes table A the first element, ahead of the other tables and of every
        /// total, whose orders start at 4.
        /// </summary>
        [XmlArray(Order = 0)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje pripravnikov in brezposelnih oseb (prvi odstavek 50. člena ZDDPO-1)", 1, Doc = true)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("A", 0)]
        public TableAData TableA
        {
            get
            {
                return _tableA;
            }
            set
            {
                // OnPropertyChanging gets the name, the old value and the new value, and returns
                // whether to proceed. On false, the old list reference stays and no notification
                // is raised. On true, the whole list reference is swapped and no rows are merged.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        private decimal? _tableASalarySum;
        /// <summary>
        /// This is the total of column 6 (Salary) across table A rows. It is set independently of
        /// the rows, so keeping it equal to their sum is the caller's job.
        /// </summary>
        [Caption("TABELA A: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
        [Caption("Skupaj", 0)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableASalarySum
        {
            get
            {
                return _tableASalarySum;
            }
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares and
                // stores the rounded value. A raw input that rounds to the current value is
                // treated the same as setting that value again.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }
        /// <summary>
        /// This is the total of column 7 (ThirtyPerSalary) for table A. Unlike TableASalarySum, it
        /// has a single level-0 caption that also carries the Doc and ShortDoc flags.
        /// </summary>
        private decimal? _tableAThirtyPerSalarySum;
        [XmlElement(Order = 5)]
        [Caption("TABELA A: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableAThirtyPerSalarySum
        {
            get
            {
                return _tableAThirtyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableAThirtyPerSalarySum");
                if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value))
                {
                    _tableAThirtyPerSalarySum = value;
                    OnPropertyChanged("TableAThirtyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// The subclass exists so the XML serializer has a concrete element type for table A rows.
        /// AnonymousType keeps it from being emitted as a separately named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        { }

        /// <summary>
        /// This is one table A row. Its ShortCut captions number the columns 2 to 7, and the
        /// XmlElement orders 0 to 5 follow the same sequence.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            private string _nameSurname;
            /// <summary>
            /// The Format attribute requires 1 to 23 characters. The setter itself enforces none of
            /// this, so validation has to happen wherever Format is read.
            /// </summary>
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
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
            /// <summary>
            /// TaxNo is stored as a string and checked only through its FormatTypeEnum.TaxNo
            /// attribute. The setter accepts any value, including null.
            /// </summary>
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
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
            /// This field is a non-nullable enum, so a new row starts as ReliefTypeEnum.A (value 0)
            /// rather than empty. A row that is never set therefore serializes as relief type A.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get
                {
                    return _reliefType;
                }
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
            /// The explicit XML type name keeps this enum apart from table C's enum, which has the
            /// same CLR name ReliefTypeEnum. Without distinct names, the two would collide as one
            /// XML type.
            /// </summary>
            [XmlType("Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// The XML serializer writes enum members by name, so A, B and C appear literally
                /// in the output. Renaming a member changes the serialized value.
                /// </summary>
                [Caption("Pripravnik", 1, Doc = true)]
                [Caption("A", 0, ShortCut = true)]
                A,
                [Caption("Delavec, ki je prvič sklenil delovno razmerje", 1, Doc = true)]
                [Caption("B", 0, ShortCut = true)]
                B,
                [Caption("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 1, Doc = true)]
                [Caption("C", 0, ShortCut = true)]
                C
            }

            /// <summary>
            /// The type is nullable so a row can exist without a date until validation. The
            /// Required flag on Format is what reports the missing value.
            /// </summary>
            private DateTime? _employmentDate;
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return _employmentDate;
                }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            private decimal? _salary;
            /// <summary>
            /// This is column 6. Its rounded value is the base the 30 percent column is meant to be
            /// derived from, as that column's caption states.
            /// </summary>
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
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
            /// The setter stores whatever it is given. For example, a salary of 1000 should be
            /// paired with 300 per the caption "7 = 6 * 0,3", but nothing here enforces that
            /// pairing.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,3", 0)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ThirtyPerSalary
            {
                get
                {
                    return _thirtyPerSalary;
                }
                set
                {
                    // The caller's already computed percentage is rounded again on its own. So if
                    // the rounding changes a value, this column can differ slightly from the
                    // rounded Salary times 0.3.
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
        /// Table B follows the same pattern as table A: it starts as an empty list and is
        /// replaceable through a guarded setter. XmlArray order 1 places it right after table A.
        /// </summary>
        private TableBData _tableB = new TableBData();
        [Caption("TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odstavek 50. člena ZDDPO-1)", 1, Doc = true)]
        [Caption("Tabela B", 2, ShortDoc = true)]
        [Caption("B", 0)]
        [XmlArray(Order = 1)]
        public TableBData TableB
        {
            get
            {
                return _tableB;
            }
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
        /// This is the total of column 5 (Salary) for table B rows, serialized at order 6. It is
        /// stored, not summed from TableB.
        /// </summary>
        private decimal? _tableBSalarySum;
        [Caption("TABELA B: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBSalarySum
        {
            get
            {
                return _tableBSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableBSalarySum");
                if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value))
                {
                    _tableBSalarySum = value;
                    OnPropertyChanged("TableBSalarySum");
                }
            }
        }
        /// <summary>
        /// This is the total of column 6 for table B, serialized at order 7, after the table B
        /// salary total.
        /// </summary>
        private decimal? _tableBThirtyPerSalarySum;
        [Caption("TABELA B: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBThirtyPerSalarySum
        {
            get
            {
                return _tableBThirtyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableBThirtyPerSalarySum");
                if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value))
                {
                    _tableBThirtyPerSalarySum = value;
                    OnPropertyChanged("TableBThirtyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// This is a concrete list type for table B rows, so the serializer knows the element type
        /// of the TableB array.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        { }

        /// <summary>
        /// Table B rows have no relief type, so the date, salary and percentage columns are
        /// numbered one lower than in table A (4, 5 and 6 instead of 5, 6 and 7). The XmlElement
        /// orders run 0 to 4.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            private string _nameSurname;
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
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
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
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
            /// This is column 4 here, versus column 5 in tables A and C. Code that matches columns
            /// by ShortCut number must take that shift into account.
            /// </summary>
            private DateTime? _employmentDate;
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return _employmentDate;
                }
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
            /// Column 5 of table B is rounded through RoundUp under the same property name "Salary"
            /// that the other row classes use.
            /// </summary>
            private decimal? _salary;
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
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
            /// The caption formula "6 = 5 * 0,3" refers to table B's own column numbers. A salary
            /// of 2000 would give 600, but the value is stored as supplied.
            /// </summary>
            private decimal? _thirtyPerSalary;
            [Caption("30 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Caption("6", 2, ShortCut = true)]
            [Caption("6 = 5 * 0,3", 0)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? ThirtyPerSalary
            {
                get
                {
                    return _thirtyPerSalary;
                }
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
        /// Table C, invalid-person employment relief, is serialized at array order 2. The attribute
        /// order in source differs from the other tables, but only the Order value affects
        /// serialization.
        /// </summary>
        private TableCData _tableC = new TableCData();
        [Caption("C", 0)]
        [XmlArray(Order = 2)]
        [Caption("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc = true)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        public TableCData TableC
        {
            get
            {
                return _tableC;
            }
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
        /// This is the total of column 6 (Salary) for table C, at order 8.
        /// </summary>
        private decimal? _tableCSalarySum;
        [Caption("TABELA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCSalarySum
        {
            get
            {
                return _tableCSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableCSalarySum");
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
                {
                    _tableCSalarySum = value;
                    OnPropertyChanged("TableCSalarySum");
                }
            }
        }
        /// <summary>
        /// This is the total of column 7 (FifthyPerSalary) for table C, at order 9. The spelling
        /// "Fifthy" is part of the property name and of the string passed to the change
        /// notifications, so both must stay in step.
        /// </summary>
        private decimal? _tableCFifthyPerSalarySum;
        [Caption("TABELA C: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCFifthyPerSalarySum
        {
            get
            {
                return _tableCFifthyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableCFifthyPerSalarySum");
                if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value))
                {
                    _tableCFifthyPerSalarySum = value;
                    OnPropertyChanged("TableCFifthyPerSalarySum");
                }
            }
        }
        /// <summary>
        /// This is the total of column 8 (SeventyPerSalary) for table C, at order 10. Table C is
        /// the only table with two percentage totals.
        /// </summary>
        private decimal? _tableCSeventyPerSalarySum;
        [Caption("TABELA C: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCSeventyPerSalarySum
        {
            get
            {
                return _tableCSeventyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, "TableCSeventyPerSalarySum");
                if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value))
                {
                    _tableCSeventyPerSalarySum = value;
                    OnPropertyChanged("TableCSeventyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// This is a concrete list type for table C rows, so TableC serializes with RowCData
        /// elements.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        { }

        /// <summary>
        /// Table C rows have the same columns as table A rows, plus a 70 percent column as column
        /// 8. Both percentage columns are stored separately, and each row is expected to fill the
        /// one that matches its relief type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            private string _nameSurname;
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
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
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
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
            /// As in table A, the default value 0 makes a new row's relief type D (the first member
            /// here) rather than empty.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get
                {
                    return _reliefType;
                }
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
            /// The distinct XML type name separates this ReliefTypeEnum from table A's enum of the
            /// same CLR name. The member names D, E and F are what appear in the XML.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                [Caption("D", 0, ShortCut = true)]
                D,
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                [Caption("E", 0, ShortCut = true)]
                E,
                [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                [Caption("F", 0, ShortCut = true)]
                F
            }

            /// <summary>
            /// This is a nullable date that the Required format flag must catch when it is missing.
            /// The setter accepts null.
            /// </summary>
            private DateTime? _employmentDate;
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return _employmentDate;
                }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
                    {
                        _employmentDate = value;
                        OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            private decimal? _salary;
            /// <summary>
            /// Column 6 is the base for both percentage columns in this row.
            /// </summary>
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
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
            /// The caption "7 = 6 * 0,5" describes the intended value, for example a salary of 1200
            /// gives 600. The setter only rounds and stores what it receives.
            /// </summary>
            private decimal? _fifthyPerSalary;
            [Caption("50 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? FifthyPerSalary
            {
                get
                {
                    return _fifthyPerSalary;
                }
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
            /// The caption "8 = 6 * 0,7" describes this value, for example a salary of 1200 gives
            /// 840. Like column 7, it is independent storage with no link to Salary here.
            /// </summary>
            private decimal? _seventyPerSalary;
            [Caption("70 odstotkov plače.", 1, Doc = true, ShortDoc = true)]
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 6 * 0,7", 0)]
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? SeventyPerSalary
            {
                get
                {
                    return _seventyPerSalary;
                }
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
        /// Table D is serialized at array order 3, the last table, before the totals that start at
        /// order 4.
        /// </summary>
        private TableDData _tableD = new TableDData();
        [XmlArray(Order = 3)]
        [Caption("TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc = true)]
        [Caption("Tabela D", 2, ShortDoc = true)]
        [Caption("D", 0)]
        public TableDData TableD
        {
            get
            {
                return _tableD;
            }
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
        /// This is the only total for table D. It sums column 7, the lower of each row's payment
        /// and its cap, and it is stored as given at order 11.
        /// </summary>
        private decimal? _tableDMinimumOf5And6Sum;
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("TABELA D: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        public decimal? TableDMinimumOf5And6Sum
        {
            get
            {
                return _tableDMinimumOf5And6Sum;
            }
            set
            {
                value = RoundUp(value, "TableDMinimumOf5And6Sum");
                if (OnPropertyChanging("TableDMinimumOf5And6Sum", _tableDMinimumOf5And6Sum, value))
                {
                    _tableDMinimumOf5And6Sum = value;
                    OnPropertyChanged("TableDMinimumOf5And6Sum");
                }
            }
        }

        /// <summary>
        /// This is a concrete list type for table D rows. Its element type, RowDData, does not
        /// implement IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableDData : BaseList<RowDData>
        { }

        /// <summary>
        /// Because this class does not implement IAtt08Row, code written against that interface
        /// cannot take table D rows. Its columns are months, payment, cap and minimum instead of
        /// salary percentages.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowDData : BaseClass
        {
            private string _nameSurname;
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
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
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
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
            /// This is an int? but tagged FormatTypeEnum.Decimal, and, unlike the decimal columns,
            /// the setter does not pass it through RoundUp. It is the month count that the column 6
            /// caption multiplies by.
            /// </summary>
            private int? _numberOfMonths;
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            public int? NumberOfMonths
            {
                get
                {
                    return _numberOfMonths;
                }
                set
                {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
                    {
                        _numberOfMonths = value;
                        OnPropertyChanged("NumberOfMonths");
                    }
                }
            }

            private decimal? _salary;
            /// <summary>
            /// Column 5 holds the amount actually paid. It shares the property name Salary with the
            /// other row classes, so the rounding key is the same "Salary".
            /// </summary>
            [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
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

            private decimal? _maxRelief;
            /// <summary>
            /// Column 6 is the cap from the caption: 20 percent of the average monthly salary times
            /// the months in column 4. For example, an average of 2000 over 3 months gives 0.2 *
            /// 2000 * 3 = 1200. The value is supplied, not computed here.
            /// </summary>
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? MaxRelief
            {
                get
                {
                    return _maxRelief;
                }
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

            private decimal? _minimumOf5And6;
            /// <summary>
            /// Column 7 is meant to be the lower of columns 5 and 6. For example, a payment of 900
            /// against a cap of 1200 gives 900, while 1500 against 1200 gives 1200. Nothing here
            /// enforces the minimum.
            /// </summary>
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Caption("7", 0, ShortCut = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? MinimumOf5And6
            {
                get
                {
                    return _minimumOf5And6;
                }
                set
                {
                    // This is rounded separately from columns 5 and 6. If rounding changes those
                    // inputs, the stored value can differ from the minimum of their stored forms.
                    value = RoundUp(value, "MinimumOf5And6");
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
                    {
                        _minimumOf5And6 = value;
                        OnPropertyChanged("MinimumOf5And6");
                    }
                }
            }
        }

        /// <summary>
        /// This always returns the same three-digit string, whatever the instance state, and
        /// overrides the abstract or virtual member of AttachmentBaseClass.
        /// </summary>
        public override string CobolId
        {
            get { return "008"; }
        }
    }
}
