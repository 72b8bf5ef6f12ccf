/*
 * Models a tax-return attachment as a list of project rows. Each row holds eight itemised cost
 * tables, a stored subtotal for each, two group totals, a grand total and one yes/no declaration
 * per cost item. Every property uses the same setter pattern: it asks OnPropertyChanging with the
 * property name and the old and new values, stores the value only when that returns true, and then
 * calls OnPropertyChanged with the same name. Row amounts and per-table subtotals first pass
 * through RoundUp, so the value compared, stored and announced is whatever RoundUp returns.
 * Caption attributes attach numbered text slots to types and members. XmlElement and XmlArray
 * Order values fix the element sequence in the serialised XML.
 */
using Quataza.Common;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Caption slots on the class are told apart by their integer index, not by attribute order.
    /// Slots 5 and 6 head the internal group (items 1 to 6) and the external group (items 7 to 10),
    /// and slot 7 holds the eligibility notice text.
    /// </summary>
    [Caption("Priloga Uredba (za 8b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc = true)]
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
    [Caption("Priloga Uredba (za 8b)", 1, ShortDoc = true)]
    [Caption("Naslov projekta / programa", 2)]
    [Caption("Zap. št.", 3)]
    [Caption("Razčlenitev stroškov", 4)]


    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
    [Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]


    public class Att08b1 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty ListData, so a newly built attachment always exposes a non-null List
        /// until someone assigns null through the setter.
        /// </summary>
        private ListData _list = new ListData();

        /// <summary>
        /// The body is empty because the field initialisers already run before it; _list is set by
        /// the time construction ends.
        /// </summary>
        public Att08b1()
        {
        }



        /// <summary>
        /// Serialised as an XML array at position 0. Because other members of the attachment's row
        /// types all carry explicit Order values, any new serialised member added nearby needs one
        /// too, since XmlSerializer rejects types where only some members specify Order.
        /// </summary>
        [Caption("Seznam prilog", 0, Doc = true, ShortDoc = true)]
        [XmlArray(Order = 0)]
        public ListData List
        {
            get { return _list; }
            set
            {
                // When OnPropertyChanging returns false the assignment is dropped: the old list
                // stays in place and OnPropertyChanged is not raised.
                if (OnPropertyChanging("List", _list, value))
                {
                    _list = value;
                    OnPropertyChanged("List");
                }
            }

        }

        /// <summary>
        /// Fixed identifier for this attachment type. XmlIgnore keeps it out of the XML, and as an
        /// expression-bodied override it has no setter, so it can't change per instance.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "008b1";

        /// <summary>
        /// Holds the project rows. All list behaviour comes from BaseList&lt;RowData&gt;; this
        /// subclass only fixes the element type and marks the XML type as anonymous.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData>
        {
        }



        /// <summary>
        /// One project or programme. The Order values run from 0 to 27: Title, then each item's row
        /// list followed directly by its subtotal, then the group totals, the grand total and
        /// finally the eight declaration flags. The XML therefore follows the form's numbering,
        /// whatever the order in which the backing fields are declared.
        /// </summary>
        [XmlType("Att08b1RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Backing fields for the scalar members; the eight table lists are declared and
            /// initialised at the end of the class.
            /// </summary>
            private string _title;
            /// <summary>
            /// Subtotals are nullable decimals, so "no value" (null) stays distinct from an
            /// explicit 0.
            /// </summary>
            private decimal? _table10Sum;
            private decimal? _table20Sum;
            private decimal? _table30Sum;
            private decimal? _table40Sum;
            private decimal? _table50Sum;
            /// <summary>
            /// The two group totals and the grand total sit beside the per-table subtotals, but
            /// nothing in this class links them arithmetically.
            /// </summary>
            private decimal? _table10To50Sum;
            private decimal? _table60Sum;
            private decimal? _table70Sum;
            private decimal? _table80Sum;
            private decimal? _table60To80Sum;
            private decimal? _tableAllSum;
            /// <summary>
            /// Declaration flags are plain bools and start as false on every new row.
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
            /// Free-text title of the project or programme. The setter does no trimming or
            /// checking, so null and empty strings are stored like any other text.
            /// </summary>
            [Caption("Naslov programa/projekta:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public string Title
            {
                get { return _title; }
                set
                {
                    if (OnPropertyChanging("Title", _title, value))
                    {
                        _title = value;
                        OnPropertyChanged("Title");
                    }
                }
            }

            /// <summary>
            /// Itemised rows for form item 1, staff costs. Replacing the whole list goes through
            /// this setter and raises a Table10 change. Adding or removing rows inside the existing
            /// list does not pass through here.
            /// </summary>
            [Caption("Stroški osebja", 0, Doc = true)]
            [Caption("1.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArray(Order = 1)]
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
            /// Subtotal for item 1, kept separately from Table10. This class never adds up the
            /// rows' Amount values, so it holds whatever is assigned even if that differs from the
            /// rows' sum.
            /// </summary>
            [Caption("1. Stroški osebja", 0, ShortDoc = true)]
            [Caption("1. Skupaj stroški osebja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? Table10Sum
            {
                get { return _table10Sum; }
                set
                {
                    // RoundUp runs before the change check, so OnPropertyChanging compares the old
                    // value with the processed one. An input that RoundUp turns into the current
                    // value still reaches OnPropertyChanging, with equal old and new values.
                    value = RoundUp(value, "Table10Sum");
                    if (OnPropertyChanging("Table10Sum", _table10Sum, value))
                    {
                        _table10Sum = value;
                        OnPropertyChanged("Table10Sum");
                    }
                }
            }

            /// <summary>
            /// Rows for item 2, instruments, equipment, land and buildings. At Order 3 it sits
            /// between Table10Sum and Table20Sum, keeping each list directly before its subtotal in
            /// the XML.
            /// </summary>
            [Caption("2.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc = true)]
            [XmlArray(Order = 3)]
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
            /// Subtotal for item 2. Slot 0 is the short label and slot 1 the "Skupaj" (total)
            /// wording used for the Doc caption.
            /// </summary>
            [Caption("2. Stroški instrumentov, opreme, zemljišč in zgradb", 0, ShortDoc = true)]
            [Caption("2. Skupaj stroški instrumentov, opreme, zemljišč in zgradb", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            public decimal? Table20Sum
            {
                get { return _table20Sum; }
                set
                {
                    // Same order as the other subtotals: process with RoundUp first, then ask
                    // permission, then store and notify.
                    value = RoundUp(value, "Table20Sum");
                    if (OnPropertyChanging("Table20Sum", _table20Sum, value))
                    {
                        _table20Sum = value;
                        OnPropertyChanged("Table20Sum");
                    }
                }
            }

            /// <summary>
            /// Rows for item 3, overhead costs arising directly from the research work. An empty
            /// list is valid, and then the rows give nothing to compare Table30Sum against.
            /// </summary>
            [Caption("3.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc = true)]
            [XmlArray(Order = 5)]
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
            /// Subtotal for item 3, serialised at Order 6, directly after the Table30 array.
            /// </summary>
            [Caption("3. Režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
            [Caption("3. Skupaj režijski stroški, nastali neposredno zaradi raziskovalno-razvojne dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            public decimal? Table30Sum
            {
                get { return _table30Sum; }
                set
                {
                    // The property name passed to RoundUp matches the one given to
                    // OnPropertyChanging and OnPropertyChanged, so all three calls refer to the
                    // same member.
                    value = RoundUp(value, "Table30Sum");
                    if (OnPropertyChanging("Table30Sum", _table30Sum, value))
                    {
                        _table30Sum = value;
                        OnPropertyChanged("Table30Sum");
                    }
                }
            }

            /// <summary>
            /// Rows for item 4, other running costs. Its row type carries an extra caption slot for
            /// invoice and delivery-note numbers.
            /// </summary>
            [Caption("4.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Drugi stroški delovanja", 0, Doc = true)]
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
            /// Subtotal for item 4, held as assigned after RoundUp; it is not derived from Table40.
            /// </summary>
            [Caption("4. Drugi stroški delovanja", 0, ShortDoc = true)]
            [Caption("4. Skupaj drugi stroški delovanja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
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
            /// Rows for item 5, patent costs of small and medium-sized enterprises. This is the
            /// last table in the internal group that item 6 totals.
            /// </summary>
            [Caption("5.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc = true)]
            [XmlArray(Order = 9)]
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
            /// Subtotal for item 5 at Order 10. It is the last input the caption of Table10To50Sum
            /// names (items 1 to 5).
            /// </summary>
            [Caption("5. Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, ShortDoc = true)]
            [Caption("5. Skupaj stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Form item 6, which by its caption is the total of items 1 to 5. This class never
            /// adds Table10Sum through Table50Sum. Unlike those subtotals, this setter has no
            /// RoundUp step, so it stores exactly the value assigned.
            /// </summary>
            [Caption("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 11)]
            public decimal? Table10To50Sum
            {
                get { return _table10To50Sum; }
                set
                {
                    if (OnPropertyChanging("Table10To50Sum", _table10To50Sum, value))
                    {
                        _table10To50Sum = value;
                        OnPropertyChanged("Table10To50Sum");
                    }
                }
            }

            /// <summary>
            /// Rows for form item 7, contracts with outside experts. The form's item 6 is the
            /// internal total, so Table60, Table70 and Table80 carry form items 7, 8 and 9.
            /// </summary>
            [Caption("7.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc = true)]
            [XmlArray(Order = 12)]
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
            /// Subtotal for form item 7. Its captions say "7." even though the property name says
            /// 60.
            /// </summary>
            [Caption("7. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, ShortDoc = true)]
            [Caption("7. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Rows for form item 8, contracts with registered research organisations.
            /// </summary>
            [Caption("8.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc = true)]
            [XmlArray(Order = 14)]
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
            /// Subtotal for form item 8, passed through RoundUp like the other per-table subtotals.
            /// </summary>
            [Caption("8. Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, ShortDoc = true)]
            [Caption("8. Skupaj stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 15)]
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
            /// Rows for form item 9, licence contracts. This is the last table of the external
            /// group.
            /// </summary>
            [Caption("9.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški licenčnih pogodb", 0, Doc = true)]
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
            /// Subtotal for form item 9, at Order 17 directly after the Table80 array.
            /// </summary>
            [Caption("9. Stroški licenčnih pogodb", 0, ShortDoc = true)]
            [Caption("9. Skupaj stroški licenčnih pogodb", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Form item 10, which by its caption is the total of items 7 to 9 (Table60Sum,
            /// Table70Sum, Table80Sum). Like item 6, it is stored as given, with no RoundUp step
            /// and no computation here.
            /// </summary>
            [Caption("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 18)]
            public decimal? Table60To80Sum
            {
                get { return _table60To80Sum; }
                set
                {
                    if (OnPropertyChanging("Table60To80Sum", _table60To80Sum, value))
                    {
                        _table60To80Sum = value;
                        OnPropertyChanged("Table60To80Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 11, which by its caption is item 6 plus item 10. For example, 1200.00 in
            /// Table10To50Sum and 300.00 in Table60To80Sum would give 1500.00. This class neither
            /// computes nor checks that sum.
            /// </summary>
            [Caption("SKUPAJ", 0)]
            [Caption("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 19)]
            public decimal? TableAllSum
            {
                get { return _tableAllSum; }
                set
                {
                    if (OnPropertyChanging("TableAllSum", _tableAllSum, value))
                    {
                        _tableAllSum = value;
                        OnPropertyChanged("TableAllSum");
                    }
                }
            }

            /// <summary>
            /// Declaration for item 1. Caption slots 1 to 3 split the declaration sentence around
            /// the list of item numbers, with this item's fragment "1," in slot 0. Slot 4 keeps the
            /// whole sentence unbroken, and slots 5 and 6 hold the short phrase and its numbered
            /// Doc form.
            /// </summary>
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
            [Caption("1,", 0, ShortDoc = true)]
            [Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
            [Caption("bom nemudoma predložil specificirane podatke.", 3)]
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
            [Caption("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 5)]
            [XmlElement(Order = 20)]
            public bool StatementTabele10
            {
                get { return _statementTabele10; }
                set
                {
                    if (OnPropertyChanging("StatementTabele10", _statementTabele10, value))
                    {
                        _statementTabele10 = value;
                        OnPropertyChanged("StatementTabele10");
                    }
                }
            }

            /// <summary>
            /// Declaration for item 2. From here on each flag carries only three slots (the
            /// numbered fragment, the short phrase and the Doc text), and the shared sentence stays
            /// on StatementTabele10.
            /// </summary>
            [Caption("2,", 0, ShortDoc = true)]
            [Caption("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [XmlElement(Order = 21)]
            public bool StatementTabele20
            {
                get { return _statementTabele20; }
                set
                {
                    // As with the other flags, setting the value it already has still calls
                    // OnPropertyChanging. Whether that counts as a change is left to the base
                    // class.
                    if (OnPropertyChanging("StatementTabele20", _statementTabele20, value))
                    {
                        _statementTabele20 = value;
                        OnPropertyChanged("StatementTabele20");
                    }
                }
            }

            /// <summary>
            /// Declaration for item 3, serialised at Order 22.
            /// </summary>
            [Caption("3,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 22)]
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
            /// Declaration for item 4; its fragment "4," is in slot 0 and its Doc text in slot 2.
            /// </summary>
            [Caption("4,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 23)]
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
            /// Declaration for item 5, the last flag of the internal group.
            /// </summary>
            [Caption("5,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 24)]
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
            /// Declaration for form item 7. No flag exists for item 6, the internal total, so Order
            /// goes straight from 24 on StatementTabele50 to 25 here, and the captions read "7"
            /// although the property name says 60.
            /// </summary>
            [Caption("7,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("7. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 25)]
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
            /// Declaration for form item 8, serialised at Order 26.
            /// </summary>
            [Caption("8,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 26)]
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
            /// Declaration for form item 9, the last element of a row at Order 27.
            /// </summary>
            [Caption("9,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("9. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 27)]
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

            /// <summary>
            /// The eight cost tables start as empty lists, not null, so a new RowData can take rows
            /// at once. Their place at the end of the class doesn't affect the XML, because the
            /// Order values on the properties fix the sequence.
            /// </summary>
            private Table10Data _table10 = new Table10Data();
            private Table20Data _table20 = new Table20Data();
            private Table30Data _table30 = new Table30Data();
            private Table40Data _table40 = new Table40Data();
            private Table50Data _table50 = new Table50Data();
            private Table60Data _table60 = new Table60Data();
            private Table70Data _table70 = new Table70Data();
            private Table80Data _table80 = new Table80Data();

        }

        /// <summary>
        /// List type for item 1 rows. The body is empty, and all behaviour comes from
        /// BaseList&lt;RowTable10Data&gt;.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table10Data : BaseList<RowTable10Data>
        {
        }

        /// <summary>
        /// One staff-cost entry: a text line identifying the person and an amount. Each row type
        /// below has the same two members and setter pattern and differs only in its captions.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable10Data : BaseClass
        {
            /// <summary>
            /// Backing fields; both start as null, so a new row has neither text nor amount.
            /// </summary>
            private string _description;
            private decimal? _amount;
            /// <summary>
            /// Slot 0 is the short "1." label, slot 1 the table heading, slot 2 the Doc description
            /// and slot 3 the column label asking for name and surname.
            /// </summary>
            [Caption("Stroški osebja", 1)]
            [Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            [Caption("Ime in priimek:", 3)]
            [Caption("1.", 0, ShortCut = true)]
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
            /// Amount in euros with cents, going by its caption. Null is allowed and means no
            /// amount entered.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // The amount is processed by RoundUp before the change check, the same way as
                    // the table subtotals. The value stored is the one RoundUp returns, not the
                    // raw input.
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
        /// List type for item 2 rows; it adds nothing to BaseList&lt;RowTable20Data&gt;.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table20Data : BaseList<RowTable20Data>
        {
        }

        /// <summary>
        /// One item 2 entry. Its description caption asks for invoice number, payment date and
        /// depreciation calculation.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable20Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// In this row type slot 2 carries both Doc and ShortDoc, so the same text serves both
            /// caption kinds.
            /// </summary>
            [Caption("2.", 0, ShortCut = true)]
            [Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 1)]
            [Caption("Št. računa, datum plačila, obračun amortizacije:", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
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
            /// Serialised at Order 1, after Description, in every row type.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // RoundUp runs before OnPropertyChanging, so listeners are told about the
                    // processed amount.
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
        /// List type for item 3 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table30Data : BaseList<RowTable30Data>
        {
        }

        /// <summary>
        /// One overhead entry; the description caption asks for the overhead calculation.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable30Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            [Caption("3.", 0, ShortCut = true)]
            [Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 1)]
            [Caption("Obračun režijskih stroškov:", 2, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for an overhead entry. It follows the same RoundUp, change-check and notify
            /// sequence as every other row amount.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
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
        /// List type for item 4 rows, with an empty body written on one line.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table40Data : BaseList<RowTable40Data>
        { }

        /// <summary>
        /// One item 4 entry; it is the only row type with a fourth caption slot, which labels the
        /// invoice and delivery-note numbers.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable40Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// Slot 2 describes the costs as material and services, and slot 3 labels the reference
            /// numbers.
            /// </summary>
            [Caption("4.", 0, ShortCut = true)]
            [Caption("Drugi stroški delovanja", 1)]
            [Caption("Stroški materiala in storitev", 2, Doc = true, ShortDoc = true)]
            [Caption("Št. računa, št. prevzemnice:", 3)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for an item 4 entry. Null passes through to OnPropertyChanging along with
            /// whatever RoundUp returns for it.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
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
        /// List type for item 5 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table50Data : BaseList<RowTable50Data>
        {
        }

        /// <summary>
        /// One patent-cost entry for item 5.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable50Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// Unlike items 1 to 4, slot 0 here is also ShortDoc, and the Doc text sits in slot 1
            /// rather than slot 2.
            /// </summary>
            [Caption("5.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 1, Doc = true)]
            [Caption("", 2)]
            [Caption("", 3)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for a patent-cost entry, stored after RoundUp and only if OnPropertyChanging
            /// allows it.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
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
        /// List type for form item 7 rows, named Table60 like its property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table60Data : BaseList<RowTable60Data>
        {
        }

        /// <summary>
        /// One outside-expert contract entry for form item 7.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable60Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// Slot 2 asks for the author-contract number and the researcher's name and surname.
            /// </summary>
            [Caption("7.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 1, Doc = true)]
            [Caption("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for an outside-expert contract; the same pattern as the other amounts.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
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
        /// List type for form item 8 rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table70Data : BaseList<RowTable70Data>
        {
        }

        /// <summary>
        /// One contracted-research entry for form item 8.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable70Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// Slot 2 asks for the organisation's name and the contract and invoice numbers.
            /// </summary>
            [Caption("8.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 1, Doc = true)]
            [Caption("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for a contracted-research entry; the stored value is RoundUp's result.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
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
        /// List type for form item 9 rows, the last cost table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table80Data : BaseList<RowTable80Data>
        {
        }

        /// <summary>
        /// One licence-contract entry for form item 9.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable80Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            /// <summary>
            /// Slot 2 asks for the licence holder's name and the contract and invoice numbers.
            /// </summary>
            [Caption("9.", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški licenčnih pogodb", 1, Doc = true)]
            [Caption("Naziv lastnika licenčnih pravic, št. pogodbe, računa:", 2)]
            [Format(FormatTypeEnum.String)]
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
            /// Amount for a licence entry. As with every row amount, nothing here adds it into
            /// Table80Sum.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // If OnPropertyChanging refuses, the amount produced by RoundUp is discarded
                    // and _amount keeps its old value.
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
