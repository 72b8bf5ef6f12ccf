/*
 * Holds the data of one employment tax-relief attachment: a municipality code, a settlement code,
 * a table of per-employee rows and three currency totals. Every setter takes the same path.
 * Currency values first go through RoundUp with the property name. OnPropertyChanging then decides
 * whether the change is accepted, and only after that is the field written and OnPropertyChanged
 * raised. XmlElement and XmlArray Order values fix the element sequence when XmlSerializer writes
 * the object. No total or derived row amount is computed here; callers set each value, and the
 * class only stores it.
 */
using Quataza.Common;
using System.Xml.Serialization;
using System;
using System.Xml;


namespace Quataza.Classes.Ddpo.V007
{
	/// <summary>
	/// OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)
	/// </summary>
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA ZAPOSLOVANJE - POMURJE (5. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
    [Caption("Priloga 1 Pomurje (zaposlovanje)", 1, ShortDoc=true, Doc = true)]
	public class AttPomur1 : AttachmentBaseClass
	{
		/// <summary>
		/// Codes of the place where the economic activity is carried out, stored as plain strings;
		/// this class applies no format or length check to them.
		/// </summary>
		private string _community = null;
		private string _settlement = null;
		/// <summary>
		/// Created eagerly so Table is non-null on a new instance and rows can be added without
		/// first assigning a list; the setter can still replace it with another list or with null.
		/// </summary>
		private TableData _table = new TableData();
		/// <summary>
		/// Totals over the table rows for salary, 70 percent of salary and relief used; each stays
		/// null until set and is never recalculated from Table by this class.
		/// </summary>
		private System.Nullable<decimal> _salarySum = null;
		private System.Nullable<decimal> _seventyPerSalarySum = null;
		private System.Nullable<decimal> _reliefSum = null;


		/// <summary>
		/// Šifra občine
		/// </summary>
		[XmlElement(Order = 0), Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", Doc = true), Caption("Šifra občine", ShortDoc = true)]
		public string Community
		{
			get
			{
				return _community;
			}
			set
			{
				// The value is stored and the change event raised only when OnPropertyChanging
				// returns true; a rejected change keeps the old value and sends no notification.
				if (OnPropertyChanging("Community", _community, value))
				{			
					_community = value;
					OnPropertyChanged("Community");			
				}
			}
		}
		/// <summary>
		/// Šifra naselja
		/// </summary>
		[XmlElement(Order = 1), Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", Doc = true), Caption("Šifra naselja", ShortDoc = true)]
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
	    /// Tabela s podatki.
	    /// </summary>
		[XmlArray(Order = 2)]
		public AttPomur1.TableData Table
		{
			get
			{
				return _table;
			}
			set
			{
				// Replacing the list swaps the reference only, so the old list's rows are not
				// copied into the new one and any handlers tied to the old list stay with it.
				if (OnPropertyChanging("Table", _table, value))
				{			
					_table = value;
					OnPropertyChanged("Table");			
				}
			}
		}

	    /// <summary>
	    /// Skupaj - Plača zaposlenega.
	    /// </summary>
		[XmlElement(Order = 3), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - Plača zaposlenega", Doc = true, ShortDoc = true)]
		public decimal? SalarySum
		{
			get
			{
				return _salarySum;
			}
			set
			{
                // Rounding happens before the change check, so OnPropertyChanging sees and the
                // field stores the rounded value, never the raw input.
                value = RoundUp(value, "SalarySum");
				if (OnPropertyChanging("SalarySum", _salarySum, value))
				{			
					_salarySum = value;
					OnPropertyChanged("SalarySum");			
				}
			}
		}
	    /// <summary>
	    /// Skupaj - 70 odstotkov plače.
	    /// </summary>
		[XmlElement(Order = 4), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - 70 odstotkov plače", Doc = true, ShortDoc = true)]
		public decimal? SeventyPerSalarySum
		{
			get
			{
				return _seventyPerSalarySum;
			}
			set
			{
                // Same round-then-check order as SalarySum; the stored total is whatever the
                // caller supplies after rounding, not 70 percent of SalarySum computed here.
                value = RoundUp(value, "SeventyPerSalarySum");
				if (OnPropertyChanging("SeventyPerSalarySum", _seventyPerSalarySum, value))
				{			
					_seventyPerSalarySum = value;
					OnPropertyChanged("SeventyPerSalarySum");			
				}
			}
		}
	    /// <summary>
	    /// Skupaj - koriščenje davčne olajšave.
	    /// </summary>
		[XmlElement(Order = 5), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Skupaj - koriščenje davčne olajšave", Doc = true, ShortDoc = true)]
		public decimal? ReliefSum
		{
			get
			{
				return _reliefSum;
			}
			set
			{
                // Rounded before the check like the other totals; nothing in this class keeps
                // ReliefSum equal to the sum of the row Relief values.
                value = RoundUp(value, "ReliefSum");
				if (OnPropertyChanging("ReliefSum", _reliefSum, value))
				{			
					_reliefSum = value;
					OnPropertyChanged("ReliefSum");			
				}
			}
		}

		/// <summary>
		/// Overrides the base attachment identifier with a constant string that differs from the
		/// one AttPomur2 returns, so the two attachment types can be told apart.
		/// </summary>
		public override string CobolId
		{
			get { return "801"; }
		}

		/// <summary>
		/// Public parameterless constructor, which XmlSerializer needs in order to create the
		/// attachment during deserialization.
		/// </summary>
		public AttPomur1()
		{
		}

        /// <summary>
        /// AnonymousType keeps the list and row types out of the schema as named types; their
        /// content is written inline under the owning elements.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : Quataza.Common.BaseList<RowData>
        {
			/// <summary>
			/// Parameterless constructor so XmlSerializer can create the list before adding
			/// deserialized rows to it.
			/// </summary>
			public TableData()
			{
			}
		}

		/// <summary>
		/// One employee row: the worker's identity fields, six independent yes/no criteria A to F,
		/// the employment date and three currency amounts.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// The Format attribute on NameSurname declares it required with 1 to 23 characters;
			/// the setter itself enforces neither rule, so any string or null is stored.
			/// </summary>
			private string _nameSurname = null;
			/// <summary>
			/// Declared with the TaxNo format and as required, but, as with the other identity
			/// fields, checking is left to whatever reads the Format attribute.
			/// </summary>
			private string _taxNo = null;
			private string _emso = null;
            /// <summary>
            /// The criteria flags default to false and are non-nullable, so an unset criterion is
            /// written as false instead of being left out of the XML.
            /// </summary>
            private bool _criterionA = false;
            private bool _criterionB = false;
            private bool _criterionC = false;
            private bool _criterionD = false;
            private bool _criterionE = false;
            private bool _criterionF = false;
			/// <summary>
			/// Nullable so an unentered date or amount stays null rather than turning into
			/// DateTime.MinValue or zero.
			/// </summary>
			private DateTime? _employmentDate = null;
			private decimal? _salary = null;
			private decimal? _seventyPerSalary = null;
			private decimal? _relief = null;

		
			/// <summary>
			/// Ime in priimek prikrajšanega delavca
			/// </summary>
			[XmlElement(Order = 0), Format(Quataza.Common.FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23), Caption("Ime in priimek prikrajšanega delavca", 1, Doc = true, ShortDoc=true), Caption("2", ShortCut = true)]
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
			/// Davčna številka
			/// </summary>
			[XmlElement(Order = 1), Format(Quataza.Common.FormatTypeEnum.TaxNo, Required = true), Caption("Davčna številka", 1, Doc = true, ShortDoc=true), Caption("3", ShortCut = true)]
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
		
			/// <summary>
			/// EMŠO
			/// </summary>
			[XmlElement(Order = 2), Format(Quataza.Common.FormatTypeEnum.String, Required = true), Caption("EMŠO", 1, Doc =true, ShortDoc=true), Caption("4", ShortCut = true)]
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
			/// Merilo A
			/// </summary>
			[XmlElement(Order = 3), Caption("A - brezposelna oseba je najmanj šest mesecev prijavljena v vsaj eni evidenci zavoda", 4), Caption("A", 1), Caption("Merilo A", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
            public bool CriterionA
			{
				get
				{
					return _criterionA;
				}
				set
				{
					// Criteria setters skip RoundUp but still pass through OnPropertyChanging, so
					// a change to any flag can be rejected there like any other property.
					if (OnPropertyChanging("CriterionA", _criterionA, value))
					{			
						_criterionA = value;
						OnPropertyChanged("CriterionA");			
					}
				}
			}
		
			/// <summary>
			/// Merilo B
			/// </summary>
			[XmlElement(Order = 4), Caption("B – brezposelna oseba je prijavljena v evidenci brezposelnih oseb in ni dosegla stopnje srednjega strokovnega izobraževanja, srednjega poklicnega, tehniškega izobraževanja ali splošnega srednjega izobraževanja", 4), Caption("B", 1), Caption("Merilo B", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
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
		
			/// <summary>
			/// Merilo C
			/// </summary>
			[XmlElement(Order = 5), Caption("C – brezposelna oseba je starejša od 50 let,", 4), Caption("C", 1), Caption("Merilo C", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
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
		
			/// <summary>
			/// Merilo D
			/// </summary>
			[XmlElement(Order = 6), Caption("D – brezposelna oseba je živi sama ter ima enega ali več vzdrževanih članov, kar pomeni, da sama skrbi za enega ali več otrok, ki so mlajši od 26 let, če se redno šolajo ali katerih zakonec je brezposeln,", 4), Caption("D", 1), Caption("Merilo D", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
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
		
			/// <summary>
			/// Merilo E
			/// </summary>
			[XmlElement(Order = 7), Caption("E – brezposelna oseba se bo zaposlila v dejavnosti (gospodarskem sektorju), v kateri je neravnovesje med spoloma za vsaj 25 odstotkov višje od povprečnega neravnovesja v vseh gospodarskih sektorjih v Republiki Sloveniji", 4), Caption("E", 1), Caption("Merilo E", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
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
		
			/// <summary>
			/// Merilo F
			/// </summary>
			[XmlElement(Order = 8), Caption("F – brezposelna oseba je pripadnik etnične manjšine", 4), Caption("F", 1), Caption("Merilo F", 2, Doc = true, ShortDoc=true), Caption("Izpolnjevanje meril za prikrajšanega delavca", 3), Caption("")]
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
			/// Datum sklenitve delovnega razmerja
			/// </summary>
			[XmlElement(Order = 9), Format(Quataza.Common.FormatTypeEnum.DateWithoutTime, Required = true), Caption("Datum sklenitve delovnega razmerja", 1, Doc = true), Caption("Datum sklenitve del. razm.", 2, ShortDoc = true), Caption("6", ShortCut = true)]
			public DateTime? EmploymentDate
			{
				get
				{
					return _employmentDate;
				}
				set
				{
					// The date is not passed through RoundUp; any time of day in the given value
					// is stored unchanged, even though the Format attribute declares a date
					// without time.
					if (OnPropertyChanging("EmploymentDate", _employmentDate, value))
					{			
						_employmentDate = value;
						OnPropertyChanged("EmploymentDate");			
					}
				}
			}
		
			/// <summary>
			/// Bruto plača zaposlenega in prispevki delodajalca
			/// </summary>
			[XmlElement(Order = 10), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Bruto plača zaposlenega in prispevki delodajalca", 1, Doc=true, ShortDoc=true), Caption("7", ShortCut = true)]
			public decimal? Salary
			{
				get
				{
					return _salary;
				}
				set
				{
                    // Salary is rounded before the change check, so rows hold amounts already
                    // brought to the precision RoundUp applies for this property.
                    value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value))
					{			
						_salary = value;
						OnPropertyChanged("Salary");			
					}
				}
			}
		
			/// <summary>
			/// 70 odstotkov plače in prispevkov
			/// </summary>
            [XmlElement(Order = 11), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("70 odstotkov bruto plače in prispevkov delodajalca.", 1, Doc = true, ShortDoc = true), Caption("8", 2, ShortCut = true), Caption("8 = 7 * 0,7")]
			public decimal? SeventyPerSalary
			{
				get
				{
					return _seventyPerSalary;
				}
				set
				{
                    // The caption documents the form rule column 8 = column 7 × 0.7, for example
                    // 1000.00 → 700.00, but the setter only rounds and stores the value it is
                    // given and never reads Salary.
                    value = RoundUp(value, "SeventyPerSalary");
					if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value))
					{			
						_seventyPerSalary = value;
						OnPropertyChanged("SeventyPerSalary");			
					}
				}
			}
		
			/// <summary>
			/// Olajšava
			/// </summary>
			[XmlElement(Order = 12), Format(Quataza.Common.FormatTypeEnum.Currency), Caption("Znesek koriščenja davčne olajšave. Po delitvi skupne olajšave na posamezne vrstice se parska izravnava doda k znesku v zadnji vrstici tabele.", 4, Doc = true), Caption("Znesek koriščenja davčne olajšave", 1), Caption("Znesek koriščenja olajšave", 2, ShortDoc = true), Caption("Koriščenje olajšave", 3), Caption("9")]
			public decimal? Relief
			{
				get
				{
					return _relief;
				}
				set
				{
                    // The Doc caption says the total relief is split across the rows and the cent
                    // remainder is added to the last row; that split is not done in this setter,
                    // which only rounds and stores the row's value.
                    value = RoundUp(value, "Relief");
					if (OnPropertyChanging("Relief", _relief, value))
					{			
						_relief = value;
						OnPropertyChanged("Relief");			
					}
				}
			}
		}
	}
}
