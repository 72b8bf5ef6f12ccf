/*
 * Holds one tax-return attachment as an object graph that tracks property changes and that
 * XmlSerializer writes in a fixed element order. It contains three relief tables and their totals.
 * Each table is a BaseList of nested row classes. Every setter, on rows and on the attachment,
 * first asks OnPropertyChanging and only on a true result stores the value and raises
 * OnPropertyChanged. Decimal amounts pass through RoundUp before that check. Percentage columns,
 * minimums and totals are never computed in this class: callers set them, and the captions only
 * state the formulas.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V009
{
    /// <summary>
    /// Attachment root. OnPropertyChanging, OnPropertyChanged and RoundUp are called unqualified,
    /// so they come from the AttachmentBaseClass chain, and CobolId must be overridden. The Caption
    /// attributes give the class separate texts under indices 0, 1 and 2.
    /// </summary>
    [Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 0)]
    public class Att09 : AttachmentBaseClass
    {
        #region Properties

        #region TableA

        /// <summary>
        /// Table A rows. XmlArray Order 0 makes this the first element of the attachment. The
        /// setter replaces the whole list at once, so assigning a new list drops every existing
        /// row.
        /// </summary>
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [Caption("A", 0)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get
            {
                return _tableA;
            }
            set
            {
                // OnPropertyChanging receives the property name and the old and new values. Only
                // when it returns true is the field replaced and the change announced, so a
                // rejected change keeps the old value and raises nothing. Every setter in this
                // class follows this pattern.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Empty subclass that fixes BaseList's element type to RowAData, so XmlSerializer sees a
        /// concrete collection type. AnonymousType keeps the type out of the schema as a named
        /// type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        { }

        /// <summary>
        /// One employee with a disability. RowAData and RowCData implement IAtt08Row and RowBData
        /// does not, so only Table A and Table C rows can be handled through that interface.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            private String _nameSurname;

            /// <summary>
            /// Required text of 1 to 23 characters, per its Format attribute. ValidateCalculation
            /// is false here and on Table B's name, but it is not set on Table C's name.
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public String NameSurname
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

            private String _taxNo;

            /// <summary>
            /// Required and checked with the TaxNumber format. The value is kept as a string, so
            /// any leading zeros stay exactly as entered.
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [XmlElement(Order = 1)]
            public String TaxNo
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
            /// Enum field that cannot be null, so a new row starts at the first member, C, until a
            /// value is set.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            /// <summary>
            /// XmlSerializer writes the member name: C, D or E. Unlike the other columns, this one
            /// has no Format attribute, so no Required flag applies to it.
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje invalida", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public ReliefTypeEnum ReliefType
            {
                get { return _reliefType;}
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
            /// The explicit XML type name keeps this nested enum apart from Table C's relief enum,
            /// which has its own explicit name, when XmlSerializer maps both in one attachment.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
                /// <summary>
                /// Member names are the serialized values, so renaming a member changes the XML
                /// output and breaks reading of files saved earlier.
                /// </summary>
                [Caption("C", 0, ShortCut = true)]
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)]
                C,
                [Caption("D", 0, ShortCut = true)]
                [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)]
                D,
                [Caption("E", 0, ShortCut = true)]
                [Caption("Invalid, ki ga zaposli zavezanec nad predpisano kvoto po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc = true)]
                E
            }

            /// <summary>
            /// Nullable, so an unset date stays null rather than DateTime.MinValue. The Format
            /// attribute still marks the date as Required, so null is valid here only until
            /// validation runs.
            /// </summary>
            private DateTime? _employmentDate;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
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

            private Decimal? _salary;
            [Caption("6", 0, ShortCut = true)]
            [Caption("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public Decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // RoundUp receives the property name as well as the value. It runs before the
                    // change check, so both the stored value and the comparison with the old value
                    // use its result, not the raw input.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Column 7 is stored as given and never derived from Salary here. By the caption
            /// formula 7 = 6 * 0,5, a salary of 1,200.00 goes with 600.00, and whoever sets Salary
            /// must also update this column.
            /// </summary>
            private Decimal? _fifthyPerSalary;
            [Caption("7 = 6 * 0,5", 0)]
            [Caption("7", 2, ShortCut = true)]
            [Caption("50% izplačane plače", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public Decimal? FifthyPerSalary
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
            /// Column 8, stored as given. The caption formula 8 = 6 * 0,7 pairs a salary of
            /// 1,200.00 with 840.00. Both the 50% and the 70% column exist on every Table A row.
            /// </summary>
            private Decimal? _seventyPerSalary;
            [Caption("8 = 6 * 0,7", 0)]
            [Caption("8", 2, ShortCut = true)]
            [Caption("70% izplačane plače", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public Decimal? SeventyPerSalary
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
        /// Starts as an empty list, so rows can be added without assigning the table first.
        /// Serialization writes an empty array unless a setter has stored null.
        /// </summary>
        private TableAData _tableA = new TableAData();

        #region Added fields

        /// <summary>
        /// Table A totals belong to the attachment, not to the list, and nothing in this class sums
        /// the rows. When a row's amounts change, the totals stay as they are until the caller sets
        /// them again.
        /// </summary>
        private Decimal? _tableASalarySum;

        /// <summary>
        /// Order 3 follows the three table arrays, which use 0 to 2. So in the XML every total
        /// comes after every table, even though each total sits next to its table in this class.
        /// Changing any of the numbers 3 to 9 reorders the output.
        /// </summary>
        [Caption("TABELA A: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
        public Decimal? TableASalarySum
        {
            get { return _tableASalarySum; }
            set
            {
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }

        private Decimal? _tableAFifthyPerSalarySum;

        /// <summary>
        /// Sum of column 7 across Table A. For example, rows holding 600.00 and 400.00 give
        /// 1,000.00 here.
        /// </summary>
        [Caption("TABELA A: Skupaj - 50% izplačane plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 4)]
        public Decimal? TableAFifthyPerSalarySum
        {
            get { return _tableAFifthyPerSalarySum; }
            set
            {
                value = RoundUp(value, "TableAFifthyPerSalarySum");
                if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
                {
                    _tableAFifthyPerSalarySum = value;
                    OnPropertyChanged("TableAFifthyPerSalarySum");
                }
            }
        }

        private Decimal? _tableASeventyPerSalarySum;

        /// <summary>
        /// Sum of column 8 across Table A. Rows holding 840.00 and 560.00 give 1,400.00. Order 5
        /// makes this the last Table A total.
        /// </summary>
        [Caption("TABELA A: Skupaj - 70% izplačane plače", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 5)]
        public Decimal? TableASeventyPerSalarySum
        {
            get { return _tableASeventyPerSalarySum; }
            set
            {
                value = RoundUp(value, "TableASeventyPerSalarySum");
                if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value))
                {
                    _tableASeventyPerSalarySum = value;
                    OnPropertyChanged("TableASeventyPerSalarySum");
                }
            }
        }
        #endregion
        #endregion

        #region TableB

        /// <summary>
        /// Practical-training rows, serialized second (Order 1), between the Table A and Table C
        /// arrays.
        /// </summary>
        [Caption("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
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
        /// Concrete list type for Table B rows. It plays the same role for XmlSerializer as
        /// TableAData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        { }

        /// <summary>
        /// Rows in this table have no relief type and no employment date. Instead they record
        /// months of practical work, a payment, and a capped relief amount. The class derives only
        /// from BaseClass.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            private String _nameSurname;

            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
            public String NameSurname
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

            private String _taxNo;
            /// <summary>
            /// These attributes appear in a different order than on Table A's TaxNo. That has no
            /// effect: only XmlElement Order 1 sets the position.
            /// </summary>
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public String TaxNo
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
            /// Nullable, formatted as IntegerNotRequired and not marked Required. This is the only
            /// integer column in any row. Its caption makes it the multiplier for column 6.
            /// </summary>
            private Int32? _numberOfMonths;
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Int)]
            public Int32? NumberOfMonths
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

            private Decimal? _salary;
            [Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? Salary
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
            /// Stored as set. The caption defines column 6 as 20% of the average monthly salary
            /// times NumberOfMonths. For example, 3 months at an average of 2,000.00 gives 0.2 ×
            /// 2,000.00 × 3 = 1,200.00.
            /// </summary>
            private Decimal? _maxRelief;
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? MaxRelief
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
            /// Column 7 is the smaller of Salary (column 5) and MaxRelief (column 6), per the
            /// caption. With Salary 900.00 and MaxRelief 1,200.00 it holds 900.00. No such check is
            /// made here, so a stale value stays until the caller updates it.
            /// </summary>
            private Decimal? _minimumOf5And6;
            [Caption("7", 0, ShortCut = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            public Decimal? MinimumOf5And6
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

        /// <summary>
        /// Starts as an empty list, like Table A's, so serialization writes an empty array for this
        /// table.
        /// </summary>
        private TableBData _tableB = new TableBData();

        #region Added fields
        /// <summary>
        /// Table B has only one total, the sum of column 7. Order 6 places it after Table A's three
        /// totals. For example, row minimums of 900.00 and 300.00 give 1,200.00.
        /// </summary>
        private Decimal? _tableBMinimumOf5And6Sum;

        [Caption("TABELA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 6)]
        public Decimal? TableBMinimumOf5And6Sum
        {
            get { return _tableBMinimumOf5And6Sum; }
            set
            {
                value = RoundUp(value, "TableBMinimumOf5And6Sum");
                if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value))
                {
                    _tableBMinimumOf5And6Sum = value;
                    OnPropertyChanged("TableBMinimumOf5And6Sum");
                }
            }
        }
        #endregion

        #endregion

        #region TableC

        /// <summary>
        /// Rows for newly hired unemployed people, serialized third (Order 2). The declaration in
        /// StatementAtt9 refers to these rows.
        /// </summary>
        [Caption("TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)", 1, Doc = true)]
        [Caption("Tabela C", 2, ShortDoc = true)]
        [Caption("C", 0)]
        [XmlArray(Order = 2)]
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
        /// Concrete list type for Table C rows, built like TableAData and TableBData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableCData : BaseList<RowCData>
        { }

        /// <summary>
        /// Shares IAtt08Row with RowAData and has the same column layout up to the salary. It keeps
        /// only a 45% column, where Table A has a 50% and a 70% column.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowCData : BaseClass, IAtt08Row
        {
            private String _nameSurname;

            /// <summary>
            /// Same length and Required limits as the other tables' name columns, but
            /// ValidateCalculation is left at its default.
            /// </summary>
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            public String NameSurname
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

            private String _taxNo;

            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            public String TaxNo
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
            /// Enum field that cannot be null, so a new Table C row starts as A until a value is
            /// set.
            /// </summary>
            private ReliefCTypeEnum _reliefType;

            /// <summary>
            /// XmlSerializer writes the member name, A or B. Like Table A's relief type, this
            /// column has no Format attribute.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            public ReliefCTypeEnum ReliefType
            {
                get { return _reliefType;}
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
            /// The explicit XML type name keeps this enum apart from Table A's ReliefTypeEnum.
            /// Changing either name changes how the enum is written in the XML.
            /// </summary>
            [XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
            public enum ReliefCTypeEnum
            {
                [Caption("A", 0, ShortCut = true)]
                [Caption("Novozaposlena oseba mlajša od 26 let", 1, Doc = true)]
                A,
                [Caption("B", 0, ShortCut = true)]
                [Caption("Novozaposlena oseba starejša od 55 let", 1, Doc = true)]
                B
            }

            private DateTime? _employmentDate;

            /// <summary>
            /// Nullable but marked Required, the same as Table A's date. An unset row keeps null
            /// until validation runs.
            /// </summary>
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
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

            private Decimal? _salary;

            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true)]
            public Decimal? Salary
            {
                get { return _salary; }
                set
                {
                    // RoundUp runs before the change check, the same as for every other amount in
                    // this class.
                    value = RoundUp(value, "Salary");
                    if (OnPropertyChanging("Salary", _salary, value))
                    {
                        _salary = value;
                        OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Caption formula 7 = 6 * 0,45: a salary of 2,000.00 goes with 900.00. The value is
            /// stored as given and not derived from Salary. The column has two captions at index 2,
            /// one marked ShortDoc and one ShortCut.
            /// </summary>
            private Decimal? _fortyFivePerSalary;

            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("45 odstotkov izplačane plače zaposlenega.", 1, Doc = true, ShortDoc = true)]
            [Caption("45% izpl. plače", 2, ShortDoc = true)]
            [Caption("7 = 6 * 0,45", 0)]
            [Caption("7", 2, ShortCut = true)]
            public Decimal? FortyFivePerSalary
            {
                get { return _fortyFivePerSalary; }
                set
                {
                    value = RoundUp(value, "FortyFivePerSalary");
                    if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value))
                    {
                        _fortyFivePerSalary = value;
                        OnPropertyChanged("FortyFivePerSalary");
                    }
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, like the other tables.
        /// </summary>
        private TableCData _tableC = new TableCData();

        #region Added fields

        /// <summary>
        /// Table C totals use Orders 7 and 8, after Table B's total. Sum of column 6 across Table
        /// C. For example, salaries of 2,000.00 and 1,000.00 give 3,000.00.
        /// </summary>
        private Decimal? _tableCSalarySum;

        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("TABELA C: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        public Decimal? TableCSalarySum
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

        /// <summary>
        /// Sum of column 7 across Table C. With rows of 900.00 and 450.00 this holds 1,350.00.
        /// Nothing here checks it against TableCSalarySum × 0.45.
        /// </summary>
        private Decimal? _tableCFortyFivePerSalarySum;

        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("TABELA C: Skupaj - 45 odstotkov izplačane plače zaposlenega", 0, Doc = true, ShortDoc = true)]
        public Decimal? TableCFortyFivePerSalarySum
        {
            get { return _tableCFortyFivePerSalarySum; }
            set
            {
                value = RoundUp(value, "TableCFortyFivePerSalarySum");
                if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value))
                {
                    _tableCFortyFivePerSalarySum = value;
                    OnPropertyChanged("TableCFortyFivePerSalarySum");
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Defaults to false, so a new attachment does not carry the declaration until it is set.
        /// By its caption, the declaration covers only the Table C rows.
        /// </summary>
        private Boolean _statementAtt9;

        /// <summary>
        /// Serialized last (Order 9) as an XML boolean, true or false. It has no Format attribute.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("Izjavljam, da so delavci, ki so vpisani v TABELI C in za katere uveljavljam davčno olajšavo za zaposlovanje, bili pred zaposlitvijo vsaj 6 mesecev prijavljeni v evidenci brezposelnih oseb pri ZRSZZ, da v obdobju zadnjih 24 mesecev niso bili zaposleni pri meni ali moji povezani osebi, da so sedaj pri meni zaposleni za nedoločen čas  na podlagi pogodbe o zaposlitvi v skladu s predpisi o delovnih razmerjih in da je njihova zaposlitev pomenila v davčnem obdobju, v katerem so bili ti delavci na novo zaposleni, povečanje skupnega števila zaposlenih delavcev v skladu s tretjim odstavkom 61. a člena ZDoh-2.", 0, Doc = true)]
        [Caption("IZJAVA:", 1)]
        public Boolean StatementAtt9
        {
            get { return _statementAtt9; }
            set
            {
                if (OnPropertyChanging("StatementAtt9", _statementAtt9, value))
                {
                    _statementAtt9 = value;
                    OnPropertyChanged("StatementAtt9");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed identifier "009", required by the base class. It does not depend on
        /// any data in the attachment.
        /// </summary>
        public override string CobolId
        {
            get { return "009"; }
        }
    }
}
