/*
 * Models an attachment form for claiming a tax relief for employing unemployed workers. It has a
 * header with municipality and settlement codes, a table of per-worker rows and three column
 * totals, all laid out for XML serialization in a fixed element order. Each row holds the worker's
 * name, tax number and EMŠO, nine yes/no eligibility criteria, the employment date and three
 * amounts. Every property setter uses the same gate: OnPropertyChanging receives the property
 * name, the old value and the new value. Only when it returns true is the field written and
 * OnPropertyChanged raised. Decimal setters pass the value through RoundUp before that gate, so
 * both the change check and the stored field see RoundUp's result.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
	/// <summary>
	/// Derives from the attachment base class. The two class captions carry the form's short title
	/// and its full title.
	/// </summary>
	[Caption("UREDBA RDP (zaposlovanje)", 1, Doc = true, ShortDoc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za zaposlovanje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (5. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)")]
	public class AttZSRR1 : AttachmentBaseClass
	{
		/// <summary>
		/// Rows are kept in a BaseList of RowData. AnonymousType marks both nested types as
		/// anonymous types in the XML schema.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData> { }
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Column 2 of the row. The Format attribute declares a required string of 1 to 23
			/// characters, so for example a 24-character name exceeds MaxChars.
			/// </summary>
			[Caption("2", ShortCut = true)]
			[Caption("Ime in priimek brezposelnega delavca", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true)]
			public string NameSurname
			{
				get { return _nameSurname; }
				set
				{
					// If OnPropertyChanging returns false, the old value stays and
					// OnPropertyChanged is not raised; every setter in these forms follows this
					// pattern.
					if (OnPropertyChanging("NameSurname", _nameSurname, value))
					{
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}
			string _nameSurname;

			/// <summary>
			/// Column 3. It is required and declared with the TaxNo format rather than as a plain
			/// string.
			/// </summary>
			[Caption("3", ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.TaxNo, Required = true)]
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
			string _taxNo;

			/// <summary>
			/// Column 4. It is required, but unlike NameSurname it declares no character limits.
			/// </summary>
			[Caption("4", ShortCut = true)]
			[Caption("EMŠO", 1, Doc = true, ShortDoc = true)]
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
			string _emso;

			[Caption("Merilo A", 2, Doc = true, ShortDoc = true)]
			[Caption("A", 1)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[Caption("A - brezposelna oseba preteklega pol leta ni imela redno plačane zaposlitve", 4)]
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
			bool _criterionA;

			[Caption("Merilo B", 2, Doc = true, ShortDoc = true)]
			[Caption("B", 1)]
			[Caption("B – brezposelna oseba je stara od 15 do 24 let", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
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
			bool _criterionB;

			[Caption("Merilo C", 2, Doc = true, ShortDoc = true)]
			[Caption("C", 1)]
			[Caption("C – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja ali je v obdobju dveh let po zaključku rednega izobraževanja in šeni pridobila prve redne plačane zaposlitve", 4)]
			[Caption("", 0)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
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
			bool _criterionC;

			[Caption("Merilo D", 2, Doc = true, ShortDoc = true)]
			[Caption("D", 1)]
			[Caption("D – brezposelna oseba je starejša od 50 let", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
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
			bool _criterionD;

			[Caption("Merilo E", 2, Doc = true, ShortDoc = true)]
			[Caption("E", 1)]
			[Caption("E – brezposelna oseba živi sama in ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo, ali katere zakonec je brezposeln", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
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
			bool _criterionE;

			[Caption("Merilo F", 2, Doc = true, ShortDoc = true)]
			[Caption("F", 1)]
			[Caption("F – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za najmanj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v RS", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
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
			bool _criterionF;

			[Caption("Merilo G", 2, Doc = true, ShortDoc = true)]
			[Caption("G", 1)]
			[Caption("G – brezposelna oseba je pripadnik etnične manjšine", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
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
			bool _criterionG;

			[Caption("Merilo H", 2, Doc = true, ShortDoc = true)]
			[Caption("H", 1)]
			[Caption("H – brezposelna oseba se šteje kot invalid v kvotnem sistemu zaposlovanja invalidov", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[XmlElement(Order = 10)]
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
			bool _criterionH;

			[Caption("Merilo I", 2, Doc = true, ShortDoc = true)]
			[Caption("I", 1)]
			[Caption("I – ???", 4)]
			[Caption("Izpolnjevanje meril za brezposelnega delavca", 3)]
			[Caption("", 0)]
			[XmlElement(Order = 11)]
			public bool CriterionI
			{
				get { return _criterionI; }
				set
				{
					if (OnPropertyChanging("CriterionI", _criterionI, value))
					{
						_criterionI = value;
						OnPropertyChanged("CriterionI");
					}
				}
			}
			bool _criterionI;

			/// <summary>
			/// Column 6. It is nullable, so an unset date is null rather than DateTime.MinValue,
			/// and the format declares the date part only.
			/// </summary>
			[Caption("6", ShortCut = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[XmlElement(Order = 12)]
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
			DateTime? _employmentDate;

			[Caption("7", ShortCut = true)]
			[Caption("Bruto plača zaposlenega in prispevki delodajalca (II. bruto)", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 13)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? Salary
			{
				get { return _salary; }
				set
				{
					// The input is replaced by whatever RoundUp returns for this property name
					// before the change check, so the field only ever holds RoundUp's result,
					// never the raw input.
					value = RoundUp(value, "Salary");

					if (OnPropertyChanging("Salary", _salary, value))
					{
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}
			decimal? _salary;

			/// <summary>
			/// The caption records the form rule column 8 = column 7 × 0,7, so a Salary of 1000.00
			/// corresponds to 700.00 here. The class itself does not derive this value from Salary;
			/// the setter only rounds and stores what it is given.
			/// </summary>
			[Caption("8", 2, ShortCut = true)]
			[Caption("8 = 7 * 0,7")]
			[Caption("70 odstotkov bruto plače in prispevkov delodajalca  (II. bruto)", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 14)]
			[Format(FormatTypeEnum.Decimal)]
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
			decimal? _seventyPerSalary;

			/// <summary>
			/// The Doc caption states that after the total relief is divided over the rows, the
			/// rounding difference is added to the last row. For example, if the row amounts add up
			/// to 99.99 against a total of 100.00, the missing 0.01 goes onto the last row. This
			/// setter only rounds and stores the value.
			/// </summary>
			[Caption("9")]
			[Caption("Znesek koriščenja davčne olajšave", 1)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Koriščenje olajšave", 3)]
			[Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true)]
			[XmlElement(Order = 15)]
			[Format(FormatTypeEnum.Decimal)]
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
			decimal? _relief;
		}


		/// <summary>
		/// The header codes come first in the XML (order 0 and 1). The row table follows at order
		/// 2, then the three totals at orders 3 to 5.
		/// </summary>
		[Caption("Kraj opravljanja gospodarke dejavnosti - šifra občine", Doc = true)]
		[Caption("Šifra občine", ShortDoc = true)]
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
		string _community;

		[Caption("Kraj opravljanja gospodarske dejavnosti - šifra naselja", Doc = true)]
		[Caption("Šifra naselja", ShortDoc = true)]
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
		string _settlement;

		/// <summary>
		/// The totals are stored independently of the rows. Nothing in this class recomputes them
		/// when Table or a row amount changes.
		/// </summary>
		[Caption("Skupaj - Plača zaposlenega", Doc = true, ShortDoc = true)]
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
		decimal? _salarySum;

		[Caption("Skupaj - 70 odstotkov plače", Doc = true, ShortDoc = true)]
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
		decimal? _seventyPerSalarySum;

		[Caption("Skupaj - koriščenje davčne olajšave", Doc = true, ShortDoc = true)]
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
		decimal? _reliefSum;

		/// <summary>
		/// XmlArray writes the rows as a wrapped list element named after the property. Its order 2
		/// places it between the settlement code and the totals.
		/// </summary>
		[XmlArray(Order = 2)]
		public AttZSRR1.TableData Table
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
		/// The table starts as an empty list, so rows can be added to a new attachment without
		/// creating the list first.
		/// </summary>
		TableData _table = new TableData();

		/// <summary>
		/// Returns a fixed identifier for this form through the base-class override; AttZSRR2
		/// returns a different one.
		/// </summary>
		public override string CobolId
		{
			get { return "811"; }
		}
	}
}
