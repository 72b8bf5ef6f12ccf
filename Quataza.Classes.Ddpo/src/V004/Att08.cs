namespace Quataza.Classes.Ddpo.V004
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml.Serialization;

    [Caption("PODATKI POD ZAP. ŠT. 15.10 IN 15.11 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (56. in 57. člen ZDDPO-2)", 0)]
    [Caption("Priloga 8", 1, Doc=true, ShortDoc=true)]
    public class Att08 : AttachmentBaseClass
    {
        [XmlArray(Order=0), Caption("Preglednica A", 2, ShortDoc=true), Caption("A", 0), Caption("PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)", 1, Doc=true)]
        public TableAData TableA
        {
            get
            {
                return this._tableA;
            }
            set
            {
                // The new value is stored and the change event raised only when the base change
                // check returns true, so a rejected value leaves the old table in place and no
                // change notification is sent.
                if (base.OnPropertyChanging("TableA", this._tableA, value))
                {
                    this._tableA = value;
                    base.OnPropertyChanged("TableA");
                }
            }
        }

        [Caption("Preglednica B", 2, ShortDoc=true), Caption("PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)", 1, Doc=true), Caption("B", 0), XmlArray(Order=1)]
        public TableBData TableB
        {
            get
            {
                return this._tableB;
            }
            set
            {
                if (base.OnPropertyChanging("TableB", this._tableB, value))
                {
                    this._tableB = value;
                    base.OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// A stored total, not computed from the rows in TableA. Whoever fills the table must also
        /// set this value, because nothing in this class updates it when rows change.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - Plača zaposlenega", 0, Doc=true, ShortDoc=true), Format(FormatTypeEnum.Currency), XmlElement(Order=3)]
        public decimal? TableASalarySum
        {
            get
            {
                return this._tableASalarySum;
            }
            set
            {
                // The incoming value goes through the base RoundUp, keyed by property name, before
                // the change check. The comparison, the stored field and the event all see the
                // processed value, not the raw input.
                value = base.RoundUp(value, "TableASalarySum");
                if (base.OnPropertyChanging("TableASalarySum", this._tableASalarySum, value))
                {
                    this._tableASalarySum = value;
                    base.OnPropertyChanged("TableASalarySum");
                }
            }
        }

        /// <summary>
        /// Also a stored total with no link to the rows. The caption describes it as the sum of the
        /// 50 percent column, for example rows of 500.00 and 300.00 giving 800.00, but the caller
        /// must supply that figure.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 50 odstotkov plače", 0, Doc=true, ShortDoc=true), XmlElement(Order=4), Format(FormatTypeEnum.Currency)]
        public decimal? TableAFifthyPerSalarySum
        {
            get
            {
                return this._tableAFifthyPerSalarySum;
            }
            set
            {
                value = base.RoundUp(value, "TableAFifthyPerSalarySum");
                if (base.OnPropertyChanging("TableAFifthyPerSalarySum", this._tableAFifthyPerSalarySum, value))
                {
                    this._tableAFifthyPerSalarySum = value;
                    base.OnPropertyChanged("TableAFifthyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Same pattern as the 50 percent total. It is held as given, after RoundUp, and the rows
        /// are not summed here.
        /// </summary>
        [Caption("PREGLEDNICA A: Skupaj - 70 odstotkov plače", 0, Doc=true, ShortDoc=true), Format(FormatTypeEnum.Currency), XmlElement(Order=5)]
        public decimal? TableASeventyPerSalarySum
        {
            get
            {
                return this._tableASeventyPerSalarySum;
            }
            set
            {
                value = base.RoundUp(value, "TableASeventyPerSalarySum");
                if (base.OnPropertyChanging("TableASeventyPerSalarySum", this._tableASeventyPerSalarySum, value))
                {
                    this._tableASeventyPerSalarySum = value;
                    base.OnPropertyChanged("TableASeventyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// Stored total of column 7 of TableB. It is set from outside like the other sums, and no
        /// code here reads the RowBData values to produce it.
        /// </summary>
        [Caption("PREGLEDNICA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc=true, ShortDoc=true), XmlElement(Order=6), Format(FormatTypeEnum.Currency)]
        public decimal? TableBMinimumOf5And6Sum
        {
            get
            {
                return this._tableBMinimumOf5And6Sum;
            }
            set
            {
                value = base.RoundUp(value, "TableBMinimumOf5And6Sum");
                if (base.OnPropertyChanging("TableBMinimumOf5And6Sum", this._tableBMinimumOf5And6Sum, value))
                {
                    this._tableBMinimumOf5And6Sum = value;
                    base.OnPropertyChanged("TableBMinimumOf5And6Sum");
                }
            }
        }

        /// <summary>
        /// Fixed identifier returned by this override. It does not depend on any field, so every
        /// instance reports the same value.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "008";
            }
        }

        /// <summary>
        /// Both tables start as empty lists rather than null, so rows can be added straight after
        /// construction. A later setter call can still replace a table, subject to the base change
        /// check.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();
        /// <summary>
        /// Backing fields for the four totals. They stay null until set, and the nullable type lets
        /// an unset total differ from an explicit zero.
        /// </summary>
        private decimal? _tableASalarySum;
        private decimal? _tableAFifthyPerSalarySum;
        private decimal? _tableASeventyPerSalarySum;
        private decimal? _tableBMinimumOf5And6Sum;

        /// <summary>
        /// One row of table A. Its properties follow the same setter pattern as the outer class:
        /// optional RoundUp on amounts, then the base change check, then assignment and
        /// notification.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class RowAData : BaseClass, IAtt08Row
        {
            /// <summary>
            /// The Format attribute marks the name as required and limits it to between 1 and 0x17
            /// characters. The setter does not enforce this itself and stores whatever value passes
            /// the base change check.
            /// </summary>
            [XmlElement(Order=0), Format(FormatTypeEnum.String, Required=true, MinChars=1, MaxChars=0x17), Caption("Ime in priimek", 1, Doc=true, ShortDoc=true), Caption("2", 0, ShortCut=true)]
            public string NameSurname
            {
                get
                {
                    return this._nameSurname;
                }
                set
                {
                    if (base.OnPropertyChanging("NameSurname", this._nameSurname, value))
                    {
                        this._nameSurname = value;
                        base.OnPropertyChanged("NameSurname");
                    }
                }
            }

            /// <summary>
            /// Marked required with the TaxNo format. Checking that format is left to whatever
            /// reads the Format attribute, because the setter does no validation of its own.
            /// </summary>
            [Format(FormatTypeEnum.TaxNo, Required=true), Caption("Davčna številka", 1, Doc=true, ShortDoc=true), XmlElement(Order=1), Caption("3", 0, ShortCut=true)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if (base.OnPropertyChanging("TaxNo", this._taxNo, value))
                    {
                        this._taxNo = value;
                        base.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Non-nullable enum, so a new row reports D, the first member with value 0, until
            /// another value is set. It is serialized even when the user never chose a value.
            /// </summary>
            [XmlElement(Order=2), Caption("4", 0, ShortCut=true), Caption("Vrsta olajšave za zaposlovanje", 1, Doc=true), Caption("Vrsta olajšave za zap.", 2, ShortDoc=true)]
            public ReliefTypeEnum ReliefType
            {
                get
                {
                    return this._reliefType;
                }
                set
                {
                    if (base.OnPropertyChanging("ReliefType", this._reliefType, value))
                    {
                        this._reliefType = value;
                        base.OnPropertyChanged("ReliefType");
                    }
                }
            }

            /// <summary>
            /// Date only, per its Format attribute. The value is stored as given, and any time part
            /// is not stripped here.
            /// </summary>
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc=true), Format(FormatTypeEnum.DateWithoutTime, Required=true), Caption("5", 0, ShortCut=true), XmlElement(Order=3), Caption("Datum sklenitve del. razm.", 2, ShortDoc=true)]
            public DateTime? EmploymentDate
            {
                get
                {
                    return this._employmentDate;
                }
                set
                {
                    if (base.OnPropertyChanging("EmploymentDate", this._employmentDate, value))
                    {
                        this._employmentDate = value;
                        base.OnPropertyChanged("EmploymentDate");
                    }
                }
            }

            /// <summary>
            /// Base amount for columns 7 and 8. Changing it does not update FifthyPerSalary or
            /// SeventyPerSalary, which must be set separately.
            /// </summary>
            [Format(FormatTypeEnum.Currency), Caption("Plača zaposlenega", 1, Doc=true, ShortDoc=true), Caption("6", 0, ShortCut=true), XmlElement(Order=4)]
            public decimal? Salary
            {
                get
                {
                    return this._salary;
                }
                set
                {
                    value = base.RoundUp(value, "Salary");
                    if (base.OnPropertyChanging("Salary", this._salary, value))
                    {
                        this._salary = value;
                        base.OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// The caption gives the rule 7 = 6 * 0,5, so a Salary of 1000.00 corresponds to 500.00
            /// here. The setter only runs RoundUp and stores the value it receives.
            /// </summary>
            [Format(FormatTypeEnum.Currency), Caption("7", 2, ShortCut=true), Caption("7 = 6 * 0,5", 0), Caption("50 odstotkov plače.", 1, Doc=true, ShortDoc=true), XmlElement(Order=5)]
            public decimal? FifthyPerSalary
            {
                get
                {
                    return this._fifthyPerSalary;
                }
                set
                {
                    value = base.RoundUp(value, "FifthyPerSalary");
                    if (base.OnPropertyChanging("FifthyPerSalary", this._fifthyPerSalary, value))
                    {
                        this._fifthyPerSalary = value;
                        base.OnPropertyChanged("FifthyPerSalary");
                    }
                }
            }

            /// <summary>
            /// By its caption this is column 6 times 0.7, so 1000.00 corresponds to 700.00. Like
            /// column 7, it is not derived from Salary in this class.
            /// </summary>
            [Caption("8 = 6 * 0,7", 0), Format(FormatTypeEnum.Currency), Caption("8", 2, ShortCut=true), Caption("70 odstotkov plače.", 1, Doc=true, ShortDoc=true), XmlElement(Order=6)]
            public decimal? SeventyPerSalary
            {
                get
                {
                    return this._seventyPerSalary;
                }
                set
                {
                    value = base.RoundUp(value, "SeventyPerSalary");
                    if (base.OnPropertyChanging("SeventyPerSalary", this._seventyPerSalary, value))
                    {
                        this._seventyPerSalary = value;
                        base.OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }

            private string _nameSurname;
            private string _taxNo;
            private ReliefTypeEnum _reliefType;
            private DateTime? _employmentDate;
            private decimal? _salary;
            private decimal? _fifthyPerSalary;
            private decimal? _seventyPerSalary;

            /// <summary>
            /// The explicit XML type name gives this nested enum a distinct name in serialized
            /// output. The members are written by their names D, E and F.
            /// </summary>
            [XmlType("Att08TableAReliefTypeEnum", AnonymousType=true)]
            public enum ReliefTypeEnum
            {
                [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc=true), Caption("D", 0, ShortCut=true)]
                D,
                [Caption("E", 0, ShortCut=true), Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc=true)]
                E,
                [Caption("F", 0, ShortCut=true), Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 1, Doc=true)]
                F
            }
        }

        /// <summary>
        /// One row of table B. It shares the name and tax number columns with RowAData but
        /// implements only BaseClass, not IAtt08Row.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class RowBData : BaseClass
        {
            /// <summary>
            /// Same required name column and 0x17 character limit as in RowAData. It has its own
            /// backing field, so the two row types hold separate values.
            /// </summary>
            [Format(FormatTypeEnum.String, Required=true, MinChars=1, MaxChars=0x17), XmlElement(Order=0), Caption("Ime in priimek", 1, Doc=true, ShortDoc=true), Caption("2", 0, ShortCut=true)]
            public string NameSurname
            {
                get
                {
                    return this._nameSurname;
                }
                set
                {
                    if (base.OnPropertyChanging("NameSurname", this._nameSurname, value))
                    {
                        this._nameSurname = value;
                        base.OnPropertyChanged("NameSurname");
                    }
                }
            }

            [XmlElement(Order=1), Caption("3", 0, ShortCut=true), Caption("Davčna številka", 1, Doc=true, ShortDoc=true), Format(FormatTypeEnum.TaxNo, Required=true)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if (base.OnPropertyChanging("TaxNo", this._taxNo, value))
                    {
                        this._taxNo = value;
                        base.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Month count used in the caption's formula for column 6. It is a nullable int with no
            /// range check in the setter, so zero or negative values are stored as given.
            /// </summary>
            [XmlElement(Order=2), Caption("Število mesecev izvajanja praktičnega dela", 1, Doc=true), Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc=true), Caption("4", 0, ShortCut=true), Format(FormatTypeEnum.Int)]
            public int? NumberOfMonths
            {
                get
                {
                    return this._numberOfMonths;
                }
                set
                {
                    if (base.OnPropertyChanging("NumberOfMonths", this._numberOfMonths, value))
                    {
                        this._numberOfMonths = value;
                        base.OnPropertyChanged("NumberOfMonths");
                    }
                }
            }

            /// <summary>
            /// Actual payment amount, which is column 5 in the comparison that column 7 describes.
            /// </summary>
            [XmlElement(Order=3), Format(FormatTypeEnum.Currency), Caption("Višina plačila", 1, Doc=true, ShortDoc=true), Caption("5", 0, ShortCut=true)]
            public decimal? Salary
            {
                get
                {
                    return this._salary;
                }
                set
                {
                    value = base.RoundUp(value, "Salary");
                    if (base.OnPropertyChanging("Salary", this._salary, value))
                    {
                        this._salary = value;
                        base.OnPropertyChanged("Salary");
                    }
                }
            }

            /// <summary>
            /// Cap amount per the caption: 20 percent of the average monthly wage times
            /// NumberOfMonths. For example, a 20 percent figure of 400.00 and 3 months gives
            /// 1200.00. The value is supplied by the caller, not calculated here.
            /// </summary>
            [Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc=true), Caption("20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4", 1, Doc=true), Format(FormatTypeEnum.Currency), XmlElement(Order=4), Caption("6", 0, ShortCut=true)]
            public decimal? MaxRelief
            {
                get
                {
                    return this._maxRelief;
                }
                set
                {
                    value = base.RoundUp(value, "MaxRelief");
                    if (base.OnPropertyChanging("MaxRelief", this._maxRelief, value))
                    {
                        this._maxRelief = value;
                        base.OnPropertyChanged("MaxRelief");
                    }
                }
            }

            /// <summary>
            /// By its caption, the lower of Salary and MaxRelief. For example, Salary 800.00 and
            /// MaxRelief 1200.00 give 800.00. The setter stores the given value after RoundUp and
            /// does not compare the two columns itself.
            /// </summary>
            [Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc=true), Format(FormatTypeEnum.Currency), Caption("Min. od  5 in 6 stolpca", 2, ShortDoc=true), XmlElement(Order=5), Caption("7", 0, ShortCut=true)]
            public decimal? MinimumOf5And6
            {
                get
                {
                    return this._minimumOf5And6;
                }
                set
                {
                    value = base.RoundUp(value, "MinimumOf5And6");
                    if (base.OnPropertyChanging("MinimumOf5And6", this._minimumOf5And6, value))
                    {
                        this._minimumOf5And6 = value;
                        base.OnPropertyChanged("MinimumOf5And6");
                    }
                }
            }

            private string _nameSurname;
            private string _taxNo;
            private int? _numberOfMonths;
            private decimal? _salary;
            private decimal? _maxRelief;
            private decimal? _minimumOf5And6;
        }

        /// <summary>
        /// Typed list of table A rows, exposed through the TableA property and serialized as an XML
        /// array at position 0.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableAData : BaseList<RowAData>
        {
        }

        /// <summary>
        /// Typed list of table B rows, exposed through TableB and serialized after TableA because
        /// its XmlArray order is 1.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableBData : BaseList<RowBData>
        {
        }
    }
}
