/*
 * Models a bindable, XML-serializable attachment form made of two location codes, a table of
 * per-worker rows and three currency totals. Every setter offers the old and new value to
 * OnPropertyChanging, and it assigns and calls OnPropertyChanged only when that returns true, so
 * the base class can veto any change. Currency setters first pass the value through RoundUp, so
 * both the veto check and the stored field see the RoundUp result. Caption and Format attributes
 * carry display and validation metadata that the setters themselves never enforce. The totals are
 * stored as assigned and are not computed from the rows in this class.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using Quataza.Common;
using CaptionAttribute=Quataza.Common.CaptionAttribute;

namespace Quataza.Classes.Ddpo.V008
{
	/// <summary>
	/// The caption flagged for both Doc and ShortDoc points to AttZSRR1, but nothing in the class
	/// blocks editing or serializing this attachment.
	/// </summary>
	[CaptionAttribute ("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	[CaptionAttribute ("Neveljavna priloga; podatki gredo v AttZSRR1", 1, Doc = true, ShortDoc = true)]
	public class AttPomur1: AttachmentBaseClass
	{
		/// <summary>
		/// Backing field for Community, null until set; XmlSerializer writes no element for a null
		/// string.
		/// </summary>
		private string _community;
		/// <summary>
		/// Order fixes the element sequence as Community, Settlement, Table, then the three totals.
		/// XmlSerializer requires Order on every serialized member once any member of the type uses
		/// it.
		/// </summary>
		[System.Xml.Serialization.XmlElement (Order = 0)]
		[CaptionAttribute ("Šifra občine", 0, ShortDoc = true)]
		[CaptionAttribute ("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		public string Community
		{
			get { return _community; }
			set
			{
				// The field changes and a notification is raised only when OnPropertyChanging
				// returns true. A false result leaves the old value in place and raises nothing.
				if (OnPropertyChanging ("Community", _community, value))
				{
					_community = value;
					// Raised after the field is written, so handlers that read Community see the
					// new value.
					OnPropertyChanged ("Community");
				}
			}
		}

		private string _settlement;
		[System.Xml.Serialization.XmlElement (Order = 1)]
		[CaptionAttribute ("Šifra naselja", 0, ShortDoc = true)]
		[CaptionAttribute ("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{
				// Same gating as Community: a rejected change keeps the previous settlement code.
				if (OnPropertyChanging ("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged ("Settlement");
				}
			}
		}

		/// <summary>
		/// Created eagerly so that Table is non-null on a new instance and rows can be added at
		/// once. Assigning null through the setter is still possible if OnPropertyChanging allows
		/// it.
		/// </summary>
		private TableData _table = new TableData ();
		/// <summary>
		/// XmlArray writes a wrapper element for Table with one child element per row, instead of a
		/// flat run of row elements.
		/// </summary>
		[System.Xml.Serialization.XmlArray (Order = 2)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				if (OnPropertyChanging ("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged ("Table");
				}
			}
		}

		/// <summary>
		/// Stored independently of the rows; nothing here adds up Salary over Table, so whoever
		/// fills the form must keep the two in step.
		/// </summary>
		private decimal? _salarySum;
		[System.Xml.Serialization.XmlElement (Order = 3)]
		[CaptionAttribute ("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format (FormatTypeEnum.Currency)]
		public decimal? SalarySum
		{
			get { return _salarySum; }
			set
			{
				// Rounding happens before OnPropertyChanging, so the change check compares the
				// rounded value, not the raw input, against the current one.
				value = RoundUp (value, "SalarySum");
				if (OnPropertyChanging ("SalarySum", _salarySum, value))
				{
					_salarySum = value;
					OnPropertyChanged ("SalarySum");
				}
			}
		}

		private decimal? _seventyPerSalarySum;
		[System.Xml.Serialization.XmlElement (Order = 4)]
		[Format (FormatTypeEnum.Currency)]
		[CaptionAttribute ("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		public decimal? SeventyPerSalarySum
		{
			get { return _seventyPerSalarySum; }
			set
			{
				// Same order as SalarySum: RoundUp first, then the veto check, then assignment.
				value = RoundUp (value, "SeventyPerSalarySum");
				if (OnPropertyChanging ("SeventyPerSalarySum", _seventyPerSalarySum, value))
				{
					_seventyPerSalarySum = value;
					OnPropertyChanged ("SeventyPerSalarySum");
				}
			}
		}

		private decimal? _reliefSum;
		[System.Xml.Serialization.XmlElement (Order = 5)]
		[Format (FormatTypeEnum.Currency)]
		[CaptionAttribute ("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
		public decimal? ReliefSum
		{
			get { return _reliefSum; }
			set
			{
				// The total relief is rounded and stored like the other totals; the row Relief
				// values are not recalculated from it.
				value = RoundUp (value, "ReliefSum");
				if (OnPropertyChanging ("ReliefSum", _reliefSum, value))
				{
					_reliefSum = value;
					OnPropertyChanged ("ReliefSum");
				}
			}
		}

		/// <summary>
		/// A fixed identifier for this attachment type. AttPomur2 returns 802, so each attachment
		/// class supplies its own constant.
		/// </summary>
		public override string CobolId { get { return "801"; } }

		/// <summary>
		/// Adds no members of its own; it gives the row list a concrete, anonymous XML type for the
		/// Table array.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public class TableData: BaseList<RowData>
		{
		}

		/// <summary>
		/// One worker row made of identity fields, eight criterion flags, an employment date and
		/// three currency amounts, serialized in Order 0 to 14.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public class RowData: BaseClass
		{
			private string _nameSurname;
			[System.Xml.Serialization.XmlElement (Order = 0)]
			[Format (FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
			[CaptionAttribute ("Ime in priimek prikrajšanega delavca", 1, ShortDoc = true, Doc = true)]
			[CaptionAttribute ("2", 0, ShortCut = true)]
			public string NameSurname
			{
				get { return _nameSurname; }
				set
				{
					if (OnPropertyChanging ("NameSurname", _nameSurname, value))
					{
						_nameSurname = value;
						OnPropertyChanged ("NameSurname");
					}
				}
			}

			private string _taxNo;
			[System.Xml.Serialization.XmlElement (Order = 1)]
			[Format (FormatTypeEnum.TaxNo, Required = true)]
			[CaptionAttribute ("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[CaptionAttribute ("3", 0, ShortCut = true)]
			public string TaxNo
			{
				get { return _taxNo; }
				set
				{
					if (OnPropertyChanging ("TaxNo", _taxNo, value))
					{
						_taxNo = value;
						OnPropertyChanged ("TaxNo");
					}
				}
			}

			private string _emso;
			[System.Xml.Serialization.XmlElement (Order = 2)]
			[Format (FormatTypeEnum.String, Required = true)]
			[CaptionAttribute ("EMŠO", 1, Doc = true, ShortDoc = true)]
			[CaptionAttribute ("4", 0, ShortCut = true)]
			public string Emso
			{
				get { return _emso; }
				set
				{
					if (OnPropertyChanging ("Emso", _emso, value))
					{
						_emso = value;
						OnPropertyChanged ("Emso");
					}
				}
			}

			/// <summary>
			/// Criterion flags A to H are plain bools. They default to false, cannot be null, and a
			/// missing XML element deserializes as false.
			/// </summary>
			private bool _criterionA;
			[CaptionAttribute ("Merilo A", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 3)]
			[CaptionAttribute ("A", 1)]
			[CaptionAttribute ("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionA
			{
				get { return _criterionA; }
				set
				{
					// Even for a bool, an identical value still goes through OnPropertyChanging,
					// which decides whether to accept it.
					if (OnPropertyChanging ("CriterionA", _criterionA, value))
					{
						_criterionA = value;
						OnPropertyChanged ("CriterionA");
					}
				}
			}

			private bool _criterionB;
			[CaptionAttribute ("Merilo B", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 4)]
			[CaptionAttribute ("B", 1)]
			[CaptionAttribute ("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionB
			{
				get { return _criterionB; }
				set
				{
					if (OnPropertyChanging ("CriterionB", _criterionB, value))
					{
						_criterionB = value;
						OnPropertyChanged ("CriterionB");
					}
				}
			}

			private bool _criterionC;
			[CaptionAttribute ("Merilo C", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 5)]
			[CaptionAttribute ("C", 1)]
			[CaptionAttribute ("C – brezposelna oseba je starejša od 50 let,", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionC
			{
				get { return _criterionC; }
				set
				{
					if (OnPropertyChanging ("CriterionC", _criterionC, value))
					{
						_criterionC = value;
						OnPropertyChanged ("CriterionC");
					}
				}
			}
		
			private bool _criterionD;
			[CaptionAttribute ("Merilo D", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 6)]
			[CaptionAttribute ("D", 1)]
			[CaptionAttribute ("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionD
			{
				get { return _criterionD; }
				set
				{
					if (OnPropertyChanging ("CriterionD", _criterionD, value))
					{
						_criterionD = value;
						OnPropertyChanged ("CriterionD");
					}
				}
			}

			private bool _criterionE;
			[CaptionAttribute ("Merilo E", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 7)]
			[CaptionAttribute ("E", 1)]
			[CaptionAttribute ("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionE
			{
				get { return _criterionE; }
				set
				{
					if (OnPropertyChanging ("CriterionE", _criterionE, value))
					{
						_criterionE  = value;
						OnPropertyChanged ("CriterionE");
					}
				}
			}

			private bool _criterionF;
			[CaptionAttribute ("Merilo F", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 8)]
			[CaptionAttribute ("F", 1)]
			[CaptionAttribute ("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionF
			{
				get { return _criterionF; }
				set
				{
					if (OnPropertyChanging ("CriterionF", _criterionF, value))
					{
						_criterionF = value;
						OnPropertyChanged ("CriterionF");
					}
				}
			}

			private bool _criterionG;
			[CaptionAttribute ("Merilo G", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 9)]
			[CaptionAttribute ("G", 1)]
			[CaptionAttribute ("G – ???", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionG
			{
				get { return _criterionG; }
				set
				{
					if (OnPropertyChanging ("CriterionG", _criterionG, value))
					{
						_criterionG = value;
						OnPropertyChanged ("CriterionG");
					}
				}
			}

			private bool _criterionH;
			[CaptionAttribute ("Merilo H", 2, Doc = true, ShortDoc = true)]
			[System.Xml.Serialization.XmlElement (Order = 10)]
			[CaptionAttribute ("H", 1)]
			[CaptionAttribute ("H – ???", 4)]
			[CaptionAttribute ("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[CaptionAttribute ("", 0)]
			public bool CriterionH
			{
				get { return _criterionH; }
				set
				{
					if (OnPropertyChanging ("CriterionH", _criterionH, value))
					{
						_criterionH  = value;
						OnPropertyChanged ("CriterionH");
					}
				}
			}

			/// <summary>
			/// Nullable, so a new row has no date. DateWithoutTime only describes formatting, and
			/// the setter keeps any time part that is assigned.
			/// </summary>
			private DateTime? _employmentDate;
			[System.Xml.Serialization.XmlElement (Order = 11)]
			[Format (FormatTypeEnum.DateWithoutTime, Required = true)]
			[CaptionAttribute ("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[CaptionAttribute ("6", 0, ShortCut = true)]
			[CaptionAttribute ("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			public DateTime? EmploymentDate
			{
				get { return _employmentDate; }
				set
				{
					if (OnPropertyChanging ("EmploymentDate", _employmentDate, value))
					{
						_employmentDate = value;
						OnPropertyChanged ("EmploymentDate");
					}
				}
			}

			private decimal? _salary;
			[System.Xml.Serialization.XmlElement (Order = 12)]
			[Format (FormatTypeEnum.Currency)]
			[CaptionAttribute ("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true)]
			[CaptionAttribute ("7", 0, ShortCut = true)]
			public decimal? Salary
			{
				get { return _salary; }
				set
				{
					// Salary is rounded before the change check, like the currency totals on the
					// attachment.
					value = RoundUp (value, "Salary");
					if (OnPropertyChanging ("Salary", _salary, value))
					{
						_salary = value;
						OnPropertyChanged ("Salary");
					}
				}
			}

			/// <summary>
			/// The caption formula 8 = 7 * 0,7 ties this value to Salary: a Salary of 1000.00
			/// corresponds to 700.00. The setter stores whatever is assigned after RoundUp and does
			/// not derive it from Salary.
			/// </summary>
			private decimal? _seventyPerSalary;
			[System.Xml.Serialization.XmlElement (Order = 13)]
			[Format (FormatTypeEnum.Currency)]
			[CaptionAttribute ("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true)]
			[CaptionAttribute ("8", 2, ShortCut = true)]
			[CaptionAttribute ("8 = 7 * 0,7", 0)]
			public decimal? SeventyPerSalary
			{
				get { return _seventyPerSalary; }
				set
				{
					value = RoundUp (value, "SeventyPerSalary");
					if (OnPropertyChanging ("SeventyPerSalary", _seventyPerSalary, value))
					{
						_seventyPerSalary = value;
						OnPropertyChanged ("SeventyPerSalary");
					}
				}
			}
			
			/// <summary>
			/// The Doc caption describes splitting the total relief over the rows and adding the
			/// cent remainder to the last row. For example, 100.00 over three rows would give
			/// 33.33, 33.33 and 33.34. This setter only rounds and stores the value for its own
			/// row.
			/// </summary>
			private decimal? _relief;
			[System.Xml.Serialization.XmlElement (Order = 14)]
			[Format (FormatTypeEnum.Currency)]
			[CaptionAttribute ("Znesek koriščenja davčne olajšave", 1)]
			[CaptionAttribute ("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[CaptionAttribute ("9", 0)]
			[CaptionAttribute ("Koriščenje olajšave", 3)]
			[CaptionAttribute ("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
			public decimal? Relief
			{
				get { return _relief; }
				set
				{
					// RoundUp runs before OnPropertyChanging here as well, so an input that rounds
					// to the current value reaches the check as that rounded value.
					value = RoundUp (value, "Relief");
					if (OnPropertyChanging ("Relief", _relief, value))
					{
						_relief = value;
						OnPropertyChanged ("Relief");
					}
				}
			}
		}
	}
}
