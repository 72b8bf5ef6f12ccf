/*
 * Defines two serializable attachment forms and the envelope body that carries them. Every
 * attachment setter follows one pattern. Amounts are first passed through RoundUp with the
 * property name. The result goes to OnPropertyChanging together with the old value. Only if that
 * returns true is the field assigned and OnPropertyChanged raised under the same name. AttZSRR1
 * holds location codes, a growable list of per-person rows and three totals, while AttZSRR2 holds
 * the same codes, two fixed rows and three totals; no code here computes a total from the rows,
 * and XmlElement Order values fix the element sequence in the XML.
 */
namespace Quataza.Classes.Ddd.V010
{
    using System;
    using Quataza.Common;
    
    [CaptionAttribute("UREDBA RDP (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (5. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)", 0)]
    public class AttZSRR1 : AttachmentBaseClass
    {
        /// <summary>
        /// Backing field for Community; the setter stores any string that OnPropertyChanging
        /// accepts, with no format or length check in this class.
        /// </summary>
        private string _community;
        [CaptionAttribute("Šifra občine", 0, ShortDoc = true)]
        [CaptionAttribute("Kraj opravljanja gospodarske dejavnosti - šifra občine", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string Community
        {
            get
            {
                return this._community;
            }
            set
            {
                // The base. qualifier binds this call to the base class implementation directly.
                // If OnPropertyChanging is virtual, an override in a subclass of AttZSRR1 would
                // run for the other setters but not for Community and Settlement.
                if (base.OnPropertyChanging("Community", this._community, value))
                {
                    // The field changes only after OnPropertyChanging agrees, and
                    // OnPropertyChanged comes after the assignment. Listeners of the changed event
                    // therefore already see the new value through the getter.
                    this._community = value;
                    this.OnPropertyChanged("Community");
                }
            }
        }
        private string _settlement;
        [CaptionAttribute("Šifra naselja", 0, ShortDoc = true)]
        [CaptionAttribute("Kraj opravljanja gospodarske dejavnosti - šifra naselja", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string Settlement
        {
            get
            {
                return this._settlement;
            }
            set
            {
                // Same base-qualified check as Community, so the same binding rule applies to
                // overrides.
                if (base.OnPropertyChanging("Settlement", this._settlement, value))
                {
                    this._settlement = value;
                    this.OnPropertyChanged("Settlement");
                }
            }
        }
        
        /// <summary>
        /// Starts as an empty list, so callers can read Table on a new attachment without a null
        /// check. The setter can still replace it with another list, or with null if
        /// OnPropertyChanging allows it.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// XmlArray writes the list as one wrapper element containing one element per row, placed
        /// third among this class's elements. XmlSerializer rejects a class where some serialized
        /// members have Order and others do not, so any new serialized property here needs an Order
        /// value too.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order = 2)]
        public TableData Table
        {
            get { return this._table; }
            set
            {
                // Replacing the whole table raises events for Table only. Edits to rows already in
                // the list go through each row's own setters, which raise events on that row
                // object.
                if (this.OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Total of column 7, kept as an independent stored value. For rows with Salary 1200.00 and
        /// 800.00 it keeps whatever was last set, or null, until a caller assigns 2000.00.
        /// </summary>
        [CaptionAttribute("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 3)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? SalarySum { get => _salarySum; set
            {
                // Rounding comes before OnPropertyChanging, so the value offered for approval,
                // stored and later serialized is the RoundUp result rather than the raw input. The
                // property name is passed to RoundUp along with the value.
                value = RoundUp(value, "SalarySum");
                if (OnPropertyChanging("SalarySum", _salarySum, value))
                {
                    _salarySum = value;
                    OnPropertyChanged("SalarySum");
                }
            }
        }
        /// <summary>
        /// Declared after its property. Private fields are not serialized, and element order comes
        /// from the Order values, so field position changes nothing in the XML.
        /// </summary>
        private decimal? _salarySum;
        private decimal? _seventyPerSalarySum;
        /// <summary>
        /// Total of column 8, which its caption ties to 70 percent of the salary total: a SalarySum
        /// of 2000.00 corresponds to 1400.00. No code here computes it, so a caller must set it
        /// again whenever SalarySum changes.
        /// </summary>
        [CaptionAttribute("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public decimal? SeventyPerSalarySum { get => _seventyPerSalarySum; set
            {
                value = RoundUp(value, "SeventyPerSalarySum");
                if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value))
                {
                    _seventyPerSalarySum = value;
                    OnPropertyChanged("SeventyPerSalarySum");
                }
            } }
        private decimal? _reliefSum;
        /// <summary>
        /// Total relief claimed for the whole table. No code in this class links it to the rows'
        /// Relief values, so the two can disagree until a caller aligns them.
        /// </summary>
        [CaptionAttribute("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 5)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        public decimal? ReliefSum { get => _reliefSum; set
            {
                value = RoundUp(value, "ReliefSum");
                if (OnPropertyChanging("ReliefSum", _reliefSum, value))
                {
                    _reliefSum = value;
                    OnPropertyChanged("ReliefSum");
                }
            }
        }
        /// <summary>
        /// Fixed value returned for every AttZSRR1 instance, overriding the base member. AttZSRR2
        /// returns a different value.
        /// </summary>
        public override string CobolId { get { return "811"; } }

        /// <summary>
        /// Empty subclass that fixes the BaseList item type to RowData, giving the Table property a
        /// concrete list type. AnonymousType marks it as an anonymous type in the XML schema.
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }
        /// <summary>
        /// One person in the table: identity text, nine criterion flags, an employment date and
        /// three amounts. The flags are independent booleans with no cross-check, so any
        /// combination, including none or all, can be stored.
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _nameSurname;
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [CaptionAttribute("2", 0, ShortCut = true)]
            [CaptionAttribute("Ime in priimek brezposelnega delavca", 1, Doc = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname
            {
                get { return this._nameSurname; }
                set
                {
                    // Same approval-then-assign pattern as the attachment setters, but the events
                    // are raised on this row object rather than on the attachment.
                    if (this.OnPropertyChanging("NameSurname", this._nameSurname, value))
                    {
                        this._nameSurname = value;
                        this.OnPropertyChanged("NameSurname");
                    }
                }
            }
            private string _taxNo;
            [System.Xml.Serialization.XmlElement(Order = 1)]
            [FormatAttribute(FormatTypeEnum.TaxNo, Required = true)]
            [CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("3", 0, ShortCut = true)]
            public string TaxNo
            {
                get { return this._taxNo; }
                set
                {
                    if (this.OnPropertyChanging("TaxNo", this._taxNo, value))
                    {
                        this._taxNo = value;
                        this.OnPropertyChanged("TaxNo");
                    }
                }
            }
            private string _emso;
            [System.Xml.Serialization.XmlElement(Order = 2)]
            [FormatAttribute(FormatTypeEnum.String, Required = true)]
            [CaptionAttribute("EMŠO", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("4", 0, ShortCut = true)]
            public string Emso
            {
                get { return this._emso; }
                set
                {
                    if (this.OnPropertyChanging("Emso", this._emso, value))
                    {
                        this._emso = value;
                        this.OnPropertyChanged("Emso");
                    }
                }
            }
            /// <summary>
            /// A plain bool, so a new row starts with every criterion false and always serializes a
            /// value rather than omitting the element. There is no way to record a criterion as
            /// unanswered.
            /// </summary>
            private bool _criterionA;
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("A", 1)]
            [CaptionAttribute("Merilo A", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("A - brezposelna oseba preteklega pol leta ni imela redno plačane zaposlitve", 4)]
            public bool CriterionA
            {
                get { return this._criterionA; }
                set
                {
                    // Setting a flag to its current value still goes through OnPropertyChanging.
                    // Whether that counts as a change is decided there, not in this setter.
                    if (this.OnPropertyChanging("CriterionA", this._criterionA, value))
                    {
                        this._criterionA = value;
                        this.OnPropertyChanged("CriterionA");
                    }
                }
            }
            private bool _criterionB;
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("B", 1)]
            [CaptionAttribute("Merilo B", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("B – brezposelna oseba je stara od 15 do 24 let", 4)]
            public bool CriterionB
            {
                get { return this._criterionB; }
                set
                {
                    if (this.OnPropertyChanging("CriterionB", this._criterionB, value))
                    {
                        this._criterionB = value;
                        this.OnPropertyChanged("CriterionB");
                    }
                }
            }
            private bool _criterionC;
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("C", 1)]
            [CaptionAttribute("Merilo C", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("C – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja ali je v obdobju dveh let po zaključku rednega izobraževanja in šeni pridobila prve redne plačane zaposlitve", 4)]
            public bool CriterionC
            {
                get { return this._criterionC; }
                set
                {
                    if (this.OnPropertyChanging("CriterionC", this._criterionC, value))
                    {
                        this._criterionC = value;
                        this.OnPropertyChanged("CriterionC");
                    }
                }
            }
            private bool _criterionD;
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("D", 1)]
            [CaptionAttribute("Merilo D", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("D – brezposelna oseba je starejša od 50 let", 4)]
            public bool CriterionD
            {
                get { return this._criterionD; }
                set
                {
                    if (this.OnPropertyChanging("CriterionD", this._criterionD, value))
                    {
                        this._criterionD = value;
                        this.OnPropertyChanged("CriterionD");
                    }
                }
            }
            private bool _criterionE;
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("E", 1)]
            [CaptionAttribute("Merilo E", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("E – brezposelna oseba živi sama in ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo, ali katere zakonec je brezposeln", 4)]
            public bool CriterionE
            {
                get { return this._criterionE; }
                set
                {
                    if (this.OnPropertyChanging("CriterionE", this._criterionE, value))
                    {
                        this._criterionE = value;
                        this.OnPropertyChanged("CriterionE");
                    }
                }
            }
            private bool _criterionF;
            [System.Xml.Serialization.XmlElement(Order = 8)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("F", 1)]
            [CaptionAttribute("Merilo F", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("F – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za najmanj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v RS", 4)]
            public bool CriterionF
            {
                get { return this._criterionF; }
                set
                {
                    if (this.OnPropertyChanging("CriterionF", this._criterionF, value))
                    {
                        this._criterionF = value;
                        this.OnPropertyChanged("CriterionF");
                    }
                }
            }
            private bool _criterionG;
            [System.Xml.Serialization.XmlElement(Order = 9)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("G", 1)]
            [CaptionAttribute("Merilo G", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("G – brezposelna oseba je pripadnik etnične manjšine", 4)]
            public bool CriterionG
            {
                get { return this._criterionG; }
                set
                {
                    if (this.OnPropertyChanging("CriterionG", this._criterionG, value))
                    {
                        this._criterionG = value;
                        this.OnPropertyChanged("CriterionG");
                    }
                }
            }
            private bool _criterionH;
            [System.Xml.Serialization.XmlElement(Order = 10)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("H", 1)]
            [CaptionAttribute("Merilo H", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("H – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
            public bool CriterionH
            {
                get { return this._criterionH; }
                set
                {
                    if (this.OnPropertyChanging("CriterionH", this._criterionH, value))
                    {
                        this._criterionH = value;
                        this.OnPropertyChanged("CriterionH");
                    }
                }
            }
            private bool _criterionI;
            [System.Xml.Serialization.XmlElement(Order = 11)]
            [CaptionAttribute("", 0)]
            [CaptionAttribute("I", 1)]
            [CaptionAttribute("Merilo I", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izpolnjevanje meril za brezposelnega delavca", 3)]
            [CaptionAttribute("I – ???", 4)]
            public bool CriterionI
            {
                get { return this._criterionI; }
                set
                {
                    if (this.OnPropertyChanging("CriterionI", this._criterionI, value))
                    {
                        this._criterionI = value;
                        this.OnPropertyChanged("CriterionI");
                    }
                }
            }
            /// <summary>
            /// Nullable, so a row can exist before the date is known. The setter does not strip a
            /// time component, so any time passed in is stored with the date.
            /// </summary>
            private DateTime? _employmentDate;
            [System.Xml.Serialization.XmlElement(Order = 12)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [CaptionAttribute("6", 0, ShortCut = true)]
            [CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            public DateTime? EmploymentDate
            {
                get { return this._employmentDate; }
                set
                {
                    if (this.OnPropertyChanging("EmploymentDate", this._employmentDate, value))
                    {
                        this._employmentDate = value;
                        this.OnPropertyChanged("EmploymentDate");
                    }
                }
            }
            /// <summary>
            /// Column 7 amount, rounded on set like every amount here. Changing it does not update
            /// SeventyPerSalary, Relief or SalarySum.
            /// </summary>
            private decimal? _salary;
            [System.Xml.Serialization.XmlElement(Order = 13)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("7", 0, ShortCut = true)]
            [CaptionAttribute("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true, ShortDoc = true)]
            public decimal? Salary
            {
                get { return this._salary; }
                set
                {
                    // The rounded value, not the input, is what OnPropertyChanging compares with
                    // the stored one.
                    value = RoundUp(value, "Salary");
                    if (this.OnPropertyChanging("Salary", this._salary, value))
                    {
                        this._salary = value;
                        this.OnPropertyChanged("Salary");
                    }
                }
            }
            /// <summary>
            /// Column 8, whose caption defines it as column 7 times 0.7. A Salary of 1234.56 gives
            /// 864.192. A caller must compute and assign that figure, and RoundUp then decides the
            /// digits that are stored.
            /// </summary>
            private decimal? _seventyPerSalary;
            [System.Xml.Serialization.XmlElement(Order = 14)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("8 = 7 * 0,7", 0)]
            [CaptionAttribute("8", 2, ShortCut = true)]
            [CaptionAttribute("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true, ShortDoc = true)]
            public decimal? SeventyPerSalary
            {
                get { return this._seventyPerSalary; }
                set
                {
                    value = RoundUp(value, "SeventyPerSalary");
                    if (this.OnPropertyChanging("SeventyPerSalary", this._seventyPerSalary, value))
                    {
                        this._seventyPerSalary = value;
                        this.OnPropertyChanged("SeventyPerSalary");
                    }
                }
            }
            /// <summary>
            /// This row's share of the relief. Nothing in this class splits ReliefSum across rows
            /// or keeps the rows adding up to it. Example: a ReliefSum of 100.00 over three rows
            /// gives 33.33 each, which totals 99.99. The Doc caption puts the missing 0.01 on the
            /// last row, making it 33.34.
            /// </summary>
            private decimal? _relief;
            [System.Xml.Serialization.XmlElement(Order = 15)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            [CaptionAttribute("9", 0)]
            [CaptionAttribute("Koriščenje olajšave", 3)]
            [CaptionAttribute("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [CaptionAttribute("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
            [CaptionAttribute("Znesek koriščenja davčne olajšave", 1)]
            public decimal? Relief
            {
                get { return this._relief; }
                set
                {
                    value = RoundUp(value, "Relief");
                    if (this.OnPropertyChanging("Relief", this._relief, value))
                    {
                        this._relief = value;
                        this.OnPropertyChanged("Relief");
                    }
                }
            }
        }
    }
    [CaptionAttribute("UREDBA RDP (investicije)", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (6. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)", 0)]
    public class AttZSRR2 : AttachmentBaseClass
    {
        private string _community;
        [CaptionAttribute("Šifra občine", 0, ShortDoc = true)]
        [CaptionAttribute("Kraj opravljanja gospodarske dejavnosti - šifra občine", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string Community
        {
            get
            {
                return this._community;
            }
            set
            {
                // Uses the same base-qualified OnPropertyChanging call as AttZSRR1, with the same
                // effect on subclass overrides.
                if (base.OnPropertyChanging("Community", this._community, value))
                {
                    this._community = value;
                    this.OnPropertyChanged("Community");
                }
            }
        }
        private string _settlement;
        [CaptionAttribute("Šifra naselja", 0, ShortDoc = true)]
        [CaptionAttribute("Kraj opravljanja gospodarske dejavnosti - šifra naselja", 0, Doc = true)]
        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string Settlement
        {
            get
            {
                return this._settlement;
            }
            set
            {
                if (base.OnPropertyChanging("Settlement", this._settlement, value))
                {
                    this._settlement = value;
                    this.OnPropertyChanged("Settlement");
                }
            }
        }
        /// <summary>
        /// Created with the attachment, so both rows exist on a new instance. Equipment and
        /// IntangibleAssets share one RowData type and differ only in the property that holds them
        /// and their element position.
        /// </summary>
        private RowData _equipment = new RowData();
        [CaptionAttribute("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public RowData Equipment
        {
            get { return this._equipment; }
            set
            {
                // Replacing a whole row raises events for Equipment only, not for E20, E30 or E40,
                // even though the values read through it change with the new object.
                if (this.OnPropertyChanging("Equipment", this._equipment, value))
                {
                    this._equipment = value;
                    this.OnPropertyChanged("Equipment");
                }
            }
        }

        /// <summary>
        /// Also created with the attachment, and follows the same replacement rule as Equipment.
        /// </summary>
        private RowData _intangibleAssets = new RowData();
        [CaptionAttribute("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
        [System.Xml.Serialization.XmlElement(Order = 3)]
        public RowData IntangibleAssets
        {
            get { return this._intangibleAssets; }
            set
            {
                if (this.OnPropertyChanging("IntangibleAssets", this._intangibleAssets, value))
                {
                    this._intangibleAssets = value;
                    this.OnPropertyChanged("IntangibleAssets");
                }
            }
        }

        /// <summary>
        /// Sum of column 2 over both rows. Equipment.E20 of 50000.00 and IntangibleAssets.E20 of
        /// 10000.00 make 60000.00, but the caller has to compute and assign it.
        /// </summary>
        private decimal? _e20Sum;
        [CaptionAttribute("2", 0, ShortCut = true)]
        [CaptionAttribute("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
        [CaptionAttribute("Skupaj stolpec 2.", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 4)]
        public decimal? E20Sum
        {
            get => _e20Sum;
            set
            {
                // Rounded before the change check, like every amount in this document.
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// Captioned as column 2 times 0.7, so an E20Sum of 60000.00 corresponds to 42000.00. The
        /// value is stored only when a caller assigns it.
        /// </summary>
        private decimal? _e30Sum;
        [CaptionAttribute("3", 0, ShortCut = true)]
        [CaptionAttribute("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
        [CaptionAttribute("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [CaptionAttribute("3 = 2 * 0,7", 3)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 5)]
        public decimal? E30Sum
        {
            get => _e30Sum;
            set
            {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Relief actually used across both rows. No code ties it to E30Sum or to the rows' E40
        /// values.
        /// </summary>
        private decimal? _e40Sum;
        [CaptionAttribute("4", 0, ShortCut = true)]
        [CaptionAttribute("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
        [CaptionAttribute("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.Currency)]
        [System.Xml.Serialization.XmlElement(Order = 6)]
        public decimal? E40Sum
        {
            get => _e40Sum;
            set
            {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        /// Fixed value for every AttZSRR2 instance, different from the one AttZSRR1 returns.
        /// </summary>
        public override string CobolId { get { return "812"; } }

        /// <summary>
        /// The XmlType name gives this nested RowData its own XML type name. Otherwise it would
        /// share one with AttZSRR1.RowData, which has the same class name, and XmlSerializer can
        /// reject two types mapped to the same name and namespace.
        /// </summary>
        [System.Xml.Serialization.XmlType("AttPomur2RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private decimal? _e20;
            /// <summary>
            /// Order starts at 2 in this class. XmlSerializer uses only the relative order, so E20,
            /// E30 and E40 are written in that sequence.
            /// </summary>
            [CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Znesek investicije v davčnem obdobju", 1, Doc = true)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? E20
            {
                get { return this._e20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 3, captioned as column 2 times 0.7. An E20 of 15000.00 gives 10500.00, which
            /// must be assigned here because the E20 setter does not update this value.
            /// </summary>
            private decimal? _e30;
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
            [CaptionAttribute("3 = 2 * 0,7", 2)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? E30
            {
                get { return this._e30; }
                set
                {
                    value = RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Relief used from this row. It is rounded like the other amounts and not linked by
            /// code to E30.
            /// </summary>
            private decimal? _e40;
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [CaptionAttribute("Znesek koriščenja davčne olajšave", 1, Doc = true)]
            [CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? E40
            {
                get { return this._e40; }
                set
                {
                    value = RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }
        }
    }
    /// <summary>
    /// Envelope part that holds a general content object and a DDD_DDD instance. Unlike the
    /// attachment classes, its setters assign directly and raise no change events, so listeners
    /// never see a member being replaced.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class Body : BaseClass
    {
        private object bodyContentField = new object();
        /// <summary>
        /// Written in the XML namespace named on this attribute rather than the class's own. The
        /// object type means XmlSerializer decides how to write it from the runtime type of the
        /// assigned value.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace = "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd")]
        public object bodyContent
        {
            get
            {
                return this.bodyContentField;
            }
            set
            {
                this.bodyContentField = value;
            }
        }
        /// <summary>
        /// Initialized so the getter returns an instance on a new Body. The plain setter accepts
        /// any value, including null.
        /// </summary>
        private DDD_DDD dddFrmV001 = new DDD_DDD();
        public DDD_DDD DDD_DDD
        {
            get { return dddFrmV001; } set { dddFrmV001 = value; }
        }
    }
}
