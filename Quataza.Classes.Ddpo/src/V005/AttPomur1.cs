/*
 * Holds the data of the Pomurje employment tax-relief attachment as a serializable model: two
 * location codes, a table of worker rows and three column totals. Every property setter reports
 * the change through OnPropertyChanging and OnPropertyChanged from the base classes, and each
 * money setter first passes the value through RoundUp. The XmlElement and XmlArray Order values
 * fix the element order in the XML, so the totals follow the table even though they are declared
 * after the nested types. Captions carry the form labels. The class computes no row value or total
 * itself, so callers must set them.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
    /// <summary>
    /// Two class captions: index 0 is the full form title citing article 5 of the Pomurje
    /// development support act, and index 1 is the short attachment name with both ShortDoc and Doc
    /// set.
    /// </summary>
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
    [Caption("Priloga 1 Pomurje (zaposlovanje)", 1, ShortDoc = true, Doc = true)]
    public class AttPomur1 : AttachmentBaseClass
    {
        /// <summary>
        /// Community
        /// </summary>
        [XmlElement(Order = 0)]
       [Caption("Šifra občine", 0, ShortDoc = true)]
       [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
        public string Community { get { return _community; } set { if (OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }
        /// <summary>
        /// Backing field for Community. The setter stores a new value and raises OnPropertyChanged
        /// only when OnPropertyChanging returns true, so a refused change leaves this field as it
        /// was.
        /// </summary>
        private string _community;

        /// <summary>
        /// Settlement
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }
        /// <summary>
        /// Settlement code, serialized second (Order 1) right after the municipality code. Unlike
        /// the row fields, it has no Format attribute.
        /// </summary>
        private string _settlement;

        /// <summary>
        /// Table
        /// </summary>
        [XmlArray(Order = 2)]
        public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
        /// <summary>
        /// Starts as an empty TableData, so a new attachment already has a list to add rows to. The
        /// setter replaces the whole list rather than its rows.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// Anonymous XML type for the row list. Because the property uses XmlArray, each RowData
        /// becomes a child element of the Table element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }
        /// <summary>
        /// One worker per row, serialized in Order 0 to 12: identity fields in columns 2 to 4, then
        /// the yes/no criteria A to F, then the employment date and the amounts in columns 6 to 9.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// NameSurname
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
            public string NameSurname { get { return _nameSurname; } set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } } }
            /// <summary>
            /// The worker's name is required and limited by its Format attribute to 1 to 23
            /// characters. The ShortCut caption labels it column 2.
            /// </summary>
            private string _nameSurname;

            /// <summary>
            /// TaxNo
            /// </summary>
            [Caption("3", 0, ShortCut = true)]
            [Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }
            /// <summary>
            /// The tax number is required and uses the TaxNo format type instead of a character
            /// limit.
            /// </summary>
            private string _taxNo;

            /// <summary>
            /// Emso
            /// </summary>
            [Caption("4", 0, ShortCut = true)]
            [Caption("EMŠO", 1, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String, Required = true)]
            public string Emso { get { return _emso; } set { if (OnPropertyChanging("Emso", _emso, value)) { _emso = value; OnPropertyChanged("Emso"); } } }
            /// <summary>
            /// EMŠO is required but has a plain String format with no length bounds.
            /// </summary>
            private string _emso;


            /// <summary>
            /// CriterionA
            /// </summary>
            [Caption("A", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 3)]
            [Caption("Merilo A", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 3)]            
            public bool CriterionA { get { return _criterionA; } set { if (OnPropertyChanging("CriterionA", _criterionA, value)) { _criterionA = value; OnPropertyChanged("CriterionA"); } } }
            /// <summary>
            /// Flags A to F share the index 2 caption on meeting the criteria for a disadvantaged
            /// worker. Each has its letter at index 1 and the full criterion text at index 3. A is
            /// a person registered as unemployed for at least six months. As a non-nullable bool,
            /// an unset flag is false.
            /// </summary>
            private bool _criterionA;

            /// <summary>
            /// CriterionB
            /// </summary>
            [Caption("B", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 3)]
            [Caption("Merilo B", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 4)]            
            public bool CriterionB { get { return _criterionB; } set { if (OnPropertyChanging("CriterionB", _criterionB, value)) { _criterionB = value; OnPropertyChanged("CriterionB"); } } }
            /// <summary>
            /// B is a registered unemployed person without upper secondary education. Like the
            /// other flags, it has no Format or Required marker.
            /// </summary>
            private bool _criterionB;

            /// <summary>
            /// CriterionC
            /// </summary>
            [Caption("C", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("C – brezposelna oseba je starejša od 50 let,", 3)]
            [Caption("Merilo C", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 5)]            
            public bool CriterionC { get { return _criterionC; } set { if (OnPropertyChanging("CriterionC", _criterionC, value)) { _criterionC = value; OnPropertyChanged("CriterionC"); } } }
            /// <summary>
            /// C is an unemployed person older than 50.
            /// </summary>
            private bool _criterionC;

            /// <summary>
            /// CriterionD
            /// </summary>
            [Caption("D", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 3)]
            [Caption("Merilo D", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 6)]            
            public bool CriterionD { get { return _criterionD; } set { if (OnPropertyChanging("CriterionD", _criterionD, value)) { _criterionD = value; OnPropertyChanged("CriterionD"); } } }
            /// <summary>
            /// D is an unemployed person living alone with one or more dependants.
            /// </summary>
            private bool _criterionD;

            /// <summary>
            /// CriterionE
            /// </summary>
            [Caption("E", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 3)]
            [Caption("Merilo E", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 7)]            
            public bool CriterionE { get { return _criterionE; } set { if (OnPropertyChanging("CriterionE", _criterionE, value)) { _criterionE = value; OnPropertyChanged("CriterionE"); } } }
            /// <summary>
            /// E is hiring into a sector whose gender imbalance is at least 25 percent above the
            /// average across all sectors in Slovenia.
            /// </summary>
            private bool _criterionE;

            /// <summary>
            /// CriterionF
            /// </summary>
            [Caption("F", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("F – brezposelna oseba je pripadnik etnične manjšine", 3)]
            [Caption("Merilo F", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 8)]            
            public bool CriterionF { get { return _criterionF; } set { if (OnPropertyChanging("CriterionF", _criterionF, value)) { _criterionF = value; OnPropertyChanged("CriterionF"); } } }
            /// <summary>
            /// F is a member of an ethnic minority. The flags are independent of each other, so any
            /// number of them can be true in one row.
            /// </summary>
            private bool _criterionF;


            /// <summary>
            /// EmploymentDate
            /// </summary>
            [Caption("6", 0, ShortCut = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
            public DateTime? EmploymentDate { get { return _employmentDate; } set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } } }
            /// <summary>
            /// Date the employment contract was concluded (column 6). It is nullable, so an
            /// unfilled row holds null, and its Format marks it as required and date-only.
            /// </summary>
            private DateTime? _employmentDate;


            /// <summary>
            /// Salary
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [Caption("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? Salary { get { return _salary; } set {  value = this.RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } } }
            /// <summary>
            /// Gross salary plus employer contributions (column 7), not marked Required. The setter
            /// runs the value through RoundUp with the property name before OnPropertyChanging, so
            /// the change check compares and stores the adjusted value.
            /// </summary>
            private decimal? _salary;


            /// <summary>
            /// SeventyPerSalary
            /// </summary>
            [Caption("8", 2, ShortCut = true)]
            [Caption("8 = 7 * 0,7", 0)]
            [Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 11)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? SeventyPerSalary { get { return _seventyPerSalary; } set {  value = this.RoundUp(value, "SeventyPerSalary"); if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } } }
            /// <summary>
            /// Column 8 is captioned as column 7 times 0,7. The setter only rounds and stores what
            /// it receives, so the caller must compute it: for example, a column 7 of 1 000,00
            /// gives 700,00.
            /// </summary>
            private decimal? _seventyPerSalary;


            /// <summary>
            /// Relief
            /// </summary>
            [Caption("9", 0)]
            [Caption("Znesek koriščenja davčne olajšave", 1)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Koriščenje olajšave", 3)]
            [Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
            [XmlElement(Order = 12)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? Relief { get { return _relief; } set {  value = this.RoundUp(value, "Relief"); if (OnPropertyChanging("Relief", _relief, value)) { _relief = value; OnPropertyChanged("Relief"); } } }
            /// <summary>
            /// Relief used for this row (column 9). The Doc caption says the total relief is split
            /// over the rows and the cent remainder is added to the last row. That split happens
            /// outside this setter, which only rounds and stores. For example, 100,00 over three
            /// rows gives 33,33, 33,33 and 33,34.
            /// </summary>
            private decimal? _relief;
        }


        /// <summary>
        /// Skupaj - Plača zaposlenega
        /// </summary>
        [Caption("Skupaj - Plača zaposlenega", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? SalarySum { get { return _salarySum; } set {  value = this.RoundUp(value, "SalarySum"); if (OnPropertyChanging("SalarySum", _salarySum, value)) { _salarySum = value; OnPropertyChanged("SalarySum"); } } }
        /// <summary>
        /// Column totals, serialized after the table (Order 3 to 5). The class does not sum the
        /// rows, so each total holds whatever the caller assigns, rounded on set like the row
        /// amounts.
        /// </summary>
        private decimal? _salarySum;

        /// <summary>
        /// Skupaj - 70 odstotkov plače
        /// </summary>
        [Caption("Skupaj - 70 odstotkov plače", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? SeventyPerSalarySum { get { return _seventyPerSalarySum; } set {  value = this.RoundUp(value, "SeventyPerSalarySum"); if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value)) { _seventyPerSalarySum = value; OnPropertyChanged("SeventyPerSalarySum"); } } }
        /// <summary>
        /// Total of column 8 across all rows.
        /// </summary>
        private decimal? _seventyPerSalarySum;

        /// <summary>
        /// Skupaj - koriščenje davčne olajšave
        /// </summary>
        [Caption("Skupaj - koriščenje davčne olajšave", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 5)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? ReliefSum { get { return _reliefSum; } set {  value = this.RoundUp(value, "ReliefSum"); if (OnPropertyChanging("ReliefSum", _reliefSum, value)) { _reliefSum = value; OnPropertyChanged("ReliefSum"); } } }
        /// <summary>
        /// Total relief used. Under the last-row rule in the Relief caption, the row Relief values
        /// add up exactly to this figure.
        /// </summary>
        private decimal? _reliefSum;

        /// <summary>
        /// CobolId
        /// </summary>
        public override string CobolId { get { return "801"; } }
    }
}
