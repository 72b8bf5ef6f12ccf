/*
 * Models the Pomurje employment tax relief attachment as an XML-serializable object. It holds a
 * location (municipality and settlement codes), a table with one row per worker, and three totals.
 * Every setter follows the same path through the base class. Decimal values first pass through
 * RoundUp with the property name, then OnPropertyChanging decides whether the new value is stored,
 * and OnPropertyChanged is raised only after the store. XmlElement and XmlArray Order values fix
 * the element sequence. Caption and Format attributes carry the form labels and field formats.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006
{
	[CaptionAttribute(
	"OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o"+
	" razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0),
	Caption("Priloga 1 Pomurje (zaposlovanje)", 1, Doc=true, ShortDoc=true)]
	public class AttPomur1 : AttachmentBaseClass
	{
		#region properties

		string _community;
		[XmlElement(Order=0)]
		[Caption("Šifra občine", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		public string Community
		{
			get
			{
				return _community;
			}
			set
			{
				// The field is written only when OnPropertyChanging returns true, so the base
				// class can refuse the change. OnPropertyChanged fires after the store, so
				// listeners already see the new value.
				if (OnPropertyChanging("Community", _community, value))
				{
					_community = value;
					OnPropertyChanged("Community");
				}
			}
		}
		
		string _settlement;
		[XmlElement(Order=1)]
		[Caption("Šifra naselja", 0, ShortDoc = true)]
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		public string Settlement
		{
			get
			{
				return _settlement;
			}	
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
		/// Starts as an empty list so rows can be added right after construction. The setter passes
		/// its value on unchanged, so assigning null would replace the list with null.
		/// </summary>
		TableData _table = new TableData();
		/// <summary>
		/// XmlArray writes the list as one wrapper element holding every row. Order 2 places it
		/// between the location codes and the totals.
		/// </summary>
		[XmlArray(Order=2)]
		public TableData Table
		{
			get
			{
				return _table;
			}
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
		/// Total of the per-row Salary column according to its caption. It is set on its own and is
		/// not derived from Table here.
		/// </summary>
		decimal? _salarySum;
		[XmlElement(Order = 3)]
		
		[Format(FormatTypeEnum.Decimal)]
		[Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		public decimal? SalarySum
		{
			get
			{
				return _salarySum;
			}	
			set
			{
				// Rounding happens before the change check. OnPropertyChanging therefore compares
				// the stored value with the rounded one rather than the raw input. A null input is
				// also handed to RoundUp.
				value = RoundUp(value, "SalarySum");
				if (OnPropertyChanging("SalarySum", _salarySum, value))
				{
					_salarySum = value;
					OnPropertyChanged("SalarySum");
				}
			}
		}

		/// <summary>
		/// Total of the rows' 70 percent column according to its caption. It goes through the same
		/// round-then-check sequence as SalarySum.
		/// </summary>
		decimal? _seventyPerSalarySum;
		[XmlElement(Order=4)]
		[Format(FormatTypeEnum.Decimal)]
		[Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		public decimal? SeventyPerSalarySum
		{
			get
			{
				return _seventyPerSalarySum;
			}	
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
		/// Total relief claimed over the table. The row-level Relief caption describes how this
		/// total is spread across the rows.
		/// </summary>
		decimal? _reliefSum;
		[XmlElement(Order=5)]
		[Format(FormatTypeEnum.Decimal)]
		[Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
		public decimal? ReliefSum
		{
			get
			{
				return _reliefSum;
			}	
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
		
		#endregion properties
		
		/// <summary>
		/// Fixed identifier for this attachment type, distinct from the "802" returned by the
		/// investment attachment.
		/// </summary>
		public override string CobolId
		{
			get { return "801"; }
		}
		
		#region TableData

		/// <summary>
		/// Named list type for the table rows. AnonymousType keeps XmlSerializer from emitting it
		/// as a named global schema type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData : BaseList<RowData>
		{
		}
		
		#endregion TableData

		#region RowData
		
		/// <summary>
		/// One worker row: identity fields, six yes/no criterion flags, the employment date and
		/// three amounts.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class RowData : BaseClass
		{

			/// <summary>
			/// The Format attribute declares this required and 1 to 23 characters long. The setter
			/// itself stores any string, including null.
			/// </summary>
			string _nameSurname;
			[XmlElement(Order = 0)]
			[Caption("2", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
			[Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true)]
			public string NameSurname
			{
				get
				{
					return _nameSurname;
				}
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
			/// Format declares a tax number format and marks the field required. The setter does
			/// not check either rule.
			/// </summary>
			string _taxNo;
			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut=true)]
			[Format(FormatTypeEnum.TaxNo, Required = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			public string TaxNo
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

			string _emso;
			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
			[Format(FormatTypeEnum.String, Required = true)]
			[Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
			public string Emso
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
			/// Flags A to F share the group caption at index 3, and each one adds its own letter
			/// and full text. A plain bool defaults to false, so an unset criterion is serialized
			/// as false rather than omitted.
			/// </summary>
			bool _criterionA;
			[XmlElement(Order = 3)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("A", 1)]
			[Caption("", 0)]
			[Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
			public bool CriterionA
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
			
			bool _criterionB;
			[XmlElement(Order = 4)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("B", 1)]
			[Caption("", 0)]
			[Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja,"
			+ " srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			[Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
			public bool CriterionB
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

			bool _criterionC;
			[XmlElement(Order = 5)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("C", 1)]
			[Caption("", 0)]
			[Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
			[Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
			public bool CriterionC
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

			bool _criterionD;
			[XmlElement(Order = 6)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("D", 1)]
			[Caption("", 0)]
			[Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok,"
			+ " ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
			public bool CriterionD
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

			bool _criterionE;
			[XmlElement(Order = 7)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("E", 1)]
			[Caption("", 0)]
			[Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje "
				+"od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
			public bool CriterionE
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

			bool _criterionF;
			[XmlElement(Order = 8)]
			[Caption("Izpolnjevanje meril za prikrajšanega delavca", 3)]
			[Caption("F", 1)]
			[Caption("", 0)]
			[Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
			public bool CriterionF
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

			/// <summary>
			/// Nullable, so the date can stay empty until filled in. The DateWithoutTime format
			/// declares that only the date part is meaningful.
			/// </summary>
			DateTime? _employmentDate;
			[XmlElement(Order = 9)]
			[Caption("6", 0, ShortCut=true)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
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
			/// Gross salary plus employer contributions, per the caption. This is the base that
			/// column 8 refers to.
			/// </summary>
			decimal? _salary;
			[XmlElement(Order = 10)]
			[Caption("7", 0, ShortCut=true)]
			[Format(FormatTypeEnum.Decimal)]
			[Caption("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc = true, ShortDoc = true)]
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
			/// The caption formula "8 = 7 * 0,7" describes this column as 70 percent of Salary; for
			/// example, a Salary of 1000.00 corresponds to 700.00. The setter does not compute it
			/// from Salary and stores the given value after RoundUp.
			/// </summary>
			decimal? _seventyPerSalary;
			[XmlElement(Order = 11)]
			[Caption("8 = 7 * 0,7", 0)]
			[Caption("8", 2, ShortCut=true)]
			[Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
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
			/// The Doc caption states that the total relief is divided over the rows and any
			/// rounding remainder is added to the last row. This class only stores each row's value
			/// after RoundUp.
			/// </summary>
			decimal? _relief;
			[XmlElement(Order = 12)]
			[Caption("9", 0)]
			[Caption("Znesek koriščenja davčne olajšave", 1)]
			[Caption("Koriščenje olajšave", 3)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Relief
			{
				get
				{
					return _relief;
				}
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
		
		#endregion RowData
		
	}
}
