/*
 * Holds one attachment of the return as four per-employee tables (A to D) plus stored column
 * totals. Every property setter goes through OnPropertyChanging and OnPropertyChanged from the
 * base classes. Money setters first pass the incoming value through RoundUp, so the stored,
 * compared and notified amount is always the rounded one. No code here computes a derived column
 * or a total from the rows; those are plain stored values, and their captions state the formulas
 * they stand for. The Order arguments fix the XML element sequence: 0 to 3 for the tables, then 4
 * to 11 for the totals.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V002 {
	/// <summary>
	/// The class carries several Caption attributes that give alternative headings for the
	/// attachment; they change no behavior in this class.
	/// </summary>
	[Caption("PODATKI POD ZAP. ŠT. 15.6, 15.7, 15.8 in 15.10 OBRAČUNA ")]
	[Caption(1, Name = "Priloga 9", ShortDoc = true, Doc = true)]
	[Caption(2, Name = "PODATKI POD ZAP. ŠT. 15.8, 15.9, 15.10 IN 15.11 OBRAČUNA Ddd")]
	public class Att09 : AttachmentBaseClass {

		/// <summary>
		/// Returns a constant that overrides the base class member, so every instance reports the
		/// same identifier whatever its data.
		/// </summary>
		public override string CobolId { get { return "009"; } }
		/// <summary>
		/// Table A is written as an XML array at position 0. XmlSerializer rejects a type that
		/// mixes ordered and unordered members, so every serialized member here has to carry an
		/// Order.
		/// </summary>
		[XmlArray(Order = 0), Caption("A"), Caption(1, Doc = true, Name = "TABELA A: Podatki v zvezi z olajšavo za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje in brezposelnih oseb (prvi odst. 48. čl. ZDoh-1)"), Caption(2, ShortDoc = true, Name = "Tabela A")]
		public TableAData TableA {
			get { return _tableA; }
			set {
				// The value is stored and the change notification raised only when
				// OnPropertyChanging returns true. A false result leaves the old table in place
				// and fires no notification, and every setter in the class follows this pattern.
				if (OnPropertyChanging("TableA", _tableA, value)) {
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}
		[XmlArray(Order = 1), Caption("B"), Caption(1, Doc = true, Name = "TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odst. 48. čl. ZDoh-1)"), Caption(2, ShortDoc = true, Name = "Tabela B")]
		public TableBData TableB {
			get { return _tableB; }
			set {
				if (OnPropertyChanging("TableB", _tableB, value)) {
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}
		[XmlArray(Order = 2), Caption("C"), Caption(1, Doc = true, Name = "TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov  (prvi in drugi odst. 62. člena ZDoh-2)"), Caption(2, ShortDoc = true, Name = "Tabela C")]
		public TableCData TableC {
			get { return _tableC; }
			set {
				if (OnPropertyChanging("TableC", _tableC, value)) {
					_tableC = value;
					OnPropertyChanged("TableC");
				}
			}
		}
		[XmlArray(Order = 3), Caption("D"), Caption(1, Doc = true, Name = "TABELA D: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))"), Caption(2, ShortDoc = true, Name = "Tabela D")]
		public TableDData TableD {
			get { return _tableD; }
			set {
				if (OnPropertyChanging("TableD", _tableD, value)) {
					_tableD = value;
					OnPropertyChanged("TableD");
				}
			}
		}
		/// <summary>
		/// Total of table A's Salary column. Nothing here sums the TableA rows into it, so it stays
		/// null until a caller sets it and can disagree with the rows.
		/// </summary>
		[Caption("Skupaj"), Caption(1, Name = "TABELA A: Skupaj - Plača zaposlenega", ShortDoc = true, Doc = true), XmlElement(Order = 4), Format(FormatTypeEnum.Currency)]
		public decimal? TableASalarySum {
			get { return _tableASalarySum; }
			set {
				// Rounding comes before OnPropertyChanging, so the old value is compared with the
				// rounded new one and listeners never see the unrounded input.
				value = RoundUp(value, "TableASalarySum");
				if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value)) {
					_tableASalarySum = value;
					OnPropertyChanged("TableASalarySum");
				}
			}
		}
		/// <summary>
		/// Total of table A's 30 percent column, stored as given after RoundUp like the other
		/// totals.
		/// </summary>
		[XmlElement(Order = 5), Caption("TABELA A: Skupaj - 30 odstotkov plače", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableAThirtyPerSalarySum {
			get { return _tableAThirtyPerSalarySum; }
			set {
				value = RoundUp(value, "TableAThirtyPerSalarySum");
				if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value)) {
					_tableAThirtyPerSalarySum = value;
					OnPropertyChanged("TableAThirtyPerSalarySum");
				}
			}
		}
		[XmlElement(Order = 6), Caption("TABELA B: Skupaj - Plača zaposlenega", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableBSalarySum {
			get { return _tableBSalarySum; }
			set {
				value = RoundUp(value, "TableBSalarySum");
				if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value)) {
					_tableBSalarySum = value;
					OnPropertyChanged("TableBSalarySum");
				}
			}
		}
		[XmlElement(Order = 7), Caption("TABELA B: Skupaj - 30 odstotkov plače", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableBThirtyPerSalarySum {
			get { return _tableBThirtyPerSalarySum; }
			set {
				value = RoundUp(value, "TableBThirtyPerSalarySum");
				if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value)) {
					_tableBThirtyPerSalarySum = value;
					OnPropertyChanged("TableBThirtyPerSalarySum");
				}
			}
		}
		[XmlElement(Order = 8), Caption("TABELA C: Skupaj - Plača zaposlenega", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableCSalarySum {
			get { return _tableCSalarySum; }
			set {
				value = RoundUp(value, "TableCSalarySum");
				if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value)) {
					_tableCSalarySum = value;
					OnPropertyChanged("TableCSalarySum");
				}
			}
		}
		/// <summary>
		/// Total of table C's 50 percent column. No ElementName is given, so the property name,
		/// with its spelling Fifthy, is also the XML element name, and renaming the property
		/// changes the serialized output.
		/// </summary>
		[XmlElement(Order = 9), Caption("TABELA C: Skupaj - 50 odstotkov plače", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableCFifthyPerSalarySum {
			get { return _tableCFifthyPerSalarySum; }
			set {
				value = RoundUp(value, "TableCFifthyPerSalarySum");
				if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value)) {
					_tableCFifthyPerSalarySum = value;
					OnPropertyChanged("TableCFifthyPerSalarySum");
				}
			}
		}
		[XmlElement(Order = 10), Caption("TABELA C: Skupaj - 70 odstotkov plače", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableCSeventyPerSalarySum {
			get { return _tableCSeventyPerSalarySum; }
			set {
				value = RoundUp(value, "TableCSeventyPerSalarySum");
				if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value)) {
					_tableCSeventyPerSalarySum = value;
					OnPropertyChanged("TableCSeventyPerSalarySum");
				}
			}
		}
		/// <summary>
		/// Total of table D's column 7, that is of each row's MinimumOf5And6; it is stored here,
		/// not computed.
		/// </summary>
		[XmlElement(Order = 11), Caption("TABELA D: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
		public decimal? TableDMinimumOf5And6Sum {
			get { return _tableDMinimumOf5And6Sum; }
			set {
				value = RoundUp(value, "TableDMinimumOf5And6Sum");
				if (OnPropertyChanging("TableDMinimumOf5And6Sum", _tableDMinimumOf5And6Sum, value)) {
					_tableDMinimumOf5And6Sum = value;
					OnPropertyChanged("TableDMinimumOf5And6Sum");
				}
			}
		}

		#region privates
		/// <summary>
		/// The four tables start as empty lists, so callers can add rows to a new attachment
		/// without a null check until a setter replaces a list with null.
		/// </summary>
		Att09.TableAData _tableA = new TableAData();
		Att09.TableBData _tableB = new TableBData();
		Att09.TableCData _tableC = new TableCData();
		Att09.TableDData _tableD = new TableDData();
		/// <summary>
		/// The totals start null, meaning that no value has been supplied yet.
		/// </summary>
		decimal? _tableASalarySum;
		decimal? _tableAThirtyPerSalarySum;
		decimal? _tableBSalarySum;
		decimal? _tableBThirtyPerSalarySum;
		decimal? _tableCSalarySum;
		decimal? _tableCFifthyPerSalarySum;
		decimal? _tableCSeventyPerSalarySum;
		decimal? _tableDMinimumOf5And6Sum;
		#endregion
		#region TableA
		/// <summary>
		/// AnonymousType keeps the table and row types out of the generated schema as named types;
		/// their content is described inline under the member that holds them.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableAData : BaseList<RowAData> {}
		[XmlType(AnonymousType = true)]
		public class RowAData : BaseClass, IAtt08Row {
			/// <summary>
			/// The explicit XML type name is needed because RowCData also nests an enum named
			/// ReliefTypeEnum, and XmlSerializer reports a clash when two types share one XML name.
			/// Enum values serialize as their member names, A or B.
			/// </summary>
			[XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum {
				[Caption("A", ShortCut = true), Caption(1, Doc = true, Name = "Delavec, ki je prvič sklenil delovno razmerje")]
				A,
				[Caption("B", ShortCut = true), Caption(1, Doc = true, Name = "Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje")]
				B,
			}

			/// <summary>
			/// The Format attribute declares the name as required text of 1 to 23 characters with
			/// ValidateCalculation turned off. The setter itself accepts any string, including
			/// null.
			/// </summary>
			[XmlElement(Order = 0), Caption("2", ShortCut = true), Caption(1, Name = "Ime in priimek", Doc = true, ShortDoc = true), Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
			public string NameSurname {
				get { return _nameSurname; }
				set {
					if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}
			/// <summary>
			/// The tax number is held as a string, so leading zeros and length stay exactly as
			/// entered instead of passing through a numeric conversion.
			/// </summary>
			[XmlElement(Order = 1), Caption("3", ShortCut = true), Caption(1, Doc = true, Name = "Davčna številka", ShortDoc = true), Format(FormatTypeEnum.TaxNo, Required = true)]
			public string TaxNo {
				get { return _taxNo; }
				set {
					if (OnPropertyChanging("TaxNo", _taxNo, value)) {
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}
			[XmlElement(Order = 2), Caption("4", ShortCut = true), Caption(1, Doc = true, Name = "Vrsta olajšave za zaposlovanje"), Caption(2, Name = "Vrsta olajšave za zap.", ShortDoc = true)]
			public ReliefTypeEnum ReliefType {
				get { return _reliefType; }
				set {
					if (OnPropertyChanging("ReliefType", _reliefType, value)) {
						_reliefType = value;
						OnPropertyChanged("ReliefType");
					}
				}
			}
			/// <summary>
			/// The date is nullable, so a new row can exist without one, while Required in the
			/// Format attribute marks it as needing a value.
			/// </summary>
			[XmlElement(Order = 3), Caption("5", ShortCut = true), Caption(1, Doc = true, Name = "Datum sklenitve delovnega razmerja"), Caption(2, Name = "Datum sklenitve del. razm.", ShortDoc = true), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			public DateTime? EmploymentDate {
				get { return _employmentDate; }
				set {
					if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
						_employmentDate = value;
						OnPropertyChanged("EmploymentDate");
					}
				}
			}
			/// <summary>
			/// Column 6 of table A, the base for column 7.
			/// </summary>
			[XmlElement(Order = 4), Caption("6", ShortCut = true), Caption(1, Name = "Plača zaposlenega", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
			public decimal? Salary {
				get { return _salary; }
				set {
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value)) {
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}
			/// <summary>
			/// Column 7. Its caption gives it as column 6 times 0,3, so a Salary of 1500.00
			/// corresponds to 450.00. The setter stores whatever it receives after RoundUp, though,
			/// and nothing here derives the value from Salary.
			/// </summary>
			[XmlElement(Order = 5), Caption(2, Name = "7", ShortCut = true), Caption(0, Name = "7 = 6 * 0,3"), Caption(1, Doc = true, Name = "30 odstotkov plače.", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? ThirtyPerSalary {
				get { return _thirtyPerSalary; }
				set {
					value = RoundUp(value, "ThirtyPerSalary");
					if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) {
						_thirtyPerSalary = value;
						OnPropertyChanged("ThirtyPerSalary");
					}
				}
			}

			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// This field has no initializer, so it starts at the enum's first member, A, and a new
			/// row reports relief type A until one is set.
			/// </summary>
			private Att09.RowAData.ReliefTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _thirtyPerSalary;
		}
		#endregion
		#region TableB
		[XmlType(AnonymousType = true)]
		public class TableBData : BaseList<RowBData> {}
		/// <summary>
		/// A table B row has the same fields as a table A row except the relief type, so each later
		/// column shifts one place left: salary is column 5 and its 30 percent is column 6.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowBData : BaseClass, IAtt08Row {
			[XmlElement(Order = 0), Caption("2", ShortCut = true), Caption(1, Name = "Ime in priimek", Doc = true, ShortDoc = true), Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
			public string NameSurname {
				get { return _nameSurname; }
				set {
					if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}
			[XmlElement(Order = 1), Caption("3", ShortCut = true), Caption(1, Doc = true, Name = "Davčna številka", ShortDoc = true), Format(FormatTypeEnum.TaxNo, Required = true)]
			public string TaxNo {
				get { return _taxNo; }
				set {
					if (OnPropertyChanging("TaxNo", _taxNo, value)) {
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}
			[XmlElement(Order = 2), Caption("4", ShortCut = true), Caption(1, Doc = true, Name = "Datum sklenitve delovnega razmerja"), Caption(2, Name = "Datum sklenitve del. razm.", ShortDoc = true), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			public DateTime? EmploymentDate {
				get { return _employmentDate; }
				set {
					if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
						_employmentDate = value;
						OnPropertyChanged("EmploymentDate");
					}
				}
			}
			[XmlElement(Order = 3), Caption("5", ShortCut = true), Caption(1, Name = "Plača zaposlenega", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
			public decimal? Salary {
				get { return _salary; }
				set {
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value)) {
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}
			/// <summary>
			/// The caption defines column 6 as column 5 times 0,3, so a Salary of 2000.00
			/// corresponds to 600.00. As in table A, the value is stored, not computed.
			/// </summary>
			[XmlElement(Order = 4), Caption(2, Name = "6", ShortCut = true), Caption(0, Name = "6 = 5 * 0,3"), Caption(1, Doc = true, Name = "30 odstotkov plače.", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? ThirtyPerSalary {
				get { return _thirtyPerSalary; }
				set {
					value = RoundUp(value, "ThirtyPerSalary");
					if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value)) {
						_thirtyPerSalary = value;
						OnPropertyChanged("ThirtyPerSalary");
					}
				}
			}

			private string _nameSurname;
			private string _taxNo;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _thirtyPerSalary;
		}
		#endregion
		#region TableC
		[XmlType(AnonymousType = true)]
		public class TableCData : BaseList<RowCData> {}
		[XmlType(AnonymousType = true)]
		public class RowCData : BaseClass, IAtt08Row {
			/// <summary>
			/// This enum gets its own explicit XML type name for the same reason as table A's. Its
			/// members C, D and E continue the lettering after A and B.
			/// </summary>
			[XmlType("Att09TableCReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum {
				[Caption("C", ShortCut = true), Caption(1, Doc = true, Name = "Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov")]
				C,
				[Caption("D", ShortCut = true), Caption(1, Doc = true, Name = "Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba")]
				D,
				[Caption("E", ShortCut = true), Caption(1, Doc = true, Name = "Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu")]
				E
			}


			[XmlElement(Order = 0), Caption("2", ShortCut = true), Caption(1, Name = "Ime in priimek", Doc = true, ShortDoc = true), Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
			public string NameSurname {
				get { return _nameSurname; }
				set {
					if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}
			[XmlElement(Order = 1), Caption("3", ShortCut = true), Caption(1, Doc = true, Name = "Davčna številka", ShortDoc = true), Format(FormatTypeEnum.TaxNo, Required = true)]
			public string TaxNo {
				get { return _taxNo; }
				set {
					if (OnPropertyChanging("TaxNo", _taxNo, value)) {
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}
			[XmlElement(Order = 2), Caption("4", ShortCut = true), Caption(1, Doc = true, Name = "Vrsta olajšave za zaposlovanje"), Caption(2, Name = "Vrsta olajšave za zap.", ShortDoc = true)]
			public ReliefTypeEnum ReliefType {
				get { return _reliefType; }
				set {
					if (OnPropertyChanging("ReliefType", _reliefType, value)) {
						_reliefType = value;
						OnPropertyChanged("ReliefType");
					}
				}
			}
			[XmlElement(Order = 3), Caption("5", ShortCut = true), Caption(1, Doc = true, Name = "Datum sklenitve delovnega razmerja"), Caption(2, Name = "Datum sklenitve del. razm.", ShortDoc = true), Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			public DateTime? EmploymentDate {
				get { return _employmentDate; }
				set {
					if (OnPropertyChanging("EmploymentDate", _employmentDate, value)) {
						_employmentDate = value;
						OnPropertyChanged("EmploymentDate");
					}
				}
			}
			[XmlElement(Order = 4), Caption("6", ShortCut = true), Caption(1, Name = "Plača zaposlenega", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
			public decimal? Salary {
				get { return _salary; }
				set {
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value)) {
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}
			/// <summary>
			/// The caption makes column 7 half of column 6, so a Salary of 1200.00 corresponds to
			/// 600.00. The value is stored as given, not derived here.
			/// </summary>
			[XmlElement(Order = 5), Caption(2, Name = "7", ShortCut = true), Caption(0, Name = "7 = 6 * 0,5"), Caption(1, Doc = true, Name = "50% plače", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? FifthyPerSalary {
				get { return _fifthyPerSalary; }
				set {
					value = RoundUp(value, "FifthyPerSalary");
					if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value)) {
						_fifthyPerSalary = value;
						OnPropertyChanged("FifthyPerSalary");
					}
				}
			}
			/// <summary>
			/// Column 8 is 70 percent of column 6, so a Salary of 1200.00 corresponds to 840.00.
			/// Every row carries both percentage columns, and nothing here chooses between them by
			/// ReliefType.
			/// </summary>
			[XmlElement(Order = 6), Caption(2, Name = "8", ShortCut = true), Caption(0, Name = "8 = 6 * 0,7"), Caption(1, Doc = true, Name = "70% plače", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? SeventyPerSalary {
				get { return _seventyPerSalary; }
				set {
					value = RoundUp(value, "SeventyPerSalary");
					if (OnPropertyChanging("SeventyPerSalary", _seventyPerSalary, value)) {
						_seventyPerSalary = value;
						OnPropertyChanged("SeventyPerSalary");
					}
				}
			}

			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// This field starts at C, the first enum member, until a value is set.
			/// </summary>
			private Att09.RowCData.ReliefTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _fifthyPerSalary;
			private decimal? _seventyPerSalary;
		}
		#endregion
		#region TableD
		[XmlType(AnonymousType = true)]
		public class TableDData : BaseList<RowDData> {}
		/// <summary>
		/// A table D row differs from rows A to C: it does not implement IAtt08Row and has no
		/// employment date or relief type. Instead it records the months of practical work and the
		/// payment.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowDData : BaseClass {
			[XmlElement(Order = 0), Caption("2", ShortCut = true), Caption(1, Name = "Ime in priimek", Doc = true, ShortDoc = true), Format(FormatTypeEnum.String, MinChars = 1, MaxChars = 23, Required = true, ValidateCalculation = false)]
			public string NameSurname {
				get { return _nameSurname; }
				set {
					if (OnPropertyChanging("NameSurname", _nameSurname, value)) {
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}
			[XmlElement(Order = 1), Caption("3", ShortCut = true), Caption(1, Doc = true, Name = "Davčna številka", ShortDoc = true), Format(FormatTypeEnum.TaxNo, Required = true)]
			public string TaxNo {
				get { return _taxNo; }
				set {
					if (OnPropertyChanging("TaxNo", _taxNo, value)) {
						_taxNo = value;
						OnPropertyChanged("TaxNo");
					}
				}
			}
			/// <summary>
			/// A whole number of months, null until entered; the Format attribute declares no
			/// range.
			/// </summary>
			[XmlElement(Order = 2), Caption("4", ShortCut = true), Caption(1, Doc = true, Name = "Število mesecev izvajanja praktičnega dela"), Caption(2, Name = "Št. mes. izvajanja prakt. dela", ShortDoc = true), Format(FormatTypeEnum.Int)]
			public int? NumberOfMonths {
				get { return _numberOfMonths; }
				set {
					if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value)) {
						_numberOfMonths = value;
						OnPropertyChanged("NumberOfMonths");
					}
				}
			}
			/// <summary>
			/// Column 5 holds the payment made, which is compared with column 6 to give column 7.
			/// </summary>
			[XmlElement(Order = 3), Caption("5", ShortCut = true), Caption(1, Name = "Višina plačila", ShortDoc = true, Doc = true), Format(FormatTypeEnum.Currency)]
			public decimal? Salary {
				get { return _salary; }
				set {
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value)) {
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}
			/// <summary>
			/// Column 6 is the cap. Its caption defines it as 20 percent of the national average
			/// monthly salary times NumberOfMonths: with an average of 1800.00 and 3 months, that
			/// is 360.00 × 3 = 1080.00. The class does not hold the average itself.
			/// </summary>
			[XmlElement(Order = 4), Caption("6", ShortCut = true), Caption(1, Doc = true, Name = "20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4"), Caption(2, Name = "20% povp. plače zap. v Slo. * št. mes.", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? MaxRelief {
				get { return _maxRelief; }
				set {
					value = RoundUp(value, "MaxRelief");
					if (OnPropertyChanging("MaxRelief", _maxRelief, value)) {
						_maxRelief = value;
						OnPropertyChanged("MaxRelief");
					}
				}
			}
			/// <summary>
			/// Column 7 is the smaller of Salary and MaxRelief, so a Salary of 900.00 against a
			/// MaxRelief of 1080.00 gives 900.00. The value is stored as given after RoundUp, and
			/// TableDMinimumOf5And6Sum is captioned as the total of these values.
			/// </summary>
			[XmlElement(Order = 5), Caption("7", ShortCut = true),Caption(1, Doc = true, Name ="Nižji znesek od zneskov iz stolpca 5 in 6"), Caption(2, Name = "Min. od  5 in 6 stolpca", ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? MinimumOf5And6 {
				get { return _minimumOf5And6; }
				set {
					value = RoundUp(value, "MinimumOf5And6");
					if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value)) {
						_minimumOf5And6 = value;
						OnPropertyChanged("MinimumOf5And6");
					}
				}
			}

			#region privates
			/// <summary>
			/// These fields back the six row properties; the nullable ones start null, which marks
			/// the column as not yet filled.
			/// </summary>
			private string _nameSurname;
			private string _taxNo;
			private int? _numberOfMonths;
			private decimal? _salary;
			private decimal? _maxRelief;
			private decimal? _minimumOf5And6;
			#endregion
		}
		#endregion

	}
}
