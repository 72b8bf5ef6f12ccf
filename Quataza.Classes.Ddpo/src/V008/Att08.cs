/*
 * Holds one data attachment of a tax return as three lists of per-person rows (tables A, B and C)
 * plus six nullable currency totals. Every property follows the same setter pattern: currency
 * values first pass through RoundUp, then OnPropertyChanging decides whether the change goes
 * ahead, and only then is the field stored and OnPropertyChanged raised. Nothing in this class
 * computes the totals or the per-row percentage columns; each one is stored exactly as assigned,
 * after rounding. XmlSerializer attributes with explicit Order values fix the element sequence:
 * the three table arrays come first, then the totals, and inside each row the columns follow their
 * numbered order.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V008
{
    /// <summary>
    /// The class carries three captions with indexes 1, 0 and 2; only the one at index 1 is flagged
    /// for both ShortDoc and Doc.
    /// </summary>
    [CaptionAttribute("Priloga 8", 1, ShortDoc = true, Doc = true)]
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE po 55. b, 56. in  57. členu ZDDPO-2", 0)]
    [CaptionAttribute("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA", 2)]
    public class Att08 : AttachmentBaseClass
    {
        /// <summary>
        /// The three table fields start as empty lists, so the table getters return a usable list
        /// on a new instance; the setters do not reject null, so a null assigned later is returned
        /// as is.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();
        private TableCData _tableC = new TableCData();
        /// <summary>
        /// The totals start as null rather than zero, so an untouched total stays distinguishable
        /// from one explicitly set to 0.
        /// </summary>
        private Decimal? _tableASalarySum;
        private Decimal? _tableAFifthyPerSalarySum;
        private Decimal? _tableASeventyPerSalarySum;
        private Decimal? _tableBMinimumOf5And6Sum;
        private Decimal? _tableCSalarySum;
        private Decimal? _tableCFortyFivePerSalarySum;

        /// <summary>
        /// XmlArray serializes the list as a wrapper element holding one child per row; its Order
        /// of 0 places it before TableB (1) and TableC (2).
        /// </summary>
        [CaptionAttribute("Preglednica A", 2, ShortDoc = true)]
        [CaptionAttribute("A", 0)]
        [CaptionAttribute("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc = true)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            // OnPropertyChanging receives the old and new values and returns a bool; a false
            // result leaves _tableA unchanged and raises no OnPropertyChanged, so a vetoed
            // assignment has no effect at all.
            set { if (OnPropertyChanging("TableA", _tableA, value)) { _tableA = value; OnPropertyChanged("TableA"); } }
        }

        [CaptionAttribute("Preglednica B", 2, ShortDoc = true)]
        [CaptionAttribute("B", 0)]
        [CaptionAttribute("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc = true)]
        [XmlArray(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set { if (OnPropertyChanging("TableB", _tableB, value)) { _tableB = value; OnPropertyChanged("TableB"); } }
        }

        [CaptionAttribute("Preglednica C", 2, ShortDoc = true)]
        [CaptionAttribute("C", 0)]
        [CaptionAttribute("PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)", 1, Doc = true)]
        [XmlArray(Order = 2)]
        public TableCData TableC
        {
            get { return _tableC; }
            set { if (OnPropertyChanging("TableC", _tableC, value)) { _tableC = value; OnPropertyChanged("TableC"); } }
        }

        /// <summary>
        /// The totals use Order 3 to 8, continuing after the three arrays; XmlSerializer rejects a
        /// type where some members have an Order and others do not, so any new serialized member
        /// here also needs one.
        /// </summary>
        [CaptionAttribute("PREGLEDNICA A: Skupaj - Plača zaposlenega", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 3)]
        public Decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            // Rounding happens before the change check, so OnPropertyChanging compares the old
            // value with the already rounded one, and the field only ever holds rounded values.
            set { value = RoundUp(value, "TableASalarySum"); if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) { _tableASalarySum = value; OnPropertyChanged("TableASalarySum"); } }
        }

        [CaptionAttribute("PREGLEDNICA A: Skupaj - 50 odstotkov plače", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 4)]
        public Decimal? TableAFifthyPerSalarySum
        {
            get { return _tableAFifthyPerSalarySum; }
            // The caption names the sum of column 7 in table A, but the setter only stores what it
            // is given; summing the rows is not done by this property.
            set { value = RoundUp(value, "TableAFifthyPerSalarySum"); if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value)) { _tableAFifthyPerSalarySum = value; OnPropertyChanged("TableAFifthyPerSalarySum"); } }
        }

        [CaptionAttribute("PREGLEDNICA A: Skupaj - 70 odstotkov plače", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 5)]
        public Decimal? TableASeventyPerSalarySum
        {
            get { return _tableASeventyPerSalarySum; }
            set { value = RoundUp(value, "TableASeventyPerSalarySum"); if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value)) { _tableASeventyPerSalarySum = value; OnPropertyChanged("TableASeventyPerSalarySum"); } }
        }

        [CaptionAttribute("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 6)]
        public Decimal? TableBMinimumOf5And6Sum
        {
            get { return _tableBMinimumOf5And6Sum; }
            // Stores the table B total of column 7 under the same rounding and change-check order
            // as the other totals.
            set { value = RoundUp(value, "TableBMinimumOf5And6Sum"); if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value)) { _tableBMinimumOf5And6Sum = value; OnPropertyChanged("TableBMinimumOf5And6Sum"); } }
        }

        [CaptionAttribute("PREGLEDNICA C: Skupaj - Plača zaposlenega", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 7)]
        public Decimal? TableCSalarySum
        {
            get { return _tableCSalarySum; }
            set { value = RoundUp(value, "TableCSalarySum"); if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) { _tableCSalarySum = value; OnPropertyChanged("TableCSalarySum"); } }
        }

        [CaptionAttribute("PREGLEDNICA C: Skupaj - 45 odstotkov plače", 0, ShortDoc = true, Doc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [XmlElement(Order = 8)]
        public Decimal? TableCFortyFivePerSalarySum
        {
            get { return _tableCFortyFivePerSalarySum; }
            set { value = RoundUp(value, "TableCFortyFivePerSalarySum"); if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value)) { _tableCFortyFivePerSalarySum = value; OnPropertyChanged("TableCFortyFivePerSalarySum"); } }
        }

        /// <summary>
        /// Returns the fixed string "008" for every instance, overriding the base member; unlike
        /// the data properties it has no setter and no XML attribute.
        /// </summary>
        public override string CobolId
        {
            get { return "008"; }
        }

        #region Nested type: RowAData

        /// <summary>
        /// One row of table A; with AnonymousType set, XmlSerializer emits the row's structure
        /// inline in the schema rather than as a separately named type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            private String _nameSurname;
            private String _taxNo;
            /// <summary>
            /// As a non-nullable enum this field defaults to the member with value 0, D, so a new
            /// row reports relief type D until it is set.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            private DateTime? _employmentDate;
            private Decimal? _salary;
            private Decimal? _fifthyPerSalary;
            private Decimal? _seventyPerSalary;
            
            /// <summary>
            /// Each column caption at index 0 is the column number on the form, starting at 2; the
            /// Format attribute declares the text as required and 1 to 23 characters long, but this
            /// setter enforces none of it.
            /// </summary>
            [CaptionAttribute("2", 0, ShortCut=true)]
            [CaptionAttribute("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public String TaxNo
            {
                get { return _taxNo; }
                // TaxNo is stored as given; the TaxNo format in the attribute is declared here and
                // applied elsewhere, not by this setter.
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            /// <summary>
            /// ReliefType has no Format attribute, unlike the other columns, and is never null
            /// because its type is a plain enum.
            /// </summary>
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType; }
                set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
            }

            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                // The DateTime? can carry a time part; the DateWithoutTime format is only declared
                // here, so the setter keeps the time if one is given.
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }

            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public Decimal? Salary
            {
                get { return _salary; }
                // Salary is rounded in the setter just like the totals; a null passed in goes to
                // RoundUp as null.
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// The caption gives the formula column 6 times 0.5, for example a Salary of 1000.00
            /// gives 500.00, but the property stores whatever value is assigned and never reads
            /// Salary.
            /// </summary>
            [CaptionAttribute("7 = 6 * 0,5", 0)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("50 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public Decimal? FifthyPerSalary
            {
                get { return _fifthyPerSalary; }
                set { value = RoundUp(value, "FifthyPerSalary"); if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) { _fifthyPerSalary = value; OnPropertyChanged("FifthyPerSalary"); } }
            }

            /// <summary>
            /// Same arrangement as column 7 with factor 0.7: a Salary of 1000.00 gives 700.00 by
            /// the caption formula, still assigned from outside.
            /// </summary>
            [CaptionAttribute("8 = 6 * 0,7", 0)]
            [CaptionAttribute("8", 2, ShortCut = true)]
            [CaptionAttribute("70 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public Decimal? SeventyPerSalary
            {
                get { return _seventyPerSalary; }
                set { value = RoundUp(value, "SeventyPerSalary"); if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } }
            }

            #region Nested type: ReliefTypeEnum

            /// <summary>
            /// The explicit XML type name keeps this enum distinct from table C's enum, which is
            /// also nested in a row class; XmlSerializer writes enum values as their member names,
            /// so renaming D, E or F changes the serialized text.
            /// </summary>
            [XmlType("Att08TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                [CaptionAttribute("D", 0, ShortCut = true)]
                [CaptionAttribute("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc=true)]
                D,

                [CaptionAttribute("E", 0, ShortCut = true)]
                [CaptionAttribute("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                E,

                [CaptionAttribute("F", 0, ShortCut = true)]
                [CaptionAttribute("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                F
            }

            #endregion

        }

        #endregion

        #region Nested type: RowBData

        /// <summary>
        /// One row of table B; it is the only row type here that does not implement IAtt08Row, so
        /// code that works through that interface does not handle table B rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            private String _nameSurname;
            private String _taxNo;
            /// <summary>
            /// The month count is an int? with no RoundUp call, so it is stored without rounding;
            /// null means not filled in.
            /// </summary>
            private int? _numberOfMonths;
            private Decimal? _salary;
            private Decimal? _maxRelief;
            private Decimal? _minimumOf5And6;

            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public String TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            /// <summary>
            /// Column 4 feeds the caption formula of column 6, which multiplies by this number of
            /// months.
            /// </summary>
            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [CaptionAttribute("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public int? NumberOfMonths
            {
                get { return _numberOfMonths; }
                set { if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) { _numberOfMonths = value; OnPropertyChanged("NumberOfMonths"); } }
            }

            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Višina plačila", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public Decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// By the caption, column 6 is 20 percent of an average monthly salary times the months
            /// in column 4, for example 3 months gives 0.2 times that average times 3; the value is
            /// assigned from outside and only rounded here.
            /// </summary>
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [CaptionAttribute("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public Decimal? MaxRelief
            {
                get { return _maxRelief; }
                set { value = RoundUp(value, "MaxRelief"); if (OnPropertyChanging("MaxRelief", _maxRelief, value)) { _maxRelief = value; OnPropertyChanged("MaxRelief"); } }
            }

            /// <summary>
            /// By the caption this column is the lower of columns 5 and 6: with a Salary of 400.00
            /// and a MaxRelief of 600.00 it would be 400.00; the setter does not compare the two,
            /// it rounds and stores the given value.
            /// </summary>
            [CaptionAttribute("7", 0, ShortCut = true)]
            [CaptionAttribute("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [CaptionAttribute("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public Decimal? MinimumOf5And6
            {
                get { return _minimumOf5And6; }
                set { value = RoundUp(value, "MinimumOf5And6"); if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) { _minimumOf5And6 = value; OnPropertyChanged("MinimumOf5And6"); } }
            }


        }

        #endregion

        #region Nested type: RowCData

        /// <summary>
        /// One row of table C; it shares the name, tax number, relief type, employment date and
        /// salary columns with table A but has a single percentage column in place of two.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            private String _nameSurname;
            private String _taxNo;
            /// <summary>
            /// Defaults to A, the enum member with value 0, until set, for the same reason as in
            /// RowAData.
            /// </summary>
            private ReliefCTypeEnum _reliefType;
            private DateTime? _employmentDate;
            private Decimal? _salary;
            private Decimal? _fortyFivePerSalary;

            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [XmlElement(Order = 0)]
            public String NameSurname
            {
                get { return _nameSurname; }
                set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } }
            }

            [CaptionAttribute("3", 0, ShortCut = true)]
            [CaptionAttribute("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public String TaxNo
            {
                get { return _taxNo; }
                set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } }
            }

            [CaptionAttribute("4", 0, ShortCut = true)]
            [CaptionAttribute("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [CaptionAttribute("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public ReliefCTypeEnum ReliefType
            {
                get { return _reliefType; }
                set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
            }

            [CaptionAttribute("5", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public DateTime? EmploymentDate
            {
                get { return _employmentDate; }
                // Like table A, the employment date is declared required and date-only, and the
                // setter stores it unchanged.
                set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } }
            }

            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Plača zaposlenega", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public Decimal? Salary
            {
                get { return _salary; }
                set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } }
            }

            /// <summary>
            /// The caption formula is column 6 times 0.45: a Salary of 1000.00 gives 450.00, a
            /// value the caller has to supply, since the setter only rounds it.
            /// </summary>
            [CaptionAttribute("7 = 6 * 0,45", 0)]
            [CaptionAttribute("7", 2, ShortCut = true)]
            [CaptionAttribute("45 odstotkov plače.", 1, ShortDoc = true, Doc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public Decimal? FortyFivePerSalary
            {
                get { return _fortyFivePerSalary; }
                set { value = RoundUp(value, "FortyFivePerSalary"); if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value)) { _fortyFivePerSalary = value; OnPropertyChanged("FortyFivePerSalary"); } }
            }

            #region Nested type: ReliefCTypeEnum

            /// <summary>
            /// The explicit XML type name separates this enum from table A's; serialized values are
            /// the member names A and B.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                [CaptionAttribute("A", 0, ShortCut = true)]
                [CaptionAttribute("Novo zaposlena oseba, mlajša od 26 let", 1, Doc = true)]
                A,

                [CaptionAttribute("B", 0, ShortCut = true)]
                [CaptionAttribute("Oseba, starejša od 55 let", 1, Doc = true)]
                B
            }

            #endregion

        }

        #endregion

        #region Nested type: TableAData

        /// <summary>
        /// An empty subclass that fixes the row type for table A; all list behaviour comes from
        /// BaseList.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        { }

        #endregion

        #region Nested type: TableBData

        /// <summary>
        /// Typed list of table B rows, serialized through the TableB property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        { }

        #endregion

        #region Nested type: TableCData

        /// <summary>
        /// Typed list of table C rows, serialized through the TableC property with array Order 2.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        { }

        #endregion
    }
}
