/*
 * Models a tax-relief attachment as a serializable object with two location codes, a table of
 * per-worker rows and three totals. Each row holds identity text, eight yes/no criteria, an
 * employment date and three currency amounts. Every property setter follows one pattern. Currency
 * values first pass through RoundUp, then OnPropertyChanging receives the name and the old and new
 * values, and the field is assigned and OnPropertyChanged raised only when that call returns true.
 * XmlElement Order values fix the element sequence for serialization, while Caption and Format
 * attributes carry labels and input rules. No property derives its value from another, so the
 * 70-percent amounts and the sums are stored exactly as set, after rounding.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common;

namespace Quataza.Classes.Ddpo.V009
{
	/// <summary>
	/// Caption attributes are layered by their numeric argument: the level-1 text, used in Doc and
	/// ShortDoc views, refers to AttZSRR1, and level 0 holds the full form title.
	/// </summary>
	[Caption("Neveljavna priloga; podatki gredo v AttZSRR1", 1, Doc = true, ShortDoc = true)]
	[Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	public class AttPomur1 : AttachmentBaseClass 
	{
		private string _community;
		private string _settlement;
		/// <summary>
		/// Starts as an empty table, so a freshly constructed attachment exposes a non-null Table,
		/// but the setter can still replace it with any value, including null.
		/// </summary>
		private TableData _table = new TableData();
		/// <summary>
		/// The three sums are independent fields and nothing here adds up the rows, so the caller
		/// must set them to keep them consistent with Table.
		/// </summary>
		private decimal? _salarySum;
		private decimal? _seventyPerSalarySum;
		private decimal? _reliefSum;

		/// <summary>
		/// Empty subclass that gives the row list its own XML type, while all list behaviour comes
		/// from BaseList&lt;RowData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// One worker line of the table, whose setters use the same change-check pattern as the
		/// outer class and whose properties serialize in Order 0 through 14.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass
		{
			private string _nameSurname;
			private string _taxNo;
			private string _emso;
			private bool _criterionA;
			private bool _criterionB;
			private bool _criterionC;
			private bool _criterionD;
			private bool _criterionE;
			private bool _criterionF;
			private bool _criterionG;
			private bool _criterionH;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _seventyPerSalary;
			private decimal? _relief;

			/// <summary>
			/// Format limits the name to 1–23 characters and marks it required, but the setter
			/// applies no length check of its own.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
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
			/// Kept as text although Format declares Decimal, so the numeric rule lives only in the
			/// attribute and the setter neither parses nor checks the string.
			/// </summary>
			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal, Required = true)]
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

			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.String, Required = true)]
			public string Emso
			{
				get { return _emso; }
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
			/// The eight criteria A–H share one level-3 group caption and a level-1 letter each,
			/// and as plain bools they default to false, so an unticked criterion and an unset one
			/// serialize the same way.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[Caption("", 0)]
			[Caption("A", 1)]
			[Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			public bool CriterionA
			{
				get { return _criterionA; }
				set
				{
					if (OnPropertyChanging("CriterionA", _criterionA, value))
					{
						_criterionA = value;
						OnPropertyChanged("CriterionA");
					}
				}
			}

			[XmlElement(Order = 4)]
			[Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
			[Caption("", 0)]
			[Caption("B", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			public bool CriterionB
			{
				get { return _criterionB; }
				set
				{
					if (OnPropertyChanging("CriterionB", _criterionB, value))
					{
						_criterionB = value;
						OnPropertyChanged("CriterionB");
					}
				}
			}

			[XmlElement(Order = 5)]
			[Caption("", 0)]
			[Caption("C", 1)]
			[Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
			public bool CriterionC
			{
				get { return _criterionC; }
				set
				{
					if (OnPropertyChanging("CriterionC", _criterionC, value))
					{
						_criterionC = value;
						OnPropertyChanged("CriterionC");
					}
				}
			}

			[XmlElement(Order = 6)]
			[Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[Caption("", 0)]
			[Caption("D", 1)]
			[Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			public bool CriterionD
			{
				get { return _criterionD; }
				set
				{
					if (OnPropertyChanging("CriterionD", _criterionD, value))
					{
						_criterionD = value;
						OnPropertyChanged("CriterionD");
					}
				}
			}

			[XmlElement(Order = 7)]
			[Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
			[Caption("", 0)]
			[Caption("E", 1)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			public bool CriterionE
			{
				get { return _criterionE; }
				set
				{
					if (OnPropertyChanging("CriterionE", _criterionE, value))
					{
						_criterionE = value;
						OnPropertyChanged("CriterionE");
					}
				}
			}

			[XmlElement(Order = 8)]
			[Caption("", 0)]
			[Caption("F", 1)]
			[Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			public bool CriterionF
			{
				get { return _criterionF; }
				set
				{
					if (OnPropertyChanging("CriterionF", _criterionF, value))
					{
						_criterionF = value;
						OnPropertyChanged("CriterionF");
					}
				}
			}
			
			[XmlElement(Order = 9)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("", 0)]
			[Caption("G", 1)]
			[Caption("Merilo G", 2, Doc = true, ShortDoc = true)]
			[Caption("G – ???", 4)]
			public bool CriterionG
			{
				get { return _criterionG; }
				set
				{
					if (OnPropertyChanging("CriterionG", _criterionG, value))
					{
						_criterionG = value;
						OnPropertyChanged("CriterionG");
					}
				}
			}

			[XmlElement(Order = 10)]
			[Caption("", 0)]
			[Caption("H", 1)]
			[Caption("Merilo H", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("H – ???", 4)]
			public bool CriterionH
			{
				get { return _criterionH; }
				set
				{
					if (OnPropertyChanging("CriterionH", _criterionH, value))
					{
						_criterionH = value;
						OnPropertyChanged("CriterionH");
					}
				}
			}

			/// <summary>
			/// Nullable even though Format marks it required, so a new row has no date until one is
			/// set, and Format asks for the date without its time part.
			/// </summary>
			[XmlElement(Order = 11)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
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

			/// <summary>
			/// RoundUp runs before the change check, so OnPropertyChanging compares the old value
			/// with the already rounded one and the field never holds the raw input.
			/// </summary>
			[XmlElement(Order = 12)]
			[Caption("7", 0, ShortCut = true)]
			[Caption("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Salary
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
			/// The level-0 caption defines column 8 as column 7 times 0.7, so a Salary of 1200.00
			/// gives 840.00, but the setter does not compute this: the value must be assigned and
			/// is only rounded.
			/// </summary>
			[XmlElement(Order = 13)]
			[Caption("8 = 7 * 0,7", 0)]
			[Caption("8", 2, ShortCut = true)]
			[Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]			
			public decimal? SeventyPerSalary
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

			/// <summary>
			/// The level-4 caption describes spreading a total relief over the rows with the
			/// rounding remainder added to the last row, but this setter does no such distribution
			/// and only rounds and stores the value given.
			/// </summary>
			[XmlElement(Order = 14)]
			[Caption("Koriščenje olajšave", 3)]
			[Caption("9", 0)]
			[Caption("Znesek koriščenja davčne olajšave", 1)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Relief
			{
				get { return _relief; }
				set
				{
					value = RoundUp(value, "Relief");
					if (OnPropertyChanging("Relief", _relief, value))
					{
						_relief = value;
						OnPropertyChanged("Relief");
					}
				}
			}
		}

		/// <summary>
		/// The location codes are plain strings with no Format attribute, so no length or character
		/// rule is declared for them here.
		/// </summary>
		[XmlElement(Order = 0)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		[Caption("Šifra občine", 0, ShortDoc = true)]
		public string Community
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

		[XmlElement(Order = 1)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		[Caption("Šifra naselja", 0, ShortDoc = true)]
		public string Settlement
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
		/// Serialized with XmlArray, so the rows appear as items inside a single Table wrapper
		/// element placed between Settlement and the sums.
		/// </summary>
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
		/// Holds the Salary column total named in its caption, so rows of 1000.00 and 1200.00 give
		/// 2200.00, which the caller must assign because the setter only rounds.
		/// </summary>
		[XmlElement(Order = 3)]
		[Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SalarySum
		{
			get { return _salarySum; }
			set
			{
				value = RoundUp(value, "SalarySum");
				if (OnPropertyChanging("SalarySum", _salarySum, value))
				{
					_salarySum = value;
					OnPropertyChanged("SalarySum");
				}
			}
		}
		
		[XmlElement(Order = 4)]
		[Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SeventyPerSalarySum
		{
			get { return _seventyPerSalarySum; }
			set
			{
				value = RoundUp(value, "SeventyPerSalarySum");
				if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value))
				{
					_seventyPerSalarySum = value;
					OnPropertyChanged("SeventyPerSalarySum");
				}
			}
		}
		
		/// <summary>
		/// Rounded on the way in like the other sums and never recomputed when rows change, so
		/// editing a row's Relief leaves this value stale until it is reassigned.
		/// </summary>
		[XmlElement(Order = 5)]
		[Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? ReliefSum
		{
			get { return _reliefSum; }
			set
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
		/// Fixed identifier for this attachment type, returned as text, while AttPomur2 returns 802
		/// through the same override.
		/// </summary>
		public override string CobolId
		{
			get { return "801"; }
		}
	}
}
