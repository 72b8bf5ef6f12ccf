/*
 * Models the employment-relief attachment: location codes where the economic activity takes place,
 * a list of hired workers and three totals, all serialized in declared element order. Each worker
 * row records identity fields, seven independent yes/no criteria, the employment date, the wage
 * cost, its 70 percent share and the relief claimed for that worker. Setters ask
 * OnPropertyChanging before writing and raise OnPropertyChanged after. Every money setter, on rows
 * and totals alike, passes the value through RoundUp first. The totals are stored as assigned, and
 * the class does not add up the rows itself.
 */
namespace Quataza.Classes.Ddd.V008
{
    using System;
    using System.Xml.Serialization;
    using Quataza.Common;

    //Priloga 1 ZSRR-2 (zaposlovanje) 
    //OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE NA PROBLEMSKIH OBMOČJIH Z VISOKO BREZPOSELNOSTJO (27. člen zakona o spodbujanju skladnega regionalnega razvoja)
    [Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (27. člen zakona o spodbujanju skladnega regionalnega razvoja)")]
    [Caption("Priloga 1 ZSRR-2 (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
    public class AttZSRR1 : AttachmentBaseClass
    {
        #region Variables
        /// <summary>
        /// Kept as a string, so a code is stored exactly as entered, including any leading zeros.
        /// No format, length or required flag is declared for it.
        /// </summary>
        private String _community;
        [XmlElement(Order = 0)]
        [Caption("Šifra občine", ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", Doc = true)]
        public String Community
        {
            get { return _community; }
            set
            {
                if (OnPropertyChanging("Community", _community, value))
                {
                    _community = value;
                    OnPropertyChanged("Community");
                }
            }
        }

        /// <summary>
        /// Holds a settlement code for the activity's location and is written right after
        /// Community. It is a separate member from the Settlement of the self-report attachment,
        /// even though the name is the same.
        /// </summary>
        private String _settlement;
        [XmlElement(Order = 1)]
        [Caption("Šifra naselja", ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", Doc = true)]
        public String Settlement
        {
            get { return _settlement; }
            set
            {
                if (OnPropertyChanging("Settlement", _settlement, value))
                {
                    _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        /// <summary>
        /// Starts as an empty list, so workers can be added to a new attachment straight away.
        /// XmlArray writes it as a wrapper element with one child per worker, placed before the
        /// three totals.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order = 2)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// The caption labels this as the total of the row wage column, but the caller assigns it;
        /// adding rows does not update it. RoundUp runs first, so the stored total is already
        /// rounded.
        /// </summary>
        private decimal? _salarySum;
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 3)]
        [Caption("Skupaj - Plača zaposlenega", Doc = true, ShortDoc = true)]
        public decimal? SalarySum
        {
            get { return _salarySum; }
            set
            {
                value = RoundUp(value, "SalarySum");
                if(OnPropertyChanging("SalarySum", _salarySum, value))
                {
                    _salarySum = value;
                    OnPropertyChanged("SalarySum");
                }
            }
        }

        /// <summary>
        /// The caption labels this as the total of the 70 percent column. Like SalarySum, it is
        /// stored as given rather than computed from the rows.
        /// </summary>
        private decimal? _seventyPerSalarySum;
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 4)]
        [Caption("Skupaj - 70 odstotkov plače", Doc = true, ShortDoc = true)]
        public decimal? SeventyPerSalarySum
        {
            get { return _seventyPerSalarySum; }
            set
            {
                value = RoundUp(value, "SeventyPerSalarySum");
                if(OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value))
                {
                    _seventyPerSalarySum = value;
                    OnPropertyChanged("SeventyPerSalarySum");
                }
            }
        }

        /// <summary>
        /// The caption labels this as the total relief used. Per the row Relief caption, this total
        /// is shared out over the rows, with the rounding remainder added to the last row, so the
        /// row amounts add back up to it.
        /// </summary>
        private decimal? _reliefSum;
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 5)]
        [Caption("Skupaj - koriščenje davčne olajšave", Doc = true, ShortDoc = true)]
        public decimal? ReliefSum
        {
            get { return _reliefSum; }
            set
            {
                value = RoundUp(value, "ReliefSum");
                if(OnPropertyChanging("ReliefSum", _reliefSum, value))
                {
                    _reliefSum = value;
                    OnPropertyChanged("ReliefSum");
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns a fixed identifier for this attachment type, constant for every instance.
        /// </summary>
        public override string CobolId
        {
            get { return "811"; }
        }

        /// <summary>
        /// Adds no members of its own; all list behavior comes from BaseList&lt;RowData&gt;.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {

        }

        /// <summary>
        /// With no explicit name given, the XML type takes the class name RowData.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Variables

            /// <summary>
            /// Declared as required text of 1 to 23 characters, but the setter does not check this
            /// and stores any string it is given, including null. Caption index 0 is a ShortCut
            /// column number, and index 1 is the full heading.
            /// </summary>
            private String _nameSurname;
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [Caption("Ime in priimek brezposelnega delavca", 1, Doc = true, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [XmlElement(Order = 0)]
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

            /// <summary>
            /// Declared with the TaxNumber format and as required. The setter stores the string
            /// unchanged, with no check of its own.
            /// </summary>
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
            /// Required text with no length limits declared, unlike NameSurname.
            /// </summary>
            private String _emso;
            [Format(FormatTypeEnum.String, Required = true)]
            [Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [XmlElement(Order = 2)]
            public String Emso
            {
                get
                {
                    return _emso;
                }
                set
                {
                    if (OnPropertyChanging("Emso", _emso, value))
                    {
                        _emso = value;
                        OnPropertyChanged("Emso");
                    }
                }
            }

            /// <summary>
            /// Criteria A to G are independent flags written as elements at orders 3 to 9, and any
            /// combination, including none, can be stored. Being plain bools, they all read false
            /// on a fresh row. Each flag carries five indexed captions: a group heading, a short
            /// label, the single letter, an empty text and the full wording of the criterion.
            /// </summary>
            private Boolean _criterionA;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
            [Caption("A", 1)]
            [Caption("", 0)]
            [Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
            [XmlElement(Order = 3)]
            public Boolean CriterionA
            {
                get
                {
                    return _criterionA;
                }
                set
                {
                    if (OnPropertyChanging("CriterionA", _criterionA, value))
                    {
                        _criterionA = value;
                        OnPropertyChanged("CriterionA");
                    }
                }
            }

            /// <summary>
            /// Follows the same pattern as CriterionA, with its own letter and wording under the
            /// same group heading text.
            /// </summary>
            private Boolean _criterionB;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
            [Caption("B", 1)]
            [Caption("", 0)]
            [Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
            [XmlElement(Order = 4)]
            public Boolean CriterionB
            {
                get
                {
                    return _criterionB;
                }
                set
                {
                    if (OnPropertyChanging("CriterionB", _criterionB, value))
                    {
                        _criterionB = value;
                        OnPropertyChanged("CriterionB");
                    }
                }
            }

            /// <summary>
            /// Same pattern as the other criteria. Nothing here links a criterion to any other
            /// field; this age criterion, for example, is not checked against any date.
            /// </summary>
            private Boolean _criterionC;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
            [Caption("C", 1)]
            [Caption("", 0)]
            [Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
            [XmlElement(Order = 5)]
            public Boolean CriterionC
            {
                get
                {
                    return _criterionC;
                }
                set
                {
                    if (OnPropertyChanging("CriterionC", _criterionC, value))
                    {
                        _criterionC = value;
                        OnPropertyChanged("CriterionC");
                    }
                }
            }

            private Boolean _criterionD;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
            [Caption("D", 1)]
            [Caption("", 0)]
            [Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
            [XmlElement(Order = 6)]
            public Boolean CriterionD
            {
                get
                {
                    return _criterionD;
                }
                set
                {
                    if (OnPropertyChanging("CriterionD", _criterionD, value))
                    {
                        _criterionD = value;
                        OnPropertyChanged("CriterionD");
                    }
                }
            }

            private Boolean _criterionE;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
            [Caption("E", 1)]
            [Caption("", 0)]
            [Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
            [XmlElement(Order = 7)]
            public Boolean CriterionE
            {
                get
                {
                    return _criterionE;
                }
                set
                {
                    if (OnPropertyChanging("CriterionE", _criterionE, value))
                    {
                        _criterionE = value;
                        OnPropertyChanged("CriterionE");
                    }
                }
            }

            /// <summary>
            /// Same pattern as the other criteria. The flags do not exclude one another, so a
            /// worker may meet this one together with any others.
            /// </summary>
            private Boolean _criterionF;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
            [Caption("F", 1)]
            [Caption("", 0)]
            [Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
            [XmlElement(Order = 8)]
            public Boolean CriterionF
            {
                get
                {
                    return _criterionF;
                }
                set
                {
                    if (OnPropertyChanging("CriterionF", _criterionF, value))
                    {
                        _criterionF = value;
                        OnPropertyChanged("CriterionF");
                    }
                }
            }

            private Boolean _criterionG;
            [Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [Caption("Merilo G", 2, Doc = true, ShortDoc = true)]
            [Caption("G", 1)]
            [Caption("", 0)]
            [Caption("G – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
            [XmlElement(Order = 9)]
            public Boolean CriterionG
            {
                get
                {
                    return _criterionG;
                }
                set
                {
                    if (OnPropertyChanging("CriterionG", _criterionG, value))
                    {
                        _criterionG = value;
                        OnPropertyChanged("CriterionG");
                    }
                }
            }
 
            /// <summary>
            /// Declared as a date without a Required setting, and nullable, so a row can exist
            /// before the date is filled in.
            /// </summary>
            private DateTime? _employmentDate;
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("6", 0, ShortCut = true )]
            [XmlElement(Order = 10)]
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
            /// The wage cost for the worker (column 7 in the caption). It is rounded through
            /// RoundUp before the change check, so both the handlers and the field get the rounded
            /// amount.
            /// </summary>
            private decimal? _salary;
            [Format(FormatTypeEnum.Currency)]
            [Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true,ShortDoc = true)]
            [Caption("7", 0, ShortCut = true)]
            [XmlElement(Order = 11)]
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
            /// The caption defines column 8 as column 7 times 0.7, so a Salary of 1,000.00
            /// corresponds to 700.00 here. The setter does not compute this from Salary; it only
            /// rounds and stores the value it is given.
            /// </summary>
            private decimal? _seventyPerSalary;
            [Format(FormatTypeEnum.Currency)]
            [Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true,ShortDoc = true)]
            [Caption("8 = 7 * 0,7", 0)]
            [Caption("8", 2, ShortCut = true)]
            [XmlElement(Order = 12)]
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

            /// <summary>
            /// The long caption gives the sharing rule: the total relief is divided among the rows,
            /// and the leftover cent goes to the last row. For example, 100.00 over three rows
            /// gives 33.33, 33.33 and 33.34. The setter itself only rounds and stores the amount
            /// assigned to this row.
            /// </summary>
            private decimal? _relief;
            [Format(FormatTypeEnum.Currency)]
            [Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Koriščenje olajšave", 3)]
            [Caption("Znesek koriščenja davčne olajšave", 1) ]
            [Caption("9", 0)]
            [XmlElement(Order = 13)]
            public decimal? Relief
            {
                get
                {
                    return _relief;
                }
                set
                {
                    // Rounding before OnPropertyChanging means an assigned amount that rounds to
                    // the current value is compared in its rounded form.
                    value = RoundUp(value, "Relief");
                    if (OnPropertyChanging("Relief", _relief, value))
                    {
                        _relief = value;
                        OnPropertyChanged("Relief");
                    }
                }
            }

            #endregion

        }
    }
}
