/*
 * Holds the data of one tax-return attachment on employment reliefs: three lists of per-person
 * rows plus a set of totals, shaped for XmlSerializer. Every property uses one setter pattern.
 * Money values pass through RoundUp first, then OnPropertyChanging from the base class decides
 * whether the new value is stored, and only then is OnPropertyChanged raised. Nothing here
 * computes the derived columns or the totals: captions state the formulas, and whatever sets the
 * properties must keep rows and totals consistent. XmlElement and XmlArray Order values fix the
 * element sequence, and XmlSerializer requires an Order on every serialized member of a type once
 * any member has one.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010
	{
	/// <summary>
	/// The captions give the attachment label and heading; the serialized content comes from the
	/// table, total and statement properties below, in their Order sequence.
	/// </summary>
	[Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 2)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 obračuna ", 0)]
	public class Att09 : AttachmentBaseClass
		{
		/// <summary>
		/// Row list for table A. The body is empty because all list behaviour comes from BaseList,
		/// and AnonymousType keeps the serializer from publishing it as a named schema type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableAData : BaseList<RowAData>
			{
			}

		/// <summary>
		/// One person in table A. The row carries its own salary and both percentage columns, and
		/// nothing in it ties columns 7 and 8 to column 6, so code that fills the row must compute
		/// them.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowAData : BaseClass, IAtt08Row
			{
			/// <summary>
			/// The explicit XML type name means the schema name does not depend on the nested short
			/// name. Members serialize by their names C, D and E because none has an XmlEnum
			/// override.
			/// </summary>
			[XmlType("Att09TableAReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum
				{
				[Caption("C", 0, ShortCut = true)] [Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov", 1, Doc = true)] C,

				[Caption("D", 0, ShortCut = true)] [Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 1, Doc = true)] D,

				[Caption("E", 0, ShortCut = true)]
				[Caption(
					"Invalid, ki ga zaposli zavezanec nad predpisano kvoto po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu",
					1, Doc = true)]
				E
				}

			/// <summary>
			/// Backing fields: the properties read them directly and write them only through the
			/// guarded setter.
			/// </summary>
			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// Not nullable, so a new row starts with the first member, C, and always serializes a
			/// relief type even if none was chosen.
			/// </summary>
			private ReliefTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _fifthyPerSalary;
			private decimal? _seventyPerSalary;


			/// <remarks/>
			[Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23, ValidateCalculation = false)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public string NameSurname
				{
				get { return _nameSurname; }
				// The Format attribute declares required text of 1 to 23 characters, but this
				// setter accepts any string, including null. The limit only applies where the
				// attribute is read.
				set
					{
					// The base class may refuse the change: when OnPropertyChanging returns false,
					// the field keeps its old value and no change notification is raised. Every
					// setter below repeats this guard.
					if (OnPropertyChanging("NameSurname", _nameSurname, value))
						{
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
						}
					}
				}

			/// <remarks/>
			[Format(FormatTypeEnum.TaxNo, Required = true)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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

			/// <remarks/>
			[Caption("4", 0, ShortCut = true)]
			[Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
			[Caption("Vrsta olajšave za zaposlovanje invalida", 1, Doc = true)]
			[XmlElement(Order = 2)]
			public ReliefTypeEnum ReliefType
				{
				get { return _reliefType; }
				set
					{
					if (OnPropertyChanging("ReliefType", _reliefType, value))
						{
						_reliefType = value;
						OnPropertyChanged("ReliefType");
						}
					}
				}

			/// <remarks/>
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[XmlElement(Order = 3)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 4)]
			public decimal? Salary
				{
				get { return _salary; }
				set
					{
					// Rounding happens before the change check, so OnPropertyChanging compares the
					// rounded amount with the stored one, and the field never holds the unrounded
					// input.
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value))
						{
						_salary = value;
						OnPropertyChanged("Salary");
						}
					}
				}

			/// <summary>
			/// Per its caption, column 7 is column 6 times 0.5, so a salary of 1,200.00 gives
			/// 600.00. The setter does not derive it; it rounds and stores whatever is assigned, so
			/// changing Salary leaves this value stale until it is set again.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[Caption("7 = 6 * 0,5", 0)]
			[Caption("7", 2, ShortCut = true)]
			[Caption("50% izplačane plače", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public decimal? FifthyPerSalary
				{
				get { return _fifthyPerSalary; }
				set
					{
					value = RoundUp(value, "FifthyPerSalary");
					if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
						{
						_fifthyPerSalary = value;
						OnPropertyChanged("FifthyPerSalary");
						}
					}
				}

			/// <summary>
			/// Per its caption, column 8 is column 6 times 0.7, so the same 1,200.00 salary gives
			/// 840.00. Like column 7, it is only stored and never recomputed from Salary.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[Caption("8 = 6 * 0,7", 0)]
			[Caption("8", 2, ShortCut = true)]
			[Caption("70% izplačane plače", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 6)]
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
			}

		[XmlType(AnonymousType = true)]
		public class TableBData : BaseList<RowBData>
			{
			}

		/// <summary>
		/// One person in table B. Unlike the other rows, it does not implement IAtt08Row and has no
		/// relief type or employment date; months of practical work drive it instead.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowBData : BaseClass
			{
			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// Whole months, so no rounding is applied here, while every money field in the row
			/// goes through RoundUp.
			/// </summary>
			private int? _numberOfMonths;
			private decimal? _salary;
			private decimal? _maxRelief;
			private decimal? _minimumOf5And6;

			/// <remarks/>
			[Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23, ValidateCalculation = false)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.TaxNo, Required = true)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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

			[Format(FormatTypeEnum.Decimal)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Št. mes. izvajanja prakt. dela", 2, ShortDoc = true)]
			[Caption("Število mesecev izvajanja praktičnega dela", 1, Doc = true)]
			[XmlElement(Order = 2)]
			public int? NumberOfMonths
				{
				get { return _numberOfMonths; }
				set
					{
					if (OnPropertyChanging("NumberOfMonths", _numberOfMonths, value))
						{
						_numberOfMonths = value;
						OnPropertyChanged("NumberOfMonths");
						}
					}
				}

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("Višina plačila", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 3)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4", 1, Doc = true)]
			[Caption("20% povp. plače zap. v Slo. * št. mes.", 2, ShortDoc = true)]
			[XmlElement(Order = 4)]
			public decimal? MaxRelief
				{
				get { return _maxRelief; }
				set
					{
					// Per its caption, column 6 is 20% of the average monthly salary times the
					// months in column 4. No field here holds that average, so the amount is
					// assigned from outside and only rounded in this setter.
					value = RoundUp(value, "MaxRelief");
					if (OnPropertyChanging("MaxRelief", _maxRelief, value))
						{
						_maxRelief = value;
						OnPropertyChanged("MaxRelief");
						}
					}
				}

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("7", 0, ShortCut = true)]
			[Caption("Nižji znesek od zneskov iz stolpca 5 in 6", 1, Doc = true)]
			[Caption("Min. od  5 in 6 stolpca", 2, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public decimal? MinimumOf5And6
				{
				get { return _minimumOf5And6; }
				set
					{
					// Column 7 is the lower of columns 5 and 6: a payment of 400.00 against a cap
					// of 600.00 gives 400.00, and a payment of 900.00 gives 600.00. The setter
					// does not take the minimum itself, and when either column is null the caller
					// decides what to store.
					value = RoundUp(value, "MinimumOf5And6");
					if (OnPropertyChanging("MinimumOf5And6", _minimumOf5And6, value))
						{
						_minimumOf5And6 = value;
						OnPropertyChanged("MinimumOf5And6");
						}
					}
				}
			}

		[XmlType(AnonymousType = true)]
		public class TableCData : BaseList<RowCData>
			{
			}

		/// <summary>
		/// One person in table C. It has the same layout as a table A row, but with a single 45%
		/// column and its own two-member relief type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowCData : BaseClass, IAtt08Row
			{
			/// <summary>
			/// The explicit XML type name is distinct from the table A enum's name, so the two
			/// nested enums stay separate types in the serialized schema.
			/// </summary>
			[XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
			public enum ReliefCTypeEnum
				{
				[Caption("A", 0,ShortCut = true)] [Caption("Novozaposlena oseba mlajša od 26 let", 1, Doc = true)] A,

				[Caption("B", 0, ShortCut = true)] [Caption("Novozaposlena oseba starejša od 55 let", 1, Doc = true)] B
				}

			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// Not nullable, so it defaults to A, the first member, for a new row.
			/// </summary>
			private ReliefCTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _fortyFivePerSalary;

			/// <remarks/>
			[Format(FormatTypeEnum.String, Required = true, MinChars = 1, MaxChars = 23)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.TaxNo, Required = true)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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

			/// <remarks/>
			[Caption("4", 0, ShortCut = true)]
			[Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
			[Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
			[XmlElement(Order = 2)]
			public ReliefCTypeEnum ReliefType
				{
				get { return _reliefType; }
				set
					{
					if (OnPropertyChanging("ReliefType", _reliefType, value))
						{
						_reliefType = value;
						OnPropertyChanged("ReliefType");
						}
					}
				}

			/// <remarks/>
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("Datum sklenitve del. razm.", 2, ShortDoc = true)]
			[Caption("Datum sklenitve delovnega razmerja", 1, Doc = true)]
			[XmlElement(Order = 3)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Izplačana plača zaposlenega", 1, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 4)]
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

			/// <remarks/>
			[Format(FormatTypeEnum.Currency)]
			[Caption("7 = 6 * 0,45", 0)]
			[Caption("7", 2, ShortCut = true)]
			[Caption("45 odstotkov izplačane plače zaposlenega.", 1, Doc = true, ShortDoc = true)]
			[Caption("45% izpl. plače", 2, ShortDoc = true)]
			[XmlElement(Order = 5)]
			public decimal? FortyFivePerSalary
				{
				get { return _fortyFivePerSalary; }
				set
					{
					// Per its caption, column 7 is column 6 times 0.45, so a salary of 2,000.00
					// gives 900.00. It is stored after rounding, not derived from Salary.
					value = RoundUp(value, "FortyFivePerSalary");
					if (OnPropertyChanging("FortyFivePerSalary", _fortyFivePerSalary, value))
						{
						_fortyFivePerSalary = value;
						OnPropertyChanged("FortyFivePerSalary");
						}
					}
				}
			}

		/// <summary>
		/// The three tables start as empty lists, so rows can be added to a fresh attachment
		/// without creating the lists first. Assigning a table replaces the whole list through the
		/// guarded setter.
		/// </summary>
		private Att09.TableAData _tableA = new Att09.TableAData();
		private Att09.TableBData _tableB = new Att09.TableBData();
		private Att09.TableCData _tableC = new Att09.TableCData();
		/// <summary>
		/// Column totals are stored independently of the rows, and none is recalculated when rows
		/// are added, removed or changed.
		/// </summary>
		private decimal? _tableASalarySum;
		private decimal? _tableAFifthyPerSalarySum;
		private decimal? _tableASeventyPerSalarySum;
		private decimal? _tableBMinimumOf5And6Sum;
		private decimal? _tableCSalarySum;
		private decimal? _tableCFortyFivePerSalarySum;
		private bool _statementAtt9;

		/// <remarks/>
		[XmlArray(Order = 0)]
		[Caption("A", 0)]
		[Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)", 1, Doc = true)]
		[Caption("Tabela A", 2, ShortDoc = true)]
		public TableAData TableA
			{
			get { return _tableA; }
			set
				{
				if (OnPropertyChanging("TableA", _tableA, value))
					{
					_tableA = value;
					OnPropertyChanged("TableA");
					}
				}
			}

		/// <remarks/>
		[XmlArray(Order = 1)]
		[Caption("B", 0)]
		[Caption("TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))", 1, Doc = true)]
		[Caption("Tabela B", 2, ShortDoc = true)]
		public TableBData TableB
			{
			get { return _tableB; }
			set
				{
				if (OnPropertyChanging("TableB", _tableB, value))
					{
					_tableB = value;
					OnPropertyChanged("TableB");
					}
				}
			}

		/// <remarks/>
		[XmlArray(Order = 2)]
		[Caption("C", 0)]
		[Caption("TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)", 1, Doc = true)]
		[Caption("Tabela C", 2, ShortDoc = true)]
		public TableCData TableC
			{
			get { return _tableC; }
			set
				{
				if (OnPropertyChanging("TableC", _tableC, value))
					{
					_tableC = value;
					OnPropertyChanged("TableC");
					}
				}
			}

		/// <summary>
		/// Total of column 6 over table A. Rows with salaries 1,000.00 and 1,500.00 give 2,500.00
		/// here, and 1,250.00 and 1,750.00 in the 50% and 70% totals that follow.
		/// </summary>
		[Caption("TABELA A: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 3)]
		public decimal? TableASalarySum
			{
			get { return _tableASalarySum; }
			set
				{
				// The assigned total is rounded as a whole, which is not necessarily equal to the
				// sum of already rounded row values.
				value = RoundUp(value, "TableASalarySum");
				if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
					{
					_tableASalarySum = value;
					OnPropertyChanged("TableASalarySum");
					}
				}
			}

		[Caption("TABELA A: Skupaj - 50% izplačane plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 4)]
		public decimal? TableAFifthyPerSalarySum
			{
			get { return _tableAFifthyPerSalarySum; }
			set
				{
				value = RoundUp(value, "TableAFifthyPerSalarySum");
				if (OnPropertyChanging("TableAFifthyPerSalarySum", _tableAFifthyPerSalarySum, value))
					{
					_tableAFifthyPerSalarySum = value;
					OnPropertyChanged("TableAFifthyPerSalarySum");
					}
				}
			}

		[Caption("TABELA A: Skupaj - 70% izplačane plače", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 5)]
		public decimal? TableASeventyPerSalarySum
			{
			get { return _tableASeventyPerSalarySum; }
			set
				{
				value = RoundUp(value, "TableASeventyPerSalarySum");
				if (OnPropertyChanging("TableASeventyPerSalarySum", _tableASeventyPerSalarySum, value))
					{
					_tableASeventyPerSalarySum = value;
					OnPropertyChanged("TableASeventyPerSalarySum");
					}
				}
			}

		/// <summary>
		/// Total of column 7 over table B: row minimums of 400.00 and 600.00 give 1,000.00.
		/// </summary>
		[Caption("TABELA B: Skupaj - Nižji znesek od zneskov iz stolpca 5 in 6", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 6)]
		public decimal? TableBMinimumOf5And6Sum
			{
			get { return _tableBMinimumOf5And6Sum; }
			set
				{
				value = RoundUp(value, "TableBMinimumOf5And6Sum");
				if (OnPropertyChanging("TableBMinimumOf5And6Sum", _tableBMinimumOf5And6Sum, value))
					{
					_tableBMinimumOf5And6Sum = value;
					OnPropertyChanged("TableBMinimumOf5And6Sum");
					}
				}
			}

		/// <summary>
		/// Totals of table C columns 6 and 7: two rows at 2,000.00 give 4,000.00 here and 1,800.00
		/// in the 45% total below.
		/// </summary>
		[Caption("TABELA C: Skupaj - Izplačana plača zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 7)]
		public decimal? TableCSalarySum
			{
			get { return _tableCSalarySum; }
			set
				{
				value = RoundUp(value, "TableCSalarySum");
				if (OnPropertyChanging("TableCSalarySum", _tableCSalarySum, value))
					{
					_tableCSalarySum = value;
					OnPropertyChanged("TableCSalarySum");
					}
				}
			}

		[Caption("TABELA C: Skupaj - 45 odstotkov izplačane plače zaposlenega", 0, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		[XmlElement(Order = 8)]
		public decimal? TableCFortyFivePerSalarySum
			{
			get { return _tableCFortyFivePerSalarySum; }
			set
				{
				value = RoundUp(value, "TableCFortyFivePerSalarySum");
				if (OnPropertyChanging("TableCFortyFivePerSalarySum", _tableCFortyFivePerSalarySum, value))
					{
					_tableCFortyFivePerSalarySum = value;
					OnPropertyChanged("TableCFortyFivePerSalarySum");
					}
				}
			}

		/// <summary>
		/// A declaration tied to the table C rows. As a plain bool it defaults to false and is
		/// always written, even when table C is empty; Order 9 places it after all totals.
		/// </summary>
		[Caption("IZJAVA:", 1)]
		[Caption("Izjavljam, da so delavci, ki so vpisani v TABELI C in za katere uveljavljam davčno olajšavo za zaposlovanje, bili pred zaposlitvijo vsaj 6 mesecev prijavljeni v evidenci brezposelnih oseb pri ZRSZZ, da v obdobju zadnjih 24 mesecev niso bili zaposleni pri meni ali moji povezani osebi, da so sedaj pri meni zaposleni za nedoločen čas  na podlagi pogodbe o zaposlitvi v skladu s predpisi o delovnih razmerjih in da je njihova zaposlitev pomenila v davčnem obdobju, v katerem so bili ti delavci na novo zaposleni, povečanje skupnega števila zaposlenih delavcev v skladu s tretjim odstavkom 61. a člena ZDoh-2.",
			0, Doc = true)]
		[XmlElement(Order = 9)]
		public bool StatementAtt9
			{
			get { return _statementAtt9; }
			set
				{
				if (OnPropertyChanging("StatementAtt9", _statementAtt9, value))
					{
					_statementAtt9 = value;
					OnPropertyChanged("StatementAtt9");
					}
				}
			}

		/// <summary>
		/// A fixed identifier for this attachment type, the same for every instance. It has only a
		/// getter, so XmlSerializer does not write it, since it serializes only public read-write
		/// properties and fields.
		/// </summary>
		public override string CobolId
			{
			get { return "009"; }
			}
		}
	}
