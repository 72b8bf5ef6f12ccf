/*
 * Holds the data for a donation-relief attachment as a tree of change-notifying objects. Att09
 * owns one TableAData and one TableBData. TableBData owns five PeriodAtt09Data rows, for periods
 * n-4 through n, plus its own set of column totals. Each decimal setter passes the value through
 * RoundUp, then asks OnPropertyChanging whether to accept it, and only on true writes the field
 * and raises OnPropertyChanged. XmlElement Order values fix the element sequence that
 * XmlSerializer uses. Nothing here computes totals, limits or differences; every figure is stored
 * as assigned after rounding.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V003
{	
	/// <summary>
	/// The captions carry indexes 0, 2 and 1, and only the index-1 caption sets Doc and ShortDoc,
	/// so code that reads these attributes must select them by index and flag rather than by
	/// position in the source.
	/// </summary>
	[CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (59. člen ZDDPO-2)", 0)]
	[CaptionAttribute("PODATKI POD ZAP. ŠT. 15.13, 15.14 IN 15.15 OBRAČUNA DDPO	", 2)]
	[CaptionAttribute("Priloga 9", 1, Doc=true, ShortDoc=true)]
	public class Att09 : AttachmentBaseClass
	{

		/// <summary>
		/// Returns the fixed text "009" for every instance, whatever data the tables hold.
		/// </summary>
		public override string CobolId { get { return "009"; } }

		/// <summary>
		/// Created eagerly, so a new Att09 exposes a usable TableA without any setup, and
		/// XmlSerializer has an instance to fill.
		/// </summary>
		private TableAData _tableA = new TableAData();
		/// <summary>
		/// Order 0 puts TableA before TableB in the serialized XML.
		/// </summary>
		[XmlElement(Order=0)]
		public TableAData TableA
		{
			get { return _tableA; }
			set
			{
				// The old and new values are handed over before the field changes. If this returns
				// false, the old reference stays and no change notification is raised.
				if (OnPropertyChanging("TableA", _tableA, value))
				{
					_tableA = value;
					// Raised only after the assignment, so listeners reading TableA see the new
					// instance.
					OnPropertyChanged("TableA");
				}
			}
		}

		/// <summary>
		/// Like _tableA, it starts non-null so callers can reach TableB rows without checking
		/// first.
		/// </summary>
		private TableBData _tableB = new TableBData();
		[XmlElement(Order=1)]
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

		/// <summary>
		/// AnonymousType makes XmlSerializer treat this nested type as having no named schema type
		/// of its own. Its elements appear inline under the TableA element.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[CaptionAttribute("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc=true, Doc=true)]
		[CaptionAttribute("1", 1)]
		[CaptionAttribute("Olajšava za donacije", 2)]
		[CaptionAttribute("Skupaj", 3)]
		public class TableAData : BaseClass
		{
			/// <summary>
			/// Null means the cell has no value. The decimal? fields of both tables all follow this
			/// convention, so zero and blank stay distinct.
			/// </summary>
			private decimal? _e10;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[CaptionAttribute("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena", 2)]
			[CaptionAttribute("A. - Znesek donacij", 4, ShortDoc=true)]
			[CaptionAttribute("2", 0)]
			[CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 1)]
			[CaptionAttribute("A. izplačila za namene iz prvega odstavka 59. člena ZDDPO-2, razen izplačil za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 3, Doc=true)]
			[XmlElement(Order=0)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounding comes before OnPropertyChanging, so the change check compares the
					// rounded value and the field stores it instead of the raw input. The property
					// name is passed so RoundUp knows which field it is adjusting.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			/// <summary>
			/// The captions call this the 0.3 percent check value for group A. For a taxed revenue
			/// of 1,000,000 the caption's rule gives 3,000, but this setter only stores what it is
			/// given.
			/// </summary>
			private decimal? _checkE10;
			[XmlElement(Order=1)]
			[CaptionAttribute("Kontrolni podatek", 0)]
			[CaptionAttribute("3", 1)]
			[CaptionAttribute("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc=true)]
			[CaptionAttribute("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc=true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			public decimal? CheckE10
			{
				get { return _checkE10; }
				set
				{
					// This uses the same round-then-notify order as E10. Other properties must
					// follow the same sequence, or notifications would carry unrounded values.
					value = RoundUp(value, "CheckE10");
					if (OnPropertyChanging("CheckE10", _checkE10, value))
					{
						_checkE10 = value;
						OnPropertyChanged("CheckE10");
					}
				}
			}

			private decimal? _reliefE10;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=2)]
			[CaptionAttribute("4", 0)]
			[CaptionAttribute("Znesek koriščenja olajšave", 2, ShortDoc=true)]
			[CaptionAttribute("Znesek koriščenja olajšave (zap. št. 15.13 obračuna DDPO)", 1, Doc=true)]
			[CaptionAttribute("Uveljavljanje olajšav", 3)]
			public decimal? ReliefE10
			{
				get { return _reliefE10; }
				set
				{
					value = RoundUp(value, "ReliefE10");
					if (OnPropertyChanging("ReliefE10", _reliefE10, value))
					{
						_reliefE10 = value;
						OnPropertyChanged("ReliefE10");
					}
				}
			}

			/// <summary>
			/// This is the donation amount for group B, the purposes of the second paragraph. It is
			/// serialized at Order 3, after group A's three values.
			/// </summary>
			private decimal? _e20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=3)]
			[CaptionAttribute("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 1)]
			[CaptionAttribute("B. - Znesek donacij", 3, ShortDoc=true)]
			[CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[CaptionAttribute("B. izplačila po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc=true)]
			public decimal? E20
			{
				get { return _e20; }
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
			/// The captions describe this as the 0.5 percent check for group B. With a taxed
			/// revenue of 1,000,000 that would be 5,000, which is also the cap named in
			/// SumReliefE10ReliefE20's caption.
			/// </summary>
			private decimal? _checkE20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=4)]
			[CaptionAttribute("0,5 % obdavčenega prih. davč. obd. zav.", 1, ShortDoc=true)]
			[CaptionAttribute("0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc=true)]
			public decimal? CheckE20
			{
				get { return _checkE20; }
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
			/// This is the relief used or available for group B. Like ReliefE10, it has no setter
			/// logic beyond rounding and the change check.
			/// </summary>
			private decimal? _reliefE20;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=5)]
			[CaptionAttribute("Znesek koriščenja oz. možnega uveljavljanja olajšave", 0, Doc=true, ShortDoc=true)]
			public decimal? ReliefE20
			{
				get { return _reliefE20; }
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
			/// The caption gives this as ReliefE10 plus ReliefE20, capped at 0.5 percent of
			/// revenue. For example, 3,000 + 1,500 = 4,500, which is within a 5,000 cap. The
			/// property does not add the two or enforce the cap; it stores the assigned value.
			/// </summary>
			private decimal? _sumReliefE10ReliefE20;
			[XmlElement(Order=6)]
			[CaptionAttribute("Skupaj  A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc=true, ShortDoc=true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			public decimal? SumReliefE10ReliefE20
			{
				get { return _sumReliefE10ReliefE20; }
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
			/// This is the donation amount for group C, the third paragraph. It sits at Order 7 and
			/// has no relief or sum property of its own in this table.
			/// </summary>
			private decimal? _e30;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=7)]
			[CaptionAttribute("C. - Znesek donacij", 3, ShortDoc=true)]
			[CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0)]
			[CaptionAttribute("C. izplačila po tretjem odstavku 59. člena ZDDPO-2", 1)]
			[CaptionAttribute("C. po tretjem odstavku 59. člena ZDDPO-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc=true)]
			public decimal? E30
			{
				get { return _e30; }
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
			/// The caption describes this as three times the average monthly wage per employee. It
			/// is the last TableA element, at Order 8.
			/// </summary>
			private decimal? _checkE30;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=8)]
			[CaptionAttribute("Znes. 3x-ne povp mes. plače", 1, ShortDoc=true)]
			[CaptionAttribute("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc=true)]
			public decimal? CheckE30
			{
				get { return _checkE30; }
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

		/// <summary>
		/// This is serialized anonymously like TableAData. The five period rows come first, at
		/// Orders 0 to 4, and the total values follow at Orders 5 to 10.
		/// </summary>
		[XmlType(AnonymousType=true)]
		[CaptionAttribute("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 59. člena ZDDPO-2 za namene iz drugega odstavka tega člena", 0, ShortDoc=true, Doc=true)]
		public class TableBData : BaseClass
		{
			/// <summary>
			/// This type is given an explicit XML type name instead of being anonymous, so the one
			/// type is shared by all five period rows, N4 through N.
			/// </summary>
			[XmlType("PeriodAtt09Data")]
			public class PeriodAtt09Data : BaseClass, IPeriodRow, INPeriodRow, IDataObject
			{
				/// <summary>
				/// The date properties skip RoundUp and pass straight to the change check. Nothing
				/// requires PeriodStart to come before PeriodEnd.
				/// </summary>
				private DateTime? _periodStart;
				[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order=0)]
				[CaptionAttribute("1", 1)]
				[CaptionAttribute("Od", 2)]
				[CaptionAttribute("Davčno obdobje", 0)]
				[CaptionAttribute("Obdobje od", 3, ShortDoc=true, Doc=true)]
				public DateTime? PeriodStart
				{
					get { return _periodStart; }
					set
					{
						if (OnPropertyChanging("PeriodStart", _periodStart, value))
						{
							_periodStart = value;
							OnPropertyChanged("PeriodStart");
						}
					}
				}

				private DateTime? _periodEnd;
				[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
				[XmlElement(Order=1)]
				[CaptionAttribute("Do", 0)]
				[CaptionAttribute("Obdobje do", 1, ShortDoc=true, Doc=true)]
				public DateTime? PeriodEnd
				{
					get { return _periodEnd; }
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
				/// This is column 2 of a period row, the possible relief for that period. Its
				/// captions mark it ShortCut and ShortDoc with the bare column number.
				/// </summary>
				private decimal? _e10;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=2)]
				[CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc=true)]
				public decimal? E10
				{
					get { return _e10; }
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

				/// <summary>
				/// This is column 3, the change in the relief after an inspection decision. It is a
				/// decimal?, so a negative adjustment can be stored unchanged.
				/// </summary>
				private decimal? _e20;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=3)]
				[CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc=true)]
				public decimal? E20
				{
					get { return _e20; }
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
				/// This is column 4, the relief carried over through a transfer of assets, a merger
				/// or a division.
				/// </summary>
				private decimal? _e30;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=4)]
				[CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
				public decimal? E30
				{
					get { return _e30; }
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
				/// The caption defines column 5 as 2 + 3 + 4. For example, E10 = 1,000, E20 = -200
				/// and E30 = 300 give E40 = 1,100. The setter does not recompute this, so the
				/// relation holds only if whoever assigns the values keeps it.
				/// </summary>
				private decimal? _e40;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=5)]
				[CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("5 = 2 + 3 + 4", 1)]
				[CaptionAttribute("Skupaj možna olajšava", 2, Doc=true)]
				public decimal? E40
				{
					get { return _e40; }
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
				/// This is column 6, the relief used in the period the return is prepared for. It
				/// is the value subtracted in column 7.
				/// </summary>
				private decimal? _e50;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=6)]
				[CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 1, Doc=true)]
				public decimal? E50
				{
					get { return _e50; }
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
				/// The caption defines column 7 as 5 – 6. Continuing the example, E40 = 1,100 and
				/// E50 = 400 give E60 = 700 unused relief. The value is stored, not derived.
				/// </summary>
				private decimal? _e60;
				[FormatAttribute(FormatTypeEnum.Decimal)]
				[XmlElement(Order=7)]
				[CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
				[CaptionAttribute("7 = 5 – 6", 1)]
				[CaptionAttribute("Neizkoriščeni del davčne olajšave", 2, Doc=true)]
				public decimal? E60
				{
					get { return _e60; }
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

			/// <summary>
			/// Every row starts as its own empty instance, so N4 through N never share one object
			/// unless a setter assigns the same reference twice.
			/// </summary>
			private PeriodAtt09Data _n4 = new PeriodAtt09Data();
			/// <summary>
			/// Orders 0 to 4 write the rows oldest first, from n-4 to n, and XmlSerializer reads
			/// them back into the same properties.
			/// </summary>
			[XmlElement(Order=0)]
			[CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N4
			{
				get { return _n4; }
				set
				{
					if (OnPropertyChanging("N4", _n4, value))
					{
						_n4 = value;
						OnPropertyChanged("N4");
					}
				}
			}

			private PeriodAtt09Data _n3 = new PeriodAtt09Data();
			[XmlElement(Order=1)]
			[CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N3
			{
				get { return _n3; }
				set
				{
					if (OnPropertyChanging("N3", _n3, value))
					{
						_n3 = value;
						OnPropertyChanged("N3");
					}
				}
			}

			private PeriodAtt09Data _n2 = new PeriodAtt09Data();
			[XmlElement(Order=2)]
			[CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N2
			{
				get { return _n2; }
				set
				{
					if (OnPropertyChanging("N2", _n2, value))
					{
						_n2 = value;
						OnPropertyChanged("N2");
					}
				}
			}

			private PeriodAtt09Data _n1 = new PeriodAtt09Data();
			[XmlElement(Order=3)]
			[CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N1
			{
				get { return _n1; }
				set
				{
					if (OnPropertyChanging("N1", _n1, value))
					{
						_n1 = value;
						OnPropertyChanged("N1");
					}
				}
			}

			/// <summary>
			/// This is the row for the current period n. It is last among the rows, just before the
			/// totals.
			/// </summary>
			private PeriodAtt09Data _n = new PeriodAtt09Data();
			[XmlElement(Order=4)]
			[CaptionAttribute("n", 0, Doc=true, ShortDoc=true)]
			public PeriodAtt09Data N
			{
				get { return _n; }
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
			/// Per its caption, this totals column 2 across the five rows, for example 1,000 + 900
			/// + 0 + 500 + 1,200 = 3,600. Nothing here sums the rows; the value is assigned like
			/// any other.
			/// </summary>
			private decimal? _e10Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=5)]
			[CaptionAttribute("2", 0, ShortCut=true)]
			[CaptionAttribute("Skupaj", 3)]
			[CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
			[CaptionAttribute("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc=true)]
			public decimal? E10Sum
			{
				get { return _e10Sum; }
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

			/// <summary>
			/// This is the total of column 3 across the periods. It is stored as assigned, without
			/// reference to the rows.
			/// </summary>
			private decimal? _e20Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=6)]
			[CaptionAttribute("3", 0, ShortCut=true)]
			[CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
			[CaptionAttribute("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc=true)]
			public decimal? E20Sum
			{
				get { return _e20Sum; }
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

			/// <summary>
			/// This is the total of column 4 across the periods, serialized at Order 7.
			/// </summary>
			private decimal? _e30Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=7)]
			[CaptionAttribute("4", 0, ShortCut=true)]
			[CaptionAttribute("Skupaj 4", 2, ShortDoc=true)]
			[CaptionAttribute("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
			public decimal? E30Sum
			{
				get { return _e30Sum; }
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
			/// The caption repeats 5 = 2 + 3 + 4 for the totals, so E40Sum should equal E10Sum +
			/// E20Sum + E30Sum. The setter does not check this.
			/// </summary>
			private decimal? _e40Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=8)]
			[CaptionAttribute("5", 0, ShortCut=true)]
			[CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
			[CaptionAttribute("5 = 2 + 3 + 4", 1)]
			[CaptionAttribute("Skupaj - Skupaj možna olajšava", 2, Doc=true)]
			public decimal? E40Sum
			{
				get { return _e40Sum; }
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
			/// This is the total of column 6. Captions 1 and 2 carry the same text, and only index
			/// 2 is flagged Doc.
			/// </summary>
			private decimal? _e50Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=9)]
			[CaptionAttribute("6", 0, ShortCut=true)]
			[CaptionAttribute("Skupaj 6", 3, ShortDoc=true)]
			[CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 1)]
			[CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun  (n)", 2, Doc=true)]
			public decimal? E50Sum
			{
				get { return _e50Sum; }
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
			/// This is the total of column 7, captioned 5 – 6. With E40Sum = 3,600 and E50Sum =
			/// 1,000 it would be 2,600. It is the last element of TableB at Order 10.
			/// </summary>
			private decimal? _e60Sum;
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order=10)]
			[CaptionAttribute("7", 0, ShortCut=true)]
			[CaptionAttribute("7 = 5 – 6", 1)]
			[CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
			[CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true)]
			public decimal? E60Sum
			{
				get { return _e60Sum; }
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
		}

	}
}
