/*
 * Holds the data of one tax-return attachment in three nested classes built for XML serialization:
 * the attachment itself, a table of donation amounts, control values and relief amounts
 * (TableAData), and a table of five period rows plus column totals (TableBData with
 * PeriodAtt09Data rows). Every property setter follows the same path. Decimal values first go
 * through the inherited RoundUp with the property's name. The inherited OnPropertyChanging then
 * gets the name, old value and new value and decides whether the field is overwritten, and
 * OnPropertyChanged is raised only after the write. No property computes another, so totals and
 * differences named in captions are stored exactly as supplied.
 */
namespace Quataza.Classes.Ddpo.V009
{
	using Quataza.Classes.Common;
	using Quataza.Common;
	using System;
	using System.Xml;
	using System.Xml.Serialization;

	#pragma warning disable 1591

	/// <summary>
	/// The class carries captions at indexes 0 to 2. Only index 1 has the Doc and ShortDoc flags
	/// set.
	/// </summary>
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE po 59. členu ZDDPO-2", 0)]
	[Caption("Priloga 9", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA", 2)]
	public class Att09: AttachmentBaseClass
	{
		/// <summary>
		/// Created when the object is built, so TableA returns an object on a fresh instance
		/// without any prior assignment. The setter has no null check, so assigning null leaves the
		/// getter returning null.
		/// </summary>
		private TableAData _tableA = new TableAData();

		/// <summary>
		/// Created when the object is built for the same reason as _tableA, so TableB is never null
		/// until a caller assigns null.
		/// </summary>
		private TableBData _tableB = new TableBData();

		/// <summary>
		/// Order 0 and Order 1 fix the serialized sequence: TableA is always written before TableB,
		/// whatever order the properties are declared or set in.
		/// </summary>
		[XmlElement(Order = 0)]
		public TableAData TableA
		{
			get 
			{
				return _tableA;
			}
			set 
			{
				// The old value is passed before the field is overwritten. The field is written,
				// and OnPropertyChanged raised, only when OnPropertyChanging returns true. A false
				// result keeps the previous table and raises no change notification.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		[XmlElement(Order = 1)]
		public TableBData TableB
		{
			get 
			{
				return _tableB;
			}
			set 
			{
				if (OnPropertyChanging("TableB", _tableB, value))
				{
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}

		/// <summary>
		/// A constant identifier supplied to the base class contract. It does not depend on any
		/// data held by the instance.
		/// </summary>
		public override string CobolId
		{
			get {
				return "009";
			}
		}

	#pragma warning disable 1591
		/// <summary>
		/// AnonymousType = true makes XmlSerializer emit this nested type as an anonymous schema
		/// type, defined inline under its element instead of as a named global type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("PREGLEDNICA A – višina možnih olajšav za donacije", 0, Doc = true, ShortDoc = true)]
		[Caption("1", 1)]
		[Caption("Olajšava za donacije", 2)]
		[Caption("Skupaj", 3)]
		public class TableAData: BaseClass
		{
			/// <summary>
			/// Null marks an amount that has not been entered. Null is passed through RoundUp and
			/// OnPropertyChanging like any other value.
			/// </summary>
			private decimal? _e10;

			private decimal? _checkE10;

			private decimal? _reliefE10;

			private decimal? _e20;

			private decimal? _checkE20;

			private decimal? _reliefE20;

			private decimal? _sumReliefE10ReliefE20;

			private decimal? _e30;

			private decimal? _checkE30;

			[XmlElement(Order = 0)]
			[Caption("2", 0)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
			[Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
			[Caption("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
			[Caption("A. - Znesek donacij", 4, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get
				{
					return _e10;
				}
				set
				{
					// RoundUp runs before the change check, so both the comparison with _e10 and
					// the stored value use what RoundUp returns. Reading E10 back therefore yields
					// RoundUp's result, not necessarily the value the caller passed. The property
					// name goes along with the value.
					value = RoundUp(value, "E10");

					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// Holds a control amount, which its caption gives as a percentage of taxed income.
			/// Nothing in this class compares it with E10 or ReliefE10, so any limit it implies
			/// must be checked by the code that fills the table.
			/// </summary>
			[XmlElement(Order = 1)]
			[Caption("Kontrolni podatek", 0)]
			[Caption("3", 1)]
			[Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
			[Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? CheckE10
			{
				get
				{
					return _checkE10;
				}
				set
				{
					value = RoundUp(value, "CheckE10");

					if (OnPropertyChanging("CheckE10", _checkE10, value))
					{
						_checkE10 = value;
						OnPropertyChanged("CheckE10");
					}
				}
			}

			[XmlElement(Order = 2)]
			[Caption("4", 0)]
			[Caption("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc = true)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Uveljavljanje olajšav", 3)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ReliefE10
			{
				get
				{
					return _reliefE10;
				}
				set
				{
					// The relief amount is stored independently of E10 and CheckE10. Setting E10
					// does not update ReliefE10.
					value = RoundUp(value, "ReliefE10");

					if (OnPropertyChanging("ReliefE10", _reliefE10, value))
					{
						_reliefE10 = value;
						OnPropertyChanged("ReliefE10");
					}
				}
			}

			[XmlElement(Order = 3)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
			[Caption("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
			[Caption("B. - Znesek donacij", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get
				{
					return _e20;
				}
				set
				{
					value = RoundUp(value, "E20");

					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <summary>
			/// Unlike the worded labels on the neighbouring properties, this property's captions
			/// are a single space.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption(" ", 0, Doc = true)]
			[Caption(" ", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? CheckE20
			{
				get
				{
					return _checkE20;
				}
				set
				{
					value = RoundUp(value, "CheckE20");

					if (OnPropertyChanging("CheckE20", _checkE20, value))
					{
						_checkE20 = value;
						OnPropertyChanged("CheckE20");
					}
				}
			}

			/// <summary>
			/// The only caption here is an empty string at index 0, flagged for both Doc and
			/// ShortDoc.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ReliefE20
			{
				get
				{
					return _reliefE20;
				}
				set
				{
					value = RoundUp(value, "ReliefE20");

					if (OnPropertyChanging("ReliefE20", _reliefE20, value))
					{
						_reliefE20 = value;
						OnPropertyChanged("ReliefE20");
					}
				}
			}

			/// <summary>
			/// Nothing in this class adds ReliefE10 and ReliefE20 into this property; the setter
			/// stores the supplied total. For example, with ReliefE10 = 300 and ReliefE20 = 200,
			/// this property stays null or keeps its old value until a caller sets 500.
			/// </summary>
			[XmlElement(Order = 6)]
			[Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? SumReliefE10ReliefE20
			{
				get
				{
					return _sumReliefE10ReliefE20;
				}
				set
				{
					value = RoundUp(value, "SumReliefE10ReliefE20");

					if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value))
					{
						_sumReliefE10ReliefE20 = value;
						OnPropertyChanged("SumReliefE10ReliefE20");
					}
				}
			}

			/// <summary>
			/// E30 is a third, separate donation amount and is not part of SumReliefE10ReliefE20.
			/// </summary>
			[XmlElement(Order = 7)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[Caption("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
			[Caption("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
			[Caption("C. - Znesek donacij", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30
			{
				get
				{
					return _e30;
				}
				set
				{
					value = RoundUp(value, "E30");

					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			/// <summary>
			/// Control amount placed directly after E30 in the XML order. As with CheckE10, no
			/// comparison against E30 happens here.
			/// </summary>
			[XmlElement(Order = 8)]
			[Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
			[Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? CheckE30
			{
				get
				{
					return _checkE30;
				}
				set
				{
					value = RoundUp(value, "CheckE30");

					if (OnPropertyChanging("CheckE30", _checkE30, value))
					{
						_checkE30 = value;
						OnPropertyChanged("CheckE30");
					}
				}
			}
		}
	#pragma warning restore 1591

	#pragma warning disable 1591
		/// <summary>
		/// Holds five period rows serialized in the order N4, N3, N2, N1, N, followed by six
		/// totals. Each total matches the row column of the same number by name (E10Sum for E10,
		/// and so on). The totals are not derived from the rows. For example, if N4.E10 = 10, N.E10
		/// = 40 and the other rows hold 0, E10Sum keeps its own value until it is set to 50.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[Caption("PREGLEDNICA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, Doc = true, ShortDoc = true)]
		public class TableBData: BaseClass
		{
			/// <summary>
			/// Every row is created when the object is built, so each of N4 through N returns an
			/// object on a fresh instance. The row setters accept null without a check.
			/// </summary>
			private PeriodAtt09Data _n4 = new PeriodAtt09Data();

			private PeriodAtt09Data _n3 = new PeriodAtt09Data();

			private PeriodAtt09Data _n2 = new PeriodAtt09Data();

			private PeriodAtt09Data _n1 = new PeriodAtt09Data();

			private PeriodAtt09Data _n = new PeriodAtt09Data();

			private decimal? _e10Sum;

			private decimal? _e20Sum;

			private decimal? _e30Sum;

			private decimal? _e40Sum;

			private decimal? _e50Sum;

			private decimal? _e60Sum;

			/// <summary>
			/// Row setters do not call RoundUp, because the values being replaced are whole row
			/// objects, not decimals. Rounding happens inside each row's own decimal setters.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("n-4", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt09Data N4
			{
				get
				{
					return _n4;
				}
				set
				{
					if (OnPropertyChanging("N4", _n4, value))
					{
						_n4 = value;
						OnPropertyChanged("N4");
					}
				}
			}

			[XmlElement(Order = 1)]
			[Caption("n-3", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt09Data N3
			{
				get
				{
					return _n3;
				}
				set
				{
					if (OnPropertyChanging("N3", _n3, value))
					{
						_n3 = value;
						OnPropertyChanged("N3");
					}
				}
			}

			[XmlElement(Order = 2)]
			[Caption("n-2", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt09Data N2
			{
				get
				{
					return _n2;
				}
				set
				{
					if (OnPropertyChanging("N2", _n2, value))
					{
						_n2 = value;
						OnPropertyChanged("N2");
					}
				}
			}

			[XmlElement(Order = 3)]
			[Caption("n-1", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt09Data N1
			{
				get
				{
					return _n1;
				}
				set
				{
					if (OnPropertyChanging("N1", _n1, value))
					{
						_n1 = value;
						OnPropertyChanged("N1");
					}
				}
			}

			[XmlElement(Order = 4)]
			[Caption("n", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt09Data N
			{
				get
				{
					return _n;
				}
				set
				{
					if (OnPropertyChanging("N", _n, value))
					{
						_n = value;
						OnPropertyChanged("N");
					}
				}
			}

			/// <summary>
			/// Total of column 2 across the rows. Like every decimal setter in this file, it goes
			/// through RoundUp before the change check.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
			[Caption("Skupaj 2", 2, ShortDoc = true)]
			[Caption("Skupaj", 3)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10Sum
			{
				get
				{
					return _e10Sum;
				}
				set
				{
					value = RoundUp(value, "E10Sum");

					if (OnPropertyChanging("E10Sum", _e10Sum, value))
					{
						_e10Sum = value;
						OnPropertyChanged("E10Sum");
					}
				}
			}

			[XmlElement(Order = 6)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
			[Caption("Skupaj 3", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20Sum
			{
				get
				{
					return _e20Sum;
				}
				set
				{
					value = RoundUp(value, "E20Sum");

					if (OnPropertyChanging("E20Sum", _e20Sum, value))
					{
						_e20Sum = value;
						OnPropertyChanged("E20Sum");
					}
				}
			}

			[XmlElement(Order = 7)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
			[Caption("Skupaj 4", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30Sum
			{
				get
				{
					return _e30Sum;
				}
				set
				{
					value = RoundUp(value, "E30Sum");

					if (OnPropertyChanging("E30Sum", _e30Sum, value))
					{
						_e30Sum = value;
						OnPropertyChanged("E30Sum");
					}
				}
			}

			/// <summary>
			/// Its caption states 5 = 2 + 3 + 4, meaning E40Sum should equal E10Sum + E20Sum +
			/// E30Sum. For example, 500 + (-50) + 100 gives 550. The setter stores whatever is
			/// supplied and does not enforce this.
			/// </summary>
			[XmlElement(Order = 8)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("5 = 2 + 3 + 4", 1)]
			[Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
			[Caption("Skupaj 5", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E40Sum
			{
				get
				{
					return _e40Sum;
				}
				set
				{
					value = RoundUp(value, "E40Sum");

					if (OnPropertyChanging("E40Sum", _e40Sum, value))
					{
						_e40Sum = value;
						OnPropertyChanged("E40Sum");
					}
				}
			}

			/// <summary>
			/// Indexes 1 and 2 carry identical caption text. Only index 2 is flagged Doc.
			/// </summary>
			[XmlElement(Order = 9)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 1)]
			[Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju, za katero se sestavlja obračun  (n)", 2, Doc = true)]
			[Caption("Skupaj 6", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E50Sum
			{
				get
				{
					return _e50Sum;
				}
				set
				{
					value = RoundUp(value, "E50Sum");

					if (OnPropertyChanging("E50Sum", _e50Sum, value))
					{
						_e50Sum = value;
						OnPropertyChanged("E50Sum");
					}
				}
			}

			/// <summary>
			/// Its caption states 7 = 5 – 6, meaning E60Sum should equal E40Sum − E50Sum. For
			/// example, 550 − 300 gives 250. The setter does not compute this.
			/// </summary>
			[XmlElement(Order = 10)]
			[Caption("7", 0, ShortCut = true)]
			[Caption("7 = 5 – 6", 1)]
			[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
			[Caption("Skupaj 7", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E60Sum
			{
				get
				{
					return _e60Sum;
				}
				set
				{
					value = RoundUp(value, "E60Sum");

					if (OnPropertyChanging("E60Sum", _e60Sum, value))
					{
						_e60Sum = value;
						OnPropertyChanged("E60Sum");
					}
				}
			}

			/// <summary>
			/// Unlike the two tables, this row type gets an explicit XML type name instead of being
			/// anonymous. It is declared with three interfaces from Quataza.Common.Interfaces, so
			/// other code can work with it as a period row.
			/// </summary>
			[XmlType("PeriodAtt09Data")]
			public class PeriodAtt09Data : BaseClass, Quataza.Common.Interfaces.INPeriodRow, Quataza.Common.Interfaces.IPeriodRow, Quataza.Common.Interfaces.IDataObject
			{
				private DateTime? _periodStart;

				private DateTime? _periodEnd;

				private decimal? _e10;

				private decimal? _e20;

				private decimal? _e30;

				private decimal? _e40;

				private decimal? _e50;

				private decimal? _e60;

				/// <summary>
				/// The date setters skip RoundUp and store the value directly once
				/// OnPropertyChanging agrees. Nothing checks that PeriodStart is not after
				/// PeriodEnd. The Format attribute marks the value as date-only, but the setter
				/// does not strip any time part.
				/// </summary>
				[XmlElement(Order = 0)]
				[Caption("Davčno obdobje", 0)]
				[Caption("1", 1)]
				[Caption("Od", 2)]
				[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				public DateTime? PeriodStart
				{
					get
					{
						return _periodStart;
					}
					set
					{
						if (OnPropertyChanging("PeriodStart", _periodStart, value))
						{
							_periodStart = value;
							OnPropertyChanged("PeriodStart");
						}
					}
				}

				[XmlElement(Order = 1)]
				[Caption("Do", 0)]
				[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				public DateTime? PeriodEnd
				{
					get
					{
						return _periodEnd;
					}
					set
					{
						if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
						{
							_periodEnd = value;
							OnPropertyChanged("PeriodEnd");
						}
					}
				}

				/// <summary>
				/// Column 2 of a single period row. Its value feeds the row's E40 only through
				/// whatever code fills the row, never through this class.
				/// </summary>
				[XmlElement(Order = 2)]
				[Caption("2", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E10
				{
					get
					{
						return _e10;
					}
					set
					{
						value = RoundUp(value, "E10");

						if (OnPropertyChanging("E10", _e10, value))
						{
							_e10 = value;
							OnPropertyChanged("E10");
						}
					}
				}

				[XmlElement(Order = 3)]
				[Caption("3", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E20
				{
					get
					{
						return _e20;
					}
					set
					{
						value = RoundUp(value, "E20");

						if (OnPropertyChanging("E20", _e20, value))
						{
							_e20 = value;
							OnPropertyChanged("E20");
						}
					}
				}

				[XmlElement(Order = 4)]
				[Caption("4", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E30
				{
					get
					{
						return _e30;
					}
					set
					{
						value = RoundUp(value, "E30");

						if (OnPropertyChanging("E30", _e30, value))
						{
							_e30 = value;
							OnPropertyChanged("E30");
						}
					}
				}

				/// <summary>
				/// Its caption states 5 = 2 + 3 + 4, meaning E40 should equal E10 + E20 + E30 for
				/// the same row. For example, 1000 + (-200) + 150 gives 950. The setter stores the
				/// supplied value unchanged apart from RoundUp.
				/// </summary>
				[XmlElement(Order = 5)]
				[Caption("5", 0, ShortCut = true, ShortDoc = true)]
				[Caption("5 = 2 + 3 + 4", 1)]
				[Caption("Skupaj možna olajšava", 2, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E40
				{
					get
					{
						return _e40;
					}
					set
					{
						value = RoundUp(value, "E40");

						if (OnPropertyChanging("E40", _e40, value))
						{
							_e40 = value;
							OnPropertyChanged("E40");
						}
					}
				}

				/// <summary>
				/// The amount of relief used in the period the return is prepared for. Changing it
				/// does not update E60.
				/// </summary>
				[XmlElement(Order = 6)]
				[Caption("6", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Koriščenje davčne olajšave v davčnem obdobju, za katerega se sestavlja obračun  (n)", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E50
				{
					get
					{
						return _e50;
					}
					set
					{
						value = RoundUp(value, "E50");

						if (OnPropertyChanging("E50", _e50, value))
						{
							_e50 = value;
							OnPropertyChanged("E50");
						}
					}
				}

				/// <summary>
				/// Its caption states 7 = 5 – 6, meaning E60 should equal E40 − E50. For example,
				/// with E40 = 950 and E50 = 600 the expected E60 is 350. Callers must set it
				/// themselves, and the TableBData totals must be kept in step with the rows
				/// separately.
				/// </summary>
				[XmlElement(Order = 7)]
				[Caption("7", 0, ShortCut = true, ShortDoc = true)]
				[Caption("7 = 5 – 6", 1)]
				[Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E60
				{
					get
					{
						return _e60;
					}
					set
					{
						value = RoundUp(value, "E60");

						if (OnPropertyChanging("E60", _e60, value))
						{
							_e60 = value;
							OnPropertyChanged("E60");
						}
					}
				}
			}
		}
	#pragma warning restore 1591
	}

	#pragma warning restore 1591
}
