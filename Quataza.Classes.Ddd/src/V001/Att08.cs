/*
 * Holds one tax-relief attachment as three lists of employee rows plus a set of stored column
 * totals. The shape of the class is set for XML serialization and for display through Caption
 * attributes. Every setter follows the same path. Money values first pass through RoundUp, then
 * OnPropertyChanging decides whether the change may go ahead, and only then is the field written
 * and OnPropertyChanged raised. Rows and totals are independent: nothing here recomputes a total
 * or a percentage column when a row changes, so whoever fills the rows must also set the matching
 * sums.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
	/// <summary>
	/// OnPropertyChanging, OnPropertyChanged and RoundUp are used by every setter below but are not
	/// defined in this class. The Caption entries are keyed by their integer slot, and here the Doc
	/// and ShortDoc flags are set only on slot 1.
	/// </summary>
	[Caption("Priloga 8", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI POD ZAP. ŠT. 15.3, 15.4 IN 15.5 OBRAČUNA", 2)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (48. člen ZDoh-1)", 0)]
	public class Att08 : AttachmentBaseClass
	{
		#region SubClasses

		/// <summary>
		/// The table types add nothing to BaseList. Each table gets its own concrete list type that
		/// XmlSerializer can map, and AnonymousType makes the schema type anonymous instead of
		/// named.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableAData : BaseList<RowAData>
		{
		
		}

		/// <summary>
		/// One table A row. All three row types implement IAtt08Row, so code typed against that
		/// interface can take a row from any table. Tables A and C still carry different
		/// ReliefTypeEnum types, and C has two percentage columns instead of one.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowAData : BaseClass, IAtt08Row
		{
			/// <summary>
			/// Rows A and C both nest an enum called ReliefTypeEnum. The explicit, distinct XML
			/// type names stop XmlSerializer from meeting two types with the same name and
			/// namespace, which it rejects. Members serialize by name, so renaming A or B changes
			/// the XML.
			/// </summary>
			[XmlType("Att08TableAReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum
			{
				[Caption("Delavec, ki je prvič sklenil delovno razmerje", 0, Doc = true)]
				A,

				[Caption("Delavec, ki je bil pred sklenitvijo pogodbe o zaposlitvi najmanj 12 mesecev prijavljen pri Zavodu RS za zaposlovanje", 0, Doc = true)]
				B

			}

			private string _nameSurname;
			private string _taxNo;
			/// <summary>
			/// An enum field starts at its zero member, so a new row reports relief type A until
			/// something sets it. Unlike the nullable date and amounts, it has no unset state.
			/// </summary>
			private ReliefTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _thirtyPerSalary;


			/// <summary>
			/// Order 0 to 5 fixes the child element sequence of a serialized row. The ShortCut
			/// caption "2" is the column number for this field. The 1 to 23 character limits are
			/// declared in the Format attribute; the setter itself applies no length check.
			/// </summary>
			[XmlElement(Order = 0)]
			[FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
			public string NameSurname
			{
				get { return _nameSurname; }
				set
				{
					// OnPropertyChanging receives the old and new values boxed as object and acts
					// as a gate. When it returns false, the field keeps its old value and no
					// OnPropertyChanged is raised. The same pattern repeats in every setter of
					// this file.
					if (OnPropertyChanging("NameSurname", _nameSurname, value))
					{
						_nameSurname = value;
						OnPropertyChanged("NameSurname");
					}
				}
			}

			/// <summary>
			/// Only TaxNo and EmploymentDate carry Required = true. The name has a minimum length
			/// but no Required flag.
			/// </summary>
			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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

			/// <summary>
			/// Unlike the other columns, the relief type has no Format attribute and is not
			/// nullable.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
			[Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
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

			/// <summary>
			/// Nullable so a row can exist before a date is entered, while Required marks the date
			/// as needing a value.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("5", 0, ShortCut = true)]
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
			/// Nullable, so an empty salary cell stays distinct from zero.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? Salary
			{
				get { return _salary; }
				set
				{
					// Rounding happens before the change check. Both the comparison in
					// OnPropertyChanging and the stored field see the rounded figure, never the
					// raw input.
					value = RoundUp(value, "Salary");
					if (OnPropertyChanging("Salary", _salary, value))
					{
						_salary = value;
						OnPropertyChanged("Salary");
					}
				}
			}

			/// <summary>
			/// The caption "7 = 6 * 0,3" states the expected relation to column 6, written with a
			/// decimal comma. For a salary of 1500 that gives 450. The setter does not derive it:
			/// the value is whatever the caller assigns, passed through RoundUp.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("7 = 6 * 0,3", 0)]
			[Caption("7", 2, ShortCut = true)]
			[Caption("30 odstotkov plače", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? ThirtyPerSalary
			{
				get { return _thirtyPerSalary; }
				set
				{
					value = RoundUp(value, "ThirtyPerSalary");
					if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value))
					{
						_thirtyPerSalary = value;
						OnPropertyChanged("ThirtyPerSalary");
					}
				}
			}

		}
		
		[XmlType(AnonymousType = true)]
		public class TableBData : BaseList<RowBData>
		{

		}

		/// <summary>
		/// Table B rows have no relief-type column, so every later column shifts down one place.
		/// The date is column 4 and element Order 2, the salary is column 5, and the 30 percent
		/// share is column 6.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowBData : BaseClass, IAtt08Row
		{
		
			private string _nameSurname;
			private string _taxNo;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _thirtyPerSalary;


			[XmlElement(Order = 0)]
			[Caption("2", 0, ShortCut = true)]
			[FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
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

			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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
			
			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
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

			[XmlElement(Order = 3)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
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
			/// Because of the shifted numbering, the relation here reads "6 = 5 * 0,3". A salary of
			/// 2000 would pair with 600, again assigned by the caller rather than calculated.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption("6 = 5 * 0,3", 0)]
			[Caption("6", 2, ShortCut = true)]
			[Caption("30 odstotkov plače", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? ThirtyPerSalary
			{
				get { return _thirtyPerSalary; }
				set
				{
					value = RoundUp(value, "ThirtyPerSalary");
					if (OnPropertyChanging("ThirtyPerSalary", _thirtyPerSalary, value))
					{
						_thirtyPerSalary = value;
						OnPropertyChanged("ThirtyPerSalary");
					}
				}
			}


		}

		[XmlType(AnonymousType = true)]
		public class TableCData : BaseList<RowCData>
		{

		}

		/// <summary>
		/// Table C rows split the relief into two amount columns, 50 and 70 percent of salary, in
		/// place of the single 30 percent column of tables A and B.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowCData : BaseClass, IAtt08Row
		{
			
			/// <summary>
			/// Named apart from table A's enum for the same XmlSerializer reason. Its zero member C
			/// is what a new row's relief type holds until assigned.
			/// </summary>
			[XmlType("Att08TableCReliefTypeEnum", AnonymousType = true)]
			public enum ReliefTypeEnum
			{
				[Caption("Invalid (po zakonu, ki ureja zaposlitveno rehabilitacijo in zaposlovanje invalidov)", 0, Doc = true)]
				C,

				[Caption("Invalidna oseba s 100-odstotno telesno okvaro ali gluha oseba", 0, Doc = true)]
				D,

				[Caption("Invalid, ki je zaposlen nad predpisano kvoto pri delodajalcu in čigar invalidnost ni posledica poškodbe pri delu ali poklicne bolezni pri istem delodajalcu", 0, Doc = true)]
				E

			}

			private string _nameSurname;
			private string _taxNo;
			private ReliefTypeEnum _reliefType;
			private DateTime? _employmentDate;
			private decimal? _salary;
			private decimal? _fifthyPerSalary;
			private decimal? _seventyPerSalary;


			[XmlElement(Order = 0)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Ime in priimek", 1, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.String, MinChars = 1, MaxChars = 23)]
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

			[XmlElement(Order = 1)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Davčna številka", 1, Doc = true, ShortDoc = true)]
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

			[XmlElement(Order = 2)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Vrsta olajšave za zaposlovanje", 1, Doc = true)]
			[Caption("Vrsta olajšave za zap.", 2, ShortDoc = true)]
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

			[XmlElement(Order = 3)]
			[Caption("5", 0, ShortCut = true)]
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

			[XmlElement(Order = 4)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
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
			/// The caption "7 = 6 * 0,5" means a salary of 1200 pairs with 600 in this column.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("7 = 6 * 0,5", 0)]
			[Caption("7", 2, ShortCut = true)]
			[Caption("50 odstotkov plače", 1, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? FifthyPerSalary
			{
				get { return _fifthyPerSalary; }
				set
				{
					value = RoundUp(value, "FifthyPerSalary");
					// The property name strings passed to OnPropertyChanging and OnPropertyChanged
					// are plain literals that the compiler does not check. They must stay
					// identical to the property name they belong to.
					if (OnPropertyChanging("FifthyPerSalary", _fifthyPerSalary, value))
					{
						_fifthyPerSalary = value;
						OnPropertyChanged("FifthyPerSalary");
					}
				}
			}

			/// <summary>
			/// The caption "8 = 6 * 0,7" gives 840 for the same 1200 salary. The 50 and 70 percent
			/// columns are stored separately, each as given.
			/// </summary>
			[XmlElement(Order = 6)]
			[Caption("8 = 6 * 0,7", 0)]
			[Caption("8", 2, ShortCut = true)]
			[Caption("70 odstotkov plače", 1, Doc = true, ShortDoc = true)]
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

		}
		#endregion

		/// <summary>
		/// Each table starts as an empty list, so a new attachment can be enumerated and serialized
		/// at once. XmlArray Order 0 to 2 places the three tables before the totals, which use
		/// Order 3 to 9.
		/// </summary>
		private TableAData _tableA = new TableAData();
		[XmlArray(Order = 0)]
		[Caption("TABELA A: Podatki v zvezi z olajšavo za zaposlovanje delavcev, ki prvič sklenejo delovno razmerje, in brezposelnih oseb (prvi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
		[Caption("Tabela A", 2, ShortDoc = true)]
		[Caption("A", 0, ShortCut = true)]
		public TableAData TableA
		{
			get { return _tableA; }
			set
			{
				// Replacing the whole list passes through the same gate as a scalar value. Changes
				// inside the list, such as adding or removing a row, never reach this setter.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		private TableBData _tableB = new TableBData();
		[XmlArray(Order = 1)]
		[Caption("TABELA B: Podatki v zvezi z olajšavo za zaposlovanje doktorjev znanosti (drugi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
		[Caption("Tabela B", 2, ShortDoc = true)]
		[Caption("B", 0, ShortCut = true)]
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

		private TableCData _tableC = new TableCData();
		[XmlArray(Order = 2)]
		[Caption("TABELA C: Podatki v zvezi z olajšavo za zaposlovanje invalidov (šesti in sedmi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
		[Caption("Tabela C", 2, ShortDoc = true)]
		[Caption("C", 0, ShortCut = true)]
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
		/// Each total is a stored value, not a sum taken over the rows. After editing a table, the
		/// matching totals must be assigned separately, or they keep their previous figures.
		/// </summary>
		private decimal? _tableASalarySum;
		[XmlElement(Order = 3)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("TABELA A: Skupaj - Plača zaposlenega", 2, Doc = true, ShortDoc = true)]
		[Caption("Skupaj", 1)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableASalarySum
		{
			get { return _tableASalarySum; }
			set
			{
				value = RoundUp(value, "TableASalarySum");
				if (OnPropertyChanging("TableASalarySum", _tableASalarySum, value))
				{
					_tableASalarySum = value;
					OnPropertyChanged("TableASalarySum");
				}
			}
		}

		/// <summary>
		/// For the table A share total, the caption relation gives an example: rows with salaries
		/// 1000 and 2000 would total 3000 here and 900 in the share total, if the caller sets both.
		/// </summary>
		private decimal? _tableAThirtyPerSalarySum;
		[XmlElement(Order = 4)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("TABELA A: Skupaj - 30 odstotkov plače", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableAThirtyPerSalarySum
		{
			get { return _tableAThirtyPerSalarySum; }
			set
			{
				value = RoundUp(value, "TableAThirtyPerSalarySum");
				if (OnPropertyChanging("TableAThirtyPerSalarySum", _tableAThirtyPerSalarySum, value))
				{
					_tableAThirtyPerSalarySum = value;
					OnPropertyChanged("TableAThirtyPerSalarySum");
				}
			}
		}

		private decimal? _tableBSalarySum;
		[XmlElement(Order = 5)]
		[Caption("5", 0, ShortCut = true)]
		[Caption("TABELA B: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableBSalarySum
		{
			get { return _tableBSalarySum; }
			set
			{
				value = RoundUp(value, "TableBSalarySum");
				if (OnPropertyChanging("TableBSalarySum", _tableBSalarySum, value))
				{
					_tableBSalarySum = value;
					OnPropertyChanged("TableBSalarySum");
				}
			}
		}

		/// <summary>
		/// Order 6 places the table B share total right after the table B salary total. Renumbering
		/// any Order value changes the element sequence of the serialized attachment.
		/// </summary>
		private decimal? _tableBThirtyPerSalarySum;
		[XmlElement(Order = 6)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("TABELA B: Skupaj - 30 odstotkov plače", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableBThirtyPerSalarySum
		{
			get { return _tableBThirtyPerSalarySum; }
			set
			{
				value = RoundUp(value, "TableBThirtyPerSalarySum");
				if (OnPropertyChanging("TableBThirtyPerSalarySum", _tableBThirtyPerSalarySum, value))
				{
					_tableBThirtyPerSalarySum = value;
					OnPropertyChanged("TableBThirtyPerSalarySum");
				}
			}
		}

		/// <summary>
		/// Table C has three totals, one per amount column, taking Order 7 to 9 at the end of the
		/// attachment.
		/// </summary>
		private decimal? _tableCSalarySum;
		[XmlElement(Order = 7)]
		[Caption("6", 0, ShortCut = true)]
		[Caption("TABELA C: Skupaj - Plača zaposlenega", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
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

		private decimal? _tableCFifthyPerSalarySum;
		[XmlElement(Order = 8)]
		[Caption("7", 0, ShortCut = true)]
		[Caption("TABELA C: Skupaj - 50% plače", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableCFifthyPerSalarySum
		{
			get { return _tableCFifthyPerSalarySum; }
			set
			{
				value = RoundUp(value, "TableCFifthyPerSalarySum");
				if (OnPropertyChanging("TableCFifthyPerSalarySum", _tableCFifthyPerSalarySum, value))
				{
					_tableCFifthyPerSalarySum = value;
					OnPropertyChanged("TableCFifthyPerSalarySum");
				}
			}
		}

		private decimal? _tableCSeventyPerSalarySum;
		[XmlElement(Order = 9)]
		[Caption("8", 0, ShortCut = true)]
		[Caption("TABELA C: Skupaj - 70% plače", 1, Doc = true, ShortDoc = true)]
		[Format(FormatTypeEnum.Currency)]
		public decimal? TableCSeventyPerSalarySum
		{
			get { return _tableCSeventyPerSalarySum; }
			set
			{
				value = RoundUp(value, "TableCSeventyPerSalarySum");
				if (OnPropertyChanging("TableCSeventyPerSalarySum", _tableCSeventyPerSalarySum, value))
				{
					_tableCSeventyPerSalarySum = value;
					OnPropertyChanged("TableCSeventyPerSalarySum");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps this read-only override out of the serialized XML. It always returns the
		/// same fixed identifier for this attachment type.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "008"; }
		}
	}
}
