/*
 * Holds the employment relief attachment. It records the place of economic activity, a table with
 * one row per disadvantaged worker (identity, the criteria met, salary and relief amounts) and
 * three totals. Every setter follows the same pattern. Decimal values first pass through RoundUp.
 * OnPropertyChanging then receives the old and new value, and only when it returns true is the
 * field replaced and OnPropertyChanged raised. No property computes another, so callers must keep
 * the totals and the 70 percent columns consistent with the rows. The XmlElement and XmlArray
 * Order values fix the element sequence in the serialized XML.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V008 {
	[CaptionAttribute("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
	[CaptionAttribute("Priloga 1 Pomurje (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
	public class AttPomur1 : AttachmentBaseClass {
		/// <summary>
		/// Created with the attachment, so a new instance starts with an empty row list instead of
		/// null, and rows can be added without first assigning Table.
		/// </summary>
		private TableData _table = new TableData();
		public AttPomur1() {}

		private string _community;
		[CaptionAttribute("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true), CaptionAttribute("Šifra občine", 0, ShortDoc = true), XmlElement(Order = 0)]
		public string Community { get { return _community; } set { if (OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }

		private string _settlement;
		[CaptionAttribute("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true), CaptionAttribute("Šifra naselja", 0, ShortDoc = true), XmlElement(Order = 1)]
		public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }

		/// <summary>
		/// Serialized as one wrapping element holding an element per RowData, placed third after
		/// the two place codes.
		/// </summary>
		[XmlArray(Order = 2)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

		/// <summary>
		/// Total of the rows' Salary column. The setter only rounds and stores the value it is
		/// given and never adds up Table, so callers must refresh it whenever a row's Salary
		/// changes.
		/// </summary>
		private decimal? _salarySum;
		[CaptionAttribute("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true), XmlElement(Order = 3), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? SalarySum { get { return _salarySum; } set { value = RoundUp(value, "SalarySum"); if (OnPropertyChanging("SalarySum", _salarySum, value)) { _salarySum = value; OnPropertyChanged("SalarySum"); } } }

		/// <summary>
		/// Total of the rows' SeventyPerSalary column, kept in step by the caller in the same way
		/// as SalarySum.
		/// </summary>
		private decimal? _seventyPerSalarySum;
		[CaptionAttribute("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true), XmlElement(Order = 4), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? SeventyPerSalarySum { get { return _seventyPerSalarySum; } set { value = RoundUp(value, "SeventyPerSalarySum"); if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value)) { _seventyPerSalarySum = value; OnPropertyChanged("SeventyPerSalarySum"); } } }

		/// <summary>
		/// Total relief. The Relief caption describes the row amounts as a split of this total, so
		/// the rows' Relief values must add up to it.
		/// </summary>
		private decimal? _reliefSum;
		[CaptionAttribute("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true), XmlElement(Order = 5), FormatAttribute(FormatTypeEnum.Currency)]
		public decimal? ReliefSum { get { return _reliefSum; } set { value = RoundUp(value, "ReliefSum"); if (OnPropertyChanging("ReliefSum", _reliefSum, value)) { _reliefSum = value; OnPropertyChanged("ReliefSum"); } } }

		/// <summary>
		/// Fixed identifier returned through the base class for this attachment type. AttPomur2
		/// returns 802 for the investment attachment.
		/// </summary>
		public override string CobolId { get { return "801"; } }

		#region Data objects

		/// <summary>
		/// AnonymousType marks the list as an anonymous XML type rather than a named schema type.
		/// Its items are written inside the Table element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> {
			public TableData() { }
		}

		/// <summary>
		/// One worker row. It gets OnPropertyChanging, OnPropertyChanged and RoundUp from
		/// BaseClass, as the setters show.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass {
			private string _nameSurname;
			/// <summary>
			/// The 1 to 23 character limit and the Required flag are declared only in
			/// FormatAttribute. The setter stores any string, including null or an empty one.
			/// </summary>
			[CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true), XmlElement(Order = 0), FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
			public string NameSurname { get { return _nameSurname; } set { if (OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; OnPropertyChanged("NameSurname"); } } }

			private string _taxNo;
			[CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Davčna številka", 1, Doc = true, ShortDoc = true), XmlElement(Order = 1), FormatAttribute(FormatTypeEnum.TaxNo, Required=true)]
			public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

			private string _emso;
			[CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("EMŠO", 1, Doc = true, ShortDoc = true), XmlElement(Order = 2), FormatAttribute(FormatTypeEnum.String, Required=true)]
			public string Emso { get { return _emso; } set { if (OnPropertyChanging("Emso", _emso, value)) { _emso = value; OnPropertyChanged("Emso"); } } }

			/// <summary>
			/// The six criteria A to F share the same level 3 heading caption and have an empty
			/// level 0 caption, so they are laid out as one group. Each is a plain bool, so an
			/// unchecked criterion is false and is still written to the XML rather than left out.
			/// </summary>
			private bool _criterionA;
			[CaptionAttribute("Merilo A", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("A", 1), CaptionAttribute("", 0), CaptionAttribute("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4), XmlElement(Order = 3)]
			public bool CriterionA { get { return _criterionA; } set { if (OnPropertyChanging("CriterionA", _criterionA, value)) { _criterionA = value; OnPropertyChanged("CriterionA"); } } }

			private bool _criterionB;
			[CaptionAttribute("Merilo B", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("B", 1), CaptionAttribute("", 0), CaptionAttribute("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4), XmlElement(Order = 4)]
			public bool CriterionB { get { return _criterionB; } set { if (OnPropertyChanging("CriterionB", _criterionB, value)) { _criterionB = value; OnPropertyChanged("CriterionB"); } } }

			private bool _criterionC;
			[CaptionAttribute("Merilo C", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("C", 1), CaptionAttribute("", 0), CaptionAttribute("C – brezposelna oseba je starejša od 50 let,", 4), XmlElement(Order = 5)]
			public bool CriterionC { get { return _criterionC; } set { if (OnPropertyChanging("CriterionC", _criterionC, value)) { _criterionC = value; OnPropertyChanged("CriterionC"); } } }

			private bool _criterionD;
			[CaptionAttribute("Merilo D", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("D", 1), CaptionAttribute("", 0), CaptionAttribute("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4), XmlElement(Order = 6)]
			public bool CriterionD { get { return _criterionD; } set { if (OnPropertyChanging("CriterionD", _criterionD, value)) { _criterionD = value; OnPropertyChanged("CriterionD"); } } }

			private bool _criterionE;
			[CaptionAttribute("Merilo E", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("E", 1), CaptionAttribute("", 0), CaptionAttribute("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4), XmlElement(Order = 7)]
			public bool CriterionE { get { return _criterionE; } set { if (OnPropertyChanging("CriterionE", _criterionE, value)) { _criterionE = value; OnPropertyChanged("CriterionE"); } } }

			private bool _criterionF;
			[CaptionAttribute("Merilo F", 2, Doc = true, ShortDoc = true), CaptionAttribute("Izpolnjevanje meril za prikrajšanega delavca", 3), CaptionAttribute("F", 1), CaptionAttribute("", 0), CaptionAttribute("F – brezposelna oseba je pripadnik etnične manjšine", 4), XmlElement(Order = 8)]
			public bool CriterionF { get { return _criterionF; } set { if (OnPropertyChanging("CriterionF", _criterionF, value)) { _criterionF = value; OnPropertyChanged("CriterionF"); } } }

			/// <summary>
			/// Nullable, and unlike the amount columns it skips RoundUp, so the date is stored
			/// exactly as given.
			/// </summary>
			private DateTime? _employmentDate;
			[CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Datum sklenitve delovnega razmerja", 1, Doc = true), CaptionAttribute("Datum sklenitve del. razm.", 2, ShortDoc = true), XmlElement(Order = 9), FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			public DateTime? EmploymentDate { get { return _employmentDate; } set { if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; OnPropertyChanged("EmploymentDate"); } } }

			/// <summary>
			/// Column 7 of the row. Column 8 is derived from this value by its caption's formula.
			/// </summary>
			private decimal? _salary;
			[CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true), XmlElement(Order = 10), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? Salary { get { return _salary; } set { value = RoundUp(value, "Salary"); if (OnPropertyChanging("Salary", _salary, value)) { _salary = value; OnPropertyChanged("Salary"); } } }

			/// <summary>
			/// The caption states 8 = 7 * 0,7, but the setter only rounds and stores. For a Salary
			/// of 1000.00 the caller must set 700.00 here itself.
			/// </summary>
			private decimal? _seventyPerSalary;
			[CaptionAttribute("8", 2, ShortCut = true), CaptionAttribute("8 = 7 * 0,7", 0), CaptionAttribute("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true), XmlElement(Order = 11), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? SeventyPerSalary { get { return _seventyPerSalary; } set { value = RoundUp(value, "SeventyPerSalary"); if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; OnPropertyChanged("SeventyPerSalary"); } } }

			/// <summary>
			/// The Doc caption sets the rule for row amounts. The total relief is divided across
			/// the rows, and the cent left over from rounding goes to the last row. For example,
			/// 100.00 over three rows gives 33.33, 33.33 and 33.34, which still add up to
			/// ReliefSum.
			/// </summary>
			private decimal? _relief;
			[CaptionAttribute("9", 0), CaptionAttribute("Koriščenje olajšave", 3), CaptionAttribute("Znesek koriščenja davčne olajšave", 1), CaptionAttribute("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true), CaptionAttribute("Znesek koriščenja olajšave", 2, ShortDoc = true), XmlElement(Order = 12), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? Relief { get { return _relief; } set { value = RoundUp(value, "Relief"); if (OnPropertyChanging("Relief", _relief, value)) { _relief = value; OnPropertyChanged("Relief"); } } }
		}

		#endregion // Data objects
	}
}
