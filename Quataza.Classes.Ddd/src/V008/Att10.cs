/*
 * Holds one return attachment as two tables: TableAData has the period's donation payments, their
 * limits and the relief claimed, and TableBData has one PeriodAtt10Data row for each of periods
 * n-3, n-2, n-1 and n, plus a row of totals. Every setter follows the same pattern. Amounts first
 * pass through RoundUp, then the base class's OnPropertyChanging decides whether the change goes
 * ahead, and only then is the field written and OnPropertyChanged raised. No value is computed
 * from another. Formulas such as 5 = 2 + 3 + 4 appear only in captions, so derived columns hold
 * whatever callers assign.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V008
{
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
	[Caption("Priloga 10", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.12 OBRAČUNA", 2)]
	public class Att10 : AttachmentBaseClass
	{
		/// <summary>
		/// A fixed identifier for this attachment type, the same for every instance and independent
		/// of any data.
		/// </summary>
		public override string CobolId => "010";

		/// <summary>
		/// The Order values fix the element sequence in the XML: TableA is written before TableB.
		/// </summary>
		[XmlElement(Order = 0)]
		public TableAData TableA
		{
			get => _tableA;
			set
			{
				// OnPropertyChanging gets the old and the proposed value and returns whether to
				// proceed. On false, the field keeps its old value and no OnPropertyChanged is
				// raised, so a rejected assignment fails silently.
				if (OnPropertyChanging(nameof(TableA), _tableA, value))
				{
					_tableA = value;
					// Raised only after the field is written, so handlers that read TableA see the
					// new table.
					OnPropertyChanged(nameof(TableA));
				}
			}
		}

		[XmlElement(Order = 1)]
		public TableBData TableB
		{
			get => _tableB;
			set
			{
				// Same guard as TableA: a veto leaves the old table in place.
				if (OnPropertyChanging(nameof(TableB), _tableB, value))
				{
					_tableB = value;
					OnPropertyChanged(nameof(TableB));
				}
			}
		}

		#region Private data
		/// <summary>
		/// Initialised so that a new Att10, including one created by XmlSerializer before it reads
		/// elements, starts with empty tables rather than null. The setters still accept null, so
		/// later reads cannot assume a table exists.
		/// </summary>
		private TableAData _tableA = new TableAData();
		private TableBData _tableB = new TableBData();
		#endregion

		#region Subclasses
		#region Class TableAData

		/// <summary>
		/// Table A records three categories of donation payments (E10, E20, E30), the limits
		/// CheckE10 and CheckE30, and the claimed relief ReliefE10. AnonymousType keeps this nested
		/// class from becoming a named schema type.
		/// </summary>
		[Caption("TABELA A – višina možnih olajšav za donacije", 0, Doc = true, ShortDoc = true)]
		[Caption("1", 1)]
		[Caption("Olajšava za donacije", 2)]
		[Caption("Skupaj", 3)]
		[XmlType(AnonymousType = true)]
		public class TableAData : BaseClass
		{
			[XmlElement(Order = 0)]
			[Caption("2", 0)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
			[Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
			[Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
			[Caption("A. - Znesek donacij", 4, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get => _e10;
				set
				{
					// Rounding happens before the change check, so OnPropertyChanging compares the
					// rounded amount and the field stores it. An input that rounds to the current
					// value still reaches OnPropertyChanging, with equal old and new values.
					value = RoundUp(value, nameof(E10));
					if (OnPropertyChanging(nameof(E10), _e10, value))
					{
						_e10 = value;
						OnPropertyChanged(nameof(E10));
					}
				}
			}

			/// <summary>
			/// A limit stored beside E10. Nothing in this class compares E10 or ReliefE10 against
			/// it.
			/// </summary>
			[XmlElement(Order = 1)]
			[Caption("Kontrolni podatek", 0)]
			[Caption("3", 1)]
			[Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
			[Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? CheckE10
			{
				get => _checkE10;
				set
				{
					value = RoundUp(value, nameof(CheckE10));
					if (OnPropertyChanging(nameof(CheckE10), _checkE10, value))
					{
						_checkE10 = value;
						OnPropertyChanged(nameof(CheckE10));
					}
				}
			}

			/// <summary>
			/// The relief claimed. It is stored as assigned after rounding, with no cap from
			/// CheckE10 or E10.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("4", 0)]
			[Caption("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true)]
			[Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
			[Caption("Uveljavljanje olajšav", 3)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? ReliefE10
			{
				get => _reliefE10;
				set
				{
					value = RoundUp(value, nameof(ReliefE10));
					if (OnPropertyChanging(nameof(ReliefE10), _reliefE10, value))
					{
						_reliefE10 = value;
						OnPropertyChanged(nameof(ReliefE10));
					}
				}
			}

			/// <summary>
			/// The category B payment amount. It is rounded and guarded like E10, and no limit
			/// field is paired with it in this table.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
			[Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
			[Caption("B. - Znesek donacij", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20
			{
				get => _e20;
				set
				{
					value = RoundUp(value, nameof(E20));
					if (OnPropertyChanging(nameof(E20), _e20, value))
					{
						_e20 = value;
						OnPropertyChanged(nameof(E20));
					}
				}
			}

			/// <summary>
			/// The category C payment amount. It pairs with CheckE30 only through the form's
			/// layout, not through code.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
			[Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
			[Caption("C. - Znesek donacij", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30
			{
				get => _e30;
				set
				{
					value = RoundUp(value, nameof(E30));
					if (OnPropertyChanging(nameof(E30), _e30, value))
					{
						_e30 = value;
						OnPropertyChanged(nameof(E30));
					}
				}
			}

			/// <summary>
			/// The limit paired with E30. Like CheckE10, it is only stored here and never compared.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
			[Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? CheckE30
			{
				get => _checkE30;
				set
				{
					value = RoundUp(value, nameof(CheckE30));
					if (OnPropertyChanging(nameof(CheckE30), _checkE30, value))
					{
						_checkE30 = value;
						OnPropertyChanged(nameof(CheckE30));
					}
				}
			}

			#region Private
			/// <summary>
			/// Every backing field starts null. Null means the cell was never filled, which is
			/// distinct from an entered zero.
			/// </summary>
			private decimal? _e10;
			private decimal? _checkE10;
			private decimal? _reliefE10;
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _checkE30;
			#endregion
		}
		#endregion

		#region Class TableBData
		/// <summary>
		/// The carry-over table has four period rows, oldest first (N3, N2, N1, N), followed by
		/// total columns E10Sum to E60Sum. The Order values make the XML list the rows before the
		/// totals.
		/// </summary>
		[Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena oz. prenos neizkoriščenega dela davčne olajšave", 0, Doc = true, ShortDoc = true)]
		[XmlType(AnonymousType = true)]
		public class TableBData : BaseClass
		{
			#region Properties
			/// <summary>
			/// Assigning replaces the whole row object. Edits to the row's own fields notify
			/// through that row's setters, not through this property.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("n-3", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt10Data N3
			{
				get => _n3;
				set
				{
					if (OnPropertyChanging(nameof(N3), _n3, value))
					{
						_n3 = value;
						OnPropertyChanged(nameof(N3));
					}
				}

			}

			/// <summary>
			/// The row for period n-2, guarded in the same way as N3.
			/// </summary>
			[XmlElement(Order = 1)]
			[Caption("n-2", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt10Data N2
			{
				get => _n2;
				set
				{
					if (OnPropertyChanging(nameof(N2), _n2, value))
					{
						_n2 = value;
						OnPropertyChanged(nameof(N2));
					}
				}

			}

			/// <summary>
			/// The row for period n-1.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("n-1", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt10Data N1
			{
				get => _n1;
				set
				{
					if (OnPropertyChanging(nameof(N1), _n1, value))
					{
						_n1 = value;
						OnPropertyChanged(nameof(N1));
					}
				}

			}

			/// <summary>
			/// The row for the current period n. Order 3 places it last among the rows.
			/// </summary>
			[XmlElement(Order = 3)]
			[Caption("n", 0, Doc = true, ShortDoc = true)]
			public PeriodAtt10Data N
			{
				get => _n;
				set
				{
					if (OnPropertyChanging(nameof(N), _n, value))
					{
						_n = value;
						OnPropertyChanged(nameof(N));
					}
				}

			}


			#region  Tabela
			/// <summary>
			/// The column 2 total. It is stored as set, not summed from the rows. If the rows' E10
			/// values are 100, 200, 0 and 50, this stays at whatever was last assigned rather than
			/// 350 until a caller sets it.
			/// </summary>
			[XmlElement(Order = 4)]
			[Caption("2", 0, ShortCut = true)]
			[Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
			[Caption("Skupaj 2", 2, ShortDoc = true)]
			[Caption("Skupaj", 5)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10Sum
			{
				get => _e10Sum;
				set
				{
					value = RoundUp(value, nameof(E10Sum));
					if (OnPropertyChanging(nameof(E10Sum), _e10Sum, value))
					{
						_e10Sum = value;
						OnPropertyChanged(nameof(E10Sum));
					}
				}
			}

			/// <summary>
			/// The column 3 total. It is rounded and stored independently of each row's E20.
			/// </summary>
			[XmlElement(Order = 5)]
			[Caption("3", 0, ShortCut = true)]
			[Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
			[Caption("Skupaj 3", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20Sum
			{
				get => _e20Sum;
				set
				{
					value = RoundUp(value, nameof(E20Sum));
					if (OnPropertyChanging(nameof(E20Sum), _e20Sum, value))
					{
						_e20Sum = value;
						OnPropertyChanged(nameof(E20Sum));
					}
				}
			}

			/// <summary>
			/// The column 4 total, also independent of each row's E30.
			/// </summary>
			[XmlElement(Order = 6)]
			[Caption("4", 0, ShortCut = true)]
			[Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
			[Caption("Skupaj 4", 2, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30Sum
			{
				get => _e30Sum;
				set
				{
					value = RoundUp(value, nameof(E30Sum));
					if (OnPropertyChanging(nameof(E30Sum), _e30Sum, value))
					{
						_e30Sum = value;
						OnPropertyChanged(nameof(E30Sum));
					}
				}
			}

			/// <summary>
			/// The caption states 5 = 2 + 3 + 4. With E10Sum 350, E20Sum -50 and E30Sum 0 that
			/// gives 300, but the setter stores only the value passed in, after rounding.
			/// </summary>
			[XmlElement(Order = 7)]
			[Caption("5", 0, ShortCut = true)]
			[Caption("5 = 2 + 3 + 4", 1)]
			[Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
			[Caption("Skupaj 5", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E40Sum
			{
				get => _e40Sum;
				set
				{
					value = RoundUp(value, nameof(E40Sum));
					if (OnPropertyChanging(nameof(E40Sum), _e40Sum, value))
					{
						_e40Sum = value;
						OnPropertyChanged(nameof(E40Sum));
					}
				}
			}

			/// <summary>
			/// The column 6 total of relief used in period n. Both Caption entries carry the same
			/// text at different indexes.
			/// </summary>
			[XmlElement(Order = 8)]
			[Caption("6", 0, ShortCut = true)]
			[Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
			[Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
			[Caption("Skupaj 6", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E50Sum
			{
				get => _e50Sum;
				set
				{
					value = RoundUp(value, nameof(E50Sum));
					if (OnPropertyChanging(nameof(E50Sum), _e50Sum, value))
					{
						_e50Sum = value;
						OnPropertyChanged(nameof(E50Sum));
					}
				}
			}

			/// <summary>
			/// The caption states 7 = 5 – 6. For example, E40Sum 300 minus E50Sum 120 gives 180,
			/// which must be assigned here because nothing computes it.
			/// </summary>
			[XmlElement(Order = 9)]
			[Caption("7", 0, ShortCut = true)]
			[Caption("7 = 5 – 6", 1)]
			[Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
			[Caption("Skupaj 7", 3, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E60Sum
			{
				get => _e60Sum;
				set
				{
					value = RoundUp(value, nameof(E60Sum));
					if (OnPropertyChanging(nameof(E60Sum), _e60Sum, value))
					{
						_e60Sum = value;
						OnPropertyChanged(nameof(E60Sum));
					}
				}
			}
			#endregion

			#endregion

			#region private
			/// <summary>
			/// Each row starts as its own empty instance, so a new TableB has four distinct rows
			/// and no two rows share an object.
			/// </summary>
			private PeriodAtt10Data _n3 = new PeriodAtt10Data();
			private PeriodAtt10Data _n2 = new PeriodAtt10Data();
			private PeriodAtt10Data _n1 = new PeriodAtt10Data();
			private PeriodAtt10Data _n = new PeriodAtt10Data();

			/// <summary>
			/// The totals start null until assigned.
			/// </summary>
			private decimal? _e10Sum;
			private decimal? _e20Sum;
			private decimal? _e30Sum;
			private decimal? _e40Sum;
			private decimal? _e50Sum;
			private decimal? _e60Sum;
			#endregion

			//Class PeriodAtt10Data
			[XmlType(TypeName = "PeriodAtt10Data")]
			public class PeriodAtt10Data : BaseClass, INPeriodRow
			{
				#region Properties
				/// <summary>
				/// One row of table B holds the period's start and end dates followed by columns 2
				/// to 7. Dates are stored as given, with no rounding and no check that PeriodStart
				/// falls before PeriodEnd.
				/// </summary>
				[XmlElement(Order = 0)]
				[Caption("Davčno obdobje", 0)]
				[Caption("1", 1)]
				[Caption("Od", 2)]
				[Caption("Obdobje od", 3, Doc = true, ShortDoc = true)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				public DateTime? PeriodStart
				{
					get => _periodStart;
					set
					{
						if (OnPropertyChanging(nameof(PeriodStart), _periodStart, value))
						{
							_periodStart = value;
							OnPropertyChanged(nameof(PeriodStart));
						}
					}
				}

				/// <summary>
				/// The period end. It is guarded like PeriodStart and is never checked against it.
				/// </summary>
				[XmlElement(Order = 1)]
				[Caption("Do", 0)]
				[Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				public DateTime? PeriodEnd
				{
					get => _periodEnd;
					set
					{
						if (OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value))
						{
							_periodEnd = value;
							OnPropertyChanged(nameof(PeriodEnd));
						}
					}
				}

				/// <summary>
				/// Column 2 for this row. It is rounded before the change check like every amount.
				/// </summary>
				[XmlElement(Order = 2)]
				[Caption("2", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E10
				{
					get => _e10;
					set
					{
						value = RoundUp(value, nameof(E10));
						if (OnPropertyChanging(nameof(E10), _e10, value))
						{
							_e10 = value;
							OnPropertyChanged(nameof(E10));
						}
					}
				}

				/// <summary>
				/// Column 3. No sign or range check is applied to it.
				/// </summary>
				[XmlElement(Order = 3)]
				[Caption("3", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E20
				{
					get => _e20;
					set
					{
						value = RoundUp(value, nameof(E20));
						if (OnPropertyChanging(nameof(E20), _e20, value))
						{
							_e20 = value;
							OnPropertyChanged(nameof(E20));
						}
					}
				}

				/// <summary>
				/// Column 4, handled the same way as columns 2 and 3.
				/// </summary>
				[XmlElement(Order = 4)]
				[Caption("4", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E30
				{
					get => _e30;
					set
					{
						value = RoundUp(value, nameof(E30));
						if (OnPropertyChanging(nameof(E30), _e30, value))
						{
							_e30 = value;
							OnPropertyChanged(nameof(E30));
						}
					}
				}

				/// <summary>
				/// The caption's 5 = 2 + 3 + 4 is not enforced. With E10 100, E20 -20 and E30 10
				/// the formula gives 90, yet E40 holds whatever value was assigned.
				/// </summary>
				[XmlElement(Order = 5)]
				[Caption("5", 0, ShortCut = true, ShortDoc = true)]
				[Caption("5 = 2 + 3 + 4", 1)]
				[Caption("Skupaj možna olajšava", 2, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E40
				{
					get => _e40;
					set
					{
						value = RoundUp(value, nameof(E40));
						if (OnPropertyChanging(nameof(E40), _e40, value))
						{
							_e40 = value;
							OnPropertyChanged(nameof(E40));
						}
					}
				}

				/// <summary>
				/// Column 6 is the relief used in period n. It is stored without being limited by
				/// E40.
				/// </summary>
				[XmlElement(Order = 6)]
				[Caption("6", 0, ShortCut = true, ShortDoc = true)]
				[Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E50
				{
					get => _e50;
					set
					{
						value = RoundUp(value, nameof(E50));
						if (OnPropertyChanging(nameof(E50), _e50, value))
						{
							_e50 = value;
							OnPropertyChanged(nameof(E50));
						}
					}
				}

				/// <summary>
				/// The caption's 7 = 5 – 6 is likewise not enforced. E40 90 minus E50 30 would give
				/// 60, but that is not computed here.
				/// </summary>
				[XmlElement(Order = 7)]
				[Caption("7", 0, ShortCut = true, ShortDoc = true)]
				[Caption("7 = 5 – 6", 1)]
				[Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public decimal? E60
				{
					get => _e60;
					set
					{
						value = RoundUp(value, nameof(E60));
						if (OnPropertyChanging(nameof(E60), _e60, value))
						{
							_e60 = value;
							OnPropertyChanged(nameof(E60));
						}
					}
				}
				#endregion

				#region Private
				/// <summary>
				/// Null row fields mark cells that were never filled, and a new row has all eight
				/// null.
				/// </summary>
				private DateTime? _periodStart;
				private DateTime? _periodEnd;
				private decimal? _e10;
				private decimal? _e20;
				private decimal? _e30;
				private decimal? _e40;
				private decimal? _e50;
				private decimal? _e60;
				#endregion
			}
		}

		#endregion

		#endregion
	}
}
