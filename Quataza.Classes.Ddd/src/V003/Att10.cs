/*
 * Holds the entered figures of the donations-relief attachment as a tree of change-notifying
 * objects: Att10 owns one TableAData and one TableBData, and TableBData owns four PeriodAtt10Data
 * rows plus a row of totals. Every setter follows one path. Decimal values first pass through
 * RoundUp with the property name, then OnPropertyChanging receives the old and new value, and only
 * when it returns true is the field replaced and OnPropertyChanged raised. No member computes a
 * total, limit or difference, so the formulas written in captions such as "5 = 2 + 3 + 4" are left
 * to whatever code fills the properties. The XmlElement Order values fix the element sequence when
 * XmlSerializer reads or writes the tree.
 */
namespace Quataza.Classes.Ddd.V003 {
	using System;
	using System.Xml.Serialization;

	using Quataza.Common;
	using Quataza.Common.Interfaces;

	/// <summary>
	/// Root of the attachment: it adds two table properties and a constant CobolId to
	/// AttachmentBaseClass.
	/// </summary>
	[Caption("PODATKI POD ZAP. ŠT. 15.12, 15.13 IN 15.14 OBRAČUNA", 2)]
	[Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", Order = 0)]
	[Caption("Priloga 10", Order = 1, ShortDoc = true, Doc = true)]
	public class Att10 : AttachmentBaseClass {
		/// <summary>
		/// An explicit public parameterless constructor is kept because XmlSerializer can only
		/// create instances through one; it does no setup, since the fields initialise themselves.
		/// </summary>
		public Att10() { }

		/// <summary>
		/// Created eagerly so a new attachment exposes an empty table rather than null.
		/// </summary>
		private TableAData _tableA = new TableAData();

		[XmlElement(Order = 0)]
		public TableAData TableA {
			get { return _tableA; }
			set {
				// Table objects are not rounded; the whole table reference goes to
				// OnPropertyChanging, and when it returns false the old table stays and no
				// notification is raised. Nothing here rejects null.
				if (OnPropertyChanging("TableA", _tableA, value)) {
					_tableA = value;
					OnPropertyChanged("TableA");
				}
			}
		}

		private TableBData _tableB = new TableBData();

		[XmlElement(Order = 1)]
		public TableBData TableB {
			get { return _tableB; }
			set {
				// Same gate as TableA: a refused change leaves the old table in place and raises
				// no notification.
				if (OnPropertyChanging("TableB", _tableB, value)) {
					_tableB = value;
					OnPropertyChanged("TableB");
				}
			}
		}

		/// <summary>
		/// Constant identifier for this attachment type, the same for every instance and
		/// independent of the table contents.
		/// </summary>
		public override string CobolId {
			get {
				return "010";
			}
		}

		/// <summary>
		/// First table: three groups of donation figures (A, B, C), each with an amount paid and a
		/// check value, plus relief amounts for A and B and their combined total. AnonymousType
		/// keeps XmlSerializer from emitting a named schema type for this nested class.
		/// </summary>
		[Caption("TABELA A – višina možnih olajšav za donacije", ShortDoc = true, Doc = true)]
		[XmlType(AnonymousType = true)]
		[Caption("1", Order = 1)]
		[Caption("Olajšava za donacije", Order = 2)]
		[Caption("Skupaj", Order = 3)]
		public class TableAData : BaseClass {
			/// <summary>
			/// Null, not zero, is the starting value of every decimal field in these tables, so an
			/// empty entry stays distinguishable from an entered zero.
			/// </summary>
			private Nullable<decimal> _e10 = null;
			[Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", Order = 2)]
			[Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", Doc = true, Order = 3)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", Order = 1)]
			[Caption("2", Order = 0)]
			[Caption("A. - Znesek donacij", ShortDoc = true, Order = 4)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 0)]
			public Nullable<decimal> E10 {
				get { return _e10; }
				set {
					// Rounding happens before the comparison, so OnPropertyChanging sees the old
					// value against the rounded new one; assigning a value that rounds to the
					// stored one reaches it with equal arguments.
					value = RoundUp(value, "E10");
					// When OnPropertyChanging returns false the rounded value is discarded and
					// OnPropertyChanged is not raised; every setter in this file keeps this same
					// order of round, ask, store, notify.
					if (OnPropertyChanging("E10", _e10, value)) {
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// The caption ties this column to 0,3 % of taxed revenue, but the value is only stored
			/// and nothing here compares E10 or ReliefE10 with it. For example, taxed revenue of
			/// 1,000,000 gives 3,000 here, and a ReliefE10 above 3,000 is still accepted.
			/// </summary>
			private Nullable<decimal> _checkE10 = null;
			[Caption("Kontrolni podatek", Order = 0)]
			[Caption("3", Order = 1)]
			[Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", Doc = true, Order = 2)]
			[Caption("0,3 % obdavčenega prih. davč. obd. zav.", ShortDoc = true, Order = 3)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			public Nullable<decimal> CheckE10 {
				get { return _checkE10; }
				set {
					value = RoundUp(value, "CheckE10");
					if (OnPropertyChanging("CheckE10", _checkE10, value)) {
						_checkE10 = value;
						OnPropertyChanged("CheckE10");
					}
				}
			}

			/// <summary>
			/// ReliefE10 is the amount carried to item 15.12 of the return, according to its
			/// caption; like every column it is an independent stored value, not derived from E10
			/// and CheckE10.
			/// </summary>
			private Nullable<decimal> _reliefE10 = null;
			[Caption("Uveljavljanje olajšav", Order = 3)]
			[Caption("4", Order = 0)]
			[Caption("Znesek koriščenja olajšave (zap. št. 15.12 obračuna)", Doc = true, Order = 1)]
			[Caption("Znesek koriščenja olajšave", Order = 2, ShortDoc = true)]

			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public Nullable<decimal> ReliefE10 {
				get { return _reliefE10; }
				set {
					value = RoundUp(value, "ReliefE10");
					if (OnPropertyChanging("ReliefE10", _reliefE10, value)) {
						_reliefE10 = value;
						OnPropertyChanged("ReliefE10");
					}
				}
			}

			/// <summary>
			/// Group B mirrors group A with its own check value. Table B's caption names this same
			/// group and tracks its relief across four periods, but no code links the two tables.
			/// </summary>
			private Nullable<decimal> _e20 = null;
			[Caption("B. - Znesek donacij", ShortDoc = true, Order = 3)]
			[Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", Order = 1)]
			[Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", Doc = true, Order = 2)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", Order = 0)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public Nullable<decimal> E20 {
				get { return _e20; }
				set {
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <summary>
			/// Check value for group B; the caption cites 0,5 % of taxed revenue, so 1,000,000 of
			/// revenue gives 5,000.
			/// </summary>
			private Nullable<decimal> _checkE20 = null;
			[Caption("0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca", Order = 0, Doc = true)]
			[Caption("0,5 % obdavčenega prih. davč. obd. zav.", ShortDoc = true, Order = 1)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public Nullable<decimal> CheckE20 {
				get { return _checkE20; }
				set {
					value = RoundUp(value, "CheckE20");
					if (OnPropertyChanging("CheckE20", _checkE20, value)) {
						_checkE20 = value;
						OnPropertyChanged("CheckE20");
					}
				}
			}

			private Nullable<decimal> _reliefE20 = null;
			[Caption("Znesek možne olajšave ", Order = 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public Nullable<decimal> ReliefE20 {
				get { return _reliefE20; }
				set {
					value = RoundUp(value, "ReliefE20");
					if (OnPropertyChanging("ReliefE20", _reliefE20, value)) {
						_reliefE20 = value;
						OnPropertyChanged("ReliefE20");
					}
				}
			}

			/// <summary>
			/// The caption says A + B is capped at 0,5 % of taxed revenue. With ReliefE10 3,000,
			/// ReliefE20 4,000 and a 5,000 cap, the intended figure is min(7,000, 5,000) = 5,000.
			/// The setter only rounds and stores, so the cap is up to whoever assigns it.
			/// </summary>
			private Nullable<decimal> _sumReliefE10ReliefE20 = null;
			[Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", Order = 0, Doc = true, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public Nullable<decimal> SumReliefE10ReliefE20 {
				get { return _sumReliefE10ReliefE20; }
				set {
					value = RoundUp(value, "SumReliefE10ReliefE20");
					if (OnPropertyChanging("SumReliefE10ReliefE20", _sumReliefE10ReliefE20, value)) {
						_sumReliefE10ReliefE20 = value;
						OnPropertyChanged("SumReliefE10ReliefE20");
					}
				}
			}

			/// <summary>
			/// Group C has no relief column of its own and is not part of the A + B total; its
			/// limit is the CheckE30 figure.
			/// </summary>
			private Nullable<decimal> _e30 = null;
			[Caption("C. - Znesek donacij", ShortDoc = true, Order = 3)]
			[Caption("Znesek izplačil za donacije v davčnem obdobju", Order = 0)]
			[Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", Order = 1)]
			[Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", Doc = true, Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			public Nullable<decimal> E30 {
				get { return _e30; }
				set {
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}

			/// <summary>
			/// The caption gives this limit as three times the average monthly wage per employee,
			/// so an average of 2,000 gives 6,000; the value is stored, not calculated.
			/// </summary>
			private Nullable<decimal> _checkE30 = null;
			[Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", Doc = true, Order = 0)]
			[Caption("Znes. 3x-ne povp mes. plače", Order = 1, ShortDoc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
			public Nullable<decimal> CheckE30 {
				get { return _checkE30; }
				set {
					value = RoundUp(value, "CheckE30");
					if (OnPropertyChanging("CheckE30", _checkE30, value)) {
						_checkE30 = value;
						OnPropertyChanged("CheckE30");
					}
				}
			}
		}

		/// <summary>
		/// Second table: relief for group B over four tax periods, n-3 to n, followed by a row of
		/// totals. The periods serialize oldest first because their Order values 0 to 3 follow n-3,
		/// n-2, n-1, n.
		/// </summary>
		[Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", ShortDoc = true, Doc = true)]
		[XmlType(AnonymousType = true)]
		public class TableBData : BaseClass {
			/// <summary>
			/// Each period row is created up front, so all four rows exist even when empty, and
			/// they start as separate instances.
			/// </summary>
			private PeriodAtt10Data _n3 = new PeriodAtt10Data();
			[Caption("n-3", Doc = true, ShortDoc = true)]
			[XmlElement(Order = 0)]
			public PeriodAtt10Data N3 {
				get { return _n3; }
				set {
					if (OnPropertyChanging("N3", _n3, value)) {
						_n3 = value;
						OnPropertyChanged("N3");
					}
				}
			}

			private PeriodAtt10Data _n2 = new PeriodAtt10Data();
			[Caption("n-2", Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			public PeriodAtt10Data N2 {
				get { return _n2; }
				set {
					if (OnPropertyChanging("N2", _n2, value)) {
						_n2 = value;
						OnPropertyChanged("N2");
					}
				}
			}

			private PeriodAtt10Data _n1 = new PeriodAtt10Data();
			[Caption("n-1", Doc = true, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public PeriodAtt10Data N1 {
				get { return _n1; }
				set {
					if (OnPropertyChanging("N1", _n1, value)) {
						_n1 = value;
						OnPropertyChanged("N1");
					}
				}
			}

			/// <summary>
			/// N is the period the return is drawn up for, as the captions on column 6 state.
			/// </summary>
			private PeriodAtt10Data _n = new PeriodAtt10Data();
			[Caption("n", Doc = true, ShortDoc = true)]
			[XmlElement(Order = 3)]
			public PeriodAtt10Data N {
				get { return _n; }
				set {
					if (OnPropertyChanging("N", _n, value)) {
						_n = value;
						OnPropertyChanged("N");
					}
				}
			}

			/// <summary>
			/// Totals row: by their captions, E10Sum to E60Sum match columns 2 to 7 of the period
			/// rows. Nothing here adds up N3, N2, N1 and N, so each total is set and rounded on its
			/// own.
			/// </summary>
			private Nullable<decimal> _e10Sum = null;
			[Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", Order = 1, Doc = true)]
			[Caption("Skupaj", Order = 5)]
			[Caption("2", Order = 0, ShortCut = true)]
			[Caption("Skupaj 2", ShortDoc = true, Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public Nullable<decimal> E10Sum {
				get { return _e10Sum; }
				set {
					value = RoundUp(value, "E10Sum");
					if (OnPropertyChanging("E10Sum", _e10Sum, value)) {
						_e10Sum = value;
						OnPropertyChanged("E10Sum");
					}
				}
			}

			private Nullable<decimal> _e20Sum = null;
			[Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", Order = 1, Doc = true)]
			[Caption("Skupaj 3", ShortDoc = true, Order = 2)]
			[Caption("3", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 5)]
			public Nullable<decimal> E20Sum {
				get { return _e20Sum; }
				set {
					value = RoundUp(value, "E20Sum");
					if (OnPropertyChanging("E20Sum", _e20Sum, value)) {
						_e20Sum = value;
						OnPropertyChanged("E20Sum");
					}
				}
			}

			private Nullable<decimal> _e30Sum = null;
			[Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", Order = 1, Doc = true)]
			[Caption("Skupaj 4", ShortDoc = true, Order = 2)]
			[Caption("4", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 6)]
			public Nullable<decimal> E30Sum {
				get { return _e30Sum; }
				set {
					value = RoundUp(value, "E30Sum");
					if (OnPropertyChanging("E30Sum", _e30Sum, value)) {
						_e30Sum = value;
						OnPropertyChanged("E30Sum");
					}
				}
			}

			/// <summary>
			/// Column 5 total. By its caption 5 = 2 + 3 + 4, so totals of 10,000 in column 2,
			/// -1,000 in column 3 and 500 in column 4 give 9,500.
			/// </summary>
			private Nullable<decimal> _e40Sum = null;
			[Caption("Skupaj - Skupaj možna olajšava", Order = 2, Doc = true)]
			[Caption("5 = 2 + 3 + 4", Order = 1)]
			[Caption("Skupaj 5", ShortDoc = true, Order = 3)]
			[Caption("5", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 7)]
			public Nullable<decimal> E40Sum {
				get { return _e40Sum; }
				set {
					value = RoundUp(value, "E40Sum");
					if (OnPropertyChanging("E40Sum", _e40Sum, value)) {
						_e40Sum = value;
						OnPropertyChanged("E40Sum");
					}
				}
			}

			private Nullable<decimal> _e50Sum = null;
			[Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", Order = 2, Doc = true)]
			[Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", Order = 1)]
			[Caption("Skupaj 6", ShortDoc = true, Order = 3)]
			[Caption("6", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 8)]
			public Nullable<decimal> E50Sum {
				get { return _e50Sum; }
				set {
					value = RoundUp(value, "E50Sum");
					if (OnPropertyChanging("E50Sum", _e50Sum, value)) {
						_e50Sum = value;
						OnPropertyChanged("E50Sum");
					}
				}
			}

			/// <summary>
			/// Column 7 total, 7 = 5 – 6: with 9,500 possible and 4,000 used, this comes to 5,500.
			/// </summary>
			private Nullable<decimal> _e60Sum = null;
			[Caption("Skupaj - Neizkoriščeni del davčne olajšave", Order = 2, Doc = true)]
			[Caption("7 = 5 – 6", Order = 1)]
			[Caption("Skupaj 7", ShortDoc = true, Order = 3)]
			[Caption("7", Order = 0, ShortCut = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 9)]
			public Nullable<decimal> E60Sum {
				get { return _e60Sum; }
				set {
					value = RoundUp(value, "E60Sum");
					if (OnPropertyChanging("E60Sum", _e60Sum, value)) {
						_e60Sum = value;
						OnPropertyChanged("E60Sum");
					}
				}
			}

			/// <summary>
			/// One row of table B. Unlike the two tables it has a fixed XML type name,
			/// PeriodAtt10Data, and it implements INPeriodRow on top of BaseClass.
			/// </summary>
			[XmlType("PeriodAtt10Data")]
			public class PeriodAtt10Data : BaseClass, INPeriodRow {
				/// <summary>
				/// The dates skip RoundUp, which only the decimal columns use, and both start as
				/// null.
				/// </summary>
				private Nullable<DateTime> _periodStart = null;
				[Caption("Davčno obdobje", Order = 0)]
				[Caption("1", Order = 1)]
				[Caption("Od", Order = 2)]
				[Caption("Obdobje od", ShortDoc = true, Doc = true, Order = 3)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order = 0)]
				public Nullable<DateTime> PeriodStart {
					get { return _periodStart; }
					set {
						if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
							_periodStart = value;
							OnPropertyChanged("PeriodStart");
						}
					}
				}

				private Nullable<DateTime> _periodEnd = null;

				[Caption("Do", Order = 0)]
				[Caption("Obdobje do", ShortDoc = true, Doc = true, Order = 1)]
				[Format(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order = 1)]
				public Nullable<DateTime> PeriodEnd {
					get { return _periodEnd; }
					set {
						if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
							_periodEnd = value;
							OnPropertyChanged("PeriodEnd");
						}
					}
				}

				/// <summary>
				/// Column 2 holds the relief that could be claimed for the period; the captions
				/// marked ShortCut carry just the column number.
				/// </summary>
				private Nullable<decimal> _e10 = null;
				[XmlElement(Order = 2)]
				[Caption("Znesek možne olajšave za donacije v davčnem obdobju n", Doc = true, Order = 1)]
				[Caption("2", ShortCut = true, Order = 0, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public Nullable<decimal> E10 {
					get { return _e10; }
					set {
						value = RoundUp(value, "E10");
						if (OnPropertyChanging("E10", _e10, value)) {
							_e10 = value;
							OnPropertyChanged("E10");
						}
					}
				}

				private Nullable<decimal> _e20 = null;
				[XmlElement(Order = 3)]
				[Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", Doc = true, Order = 1)]
				[Caption("3", ShortCut = true, Order = 0, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public Nullable<decimal> E20 {
					get { return _e20; }
					set {
						value = RoundUp(value, "E20");
						if (OnPropertyChanging("E20", _e20, value)) {
							_e20 = value;
							OnPropertyChanged("E20");
						}
					}
				}

				private Nullable<decimal> _e30 = null;
				[XmlElement(Order = 4)]
				[Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", Doc = true, Order = 1)]
				[Caption("4", ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public Nullable<decimal> E30 {
					get { return _e30; }
					set {
						value = RoundUp(value, "E30");
						if (OnPropertyChanging("E30", _e30, value)) {
							_e30 = value;
							OnPropertyChanged("E30");
						}
					}
				}

				/// <summary>
				/// Per-row column 5, 5 = 2 + 3 + 4: a row with 2,000, 0 and 300 is expected to hold
				/// 2,300, though the setter stores whatever it is given.
				/// </summary>
				private Nullable<decimal> _e40 = null;
				[Caption("5 = 2 + 3 + 4", Order = 1)]
				[Caption("Skupaj možna olajšava", Doc = true, Order = 2)]
				[Caption("5", ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				[XmlElement(Order = 5)]
				public Nullable<decimal> E40 {
					get { return _e40; }
					set {
						value = RoundUp(value, "E40");
						if (OnPropertyChanging("E40", _e40, value)) {
							_e40 = value;
							OnPropertyChanged("E40");
						}
					}
				}

				private Nullable<decimal> _e50 = null;
				[Caption("6", ShortCut = true, ShortDoc = true)]
				[XmlElement(Order = 6)]
				[Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", Doc = true, Order = 1)]
				[Format(FormatTypeEnum.Decimal)]
				public Nullable<decimal> E50 {
					get { return _e50; }
					set {
						value = RoundUp(value, "E50");
						if (OnPropertyChanging("E50", _e50, value)) {
							_e50 = value;
							OnPropertyChanged("E50");
						}
					}
				}

				/// <summary>
				/// Per-row column 7, 7 = 5 – 6: 2,300 possible minus 800 used leaves 1,500 unused
				/// for that period.
				/// </summary>
				private Nullable<decimal> _e60 = null;
				[XmlElement(Order = 7)]
				[Caption("7 = 5 – 6", Order = 1)]
				[Caption("Neizkoriščeni del davčne olajšave", Doc = true, Order = 2)]
				[Caption("7", ShortCut = true, ShortDoc = true)]
				[Format(FormatTypeEnum.Decimal)]
				public Nullable<decimal> E60 {
					get { return _e60; }
					set {
						value = RoundUp(value, "E60");
						if (OnPropertyChanging("E60", _e60, value)) {
							_e60 = value;
							OnPropertyChanged("E60");
						}
					}
				}
			}
		}
	}
}
