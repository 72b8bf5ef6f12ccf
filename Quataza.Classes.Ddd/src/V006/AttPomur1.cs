/*
 * Models the employment relief attachment: a header with municipality and settlement codes, a
 * table with one row per disadvantaged worker, and three column totals. Every setter follows one
 * pattern: amounts first pass through RoundUp, then OnPropertyChanging is called with the old and
 * new value, and only when it returns true is the field assigned and OnPropertyChanged raised.
 * Format, Caption and XmlElement attributes on each property carry the input rules, the labels and
 * the element order. XmlSerializer writes the header, then the table, then the totals. The totals
 * are stored values, and this class keeps no link between them and the rows.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V006
{
    [Caption("Priloga 1 Pomurje (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
    public class AttPomur1 : AttachmentBaseClass
    {
        /// <summary>
        /// TableData adds nothing to BaseList of RowData. It gives the list a named type, marked
        /// anonymous so it defines no separate XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]

		public class TableData : BaseList<RowData>
		{
		}
        /// <summary>
        /// Starts as an empty list, so rows can be added right after construction without assigning
        /// Table first.
        /// </summary>
        TableData _table = new TableData();

        /// <summary>
        /// One worker per row. XmlElement Order numbers 0 to 12 fix the sequence of elements when a
        /// row is written.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// The string and nullable fields start as null, and the six criterion flags start as
            /// false.
            /// </summary>
            private string _nameSurname;
            private string _taxNo;
            private string _emso;
            private bool _criterionA;
            private bool _criterionB;
            private bool _criterionC;
            private bool _criterionD;
            private bool _criterionE;
            private bool _criterionF;
            private DateTime? _employmentDate;
            private decimal? _salary;
            private decimal? _seventyPerSalary;
            private decimal? _relief;

            /// <summary>
            /// Per its Format attribute this field is required and holds between 1 and 23
            /// characters.
            /// </summary>
            [Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public string NameSurname { get { return _nameSurname; } set { if (this.OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } } }
            /// <summary>
            /// Kept as a string even though its Format is SignedNumber, so the text is stored
            /// exactly as entered and the numeric rule lives only in the attribute.
            /// </summary>
            [Format(FormatTypeEnum.TaxNo, Required = true)]
            [Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
            public string TaxNo { get { return _taxNo; } set { if (this.OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }
            /// <summary>
            /// Required text, with no length limits set in its Format attribute.
            /// </summary>
            [Format(FormatTypeEnum.String, Required = true)]
			[Caption("4", 0, ShortCut = true)]
            [Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 2)]
            public string Emso { get { return _emso; } set { if (this.OnPropertyChanging("Emso", _emso, value)) { _emso = value; OnPropertyChanged("Emso"); } } }

            /// <summary>
            /// Each criterion shares the group caption numbered 2, has a letter caption and carries
            /// its full rule text at 3, so all six flags sit under one heading. As plain bool
            /// values, the criteria are always written to XML, as false when unchecked.
            /// </summary>
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 3)]
            [Caption("A", 1)]
            [Caption("Merilo A", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public bool CriterionA { get { return _criterionA; } set { if (this.OnPropertyChanging("CriterionA", _criterionA, value)) { _criterionA = value; OnPropertyChanged("CriterionA"); } } }
            [Caption("Merilo B", 0, Doc = true, ShortDoc = true)]
            [Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 3)]
            [Caption("B", 1)]
            [Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
            [XmlElement(Order = 4)]
            public bool CriterionB { get { return _criterionB; } set { if (this.OnPropertyChanging("CriterionB", _criterionB, value)) { _criterionB = value; OnPropertyChanged("CriterionB"); } } }
            [Caption("Merilo C", 0, Doc = true, ShortDoc = true)]
            [Caption("C – brezposelna oseba je starejša od 50 let,", 3)]
			[Caption("C", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
			[XmlElement(Order = 5)]
            public bool CriterionC { get { return _criterionC; } set { if (this.OnPropertyChanging("CriterionC", _criterionC, value)) { _criterionC = value; OnPropertyChanged("CriterionC"); } } }
            [Caption("Merilo D", 0, Doc = true, ShortDoc = true)]
            [Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 3)]
			[Caption("D", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
			[XmlElement(Order = 6)]
            public bool CriterionD { get { return _criterionD; } set { if (this.OnPropertyChanging("CriterionD", _criterionD, value)) { _criterionD = value; OnPropertyChanged("CriterionD"); } } }
            [Caption("Merilo E", 0, Doc = true, ShortDoc = true)]
            [Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 3)]
            [Caption("E", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
			[XmlElement(Order = 7)]
            public bool CriterionE { get { return _criterionE; } set { if (this.OnPropertyChanging("CriterionE", _criterionE, value)) { _criterionE = value; OnPropertyChanged("CriterionE"); } } }
            [Caption("F – brezposelna oseba je pripadnik etnične manjšine", 3)]
            [Caption("Merilo F", 0, Doc = true, ShortDoc = true)]
            [Caption("F", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 2)]
			[XmlElement(Order = 8)]
            public bool CriterionF { get { return _criterionF; } set { if (this.OnPropertyChanging("CriterionF", _criterionF, value)) { _criterionF = value; OnPropertyChanged("CriterionF"); } } }
            /// <summary>
            /// Nullable, so a row can exist before the employment date is filled in. The long
            /// caption and the shorter ShortDoc caption label the same value.
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
            [Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Caption("6", 0, ShortCut = true)]
			[XmlElement(Order = 9)]
            public DateTime? EmploymentDate { get { return _employmentDate; } set { if (this.OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } } }
            /// <summary>
            /// RoundUp runs before OnPropertyChanging, so both the change check and the stored
            /// value see the rounded amount rather than the raw input.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true)]
            [Caption("7", 0, ShortCut = true)]
            [XmlElement(Order = 10)]
            public decimal? Salary { get { return _salary; } set { value = this.RoundUp(value, "Salary"); if (this.OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } } }
            /// <summary>
            /// The caption defines column 8 as column 7 times 0.7. For example, a Salary of
            /// 1,000.00 gives 700.00. The setter does not compute this; it only rounds and stores
            /// the value it is given.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("8 = 7 * 0,7", 0)]
            [Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true)]
            [Caption("8", 2, ShortCut = true)]
            [XmlElement(Order = 11)]
            public decimal? SeventyPerSalary { get { return _seventyPerSalary; } set { value = this.RoundUp(value, "SeventyPerSalary"); if (this.OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } } }
            /// <summary>
            /// The Doc caption describes how the total relief is split: the rounding remainder goes
            /// to the last row. For example, 100.00 over three rows gives 33.33, 33.33 and 33.34.
            /// The setter itself only rounds and stores.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("Znesek koriščenja davčne olajšave", 1)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
            [Caption("Koriščenje olajšave", 3)]
            [Caption("4", 0)]
            [XmlElement(Order = 12)]
            public decimal? Relief { get { return _relief; } set { value = this.RoundUp(value, "Relief"); if (this.OnPropertyChanging("Relief", _relief, value)) { _relief = value; OnPropertyChanged("Relief"); } } }
        }
        /// <summary>
        /// Header fields, written first in the XML, before the table and the totals.
        /// </summary>
        string _community;
        string _settlement;
        decimal? _salarySum;
        decimal? _seventyPerSalarySum;
		decimal? _reliefSum;

		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
        [Caption("Šifra občine", 0, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public string Community { get { return _community; } set { if (this.OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public string Settlement { get { return _settlement; } set { if (this.OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }
        /// <summary>
        /// XmlArray writes all rows inside one wrapping element at position 2, between the header
        /// codes and the totals.
        /// </summary>
        [XmlArray(Order = 2)]
        public TableData Table { get { return _table; } set { if (this.OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
        /// <summary>
        /// A stored total for the Salary column. Editing a row does not change it, because nothing
        /// in this class recomputes it.
        /// </summary>
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
        public decimal? SalarySum { get { return _salarySum; } set { value = this.RoundUp(value, "SalarySum"); if (this.OnPropertyChanging("SalarySum", _salarySum, value)) { _salarySum = value; OnPropertyChanged("SalarySum"); } } }
        /// <summary>
        /// A stored total for the 70 percent column, rounded like the row amounts.
        /// </summary>
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 4)]
        public decimal? SeventyPerSalarySum { get { return _seventyPerSalarySum; } set { value = this.RoundUp(value, "SeventyPerSalarySum"); if (this.OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value)) { _seventyPerSalarySum = value; OnPropertyChanged("SeventyPerSalarySum"); } } }
        /// <summary>
        /// A stored total of Relief over the rows. Under the split rule, it matches the sum of the
        /// row amounts including the remainder on the last row.
        /// </summary>
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 5)]
        public decimal? ReliefSum { get { return _reliefSum; } set { value = this.RoundUp(value, "ReliefSum"); if (this.OnPropertyChanging("ReliefSum", _reliefSum, value)) { _reliefSum = value; OnPropertyChanged("ReliefSum"); } } }
		/// <summary>
		/// Read-only, so XmlSerializer does not write it. It overrides the base member with the
		/// fixed value 801.
		/// </summary>
		public override string CobolId { get { return "801"; } }
	}
}
