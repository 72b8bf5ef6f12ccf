#pragma warning disable 1591

using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V007
{
    /// <summary>
    /// The three Caption levels give the long title, the short attachment label (also marked for
    /// Doc and ShortDoc), and the line references on the main return that this attachment feeds.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE po 55. b, 56. in  57. členu ZDDPO-2", 0)]
    [Caption("Priloga 8", 1, Doc=true, ShortDoc=true)]
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA", 2)]
    public class Att08 : AttachmentBaseClass
    {
        /// <summary>
        /// The fixed code "008" overrides the base class member so this attachment reports its own
        /// identifier. The getter returns a constant, so it takes no part in change notification.
        /// </summary>
        public override string CobolId
        {
            get { return "008"; }
        }
        /// <summary>
        /// The Caption levels give a short letter, a full title and a short title for the table.
        /// XmlArray Order 0 puts table A first among the serialized members.
        /// </summary>
        [Caption("A", 0)]
        [Caption("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc=true)]
        [Caption("Preglednica A", 2, ShortDoc=true)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA;}
            // OnPropertyChanging gets the name, the old list and the new list, and can veto the
            // change. If it returns false, the field keeps the old list and no change event is
            // raised. The string literal must match the property name, because listeners see only
            // that string.
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); }}
        }
        /// <summary>
        /// Each new instance starts with an empty list, so TableA is not null until someone assigns
        /// null through the setter.
        /// </summary>
        private TableAData _tableA = new TableAData();
        [Caption("B", 0)]
        [Caption("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc=true)]
        [Caption("Preglednica B", 2, ShortDoc=true)]
        [XmlArray(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB;}
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); }}
        }
        /// <summary>
        /// Like table A, table B starts empty rather than null. It is written second in the XML
        /// (Order 1).
        /// </summary>
        private TableBData _tableB = new TableBData();
        [Caption("C", 0)]
        [Caption("PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)", 1, Doc=true)]
        [Caption("Preglednica C", 2, ShortDoc=true)]
        [XmlArray(Order = 2)]
        public TableCData TableC
        {
            get { return _tableC;}
            set { if (OnPropertyChanging("TableC", _tableC, value)) { _tableC = value; OnPropertyChanged("TableC"); }}
        }
        /// <summary>
        /// Table C starts empty and is written third (Order 2), after tables A and B and before the
        /// totals.
        /// </summary>
        private TableCData _tableC = new TableCData();
        /// <summary>
        /// The total of the salary column in table A is stored on its own. Nothing here adds it up
        /// from TableA, so it can drift from the rows unless the caller keeps both in step.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - Plača zaposlenega", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public decimal? TableASalarySum
        {
            get
            {
                return _tableASalarySum;
            }
            set
            {
                // RoundUp runs before the change check. Both the veto comparison and the stored
                // field therefore see the rounded value, not the raw input. nameof keeps the key
                // passed to RoundUp tied to the property name even if the property is renamed.
                value = RoundUp(value, nameof(TableASalarySum));
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) { _tableASalarySum = value; OnPropertyChanged("TableASalarySum"); }
            }
        }
        private decimal? _tableASalarySum;
        /// <summary>
        /// This total for the 50 percent column of table A is set on its own. For example, rows
        /// with FifthyPerSalary 500 and 250 would be expected to give 750 here, but the class does
        /// not compute it.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 50 odstotkov plače", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
        public decimal? TableAFifthyPerSalarySum
        {
            get
            {
                return _tableAFifthyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, nameof(TableAFifthyPerSalarySum));
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value)) { _tableAFifthyPerSalarySum = value; OnPropertyChanged("TableAFifthyPerSalarySum"); }
            }
        }
        private decimal? _tableAFifthyPerSalarySum;
        /// <summary>
        /// This total is for the 70 percent column of table A. Like the other totals, it is rounded
        /// through RoundUp in the setter and then put through the change check.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 70 odstotkov plače", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 5)]
        public decimal? TableASeventyPerSalarySum
        {
            get
            {
                return _tableASeventyPerSalarySum;
            }
            set
            {
                value = RoundUp(value, nameof(TableASeventyPerSalarySum));
                if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value)) { _tableASeventyPerSalarySum = value; OnPropertyChanged("TableASeventyPerSalarySum"); }
            }
        }
        private decimal? _tableASeventyPerSalarySum;
        /// <summary>
        /// This is the total of column 7 of table B, the smaller of columns 5 and 6 in each row. It
        /// is written after the table A totals (Order 6).
        /// </summary>
        [Caption("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 6)]
        public decimal? TableBMinimumOf5And6Sum
        {
            get
            {
                return _tableBMinimumOf5And6Sum;
            }
            set
            {
                value = RoundUp(value, nameof(TableBMinimumOf5And6Sum));
                if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value)) { _tableBMinimumOf5And6Sum = value; OnPropertyChanged("TableBMinimumOf5And6Sum"); }
            }
        }
        private decimal? _tableBMinimumOf5And6Sum;
        /// <summary>
        /// This salary total for table C comes after table B's total in the XML (Order 7). It
        /// mirrors TableASalarySum but for the rows of table C.
        /// </summary>
        [Caption("PREGLEDNICA C: Skupaj - Plača zaposlenega", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 7)]
        public decimal? TableCSalarySum
        {
            get
            {
                return _tableCSalarySum;
            }
            set
            {
                value = RoundUp(value, nameof(TableCSalarySum));
                if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) { _tableCSalarySum = value; OnPropertyChanged("TableCSalarySum"); }
            }
        }
        private decimal? _tableCSalarySum;
        /// <summary>
        /// This is the total of the 45 percent column of table C. It is the last element written
        /// for the attachment (Order 8).
        /// </summary>
        [Caption("PREGLEDNICA C: Skupaj - 45 odstotkov plače", 0, Doc=true, ShortDoc=true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 8)]
        public decimal? TableCFortyFivePerSalarySum
        {
            get
            {
                return _tableCFortyFivePerSalarySum;
            }
            set
            {
                value = RoundUp(value, nameof(TableCFortyFivePerSalarySum));
                if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value)) { _tableCFortyFivePerSalarySum = value; OnPropertyChanged("TableCFortyFivePerSalarySum"); }
            }
        }
        private decimal? _tableCFortyFivePerSalarySum;

        /// <summary>
        /// An empty subclass gives the TableA property a concrete list type of RowAData.
        /// AnonymousType marks it for XmlSerializer as a type with no named schema type of its own.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {
        }

        /// <summary>
        /// A row of table A. It shares IAtt08Row with RowCData but not with RowBData, so code that
        /// works through that interface covers tables A and C only.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// The explicit TypeName keeps this enum's XML type distinct from table C's
            /// ReliefCTypeEnum, since both are nested enums used in the same attachment.
            /// </summary>
            [XmlType(TypeName = "Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Each member has a one-letter caption at level 0 and a full description at level
                /// 1. The member names D, E and F are the values written to XML by default.
                /// </summary>
                [Caption("D", 0, ShortCut= true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc=true)]
                D,

                [Caption("E", 0, ShortCut= true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc=true)]
                E,

                [Caption("F", 0, ShortCut= true)]
                [Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc=true)]
                F,
            }

            /// <summary>
            /// The Format attribute declares the rules for this column: 1 to 23 characters and
            /// required. The setter itself stores any string, including null or a longer one, so
            /// those limits only apply where the Format metadata is checked.
            /// </summary>
            [Caption("2", 0, ShortCut= true)]
            [Caption("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            /// <summary>
            /// The TaxNo format and Required flag are metadata only. The setter accepts any string
            /// and does not validate it.
            /// </summary>
            [Caption("3", 0, ShortCut= true)]
            [Caption("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// This property has no Format attribute and is not nullable, so a new row starts with
            /// D, the first member (value 0), until it is set.
            /// </summary>
            [Caption("4", 0, ShortCut= true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc=true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc=true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get
                {
                    return _reliefType;
                }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); }
                }
            }
            private ReliefTypeEnum _reliefType;

            /// <summary>
            /// The DateWithoutTime format is only declared here. The setter keeps whatever time
            /// part the DateTime carries, and null is allowed even though the column is marked
            /// required.
            /// </summary>
            [Caption("5", 0, ShortCut= true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc=true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return _employmentDate;
                }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); }
                }
            }
            private DateTime? _employmentDate;

            /// <summary>
            /// The salary in column 6 goes through RoundUp before the change check, so the stored
            /// value may differ from what was assigned.
            /// </summary>
            [Caption("6", 0, ShortCut= true)]
            [Caption("Plača zaposlenega", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
                set
                {
                    value = RoundUp(value, nameof(Salary));
                    if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// The level-0 caption holds the formula 7 = 6 * 0,5, but the setter does not apply it.
            /// For example, with Salary 1000 the expected value is 500, and the caller must set it.
            /// The caption levels are ordered differently here than on the other columns.
            /// </summary>
            [Caption("7", 2, ShortCut= true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("50 odstotkov plače.", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? FifthyPerSalary
            {
                get
                {
                    return _fifthyPerSalary;
                }
                // Rounding happens here on the assigned value. It is not recomputed when Salary
                // changes later, so the two can disagree after an edit.
                set
                {
                    value = RoundUp(value, nameof(FifthyPerSalary));
                    if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) { _fifthyPerSalary = value; OnPropertyChanged("FifthyPerSalary"); }
                }
            }
            private decimal? _fifthyPerSalary;

            /// <summary>
            /// The caption formula 8 = 6 * 0,7 is documentation only. With Salary 1000 the expected
            /// value is 700, and the caller must supply it.
            /// </summary>
            [Caption("8", 2, ShortCut= true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("70 odstotkov plače.", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public decimal? SeventyPerSalary
            {
                get
                {
                    return _seventyPerSalary;
                }
                set
                {
                    value = RoundUp(value, nameof(SeventyPerSalary));
                    if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); }
                }
            }
            private decimal? _seventyPerSalary;
        }
        /// <summary>
        /// This gives the TableB property a concrete list type of RowBData, with the same anonymous
        /// XML type setting as the other table lists.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {
        }

        /// <summary>
        /// A row of table B. Unlike the other two rows, it has no relief-type enum and no
        /// employment date, and it does not implement IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            [Caption("2", 0, ShortCut= true)]
            [Caption("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            [Caption("3", 0, ShortCut= true)]
            [Caption("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// The month count is a nullable int with no rounding step. Null means the column is
            /// empty, and the caption says column 6 is a monthly amount multiplied by this number.
            /// </summary>
            [Caption("4", 0, ShortCut= true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc=true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? NumberOfMonths
            {
                get
                {
                    return _numberOfMonths;
                }
                set
                {
                    if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) { _numberOfMonths = value; OnPropertyChanged("NumberOfMonths"); }
                }
            }
            private int? _numberOfMonths;

            /// <summary>
            /// The payment amount in column 5 is one of the two inputs whose smaller value is
            /// expected in column 7 (MinimumOf5And6).
            /// </summary>
            [Caption("5", 0, ShortCut= true)]
            [Caption("Višina plačila", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
                set
                {
                    value = RoundUp(value, nameof(Salary));
                    if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// Column 6 is an upper limit stored as given, rounded by RoundUp. The product named in
            /// its caption is not computed here, and the average salary it uses does not appear in
            /// this class.
            /// </summary>
            [Caption("6", 0, ShortCut= true)]
            [Caption("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", 1, Doc=true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? MaxRelief
            {
                get
                {
                    return _maxRelief;
                }
                set
                {
                    value = RoundUp(value, nameof(MaxRelief));
                    if (OnPropertyChanging("MaxRelief", _maxRelief, value)) { _maxRelief = value; OnPropertyChanged("MaxRelief"); }
                }
            }
            private decimal? _maxRelief;

            /// <summary>
            /// Column 7 is expected to hold the smaller of Salary and MaxRelief. For example,
            /// Salary 1200 and MaxRelief 900 should give 900, but the setter stores whatever it
            /// receives after RoundUp.
            /// </summary>
            [Caption("7", 0, ShortCut= true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc=true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? MinimumOf5And6
            {
                get
                {
                    return _minimumOf5And6;
                }
                set
                {
                    value = RoundUp(value, nameof(MinimumOf5And6));
                    if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) { _minimumOf5And6 = value; OnPropertyChanged("MinimumOf5And6"); }
                }
            }
            private decimal? _minimumOf5And6;
        }
        /// <summary>
        /// This gives the TableC property a concrete list type of RowCData, with the same anonymous
        /// XML type setting as tables A and B.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        {
        }

        /// <summary>
        /// A row of table C. It has the same column layout as RowAData, except for its own relief
        /// enum and a single 45 percent column in place of the 50 and 70 percent columns.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// Its TypeName differs from table A's relief enum, so the two nested enums do not
            /// share one XML type name.
            /// </summary>
            [XmlType(TypeName = "Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                [Caption("A", 0, ShortCut= true)]
                [Caption("Novo zaposlena oseba, mlajša od 26 let", 1, Doc=true)]
                A,

                [Caption("B", 0, ShortCut= true)]
                [Caption("Oseba, starejša od 55 let", 1, Doc=true)]
                B,
            }

            [Caption("2", 0, ShortCut= true)]
            [Caption("Ime in priimek", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=1, MaxChars=23, Required=true)]
            [XmlElement(Order = 0)]
            public string NameSurname
            {
                get
                {
                    return _nameSurname;
                }
                set
                {
                    if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); }
                }
            }
            private string _nameSurname;

            [Caption("3", 0, ShortCut= true)]
            [Caption("Davčna številka", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.TaxNo, Required=true)]
            [XmlElement(Order = 1)]
            public string TaxNo
            {
                get
                {
                    return _taxNo;
                }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); }
                }
            }
            private string _taxNo;

            /// <summary>
            /// The relief type is not nullable and has no Format attribute, so a new row defaults
            /// to A, the first member of ReliefCTypeEnum.
            /// </summary>
            [Caption("4", 0, ShortCut= true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc=true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc=true)]
            [XmlElement(Order = 2)]
            public ReliefCTypeEnum ReliefType
            {
                get
                {
                    return _reliefType;
                }
                set
                {
                    if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); }
                }
            }
            private ReliefCTypeEnum _reliefType;

            /// <summary>
            /// As in table A, only the metadata asks for a date without time. The setter stores the
            /// full DateTime value or null.
            /// </summary>
            [Caption("5", 0, ShortCut= true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc=true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc=true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return _employmentDate;
                }
                set
                {
                    if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); }
                }
            }
            private DateTime? _employmentDate;

            [Caption("6", 0, ShortCut= true)]
            [Caption("Plača zaposlenega", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Salary
            {
                get
                {
                    return _salary;
                }
                set
                {
                    value = RoundUp(value, nameof(Salary));
                    if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); }
                }
            }
            private decimal? _salary;

            /// <summary>
            /// The caption formula 7 = 6 * 0,45 is not enforced. For example, with Salary 2000 the
            /// expected value is 900, and the caller must set it; this value then feeds
            /// TableCFortyFivePerSalarySum.
            /// </summary>
            [Caption("7", 2, ShortCut= true)]
            [Caption("7 = 6 * 0,45", 0)]
            [Caption("45 odstotkov plače.", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public decimal? FortyFivePerSalary
            {
                get
                {
                    return _fortyFivePerSalary;
                }
                set
                {
                    value = RoundUp(value, nameof(FortyFivePerSalary));
                    if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value)) { _fortyFivePerSalary = value; OnPropertyChanged("FortyFivePerSalary"); }
                }
            }
            private decimal? _fortyFivePerSalary;
        }

    }
}
#pragma warning restore 1591
