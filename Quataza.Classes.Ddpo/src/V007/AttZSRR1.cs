/*
 * Describes one attachment for claiming a tax relief for employment, with a header holding two
 * location codes and a table of employee rows followed by three totals. Each row holds name, tax
 * number and EMŠO strings, seven true/false criterion flags, an employment date and three amounts.
 * Every setter calls OnPropertyChanging with the name, old value and new value, and stores the
 * value and raises OnPropertyChanged only when that call returns true. Decimal setters first pass
 * the value through RoundUp. Nothing in these classes computes the 70 percent column or the totals
 * from the rows, so callers must assign them. XmlElement and XmlArray Order values set the
 * serialized sequence.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V007
{
	[CaptionAttribute("Priloga 1 ZSRR-2 (zaposlovanje)", 1, ShortDoc = true, Doc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (27. člen Zakona o spodbujanju skladnega regionalnega razvoja)", 0)]
	public class AttZSRR1 : AttachmentBaseClass
	{
		/// <summary>
		/// Anonymous XML type for the list of RowData items, serialized through the Table property.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// One employee row, serialized in XML order 0 to 13: identity strings first, then criteria
		/// A to G, then the employment date and the three amounts.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// The criterion fields are plain bools that default to false. The date and amounts are
			/// nullable and stay null until assigned.
			/// </summary>
			private string _nameSurname;
			private bool _criterionA;
			private bool _criterionB;
			private bool _criterionC;
			private bool _criterionD;
			private bool _criterionE;
			private bool _criterionF;
			private bool _criterionG;
			private string _taxNo;
			private string _emso;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _seventyPerSalary;
			private decimal? _relief;

			/// <summary>
			/// The Format limits (at least 1 and at most 23 characters, required) are not checked
			/// by the setter. A 30-character name is stored as given, so any check must come from
			/// whatever reads the Format attribute.
			/// </summary>
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek prikrajšanega delavca", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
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
			/// The TaxNo format and the Required flag are declared only as attributes. The setter
			/// stores the string unchanged.
			/// </summary>
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, ShortDoc = true, Doc = true)]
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
			/// EMŠO is kept as text with a String format and Required set. The setter performs no
			/// length or digit check.
			/// </summary>
			[Caption("4", 0, ShortCut = true)]
			[Caption("EMŠO", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, Required = true)]
			[XmlElement(Order = 2)]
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
			/// Criteria A to G occupy XML order 3 to 9 and use the same changing/changed pattern on
			/// one line each. Because the default is false, a criterion that was never set and one
			/// explicitly marked as not met serialize the same way.
			/// </summary>
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("A", 1)]
			[Caption("Merilo A", 2, ShortDoc = true, Doc = true)]
			[Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[XmlElement(Order = 3)]
			public bool CriterionA
			{
				get { return _criterionA; }
				set { if (OnPropertyChanging("CriterionA", _criterionA, value)) { _criterionA = value; OnPropertyChanged("CriterionA"); } }
			}

			[Caption("", 0)]
			[Caption("B", 1)]
			[Caption("Merilo B", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			[XmlElement(Order = 4)]
			public bool CriterionB
			{
				get { return _criterionB; }
				set { if (OnPropertyChanging("CriterionB", _criterionB, value)) { _criterionB = value; OnPropertyChanged("CriterionB"); } }
			}

			[Caption("", 0)]
			[Caption("C", 1)]
			[Caption("Merilo C", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
			[XmlElement(Order = 5)]
			public bool CriterionC
			{
				get { return _criterionC; }
				set { if (OnPropertyChanging("CriterionC", _criterionC, value)) { _criterionC = value; OnPropertyChanged("CriterionC"); } }
			}

			[Caption("", 0)]
			[Caption("D", 1)]
			[Caption("Merilo D", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[XmlElement(Order = 6)]
			public bool CriterionD
			{
				get { return _criterionD; }
				set { if (OnPropertyChanging("CriterionD", _criterionD, value)) { _criterionD = value; OnPropertyChanged("CriterionD"); } }
			}

			[Caption("", 0)]
			[Caption("E", 1)]
			[Caption("Merilo E", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[XmlElement(Order = 7)]
			public bool CriterionE
			{
				get { return _criterionE; }
				set { if (OnPropertyChanging("CriterionE", _criterionE, value)) { _criterionE = value; OnPropertyChanged("CriterionE"); } }
			}

			[Caption("", 0)]
			[Caption("F", 1)]
			[Caption("Merilo F", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[XmlElement(Order = 8)]
			public bool CriterionF
			{
				get { return _criterionF; }
				set { if (OnPropertyChanging("CriterionF", _criterionF, value)) { _criterionF = value; OnPropertyChanged("CriterionF"); } }
			}

			[Caption("", 0)]
			[Caption("G", 1)]
			[Caption("Merilo G", 2, ShortDoc = true, Doc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("G – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
			[XmlElement(Order = 9)]
			public bool CriterionG
			{
				get { return _criterionG; }
				set { if (OnPropertyChanging("CriterionG", _criterionG, value)) { _criterionG = value; OnPropertyChanged("CriterionG"); } }
			}

			/// <summary>
			/// The DateWithoutTime format is an attribute only. The setter stores the DateTime as
			/// passed, including any time part.
			/// </summary>
			[Caption("6", 0, ShortCut = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.DateWithoutTime)]
			[XmlElement(Order = 10)]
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

			[Caption("7", 0, ShortCut = true)]
			[Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 11)]
			public decimal? Salary
			{
				get { return _salary; }
				set
				{
					// Rounding happens before the change check, so OnPropertyChanging compares
					// against the processed value rather than the raw input. The other decimal
					// setters in this file follow the same order.
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value))
					{
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}

			/// <summary>
			/// The caption gives the rule 8 = 7 * 0,7, so a Salary of 1200.00 corresponds to 840.00
			/// here. The setter does not derive it from Salary: the caller must assign it, and the
			/// value only passes through RoundUp.
			/// </summary>
			[Caption("8", 2, ShortCut = true)]
			[Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, ShortDoc = true, Doc = true)]
			[Caption("8 = 7 * 0,7", 0)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 12)]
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
			/// The Doc caption describes splitting the total relief across the rows and adding the
			/// rounding remainder to the last row. For example, 100.00 over three rows gives 33.33,
			/// 33.33 and 34.34 minus 1.00, that is 33.34, so the rows add up to exactly 100.00.
			/// This class stores each row's amount as assigned and does not perform the split.
			/// </summary>
			[Caption("9", 0)]
			[Caption("Koriščenje olajšave", 3)]
			[Caption("Znesek koriščenja davčne olajšave", 1)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc=true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 13)]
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
		/// _table starts as an empty list, so Table is not null on a new instance. The three sums
		/// are nullable and stay null until assigned.
		/// </summary>
		private string _community;
		private string _settlement;
		private TableData _table = new TableData();
		private decimal? _salarySum;
		private decimal? _seventyPerSalarySum;
		private decimal? _reliefSum;

		/// <summary>
		/// Unlike most properties here, Community and Settlement carry no Format attribute and are
		/// stored exactly as given.
		/// </summary>
		[Caption("Šifra občine", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		[XmlElement(Order = 0)]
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

		[Caption("Šifra naselja", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		[XmlElement(Order = 1)]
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
		/// The rows form one array element at position 2, after the two location codes and before
		/// the three sums.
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
		/// The sum is stored as assigned and is not added up from Table here. The caller must keep
		/// it equal to the rows' Salary values, for example 2500.00 for rows of 1000.00 and
		/// 1500.00.
		/// </summary>
		[Caption("Skupaj - Plača zaposlenega", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 3)]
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

		/// <summary>
		/// This value corresponds to the column 8 amounts across all rows. Like the other sums, it
		/// is not derived by this class.
		/// </summary>
		[Caption("Skupaj - 70 odstotkov plače", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 4)]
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
		/// This total corresponds to the Relief column. With the remainder placed on the last row,
		/// the rows' Relief values add up exactly to this sum.
		/// </summary>
		[Caption("Skupaj - koriščenje davčne olajšave", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[XmlElement(Order = 5)]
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
		/// The value is a constant, so every instance of this attachment reports the same
		/// identifier.
		/// </summary>
		public override string CobolId
		{
			get { return "811"; }
		}
	}
}
