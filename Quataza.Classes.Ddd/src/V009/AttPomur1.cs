/*
 * Holds one employment-relief attachment: two location codes, a table of hired-worker rows and
 * three column totals. Every setter calls OnPropertyChanging with the old and new value, and only
 * when that returns true does it write the field and call OnPropertyChanged, so a refused change
 * keeps the old value and raises no notice. Money setters first pass the value through RoundUp,
 * keyed by the property name, so the rounded value is the one checked and stored. XmlElement and
 * XmlArray Order numbers fix the element sequence. Caption and Format attributes carry labels and
 * input rules, and nothing here computes derived columns or totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using SCA = Quataza.Common;
using SC = Quataza.Common;

namespace Quataza.Classes.Ddd.V009 {
	/// <summary>
	/// Caption level 1 points the data to AttZSRR1, and level 0 holds the form title; the CobolId
	/// override at the end gives this attachment its fixed identifier.
	/// </summary>
	[SCA.Caption("Neveljavna priloga; podatki gredo v AttZSRR1", 1
				, ShortDoc = true, Doc = true)]
	[SCA.Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	public class AttPomur1 : AttachmentBaseClass {
		/// <summary>
		/// Typed list of worker rows; AnonymousType keeps it out of the XML schema as a named type,
		/// and its items appear inside the Table array element.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> {
		}

		/// <summary>
		/// One hired worker: identity fields at Orders 0 to 2, eight yes/no criteria at 3 to 10,
		/// then the date and three amounts at 11 to 14; XmlSerializer rejects a type where some
		/// members have Order and others do not, so any new property here needs one too.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass {
			/// <summary>
			/// Format asks for 1 to 23 characters, but the setter stores any string, including null
			/// or longer text, so the limit rests with whatever reads the Format attribute.
			/// </summary>
			[SCA.Caption("Ime in priimek prikrajšanega delavca", 1
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("2", 0
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.String, Required = true
						, MinChars = 1, MaxChars = 23)]
			[XmlElement(Order = 0)]
			public string NameSurname 
			{ 
				get { return _nameSurname; }
				set { if (this.OnPropertyChanging("NameSurname", _nameSurname, value)) { _nameSurname = value; this.OnPropertyChanged("NameSurname"); } }
			}
			private string _nameSurname;

			/// <summary>
			/// Kept as a string although Format says Numeric, so leading zeros survive, and the
			/// setter runs no digit check.
			/// </summary>
			[SCA.Caption("Davčna številka", 1
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("3", 0
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.Decimal
						, Required = true)]
			[XmlElement(Order = 1)]
			public string TaxNo 
			{ 
				get { return _taxNo; }
				set { if (this.OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; this.OnPropertyChanged("TaxNo"); } }
			}
			private string _taxNo;

			/// <summary>
			/// Required text, stored unchanged; the setter applies no length or content test.
			/// </summary>
			[SCA.Caption("EMŠO", 1
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("4", 0
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.String
						, Required = true)]
			[XmlElement(Order = 2)]
			public string Emso 
			{ 
				get { return _emso; }
				set { if (this.OnPropertyChanging("Emso", _emso, value)) { _emso = value; this.OnPropertyChanged("Emso"); } }
			}
			private string _emso;

			/// <summary>
			/// Captions at levels 3 and 4 put criteria A to H under one shared heading, and level 0
			/// is empty; as a plain bool, an unset criterion is still written to XML, as false.
			/// </summary>
			[SCA.Caption("Merilo A", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("A", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[XmlElement(Order = 3)]
			public bool CriterionA 
			{ 
				get { return _criterionA; }
				set { if (this.OnPropertyChanging("CriterionA", _criterionA, value)) { _criterionA = value; this.OnPropertyChanged("CriterionA"); } }
			}
			private bool _criterionA;

			[SCA.Caption("Merilo B", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("B", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			[XmlElement(Order = 4)]
			public bool CriterionB 
			{ 
				get { return _criterionB; }
				set { if (this.OnPropertyChanging("CriterionB", _criterionB, value)) { _criterionB = value; this.OnPropertyChanged("CriterionB"); } }
			}
			private bool _criterionB;

			[SCA.Caption("Merilo C", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("C", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
			[XmlElement(Order = 5)]
			public bool CriterionC 
			{ 
				get { return _criterionC; }
				set { if (this.OnPropertyChanging("CriterionC", _criterionC, value)) { _criterionC = value; this.OnPropertyChanged("CriterionC"); } }
			}
			private bool _criterionC;

			[SCA.Caption("Merilo D", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("D", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[XmlElement(Order = 6)]
			public bool CriterionD 
			{ 
				get { return _criterionD; }
				set { if (this.OnPropertyChanging("CriterionD", _criterionD, value)) { _criterionD = value; this.OnPropertyChanged("CriterionD"); } }
			}
			private bool _criterionD;

			[SCA.Caption("Merilo E", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("E", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[XmlElement(Order = 7)]
			public bool CriterionE 
			{ 
				get { return _criterionE; }
				set { if (this.OnPropertyChanging("CriterionE", _criterionE, value)) { _criterionE = value; this.OnPropertyChanged("CriterionE"); } }
			}
			private bool _criterionE;

			[SCA.Caption("Merilo F", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("F", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[XmlElement(Order = 8)]
			public bool CriterionF 
			{ 
				get { return _criterionF; }
				set { if (this.OnPropertyChanging("CriterionF", _criterionF, value)) { _criterionF = value; this.OnPropertyChanged("CriterionF"); } }
			}
			private bool _criterionF;

			[SCA.Caption("Merilo G", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("G", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("G – ???", 4)]
			[XmlElement(Order = 9)]
			public bool CriterionG 
			{ 
				get { return _criterionG; }
				set { if (this.OnPropertyChanging("CriterionG", _criterionG, value)) { _criterionG = value; this.OnPropertyChanged("CriterionG"); } }
			}
			private bool _criterionG;

			[SCA.Caption("Merilo H", 2
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("H", 1)]
			[SCA.Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[SCA.Caption("", 0)]
			[SCA.Caption("H – ???", 4)]
			[XmlElement(Order = 10)]
			public bool CriterionH 
			{ 
				get { return _criterionH; }
				set { if (this.OnPropertyChanging("CriterionH", _criterionH, value)) { _criterionH = value; this.OnPropertyChanged("CriterionH"); } }
			}
			private bool _criterionH;

			/// <summary>
			/// Nullable so the date can stay unset instead of holding DateTime.MinValue; Format
			/// Date only describes the input.
			/// </summary>
			[SCA.Caption("Datum sklenitve delovnega razmerja", 1
						, Doc = true)]
			[SCA.Caption("Datum sklenitve del. razm.", 2
						, ShortDoc = true)]
			[SCA.Caption("6", 0
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 11)]
			public DateTime? EmploymentDate 
			{ 
				get { return _employmentDate; }
				set { if (this.OnPropertyChanging("EmploymentDate", _employmentDate, value)) { _employmentDate = value; this.OnPropertyChanged("EmploymentDate"); } }
			}
			private DateTime? _employmentDate;

			/// <summary>
			/// Base amount for column 8; because RoundUp runs before OnPropertyChanging, listeners
			/// only ever see the rounded figure.
			/// </summary>
			[SCA.Caption("Bruto plača zaposlenega in prispevki delodajalca", 1
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("7", 0
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 12)]
			public decimal? Salary 
			{ 
				get { return _salary; }
				set { value = RoundUp(value, "Salary"); if (this.OnPropertyChanging("Salary", _salary, value)) { _salary = value; this.OnPropertyChanged("Salary"); } }
			}
			private decimal? _salary;

			/// <summary>
			/// The level-0 caption gives the rule 8 = 7 * 0,7, for example a Salary of 1000.000
			/// gives 700.000, but this setter only rounds and stores, and nothing in the class
			/// recalculates it when Salary changes.
			/// </summary>
			[SCA.Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1
						, ShortDoc = true, Doc = true)]
			[SCA.Caption("8 = 7 * 0,7", 0)]
			[SCA.Caption("8", 2
						, ShortCut = true)]
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 13)]
			public decimal? SeventyPerSalary 
			{ 
				get { return _seventyPerSalary; }
				set { value = RoundUp(value, "SeventyPerSalary"); if (this.OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) { _seventyPerSalary = value; this.OnPropertyChanged("SeventyPerSalary"); } }
			}
			private decimal? _seventyPerSalary;

			/// <summary>
			/// Per-row share of the total relief; by the Doc caption, the rounding remainder left
			/// after splitting goes onto the last row, for example 100.000 over three rows would
			/// give 33.333, 33.333 and 33.334, so the rows add up to ReliefSum. The setter itself
			/// splits nothing.
			/// </summary>
			[SCA.Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4
						, Doc = true)]
			[SCA.Caption("9", 0)]
			[SCA.Caption("Znesek koriščenja davčne olajšave", 1)]
			[SCA.Caption("Znesek koriščenja olajšave", 2
						, ShortDoc = true)]
			[SCA.Caption("Koriščenje olajšave", 3)]
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 14)]
			public decimal? Relief 
			{ 
				get { return _relief; }
				set { value = RoundUp(value, "Relief"); if (this.OnPropertyChanging("Relief", _relief, value)) { _relief = value; this.OnPropertyChanged("Relief"); } }
			}
			private decimal? _relief;
		}

		/// <summary>
		/// Created with the object so rows can be added at once; Table's setter may still replace
		/// it with another list or with null.
		/// </summary>
		private TableData _table = new TableData();

		/// <summary>
		/// Two captions share level 0 and are told apart by their ShortDoc and Doc flags; the code
		/// is a plain string with no Format rule.
		/// </summary>
		[SCA.Caption("Šifra občine", 0
					, ShortDoc = true)]
		[SCA.Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0
					, Doc = true)]
		[XmlElement(Order = 0)]
		public string Community 
		{ 
			get { return _community; }
			set { if (this.OnPropertyChanging("Community", _community, value)) { _community = value; this.OnPropertyChanged("Community"); } }
		}
		private string _community;

		[SCA.Caption("Šifra naselja", 0
					, ShortDoc = true)]
		[SCA.Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0
					, Doc = true)]
		[XmlElement(Order = 1)]
		public string Settlement 
		{ 
			get { return _settlement; }
			set { if (this.OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; this.OnPropertyChanged("Settlement"); } }
		}
		private string _settlement;

		/// <summary>
		/// XmlArray wraps all rows in one element at position 2, between the location codes and the
		/// totals.
		/// </summary>
		[XmlArray(Order = 2)]
		public TableData Table 
		{ 
			get { return _table; }
			set { if (this.OnPropertyChanging("Table", _table, value)) { _table = value; this.OnPropertyChanged("Table"); } }
		}


		/// <summary>
		/// Column total of Salary; it is not summed from Table here, so after rows change it has to
		/// be set again to match them.
		/// </summary>
		[SCA.Caption("Skupaj - Plača zaposlenega", 0
					, ShortDoc = true, Doc = true)]
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[XmlElement(Order = 3)]
		public decimal? SalarySum 
		{ 
			get { return _salarySum; }
			set { value = RoundUp(value, "SalarySum"); if (this.OnPropertyChanging("SalarySum", _salarySum, value)) { _salarySum = value; this.OnPropertyChanged("SalarySum"); } }
		}
		private decimal? _salarySum;

		[SCA.Caption("Skupaj - 70 odstotkov plače", 0
					, ShortDoc = true, Doc = true)]
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[XmlElement(Order = 4)]
		public decimal? SeventyPerSalarySum 
		{ 
			get { return _seventyPerSalarySum; }
			set { value = RoundUp(value, "SeventyPerSalarySum"); if (this.OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value)) { _seventyPerSalarySum = value; this.OnPropertyChanged("SeventyPerSalarySum"); } }
		}
		private decimal? _seventyPerSalarySum;

		/// <summary>
		/// Should match the sum of Relief over the rows, which the remainder rule on Relief keeps
		/// exact; the value is stored as given after rounding.
		/// </summary>
		[SCA.Caption("Skupaj - koriščenje davčne olajšave", 0
					, ShortDoc = true, Doc = true)]
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[XmlElement(Order = 5)]
		public decimal? ReliefSum 
		{ 
			get { return _reliefSum; }
			set { value = RoundUp(value, "ReliefSum"); if (this.OnPropertyChanging("ReliefSum", _reliefSum, value)) { _reliefSum = value; this.OnPropertyChanged("ReliefSum"); } }
		}
		private decimal? _reliefSum;

        /// <summary>
        /// Fixed per-type identifier overriding the base class; AttPomur2 returns a different one.
        /// </summary>
        public override string CobolId { get {
            return "801"; } }
	}

}
