/*
 * Holds attachment 8 of the DDPO return as an XML-serializable object: four lists of employee rows
 * (tables A to D), followed by eight decimal totals. Each setter hands the old and new value to
 * the inherited OnPropertyChanging and stores the value only if that call agrees, then raises
 * OnPropertyChanged. Amount setters pass the value through the inherited RoundUp first, with the
 * property name as the second argument. No member computes a derived column or a total; rows and
 * totals are filled from outside and read back by the serializer and by code that reads the
 * Caption and Format attributes. Nested row classes keep each table's own columns, and separate
 * nested enums keep the relief codes of tables A and C apart.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V002
{
    /// <summary>
    /// Attachment 8 of the return. It holds four employee tables (A to D) and the totals that
    /// follow them. Captions carry the form text, and the Xml attributes fix the element layout.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.8, 15.9, 15.10 IN 15.11 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (56., 57. in 78. člen)", 0)]
    [Caption("Priloga 8", 1, Doc = true, ShortDoc = true)]
    public class Att08 : AttachmentBaseClass
    {
        /// <summary>
        /// First serialized member, at Order 0. Once any member of a class sets Order,
        /// XmlSerializer requires it on every serialized member of that class, so a new property
        /// here needs its own Order value. Each property carries several Caption attributes, told
        /// apart by the numeric argument and the Doc, ShortDoc and ShortCut flags.
        /// </summary>
        [Caption("A", 0)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje pripravnikov in brezposelnih oseb (prvi odstavek 50. člena ZDDPO-1)", 1, Doc = true)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            // The getter returns the stored list itself, not a copy. Rows added to or removed from
            // it never pass through this setter, so no "TableA" change is raised for row edits
            // here.
            get { return _tableA; }
            // The same setter pattern repeats for every property. The value is stored, and change
            // notification raised, only when OnPropertyChanging returns true. When it returns
            // false, the old value stays and no OnPropertyChanged fires.
            set
            {
                // A null table can be assigned here even though the backing field starts as an
                // empty list. After that, the getter returns null.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    // The field is written before OnPropertyChanged runs, so any handler that
                    // reads TableA during that event already gets the new list.
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        /// <summary>
        /// The Caption and XmlArray attributes are in a different order than on TableA. Only the
        /// Order value fixes where the element goes in the XML, not where the attribute sits in the
        /// source.
        /// </summary>
        [Caption("B", 0)]
        [XmlArray(Order = 1)]
        [Caption("Tabela B", 2, ShortDoc = true)]
        [Caption("TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odstavek 50. člena ZDDPO-1)", 1, Doc = true)]
        public TableBData TableB
        {
            get { return _tableB; }
            set
            {
                // The property name is a plain string literal. If the property is renamed and this
                // string is not, handlers get notifications under the old name.
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// Order 2 places table C between B and D. The Doc caption cites a different article than
        /// tables A and B; the text is taken as given.
        /// </summary>
        [Caption("C", 0)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        [Caption("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc = true)]
        [XmlArray(Order = 2)]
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
        /// Last of the four arrays, at Order 3. Every scalar total below has a higher Order, so the
        /// XML writes all four tables before any total.
        /// </summary>
        [Caption("D", 0)]
        [Caption("Tabela D", 2, ShortDoc = true)]
        [Caption("TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc = true)]
        [XmlArray(Order = 3)]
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
        /// The totals run from Order 4 to Order 11, grouped by table: A first, then B, then C's
        /// three, then D's one. This order, not the order of the tables in the object, decides the
        /// sequence of the total elements.
        /// </summary>
        [Caption("Skupaj", 0)]
        [Caption("TABELA A: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set
            {
                // The value goes through RoundUp before the change check. So OnPropertyChanging
                // sees, and the field stores, the rounded figure, not the raw input. Moving this
                // line below the check would let an unrounded value reach the comparison.
                value = RoundUp(value, "TableASalarySum");
                // OnPropertyChanging receives the rounded value as the new value, so any check it
                // makes works on the figure that would be stored.
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }
        /// <summary>
        /// A decimal? field starts as null. So a total that was never set stays null, which is not
        /// the same as 0.
        /// </summary>
        private decimal? _tableASalarySum;
        /// <summary>
        /// The per-table totals hold whatever is assigned. No setter in this class sums the rows,
        /// so a total can disagree with the rows of its table until something outside sets it
        /// again.
        /// </summary>
        [Caption("TABELA A: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableAThirtyPerSalarySum
        {
            // The getter returns the stored figure. It is not worked out from the TableA rows'
            // ThirtyPerSalary values.
            get { return _tableAThirtyPerSalarySum; }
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
        private decimal? _tableAThirtyPerSalarySum;
        /// <summary>
        /// Table B has the same pair of totals as table A (salary and 30 percent). It sits at
        /// Orders 6 and 7, right after table A's pair.
        /// </summary>
        [Caption("TABELA B: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBSalarySum
        {
            get { return _tableBSalarySum; }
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
        private decimal? _tableBSalarySum;
        [Caption("TABELA B: Skupaj - 30 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableBThirtyPerSalarySum
        {
            get { return _tableBThirtyPerSalarySum; }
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
        private decimal? _tableBThirtyPerSalarySum;
        /// <summary>
        /// Table C has three totals, one more than A and B, because its rows carry both a 50
        /// percent and a 70 percent column.
        /// </summary>
        [Caption("TABELA C: Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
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
        private decimal? _tableCSalarySum;
        /// <summary>
        /// The property and field names use the spelling "Fifthy". Renaming them changes the
        /// serialized element name and the strings passed to the change events.
        /// </summary>
        [Caption("TABELA C: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 9)]
        public decimal? TableCFifthyPerSalarySum
        {
            get { return _tableCFifthyPerSalarySum; }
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
        private decimal? _tableCFifthyPerSalarySum;
        /// <summary>
        /// Order 10 follows the 50 percent total at Order 9, which keeps the two derived totals in
        /// the same order as columns 7 and 8 of the row.
        /// </summary>
        [Caption("TABELA C: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 10)]
        public decimal? TableCSeventyPerSalarySum
        {
            get { return _tableCSeventyPerSalarySum; }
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
        private decimal? _tableCSeventyPerSalarySum;
        /// <summary>
        /// This is the total of column 7 of table D, the per-row MinimumOf5And6 values.
        /// </summary>
        [Caption("TABELA D: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? TableDMinimumOf5And6Sum
        {
            // Table D has only this one total. No salary or MaxRelief total exists for table D in
            // this class.
            get { return _tableDMinimumOf5And6Sum; }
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
        private decimal? _tableDMinimumOf5And6Sum;
        /// <summary>
        /// This overrides the base identifier with a fixed value for this attachment.
        /// </summary>
        public override string CobolId
        {
            // A fixed three-character string with leading zeros. Because it is a string, the zeros
            // are kept exactly as written in every call.
            get { return "008"; }
        }
        /// <summary>
        /// The table wrappers are empty subclasses of BaseList, so each table serializes under its
        /// own type. AnonymousType keeps these nested types from being emitted as named schema
        /// types.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {
        }
        /// <summary>
        /// Row of table A. The ShortCut captions "2" to "7" are the form's column numbers, so
        /// column 1 is not a property here.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            /// <summary>
            /// Format declares the name as required, 1 to 23 characters. The setter itself does not
            /// check this, so a longer or empty name is stored as given.
            /// </summary>
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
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
            private string _nameSurname;
            /// <summary>
            /// The TaxNo format and the Required flag are declared on the attribute only. The
            /// setter stores any string, including null.
            /// </summary>
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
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
            private string _taxNo;
            /// <summary>
            /// ReliefType has no Format attribute and is not nullable, so a row always holds one of
            /// the enum's members and can never be empty.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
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
            /// The field starts at the enum's zero value, A, so a new table A row reports relief
            /// type A until something sets it.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            /// <summary>
            /// DateWithoutTime is declared in Format. The setter does not strip the time part, so a
            /// DateTime with a time of day is stored with that time.
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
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
            private DateTime? _employmentDate;
            /// <summary>
            /// Column 6 is the basis for column 7. When Salary changes, ThirtyPerSalary is not
            /// touched.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // Salary is rounded before the change check, the same way as the totals.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }
            private decimal? _salary;
            /// <summary>
            /// The formula "7 = 6 * 0,3" appears only as a caption. For example, a Salary of
            /// 1000.00 would match a ThirtyPerSalary of 300.00 under it, but the setter stores
            /// whatever value it receives.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,3", 0)]
            [Caption("30 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? ThirtyPerSalary
            {
                // Like Salary, this getter returns the figure after RoundUp, never the raw value
                // that was assigned.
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
            private decimal? _thirtyPerSalary;
            /// <summary>
            /// Tables A and C each nest an enum called ReliefTypeEnum. The explicit, distinct XML
            /// type names keep XmlSerializer from seeing two types with the same name, which it
            /// rejects.
            /// </summary>
            [XmlType("Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Members A, B and C are serialized by name. Renaming a member changes the text
                /// written to the XML.
                /// </summary>
                [Caption("A", 0, ShortCut = true)]
                [Caption("Pripravnik", 1, Doc = true)]
                A,

                /// <summary>
                /// Enum members have no explicit values, so B is 1 and C is 2. Reordering the
                /// members changes the numbers in memory, but the XML still uses the names.
                /// </summary>
                [Caption("B", 0, ShortCut = true)]
                [Caption("Delavec, ki je prvič sklenil delovno razmerje", 1, Doc = true)]
                B,

                /// <summary>
                /// C is the last of table A's codes. Table C's codes continue at D in a separate
                /// enum, not in this one.
                /// </summary>
                [Caption("C", 0, ShortCut = true)]
                [Caption("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 1, Doc = true)]
                C,
            }
        }
        /// <summary>
        /// Same empty wrapper pattern as TableAData, holding RowBData items.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {
        }
        /// <summary>
        /// Row of table B. It has no relief type, so its columns shift down by one compared with
        /// table A, and Salary is column 5 here.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            /// <summary>
            /// Same name limits as table A's row: required, 1 to 23 characters, declared on the
            /// attribute only.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            [Caption("2", 0, ShortCut = true)]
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
            private string _nameSurname;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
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
            private string _taxNo;
            /// <summary>
            /// Without a relief-type column, the employment date is column 4 here but column 5 in
            /// tables A and C.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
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
            private DateTime? _employmentDate;
            /// <summary>
            /// Column 5 is table B's salary. Its Order is 3, one lower than the matching property
            /// in tables A and C.
            /// </summary>
            [Caption("Plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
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
            private decimal? _salary;
            /// <summary>
            /// "6 = 5 * 0,3" holds only in the caption. For example, a Salary of 2500.00 pairs with
            /// 750.00, but ThirtyPerSalary keeps whatever value is assigned after RoundUp.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("6", 2, ShortCut = true)]
            [Caption("6 = 5 * 0,3", 0)]
            [Caption("30 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 4)]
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
            private decimal? _thirtyPerSalary;
        }
        /// <summary>
        /// Same empty wrapper pattern, holding RowCData items.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        {
        }
        /// <summary>
        /// Row of table C. Its relief types are D to F, separate from table A's A to C, and it
        /// carries two derived columns instead of one.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, Quataza.Common.Interfaces.IAtt08Row
        {
            /// <summary>
            /// The Format arguments are written in a different order than in tables A and B, but
            /// they declare the same limits.
            /// </summary>
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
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
            private string _nameSurname;
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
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
            private string _taxNo;
            /// <summary>
            /// This ReliefTypeEnum is the nested type in RowCData, not the one in RowAData. A value
            /// of one cannot be assigned to the other without a cast.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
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
            private ReliefTypeEnum _reliefType;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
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
            private DateTime? _employmentDate;
            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            private decimal? _salary;
            /// <summary>
            /// Column 7 is half of column 6 by its caption. For example, a Salary of 2000.00 pairs
            /// with 1000.00, but the value is stored as given after RoundUp.
            /// </summary>
            [Caption("7", 2, ShortCut = true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("50 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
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
            private decimal? _fifthyPerSalary;
            /// <summary>
            /// Column 8 is 70 percent of the same column 6. With a Salary of 2000.00 the caption
            /// gives 1400.00. Both columns are kept on every row, and neither is derived from the
            /// other.
            /// </summary>
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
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
            private decimal? _seventyPerSalary;
            /// <summary>
            /// This explicit type name keeps the enum apart from table A's enum of the same C#
            /// name.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Table C's enum starts at D, so a new row defaults to D.
                /// </summary>
                [Caption("D", 0, ShortCut = true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                D,

                /// <summary>
                /// E follows D and is the enum's second member, with value 1.
                /// </summary>
                [Caption("E", 0, ShortCut = true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                E,

                /// <summary>
                /// F is the last member. Adding a member after it would need a comma after F.
                /// </summary>
                [Caption("F", 0, ShortCut = true)]
                [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                F
            }
        }
        /// <summary>
        /// Same empty wrapper pattern, holding RowDData items.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableDData : BaseList<RowDData>
        {
        }
        /// <summary>
        /// Row of table D. Unlike rows A to C, it does not implement IAtt08Row, so code that works
        /// through that interface does not see these rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowDData : BaseClass
        {
            /// <summary>
            /// Table D's row still uses columns 2 and 3 for name and tax number, the same as the
            /// other tables.
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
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
            private string _nameSurname;
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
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
            private string _taxNo;
            /// <summary>
            /// NumberOfMonths is the only numeric property in the class that does not go through
            /// RoundUp. An int? has no fractional part to round.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Format(FormatTypeEnum.Int)]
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
            private int? _numberOfMonths;
            /// <summary>
            /// The caption for column 5 names a payment, not an employee's salary. The property is
            /// still called Salary and follows the same RoundUp pattern.
            /// </summary>
            [Caption("5", 0, ShortCut = true)]
            [Caption("Višina plačila", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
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
            private decimal? _salary;
            /// <summary>
            /// Column 6 is described by its caption as 20 percent of the average monthly salary
            /// times the months in column 4. The setter does not read NumberOfMonths; it stores the
            /// value it is given after RoundUp.
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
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
            private decimal? _maxRelief;
            /// <summary>
            /// By its caption, column 7 is the lower of columns 5 and 6. For example, with Salary
            /// 800.00 and MaxRelief 600.00 it would be 600.00. The setter does not compare them; it
            /// stores the assigned value, and these values feed into TableDMinimumOf5And6Sum only
            /// through outside code.
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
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
            private decimal? _minimumOf5And6;
        }
        /// <summary>
        /// The tables start as empty lists, so the table getters return non-null values until null
        /// is assigned.
        /// </summary>
        private TableAData _tableA = new TableAData();
        /// <summary>
        /// Each Att08 instance gets its own list for every table. Field initializers run before any
        /// constructor body, so the lists exist even while the base class is being constructed.
        /// </summary>
        private TableBData _tableB = new TableBData();
        private TableCData _tableC = new TableCData();
        private TableDData _tableD = new TableDData();
    }
}
