/*
 * Holds the data of an attachment form for claiming a regional tax relief for research and
 * development investment, shaped for XML serialization as a list of project rows. Each row holds a
 * title, eight lists of description-and-amount lines for form items 1 to 5 (internal R&D) and 7 to
 * 9 (external R&D), a stored total per list, three aggregate totals and one boolean statement flag
 * per list. Every setter calls OnPropertyChanging first and assigns the field and raises
 * OnPropertyChanged only when that call returns true. Money values, except the three aggregates,
 * first go through RoundUp, whose result replaces the incoming value. No member here computes a
 * total from lines or checks totals against each other, and the XmlElement and XmlArray Order
 * values fix the element sequence within each type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// The Caption attributes attach form texts by index: the form heading, short and document
	/// titles, column headings for project title, serial number and cost breakdown, the internal
	/// and external R&amp;D section headings, and a note that certain taxpayers cannot claim the
	/// relief and that the investment may not be combined with other state aid.
	/// </summary>
	[Quataza.Common.Caption("Priloga Uredba (za 7b)", 1, ShortDoc = true)]
	[Quataza.Common.Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
	[Quataza.Common.Caption("Priloga Uredba (za 7b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc = true)]
	[Quataza.Common.Caption("Naslov projekta / programa", 2)]
	[Quataza.Common.Caption("Zap. št.", 3)]
	[Quataza.Common.Caption("Razčlenitev stroškov", 4)]
	[Quataza.Common.Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
	[Quataza.Common.Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
	[Quataza.Common.Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]
	public class Att07b1 : Quataza.Common.AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty list, so a newly constructed attachment exposes a non-null List; the
		/// setter itself has no null check.
		/// </summary>
		ListData _list = new ListData();
		/// <summary>
		/// Serialized as an XML array of RowData entries, one per project or programme. It is the
		/// only serialized member of this type.
		/// </summary>
		[XmlArray(Order = 0)]
		[Quataza.Common.Caption("Seznam prilog", 0, Doc = true, ShortDoc = true)]
		public ListData List
		{
			get { return _list; }
			set
			{
				// OnPropertyChanging receives the property name and the old and new values. When
				// it returns false, _list keeps its old value and no OnPropertyChanged is raised;
				// every other setter in the file uses this same gate.
				if (OnPropertyChanging("List", _list, value))
				{
					_list = value;
					OnPropertyChanged("List");
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps this out of the XML output. The getter returns the same fixed identifier
		/// on every call, and there is no setter.
		/// </summary>
		[XmlIgnore]
		public override string CobolId
		{
			get { return "007b1"; }
		}


		/// <summary>
		/// Empty subclass of BaseList that gives the row list its own type. AnonymousType stops
		/// XmlSerializer from emitting it as a named schema type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : Quataza.Common.BaseList<RowData> { }


		/// <summary>
		/// One project or programme entry of the form. The explicit type name Att07b1RowData is
		/// used in place of the nested class name RowData.
		/// </summary>
		[XmlType("Att07b1RowData", AnonymousType = true)]
		public class RowData : Quataza.Common.BaseClass
		{
			/// <summary>
			/// Free-text title of the project or programme. It starts as null until assigned.
			/// </summary>
			private string _title;
            /// <summary>
            /// Each item list is created empty together with the row, so a new row has eight
            /// non-null, empty lists for items 1 to 5 and 7 to 9.
            /// </summary>
            private Table10Data _table10 = new Table10Data();
            private Table20Data _table20 = new Table20Data();
            private Table30Data _table30 = new Table30Data();
            private Table40Data _table40 = new Table40Data();
            private Table50Data _table50 = new Table50Data();
            private Table60Data _table60 = new Table60Data();
            private Table70Data _table70 = new Table70Data();
            private Table80Data _table80 = new Table80Data();
            /// <summary>
            /// Per-list totals start as null, which stays distinct from an entered zero.
            /// </summary>
            private decimal? _table10Sum;
            private decimal? _table20Sum;
            private decimal? _table30Sum;
            private decimal? _table40Sum;
            private decimal? _table50Sum;
            /// <summary>
            /// Stored subtotal for form item 6. It is never derived from the five totals above it.
            /// </summary>
            private decimal? _table10To50Sum;
            private decimal? _table60Sum;
            private decimal? _table70Sum;
            private decimal? _table80Sum;
            private decimal? _table60To80Sum;
            private decimal? _tableAllSum;
            /// <summary>
            /// One declaration flag per item list; all start false.
            /// </summary>
            private bool _statementTabele10;
            private bool _statementTabele20;
            private bool _statementTabele30;
            private bool _statementTabele40;
            private bool _statementTabele50;
            private bool _statementTabele60;
            private bool _statementTabele70;
		    private bool _statementTabele80;


			/// <summary>
			/// Serialized first in the row as a plain element, ahead of all table data.
			/// </summary>
			[XmlElement(Order = 0)]
			[Quataza.Common.Caption("Naslov programa/projekta:", 0, Doc = true, ShortDoc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			public string Title
			{
				get { return _title; }
				set
				{
					// The title changes only when the gate allows it, so a refused value leaves
					// the previous title in place.
					if (OnPropertyChanging("Title", _title, value))
					{
						_title = value;
						OnPropertyChanged("Title");
					}
				}
			}


            /// <summary>
            /// Lines for form item 1, personnel costs. They are serialized as an XML array at Order
            /// 1, directly before their total at Order 2.
            /// </summary>
            [Quataza.Common.Caption("1.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArray(Order = 1)]
            [Quataza.Common.Caption("Stroški osebja", 0, Doc = true)]
            public Table10Data Table10
            {
                get { return _table10; }
                set
                {
                    if (OnPropertyChanging("Table10", _table10, value))
                    {
                        _table10 = value;
                        OnPropertyChanged("Table10");
                    }
                }
            }

            /// <summary>
            /// Stored total of item 1. Its caption calls it the total personnel cost, but no code
            /// here adds up the Table10 amounts into it.
            /// </summary>
            [Quataza.Common.Caption("1. Stroški osebja", 0, ShortDoc = true)]
            [Quataza.Common.Caption("1. Skupaj stroški osebja", 1, Doc = true)]
            [XmlElement(Order = 2)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? Table10Sum
            {
                get { return _table10Sum; }
                set
                {
                    // RoundUp runs before the gate, so OnPropertyChanging compares the old value
                    // with the RoundUp result, and that result is what gets stored. The property
                    // name travels with the value into RoundUp.
                    value = RoundUp(value, "Table10Sum");
                    if (OnPropertyChanging("Table10Sum", _table10Sum, value))
                    {
                        _table10Sum = value;
                        OnPropertyChanged("Table10Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 2: costs of instruments, equipment, land and buildings.
            /// </summary>
            [Quataza.Common.Caption("2.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArray(Order = 3)]
            [Quataza.Common.Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc = true)]
            public Table20Data Table20
            {
                get { return _table20; }
                set
                {
                    if (OnPropertyChanging("Table20", _table20, value))
                    {
                        _table20 = value;
                        OnPropertyChanged("Table20");
                    }
                }
            }

            /// <summary>
            /// Total of item 2, set by the same RoundUp-then-gate sequence as Table10Sum.
            /// </summary>
            [Quataza.Common.Caption("2. Stroški instrumentov, opreme, zemljišč in zgradb", 0, ShortDoc = true)]
            [Quataza.Common.Caption("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", 1, Doc = true)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Table20Sum
            {
                get { return _table20Sum; }
                set 
                {
                    // Replacing value before the gate means OnPropertyChanged reports the adjusted
                    // figure, not the raw input.
                    value = RoundUp(value, "Table20Sum");
                    if (OnPropertyChanging("Table20Sum", _table20Sum, value))
                    {
                        _table20Sum = value;
                        OnPropertyChanged("Table20Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 3: overhead costs arising directly from the R&amp;D activity.
            /// </summary>
            [XmlArray(Order = 5)]
            [Quataza.Common.Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc = true)]
            [Quataza.Common.Caption("3.", 1, ShortCut = true, ShortDoc = true)]
            public Table30Data Table30
            {
                get { return _table30; }
                set
                {
                    if (OnPropertyChanging("Table30", _table30, value))
                    {
                        _table30 = value;
                        OnPropertyChanged("Table30");
                    }
                }
            }

            /// <summary>
            /// Total of item 3. Its XML Order 6 places it right after the Table30 array.
            /// </summary>
            [XmlElement(Order = 6)]
            [Quataza.Common.Caption("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
            [Quataza.Common.Caption("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 1, Doc = true)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? Table30Sum
            {
                get { return _table30Sum; }
                set
                {
                    value = RoundUp(value, "Table30Sum");
                    if (OnPropertyChanging("Table30Sum", _table30Sum, value))
                    {
                        _table30Sum = value;
                        OnPropertyChanged("Table30Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 4: other operating costs, itemised as materials and services.
            /// </summary>
            [Quataza.Common.Caption("Drugi stroški delovanja", 0, Doc = true)]
            [Quataza.Common.Caption("4.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArray(Order = 7)]
            public Table40Data Table40
            {
                get { return _table40; }
                set
                {
                    if (OnPropertyChanging("Table40", _table40, value))
                    {
                        _table40 = value;
                        OnPropertyChanged("Table40");
                    }
                }
            }

            /// <summary>
            /// Total of item 4, passed through RoundUp like the other per-item totals.
            /// </summary>
            [XmlElement(Order = 8)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.Caption("4. Drugi stroški delovanja", 0, ShortDoc = true)]
            [Quataza.Common.Caption("4. Skupaj drugi stroški delovanja", 1, Doc = true)]
            public decimal? Table40Sum
            {
                get { return _table40Sum; }
                set
                {
                    value = RoundUp(value, "Table40Sum");
                    if (OnPropertyChanging("Table40Sum", _table40Sum, value))
                    {
                        _table40Sum = value;
                        OnPropertyChanged("Table40Sum");
                    }
                }
            }


            /// <summary>
            /// Lines for form item 5: costs of obtaining and validating patents for small and
            /// medium-sized enterprises.
            /// </summary>
            [XmlArray(Order = 9)]
            [Quataza.Common.Caption("5.", 1, ShortCut = true, ShortDoc = true)]
            [Quataza.Common.Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc = true)]
            public Table50Data Table50
            {
                get { return _table50; }
                set
                {
                    if (OnPropertyChanging("Table50", _table50, value))
                    {
                        _table50 = value;
                        OnPropertyChanged("Table50");
                    }
                }
            }

            /// <summary>
            /// Total of item 5, the last of the internal R&amp;D items that feed the item 6
            /// subtotal.
            /// </summary>
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.Caption("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, ShortDoc = true)]
            [Quataza.Common.Caption("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
            [XmlElement(Order = 10)]
            public decimal? Table50Sum
            {
                get { return _table50Sum; }
                set
                {
                    value = RoundUp(value, "Table50Sum");
                    if (OnPropertyChanging("Table50Sum", _table50Sum, value))
                    {
                        _table50Sum = value;
                        OnPropertyChanged("Table50Sum");
                    }
                }
            }

            /// <summary>
            /// Subtotal for item 6, which the caption labels as the sum of items 1 to 5. For
            /// example, item totals of 100, 50, 0, 25 and 5 call for 180 here, but the caller must
            /// assign it. Unlike the per-item totals, this setter does not call RoundUp, so the
            /// value is stored as given.
            /// </summary>
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 11)]
            [Quataza.Common.Caption("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
            public decimal? Table10To50Sum
            {
                get { return _table10To50Sum; }
                set
                {
                    // The gate sees the raw assigned value here because no RoundUp step runs
                    // first.
                    if (OnPropertyChanging("Table10To50Sum", _table10To50Sum, value))
                    {
                        _table10To50Sum = value;
                        OnPropertyChanged("Table10To50Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 7: contracts with external experts and researchers on the
            /// project. Numbering skips 6 because item 6 is the internal subtotal, so Table60 pairs
            /// with item 7, Table70 with 8 and Table80 with 9.
            /// </summary>
            [XmlArray(Order = 12)]
            [Quataza.Common.Caption("7.", 1, ShortCut = true, ShortDoc = true)]
            [Quataza.Common.Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc = true)]
            public Table60Data Table60
            {
                get { return _table60; }
                set
                {
                    if (OnPropertyChanging("Table60", _table60, value))
                    {
                        _table60 = value;
                        OnPropertyChanged("Table60");
                    }
                }
            }

            /// <summary>
            /// Total of item 7, rounded and gated in the same order as the internal item totals.
            /// </summary>
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.Caption("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, ShortDoc = true)]
            [Quataza.Common.Caption("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
            [XmlElement(Order = 13)]
            public decimal? Table60Sum
            {
                get { return _table60Sum; }
                set
                {
                    value = RoundUp(value, "Table60Sum");
                    if (OnPropertyChanging("Table60Sum", _table60Sum, value))
                    {
                        _table60Sum = value;
                        OnPropertyChanged("Table60Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 8: contracts for R&amp;D work with R&amp;D organisations and
            /// other persons registered for R&amp;D.
            /// </summary>
            [XmlArray(Order = 14)]
            [Quataza.Common.Caption("8.", 1, ShortCut = true, ShortDoc = true)]
            [Quataza.Common.Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc = true)]
            public Table70Data Table70
            {
                get { return _table70; }
                set
                {
                    if (OnPropertyChanging("Table70", _table70, value))
                    {
                        _table70 = value;
                        OnPropertyChanged("Table70");
                    }
                }
            }

            /// <summary>
            /// Total of item 8. Its XML Order 15 places it after the Table70 array.
            /// </summary>
            [Quataza.Common.Caption("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, ShortDoc = true)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 15)]
            [Quataza.Common.Caption("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
            public decimal? Table70Sum
            {
                get { return _table70Sum; }
                set
                {
                    value = RoundUp(value, "Table70Sum");
                    if (OnPropertyChanging("Table70Sum", _table70Sum, value))
                    {
                        _table70Sum = value;
                        OnPropertyChanged("Table70Sum");
                    }
                }
            }

            /// <summary>
            /// Lines for form item 9: licence contract costs.
            /// </summary>
            [Quataza.Common.Caption("Stroški licenčnih pogodb", 0, Doc = true)]
            [Quataza.Common.Caption("9.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArray(Order = 16)]
            public Table80Data Table80
            {
                get { return _table80; }
                set
                {
                    if (OnPropertyChanging("Table80", _table80, value))
                    {
                        _table80 = value;
                        OnPropertyChanged("Table80");
                    }
                }
            }

            /// <summary>
            /// Total of item 9, the last per-item total before the external subtotal.
            /// </summary>
            [Quataza.Common.Caption("9. Stroški licenčnih pogodb", 0, ShortDoc = true)]
            [Quataza.Common.Caption("9. Skupaj stroški licenčnih pogodb", 1, Doc = true)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 17)]
            public decimal? Table80Sum
            {
                get { return _table80Sum; }
                set
                {
                    value = RoundUp(value, "Table80Sum");
                    if (OnPropertyChanging("Table80Sum", _table80Sum, value))
                    {
                        _table80Sum = value;
                        OnPropertyChanged("Table80Sum");
                    }
                }
            }

            /// <summary>
            /// Subtotal for item 10, captioned as the sum of items 7 to 9. For example, totals of
            /// 40, 60 and 0 call for 100 here. Like the item 6 subtotal, it is neither computed nor
            /// passed through RoundUp.
            /// </summary>
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElement(Order = 18)]
            [Quataza.Common.Caption("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
            public decimal? Table60To80Sum
            {
                get { return _table60To80Sum; }
                set
                {
                    // The value is stored exactly as assigned once the gate returns true.
                    if (OnPropertyChanging("Table60To80Sum", _table60To80Sum, value))
                    {
                        _table60To80Sum = value;
                        OnPropertyChanged("Table60To80Sum");
                    }
                }
            }

            /// <summary>
            /// Grand total for item 11, captioned as item 6 plus item 10. With the examples above,
            /// 180 plus 100 gives 280, which must be assigned by the caller. The two Caption
            /// entries carry a short and a full label.
            /// </summary>
            [XmlElement(Order = 19)]
            [Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			[Quataza.Common.Caption("SKUPAJ", 0)]
            [Quataza.Common.Caption("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc = true, ShortDoc = true)]
            public decimal? TableAllSum
            {
                get { return _tableAllSum; }
                set
                {
                    // No RoundUp here either, so all three aggregate totals keep the scale they
                    // are given.
                    if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
                    {
                        _tableAllSum = value;
                        OnPropertyChanged("TableAllSum");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 1. Its captions state that the item's data are not
            /// itemised per record because there are more than 10 records, and that itemised data
            /// will be supplied when the tax authority asks. Nothing here checks the flag against
            /// the number of Table10 lines.
            /// </summary>
            [XmlElement(Order = 20)]
            [Quataza.Common.Caption("1,", 0, ShortDoc = true)]
            [Quataza.Common.Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
            [Quataza.Common.Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
            [Quataza.Common.Caption("bom nemudoma predložil specificirane podatke.", 3)]
            [Quataza.Common.Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 5)]
            [Quataza.Common.Caption("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc = true)]
            public bool StatementTabele10
            {
                get { return _statementTabele10; }
                set
                {
                    // The stored flag changes only through the gate, like every other setter.
                    if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
                    {
                        _statementTabele10 = value;
                        OnPropertyChanged("StatementTabele10");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 2, serialized at Order 21.
            /// </summary>
            [Quataza.Common.Caption("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 21)]
            [Quataza.Common.Caption("2,", 0, ShortDoc = true)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            public bool StatementTabele20
            {
                get { return _statementTabele20; }
                set
                {
                    if (OnPropertyChanging("StatementTabele20", _statementTabele20, value))
                    {
                        _statementTabele20 = value;
                        OnPropertyChanged("StatementTabele20");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 3, serialized at Order 22.
            /// </summary>
            [XmlElement(Order = 22)]
            [Quataza.Common.Caption("3,", 0, ShortDoc = true)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Quataza.Common.Caption("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public bool StatementTabele30
            {
                get { return _statementTabele30; }
                set
                {
                    if (OnPropertyChanging("StatementTabele30", _statementTabele30, value))
                    {
                        _statementTabele30 = value;
                        OnPropertyChanged("StatementTabele30");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 4, serialized at Order 23.
            /// </summary>
            [Quataza.Common.Caption("4,", 0, ShortDoc = true)]
            [XmlElement(Order = 23)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Quataza.Common.Caption("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            public bool StatementTabele40
            {
                get { return _statementTabele40; }
                set
                {
                    if (OnPropertyChanging("StatementTabele40", _statementTabele40, value))
                    {
                        _statementTabele40 = value;
                        OnPropertyChanged("StatementTabele40");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 5, the last flag for the internal items.
            /// </summary>
            [Quataza.Common.Caption("5,", 0, ShortDoc = true)]
            [Quataza.Common.Caption("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 24)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            public bool StatementTabele50
            {
                get { return _statementTabele50; }
                set
                {
                    if (OnPropertyChanging("StatementTabele50", _statementTabele50, value))
                    {
                        _statementTabele50 = value;
                        OnPropertyChanged("StatementTabele50");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 7, not 6, following the same shift as Table60. Its Order
            /// 25 follows directly after the item 5 flag at Order 24.
            /// </summary>
            [XmlElement(Order = 25)]
            [Quataza.Common.Caption("7. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [Quataza.Common.Caption("7,", 0, ShortDoc = true)]
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            public bool StatementTabele60
            {
                get { return _statementTabele60; }
                set
                {
                    if (OnPropertyChanging("StatementTabele60", _statementTabele60, value))
                    {
                        _statementTabele60 = value;
                        OnPropertyChanged("StatementTabele60");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 8, paired with Table70.
            /// </summary>
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [XmlElement(Order = 26)]
            [Quataza.Common.Caption("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [Quataza.Common.Caption("8,", 0, ShortDoc = true)]
            public bool StatementTabele70
            {
                get { return _statementTabele70; }
                set
                {
                    if (OnPropertyChanging("StatementTabele70", _statementTabele70, value))
                    {
                        _statementTabele70 = value;
                        OnPropertyChanged("StatementTabele70");
                    }
                }
            }

            /// <summary>
            /// Declaration flag for item 9, paired with Table80. At Order 27 it is the last element
            /// of a row.
            /// </summary>
            [Quataza.Common.Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Quataza.Common.Caption("9. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 27)]
            [Quataza.Common.Caption("9,", 0, ShortDoc = true)]
            public bool StatementTabele80
            {
                get { return _statementTabele80; }
                set
                {
                    if (OnPropertyChanging("StatementTabele80", _statementTabele80, value))
                    {
                        _statementTabele80 = value;
                        OnPropertyChanged("StatementTabele80");
                    }
                }
            }
		}

		/// <summary>
		/// List type for item 1 lines. Like every table list in this file, it is an empty BaseList
		/// subclass that exists only to give the list its own type.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table10Data : Quataza.Common.BaseList<RowTable10Data> { }

		/// <summary>
		/// One personnel-cost line: a description, which the captions ask to hold the name of a
		/// researcher listed in the register of R&amp;D performers, plus an amount.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable10Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Serialized before Amount within each line. Its four captions give the item number,
			/// the item heading, the column heading and the name prompt.
			/// </summary>
			[Quataza.Common.Caption("1.", 0, ShortCut = true)]
			[Quataza.Common.Caption("Stroški osebja", 1)]
			[Quataza.Common.Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc = true, ShortDoc = true)]
			[Quataza.Common.Caption("Ime in priimek:", 3)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Captioned as an amount in euros with cents. The RoundUp result replaces the input
			/// before the gate, just as for the row totals.
			/// </summary>
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 2 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table20Data : Quataza.Common.BaseList<RowTable20Data> { }

		/// <summary>
		/// One equipment, land or building cost line with a description and an amount.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable20Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the invoice number, payment date and depreciation calculation.
			/// </summary>
			[Quataza.Common.Caption("2.", 0, ShortCut = true)]
			[Quataza.Common.Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 1)]
			[Quataza.Common.Caption("Št. računa, datum plačila, obračun amortizacije:", 2, Doc = true, ShortDoc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Line amount, adjusted by RoundUp before the change gate.
			/// </summary>
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 3 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table30Data : Quataza.Common.BaseList<RowTable30Data> { }

		/// <summary>
		/// One overhead cost line with a description and an amount.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable30Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the overhead cost calculation.
			/// </summary>
			[Quataza.Common.Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 1)]
			[Quataza.Common.Caption("3.", 0, ShortCut = true)]
			[Quataza.Common.Caption("Obračun režijskih stroškov:", 2, Doc = true, ShortDoc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Line amount, handled the same way as every other line amount in the file.
			/// </summary>
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 4 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table40Data : Quataza.Common.BaseList<RowTable40Data> { }

		/// <summary>
		/// One materials or services cost line with a description and an amount.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable40Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the invoice number and the goods receipt number.
			/// </summary>
			[Quataza.Common.Caption("4.", 0, ShortCut = true)]
			[Quataza.Common.Caption("Drugi stroški delovanja", 1)]
			[Quataza.Common.Caption("Stroški materiala in storitev", 2, Doc = true, ShortDoc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[Quataza.Common.Caption("Št. računa, št. prevzemnice:", 3)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Line amount; its RoundUp result is what the gate compares and what gets stored.
			/// </summary>
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 5 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table50Data : Quataza.Common.BaseList<RowTable50Data> { }

		/// <summary>
		/// One patent cost line, with the same description-and-amount shape as the other line
		/// types.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable50Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			[XmlElement(Order = 0)]
			[Quataza.Common.Caption("5.", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
			[Quataza.Common.Caption("", 2)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[Quataza.Common.Caption("", 3)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Line amount for a patent cost, adjusted by RoundUp before the gate.
			/// </summary>
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 7 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table60Data : Quataza.Common.BaseList<RowTable60Data> { }

		/// <summary>
		/// One external expert or researcher contract line.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable60Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the author contract number and the researcher's full name.
			/// </summary>
			[Quataza.Common.Caption("7.", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
			[Quataza.Common.Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Contract amount, adjusted by RoundUp before the gate.
			/// </summary>
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}


		/// <summary>
		/// List type for item 8 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table70Data : Quataza.Common.BaseList<RowTable70Data> { }

		/// <summary>
		/// One line for a contract with an R&amp;D organisation.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable70Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the organisation's name and the contract and invoice numbers.
			/// </summary>
			[Quataza.Common.Caption("8.", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
			[Quataza.Common.Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Contract amount, handled like the other line amounts.
			/// </summary>
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}

		/// <summary>
		/// List type for item 9 lines.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class Table80Data : Quataza.Common.BaseList<RowTable80Data> { }

		/// <summary>
		/// One licence contract line.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class RowTable80Data : Quataza.Common.BaseClass
		{
			private string _description;
			private decimal? _amount;

			/// <summary>
			/// Its captions ask for the licence holder's name and the contract and invoice numbers.
			/// </summary>
			[Quataza.Common.Caption("9.", 0, ShortCut = true, ShortDoc = true)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.String)]
			[Quataza.Common.Caption("Stroški licenčnih pogodb", 1, Doc = true)]
			[Quataza.Common.Caption("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", 2)]
			[XmlElement(Order = 0)]
			public string Description
			{
				get { return _description; }
				set
				{
					if (OnPropertyChanging("Description", _description, value))
					{
						_description = value;
						OnPropertyChanged("Description");
					}
				}
			}

			/// <summary>
			/// Licence amount, passed through RoundUp before the gate like every other line amount.
			/// </summary>
			[XmlElement(Order = 1)]
			[Quataza.Common.Format(Quataza.Common.FormatTypeEnum.Decimal)]
			[Quataza.Common.Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
			public decimal? Amount
			{
				get { return _amount; }
				set
				{
					value = RoundUp(value, "Amount");
					if (OnPropertyChanging("Amount", _amount, value))
					{
						_amount = value;
						OnPropertyChanged("Amount");
					}
				}
			}
		}
	}
}
