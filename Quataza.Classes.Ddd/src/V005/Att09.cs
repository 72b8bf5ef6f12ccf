/*
 * Holds one attachment of the tax return: Table A lists employees hired with relief for disabled
 * persons, Table B lists trainees in practical vocational training, and four nullable decimals
 * hold the column totals. Each table is a BaseList of row objects, and every property setter
 * follows one pattern: decimal values first go through RoundUp, then OnPropertyChanging decides
 * whether the value is stored, and OnPropertyChanged is raised after the store. No value is
 * calculated here, so percentages, minimums and totals must all be set by outside code. The
 * Caption, Format and Xml attributes supply labels, input rules and the serialization order.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Several captions are attached at different levels, and the Doc and ShortDoc flags mark which
    /// of them apply to the long and short document forms.
    /// </summary>
    [Caption("Priloga 9", 1, Doc=true, ShortDoc=true)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6 in 15.8 davčnega obračuna ", 0)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6 in 15.8 davčnega obračuna ", 2)]
    public class Att09 : AttachmentBaseClass
    {

        #region [TABELA A] : Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)

        /// <summary>
        /// Starts as an empty list, so callers can add rows without checking for null, but nothing
        /// in the setter below rejects a null replacement.
        /// </summary>
        private TableAData _tableA = new TableAData();
        [Caption("A", 0)]
        [Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
        [Caption("Tabela A", 2, ShortDoc = true)]
        [XmlArray(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            // The field changes only when OnPropertyChanging returns true. OnPropertyChanged is
            // raised after the store, so handlers already read the new list.
            set
            {
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        #endregion
        #region [TABELA B] : Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))

        /// <summary>
        /// Mirrors TableA and also starts empty. XmlArray Order 1 writes it right after TableA, and
        /// the total elements follow from Order 8.
        /// </summary>
        private TableBData _tableB = new TableBData();
        [Caption("B", 0)]
        [Caption("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
        [Caption("Tabela B", 2, ShortDoc = true)]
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

        #endregion


        #region [TOTALS]
        /// <summary>
        /// The four totals are nullable, so an unfilled total stays null instead of showing zero.
        /// The class never sums the rows itself; for rows with salaries 1000.00 and 1500.00 the
        /// caller would set 2500.00 here, 1250.00 for the 50% total and 1750.00 for the 70% total.
        /// </summary>
        private Nullable<decimal> _tableASalarySum;
        [Caption("TABELA A: Skupaj - Plača zaposlenega", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 8)]
        [Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> TableASalarySum
        {
            get { return _tableASalarySum; }
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares the old
                // value with the rounded value. A new value that rounds to the stored one is
                // therefore treated like any other assignment of an equal value.
                value = RoundUp(value, "TableASalarySum");
                if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
                {
                    _tableASalarySum = value;
                    OnPropertyChanged("TableASalarySum");
                }
            }
        }

        /// <summary>
        /// Total of column 7 of Table A, written fourth after the two tables at XML order 9.
        /// </summary>
        private Nullable<decimal> _tableAFifthyPerSalarySum;
        [Caption("TABELA A: Skupaj - 50 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> TableAFifthyPerSalarySum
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

        /// <summary>
        /// Total of column 8 of Table A, at XML order 10. It uses the same round, check and notify
        /// sequence as the salary total.
        /// </summary>
        private Nullable<decimal> _tableASeventyPerSalarySum;
        [Caption("TABELA A: Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc= true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> TableASeventyPerSalarySum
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

        /// <summary>
        /// Total of the last column of Table B. It is serialized last at order 11 and is stored
        /// with the Table A totals, not inside TableBData.
        /// </summary>
        private Nullable<decimal> _tableBMinimumOf5And6Sum;
        [Caption("TABELA A: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc= true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Decimal)]
        public Nullable<decimal> TableBMinimumOf5And6Sum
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

        /// <summary>
        /// Returns the same fixed code for every instance. Because the property is get-only,
        /// XmlSerializer leaves it out of the output.
        /// </summary>
        public override string CobolId
        {
            get { return "009"; }
        }
       
        /// <summary>
        /// Class for embedding data in tables
        /// </summary>
        #region TableA Class

        [XmlType(AnonymousType = true)]
        public class TableAData : BaseList<RowAData>
        {
        }

        #region TableA table line class

        /// <summary>
        /// One row of Table A, one per employee. Because it implements IAtt08Row, code written
        /// against that interface can handle these rows, while RowBData does not implement it.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            
            /// <summary>
            /// Required, and limited by Format to 1 to 23 characters. ValidateCalculation is
            /// switched off for this text column.
            /// </summary>
            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc=true)]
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

            /// <summary>
            /// Marked Required with the TaxID format, so input is checked against that format type
            /// and not as free text. The setter itself accepts any string.
            /// </summary>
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
            /// The explicit XML type name keeps the serialized name of this nested enum from being
            /// the bare ReliefTypeEnum. Each member carries a short code caption and a long
            /// description caption.
            /// </summary>
            [XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
            public enum ReliefTypeEnum
            {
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
            /// Not nullable, so a new row starts at C, the first enum member with value 0, until a
            /// caller picks another type. It has no Required flag because it can never be empty.
            /// </summary>
            private ReliefTypeEnum _reliefType;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
            [Caption("Vrsta olajšave za zap.", 2, ShortDoc=true)]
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
            /// Nullable so a new row has no date, and Format marks it Required so an empty date
            /// fails validation instead of defaulting to DateTime.MinValue.
            /// </summary>
            private Nullable<DateTime> _employmentDate;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 3)]
            public Nullable<DateTime> EmploymentDate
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
            /// The base column for the two percentage columns. It is rounded on assignment like
            /// every other decimal in this file, but it is not marked Required.
            /// </summary>
            private Nullable<decimal> _salary;
            [Caption("6", 0, ShortCut = true)]
            [Caption("Plača zaposlenega", 1, Doc = true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public Nullable<decimal> Salary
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
            /// The formula caption describes column 6 times 0.5, but the setter only stores what it
            /// is given; for a salary of 1000.00 a caller should set 500.00. Here the formula sits
            /// at level 0 and the short number at level 2, the reverse of the other columns.
            /// </summary>
            private Nullable<decimal> _fifthyPerSalary;
            [Caption("7", 2, ShortCut = true)]
            [Caption("50% plače", 1, Doc = true, ShortDoc=true)]
            [Caption("7 = 6 * 0,5", 0)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public Nullable<decimal> FifthyPerSalary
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
            /// Same pattern as column 7 with factor 0.7: for a salary of 1000.00 the caption
            /// formula gives 700.00. The value is still supplied from outside and then rounded.
            /// </summary>
            private Nullable<decimal> _seventyPerSalary;
            [Caption("8", 2, ShortCut = true)]
            [Caption("70% plače", 1, Doc = true, ShortDoc=true)]
            [Caption("8 = 6 * 0,7", 0)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public Nullable<decimal> SeventyPerSalary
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

        #endregion

        #endregion

        #region TableB Class

        /// <summary>
        /// The list type for Table B. It adds nothing to BaseList and exists so the table has its
        /// own anonymous XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseList<RowBData>
        {
        }

        #region TableB table line class

        /// <summary>
        /// One row of Table B, one per trainee. Name and tax number follow the same rules as in
        /// Table A, and the last three columns are amounts derived from the month count.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowBData : BaseClass
        {
            private string _nameSurname;
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek", 1, Doc = true, ShortDoc=true)]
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
            [Caption("Davčna številka", 1, Doc = true, ShortDoc=true)]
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
            /// A nullable integer with no rounding step. It is the month multiplier in the column 6
            /// caption, and no range or non-negative check is made here.
            /// </summary>
            private Nullable<int> _numberOfMonths;
            [Caption("4", 0, ShortCut = true)]
            [Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
            [Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            [XmlElement(Order = 2)]
            public Nullable<int> NumberOfMonths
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

            private Nullable<decimal> _salary;
            [Caption("5", 0, ShortCut = true)]
            [Caption("Višina plačila", 1, Doc = true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            public Nullable<decimal> Salary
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
            /// Per its caption, this is 20% of the national average monthly salary times the months
            /// in column 4. For an average of 2000.00 and 6 months that gives 0.2 × 2000.00 × 6 =
            /// 2400.00, which a caller must compute and set.
            /// </summary>
            private Nullable<decimal> _maxRelief;
            [Caption("6", 0, ShortCut = true)]
            [Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc= true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public Nullable<decimal> MaxRelief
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
            /// Meant to be the smaller of Salary and MaxRelief. With Salary 1800.00 and MaxRelief
            /// 2400.00 the caller sets 1800.00, and no check ties this value to the other two
            /// columns.
            /// </summary>
            private Nullable<decimal> _minimumOf5And6;
            [Caption("7", 0, ShortCut = true)]
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
            [Caption("Min. od  5 in 6 stolpca", 2, ShortDoc= true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            public Nullable<decimal> MinimumOf5And6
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

        #endregion

        #endregion

        
    }

}
