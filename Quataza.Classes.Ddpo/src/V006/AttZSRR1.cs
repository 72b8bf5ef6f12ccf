/*
 * Models an attachment form for claiming a relief for employment: two place codes, a table with
 * one row per employee, and three column totals. Each row holds identity fields, seven yes/no
 * criteria and the amounts of columns 7 to 9. Amount setters run the value through RoundUp, then
 * OnPropertyChanging decides whether it is stored and OnPropertyChanged raised. No member derives
 * one value from another: column 8, the per-row relief and the three sums are stored as assigned,
 * so whoever fills the object must keep them consistent.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006
{
	/// <summary>
	/// Priloga 1 ZSRR-2 za uveljavljanje davčne olajšave za zaposlovanje.
	/// </summary>
	[Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (27. člen Zakona o spodbujanju skladnega regionalnega razvoja)", 0)]
	[Caption("Priloga 1 ZSRR-2 (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
	public class AttZSRR1 : AttachmentBaseClass
	{
		#region TableData
		/// <summary>
		/// An empty subclass that gives the employee row list a concrete type for serialization,
		/// marked anonymous so it is not described as a named XML type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData : BaseList<RowData>
		{
		}
		/// <summary>
		/// One employee row; its XmlElement orders 0 to 13 are counted separately from the
		/// form-level orders 0 to 5.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Declared required with 1 to 23 characters, so a 30-character full name is over the
			/// declared limit and has to be shortened by whoever fills the row.
			/// </summary>
			private string _nameSurname;
			/// <summary>
			/// Ime in priimek delavca.
			/// </summary>
			[Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc = true)]
			[Caption("2", 0, ShortCut = true)]
			[XmlElement(Order = 0)]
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
			/// Kept as a string, so leading zeros and exact digits survive, while its Format
			/// attribute declares it with FormatTypeEnum.Decimal and required.
			/// </summary>
			private string _taxNo;
			/// <summary>
			/// Davčna številka delavca.
			/// </summary>
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[Caption("3", 0, ShortCut = true)]
			[XmlElement(Order = 1)]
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

			/// <summary>
			/// Required like NameSurname, but its Format attribute sets no character bounds.
			/// </summary>
			private string _emso;
			[Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
			[Caption("4", 0, ShortCut = true)]
			[XmlElement(Order = 2)]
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
			/// The seven criterion flags share caption index 3 as a group heading, index 1 as the
			/// column letter and an empty index 0. Each flag is an independent bool, so any number
			/// of them, including none, may be true for one row.
			/// </summary>
			private bool _criterionA;
			/// <summary>
			/// Merilo A.
			/// </summary>
			[Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("A", 1)]
			[Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4)]
			[XmlElement(Order = 3)]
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

			private bool _criterionB;
			/// <summary>
			/// Merilo B.
			/// </summary>
			[Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("B", 1)]
			[Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4)]
			[XmlElement(Order = 4)]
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

			private bool _criterionC;
			/// <summary>
			/// Merilo C.
			/// </summary>
			[Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("C", 1)]
			[Caption("C – brezposelna oseba je starejša od 50 let,", 4)]
			[XmlElement(Order = 5)]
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

			private bool _criterionD;
			/// <summary>
			/// Merilo D.
			/// </summary>
			[Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("D", 1)]
			[Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4)]
			[XmlElement(Order = 6)]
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

			private bool _criterionE;
			/// <summary>
			/// Merilo E.
			/// </summary>
			[Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("E", 1)]
			[Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4)]
			[XmlElement(Order = 7)]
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

			private bool _criterionF;
			/// <summary>
			/// Merilo F.
			/// </summary>
			[Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("F", 1)]
			[Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[XmlElement(Order = 8)]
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

			/// <summary>
			/// Last criterion, at order 9; the criteria have no ShortCut caption, and the numbered
			/// ShortCut captions jump from 4 on Emso to 6 on EmploymentDate.
			/// </summary>
			private bool _criterionG;
			/// <summary>
			/// Merilo G.
			/// </summary>
			[Caption("Merilo G", 2, Doc = true, ShortDoc = true)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("G", 1)]
			[Caption("G – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
			[XmlElement(Order = 9)]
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

			/// <summary>
			/// Has a full caption at index 1 for documentation and a shortened one at index 2 for
			/// short documentation.
			/// </summary>
			private DateTime? _employmentDate;
			/// <summary>
			/// Datum sklenitve delovnega razmerja.
			/// </summary>
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Caption("6", 0, ShortCut = true)]
			[XmlElement(Order = 10)]
			[Format(FormatTypeEnum.DateWithoutTime)]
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
			/// Column 7 for this row; setting it updates neither SeventyPerSalary nor the form's
			/// SalarySum.
			/// </summary>
			private decimal? _salary;
			/// <summary>
			/// Bruto plača zaposlenega in prispevki delodajalca.
			/// </summary>
			[Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true, ShortDoc = true)]
			[Caption("7", 0, ShortCut = true)]
			[XmlElement(Order = 11)]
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
			/// Its caption gives the rule 8 = 7 * 0,7, for example Salary 1000.00 gives 700.00, but
			/// the property only stores what it is given and never reads Salary.
			/// </summary>
			private decimal? _seventyPerSalary;
			[Caption("8 = 7 * 0,7", 0)]
			[Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true, ShortDoc = true)]
			[Caption("8", 2, ShortCut = true)]
			[XmlElement(Order = 12)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? SeventyPerSalary
			{
				get { return _seventyPerSalary; }
				set
				{ 
					// A product such as 1234.56 * 0.7 = 864.192 has three decimals; what is stored
					// is whatever RoundUp returns for it.
					value = RoundUp(value, "SeventyPerSalary");
					if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
					{
						_seventyPerSalary = value;
						OnPropertyChanged("SeventyPerSalary");
					}
				}
			}

			/// <summary>
			/// The setter does not split anything: the split and the remainder correction are made
			/// by whoever assigns the rows. For example, a total of 100.00 over three rows gives
			/// 33.33, 33.33 and 33.34, with the 0.01 left over placed on the last row.
			/// </summary>
			private decimal? _relief;
			/// <summary>
			/// Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska
			/// izravnava doda k znesku v zadnji vrstici tabele.
			/// </summary>
			[Caption("Znesek koriščenja davčne olajšave", 1)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Koriščenje olajšave", 3)]
			[Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
			[Caption("9", 0)]
			[XmlElement(Order = 13)]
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
		#endregion

		#region Temeljni podatki
		/// <summary>
		/// Plain string with no Format attribute, so no type or length is declared; its Order 0
		/// begins the form-level sequence, apart from the row orders.
		/// </summary>
		private string _community;
		/// <summary>
		/// Šifra občine v kateri se izvaja gospodarska aktivnost.
		/// </summary>
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		[Caption("Šifra občine", 0, ShortDoc = true)]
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

		/// <summary>
		/// Shares its name with AttZDavP4.Settlement but holds a settlement code for the place of
		/// activity, per its captions.
		/// </summary>
		private string _settlement;
		/// <summary>
		/// Šifra naselja v kateri se izvaja gospodarska aktivnost.
		/// </summary>
		[Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		[Caption("Šifra naselja", 0, ShortDoc = true)]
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

		#endregion

		/// <summary>
		/// Created up front so rows can be added at once; XmlArray order 2 places the table between
		/// the place codes and the sums.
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
		/// Not computed from Table: with rows of 1000.00 and 1500.00 the caller must assign 2500.00
		/// itself, and a stale value stays until it is set again.
		/// </summary>
		private decimal? _salarySum;
		/// <summary>
		/// Vsota vrednosti iz stolpca 7.
		/// </summary>
		[Caption("Skupaj - Plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? SalarySum
		{
			get { return _salarySum; }
			set
			{
				// The sum goes through RoundUp just like each row amount, so the totals hold the
				// adjusted amounts on the same terms as the rows.
				value = RoundUp(value, "SalarySum"); 
				if (OnPropertyChanging("SalarySum", _salarySum, value))
				{
					_salarySum = value;
					OnPropertyChanged("SalarySum");
				}
			}
		}

		/// <summary>
		/// Also assigned by the caller; for rows of 700.00 and 1050.00 it should hold 1750.00.
		/// </summary>
		private decimal? _seventyPerSalarySum;
		/// <summary>
		/// Vsota vrednosti iz stolpca 8.
		/// </summary>
		[Caption("Skupaj - 70 odstotkov plače", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 4)]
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
		/// Should equal the relief the rows add up to, last-row remainder included; 33.33 + 33.33 +
		/// 33.34 gives back 100.00.
		/// </summary>
		private decimal? _reliefSum;
		/// <summary>
		/// Vsota vrednosti iz stolpca 9.
		/// </summary>
		[Caption("Skupaj - koriščenje davčne olajšave", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 5)]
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
		/// A fixed identifier for this attachment type, required by the base class contract and
		/// different from the one AttZDavP4 returns; no field affects it.
		/// </summary>
		public override string CobolId { get { return "811"; } }
	}
}
