/*
 * Describes one tax-form attachment as a tree of observable objects that XmlSerializer writes out
 * as ordered XML. The attachment holds a list of project rows. Each row carries a title, eight
 * cost lists made of description-and-amount lines, a stored subtotal per list, three stored totals
 * and eight not-itemised flags. Every setter follows the same path: numeric subtotals and line
 * amounts first go through RoundUp, then OnPropertyChanging decides whether the change is
 * accepted, and only then is the field written and OnPropertyChanged raised. No member here adds
 * amounts up, so subtotals and totals hold whatever a caller last set.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V004
{
    /// <summary>
    /// Root of the attachment. The Caption attributes hold the form's labels under separate index
    /// numbers, with the eligibility warning at index 7 and the column headings at indexes 2 to 6.
    /// The class inherits its change-notification contract from AttachmentBaseClass and overrides
    /// CobolId at the end.
    /// </summary>
    [Caption("Priloga Uredba (za 8b)", 1, ShortDoc = true)]
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
    [Caption("Priloga Uredba (za 8b) - Obrazec za uveljavljanje davčne regijske olajšave za vlaganja v raziskave in razvoj", 8, Doc = true)]
    [Caption("Zavezanci, ki imajo dejavnost železniškega in cestnega prevoza ter podjetja v težavah (kot jih opredeljujejo Smernice Skupnosti o državni pomoči za reševanje in prestrukturiranje podjetij v težavah (UL C št. 244 z dne 1.10.2004)) ne morejo uveljavljati davčne regijske olajšave. Vlaganj v raziskave in razvoj, za katere uveljavljate davčno regijsko olajšavo, ni dovoljeno niti v celoti niti delno kombinirati z nobeno drugo obliko državnih pomoči in pomoči de minimis.", 7)]
    [Caption("Naslov projekta / programa", 2)]
    [Caption("Zap. št.", 3)]
    [Caption("Razčlenitev stroškov", 4)]
    [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
    [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 6)]
    public class Att08b1 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so a new attachment can take rows at once. The getter returns a
        /// list rather than null until a caller assigns null through the setter.
        /// </summary>
        private ListData _list = new ListData();

        /// <summary>
        /// Serialized as one wrapping array element holding one element per project row; Order 0 is
        /// the only ordered member at this level.
        /// </summary>
        [XmlArray(Order = 0), Caption("Seznam prilog", 0, ShortDoc = true, Doc = true)]
        public ListData List
        {
            get
            {
                return _list;
            }
            set
            {
                // OnPropertyChanging receives the property name, the old list and the new list.
                // When it returns false the new list is discarded, the old one stays and no
                // OnPropertyChanged is raised. The same accept-then-notify pattern repeats in
                // every setter below, so a listener never gets a changed notification for a value
                // that was refused.
                if (this.OnPropertyChanging("List", _list, value))
                {
                    _list = value;
                    this.OnPropertyChanged("List");
                }
            }
        }

        /// <summary>
        /// Empty subclass that only fixes the element type of BaseList to RowData; AnonymousType
        /// keeps it from being emitted as a separately named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData> { }

        /// <summary>
        /// One project or programme, carrying the explicit XML type name Att08b1RowData instead of
        /// the nested class name. Its elements are written in Order 0 to 27: the title, then each
        /// cost list followed directly by its subtotal, the internal total after list five, the
        /// external total after list eight, the grand total, and finally the eight flags.
        /// XmlSerializer requires an Order on every serialized member once any member uses one, so
        /// a new member here needs one too.
        /// </summary>
        [XmlType("Att08b1RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _title;
            /// <summary>
            /// Per-list subtotals, one for each of the eight cost lists. They are nullable so an
            /// unfilled subtotal stays distinct from a subtotal of zero. Nothing in this class
            /// recomputes them when rows of the matching list change.
            /// </summary>
            private decimal? _table10Sum;
            private decimal? _table20Sum;
            private decimal? _table30Sum;
            private decimal? _table40Sum;
            private decimal? _table50Sum;
            /// <summary>
            /// Form item 6, the total of internal lists one to five; it is stored as set and never
            /// derived here from the five subtotals.
            /// </summary>
            private decimal? _table10To50Sum;
            private decimal? _table60Sum;
            private decimal? _table70Sum;
            private decimal? _table80Sum;
            /// <summary>
            /// Form item 10, the total of external lists seven to nine. The form numbering skips 6
            /// for the external lists because item 6 is the internal total.
            /// </summary>
            private decimal? _table60To80Sum;
            /// <summary>
            /// Form item 11, which by its caption equals item 6 plus item 10.
            /// </summary>
            private decimal? _tableAllSum;
            /// <summary>
            /// Not-itemised flags, one per cost list, in the same order as the lists. They are
            /// plain bool, so a new row starts with every flag false and the XML always contains
            /// all eight.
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
            /// Each cost list starts empty rather than null, so a new row can be filled and
            /// serialized without first creating its lists.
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
            /// Free-text project heading; Order 0 puts it first inside the row element. Unlike the
            /// numeric members, its setter has no rounding step.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naslov programa/projekta:", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.String)]
            public string Title
            {
                get { return _title; }
                set
                {
                    // A refused title leaves the previous text in place and raises no change
                    // notification.
                    if (this.OnPropertyChanging("Title", _title, value))
                    {
                        _title = value;
                        this.OnPropertyChanged("Title");
                    }
                }
            }

            /// <summary>
            /// Personnel cost lines for form item 1. XmlArray writes the list as one wrapper
            /// element, and Table10Sum follows it directly because Orders 1 and 2 are adjacent.
            /// </summary>
            [Caption("1.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški osebja", 0, Doc = true)]
            [XmlArray(Order = 1)]
            public Table10Data Table10
            {
                get { return _table10; }
                set
                {
                    if (this.OnPropertyChanging("Table10", _table10, value))
                    {
                        _table10 = value;
                        this.OnPropertyChanged("Table10");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 1. The rows of Table10 are not summed here, so after rows are
            /// edited a caller must set this value again or it keeps the earlier figure.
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
                    // RoundUp runs before OnPropertyChanging, so the change check, the stored
                    // field and the notification all see the adjusted value rather than the raw
                    // one passed in. The property name goes to RoundUp along with the value.
                    value = RoundUp(value, "Table10Sum");
                    if (this.OnPropertyChanging("Table10Sum", _table10Sum, value))
                    {
                        _table10Sum = value;
                        this.OnPropertyChanged("Table10Sum");
                    }
                }
            }

            /// <summary>
            /// Instrument, equipment, land and building cost lines for form item 2. By its caption,
            /// each row's description holds the invoice number, the payment date and the
            /// depreciation calculation.
            /// </summary>
            [Caption("2.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški instrumentov, opreme, zemljišč in zgradb", 0, Doc = true)]
            [XmlArray(Order = 3)]
            public Table20Data Table20
            {
                get { return _table20; }
                set
                {
                    if (this.OnPropertyChanging("Table20", _table20, value))
                    {
                        _table20 = value;
                        this.OnPropertyChanged("Table20");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 2, written at Order 4 immediately after its list.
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
                    // The value is adjusted first and the change is asked for second, so a refused
                    // change leaves the earlier subtotal in place even though rounding already
                    // ran.
                    value = RoundUp(value, "Table20Sum");
                    if (this.OnPropertyChanging("Table20Sum", _table20Sum, value))
                    {
                        _table20Sum = value;
                        this.OnPropertyChanged("Table20Sum");
                    }
                }
            }

            /// <summary>
            /// Overhead cost lines caused directly by research activity, form item 3.
            /// </summary>
            [Caption("3.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Režijski stroški, nastali neposredno zaradi raziskovalno razvojne dejavnosti", 0, Doc = true)]
            [XmlArray(Order = 5)]
            public Table30Data Table30
            {
                get { return _table30; }
                set
                {
                    if (this.OnPropertyChanging("Table30", _table30, value))
                    {
                        _table30 = value;
                        this.OnPropertyChanged("Table30");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 3. The ShortDoc caption at index 0 and the Doc caption at
            /// index 1 give the label without and with the word for total.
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
                    // If OnPropertyChanging returns false, the rounded value is discarded and the
                    // subtotal keeps its earlier value.
                    value = RoundUp(value, "Table30Sum");
                    if (this.OnPropertyChanging("Table30Sum", _table30Sum, value))
                    {
                        _table30Sum = value;
                        this.OnPropertyChanged("Table30Sum");
                    }
                }
            }

            /// <summary>
            /// Other operating cost lines, such as material and services, form item 4.
            /// </summary>
            [Caption("4.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Drugi stroški delovanja", 0, Doc = true)]
            [XmlArray(Order = 7)]
            public Table40Data Table40
            {
                get { return _table40; }
                set
                {
                    if (this.OnPropertyChanging("Table40", _table40, value))
                    {
                        _table40 = value;
                        this.OnPropertyChanged("Table40");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 4 at Order 8, after its list at Order 7.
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
                    if (this.OnPropertyChanging("Table40Sum", _table40Sum, value))
                    {
                        _table40Sum = value;
                        this.OnPropertyChanged("Table40Sum");
                    }
                }
            }

            /// <summary>
            /// Patent cost lines for small and medium enterprises, form item 5, the last internal
            /// list.
            /// </summary>
            [Caption("5.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški, povezani s pridobivanjem in potrjevanjem patentov malih in srednje velikih podjetij", 0, Doc = true)]
            [XmlArray(Order = 9)]
            public Table50Data Table50
            {
                get { return _table50; }
                set
                {
                    if (this.OnPropertyChanging("Table50", _table50, value))
                    {
                        _table50 = value;
                        this.OnPropertyChanged("Table50");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 5, the last of the five values that item 6 totals.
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
                    if (this.OnPropertyChanging("Table50Sum", _table50Sum, value))
                    {
                        _table50Sum = value;
                        this.OnPropertyChanged("Table50Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 6, the internal research total over items 1 to 5 by its caption. Its
            /// setter takes the value as given, without a RoundUp call. Example: subtotals of
            /// 1,000.00, 250.00, 0, 120.50 and 0 add up to 1,370.50, and a caller must set that
            /// figure here because nothing in the class computes it.
            /// </summary>
            [Caption("6. SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)(zap. št. 1. do 5.)", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 11)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Table10To50Sum
            {
                get { return _table10To50Sum; }
                set
                {
                    // Accepted only when OnPropertyChanging allows it; a rejected total keeps the
                    // earlier figure and raises no notification.
                    if (this.OnPropertyChanging("Table10To50Sum", _table10To50Sum, value))
                    {
                        _table10To50Sum = value;
                        this.OnPropertyChanged("Table10To50Sum");
                    }
                }
            }

            /// <summary>
            /// First external list, for contracts with outside experts and researchers. It is form
            /// item 7 although the property is named Table60, because item 6 is the internal total:
            /// the names step by ten while the form numbers step by one and skip the totals.
            /// </summary>
            [Caption("7.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu ali programu", 0, Doc = true)]
            [XmlArray(Order = 12)]
            public Table60Data Table60
            {
                get { return _table60; }
                set
                {
                    if (this.OnPropertyChanging("Table60", _table60, value))
                    {
                        _table60 = value;
                        this.OnPropertyChanged("Table60");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 7, written at Order 13 right after its list.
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
                    // As in every setter that rounds, the name passed to RoundUp matches the
                    // property name.
                    value = RoundUp(value, "Table60Sum");
                    if (this.OnPropertyChanging("Table60Sum", _table60Sum, value))
                    {
                        _table60Sum = value;
                        this.OnPropertyChanged("Table60Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 8, contracts with registered research organisations and other registered
            /// persons. Each row's description holds the organisation name and the contract and
            /// invoice numbers.
            /// </summary>
            [Caption("8.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški pogodb o izvajanju raziskovalno-razvojnih dejavnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 0, Doc = true)]
            [XmlArray(Order = 14)]
            public Table70Data Table70
            {
                get { return _table70; }
                set
                {
                    if (this.OnPropertyChanging("Table70", _table70, value))
                    {
                        _table70 = value;
                        this.OnPropertyChanged("Table70");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 8 at Order 15.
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
                    if (this.OnPropertyChanging("Table70Sum", _table70Sum, value))
                    {
                        _table70Sum = value;
                        this.OnPropertyChanged("Table70Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 9, licence contract costs, the last external list.
            /// </summary>
            [Caption("9.", 1, ShortCut = true, ShortDoc = true)]
            [Caption("Stroški licenčnih pogodb", 0, Doc = true)]
            [XmlArray(Order = 16)]
            public Table80Data Table80
            {
                get { return _table80; }
                set
                {
                    if (this.OnPropertyChanging("Table80", _table80, value))
                    {
                        _table80 = value;
                        this.OnPropertyChanged("Table80");
                    }
                }
            }

            /// <summary>
            /// Subtotal of form item 9. Together with items 7 and 8 it makes up item 10.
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
                    if (this.OnPropertyChanging("Table80Sum", _table80Sum, value))
                    {
                        _table80Sum = value;
                        this.OnPropertyChanged("Table80Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 10, the external research total over items 7 to 9. For example, subtotals
            /// of 300.00, 500.00 and 49.99 give 849.99. It is stored as set, with no RoundUp step.
            /// </summary>
            [Caption("10. SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev (zap. št. 7. do 9.)", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 18)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Table60To80Sum
            {
                get { return _table60To80Sum; }
                set
                {
                    if (this.OnPropertyChanging("Table60To80Sum", _table60To80Sum, value))
                    {
                        _table60To80Sum = value;
                        this.OnPropertyChanged("Table60To80Sum");
                    }
                }
            }

            /// <summary>
            /// Form item 11, the grand total of item 6 plus item 10. With the figures above,
            /// 1,370.50 + 849.99 = 2,220.49. Index 0 carries the short label and index 1 the
            /// numbered one.
            /// </summary>
            [Caption("SKUPAJ", 0)]
            [Caption("11. SKUPAJ (zap.št.6.+ zap.št.10.)", 1, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 19)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? TableAllSum
            {
                get { return _tableAllSum; }
                set
                {
                    // The same gate as the other totals applies: the value is stored and announced
                    // only when OnPropertyChanging returns true.
                    if (this.OnPropertyChanging("TableAllSum", _tableAllSum, value))
                    {
                        _tableAllSum = value;
                        this.OnPropertyChanged("TableAllSum");
                    }
                }
            }

            /// <summary>
            /// Not-itemised flag for item 1. Only this flag carries the full declaration text,
            /// split over indexes 1 to 3 and whole at index 4. It says that the data under the
            /// marked item numbers are not listed record by record because there are more than ten
            /// records, and that itemised data will be sent when the tax authority asks. The other
            /// flags carry only the short sentence.
            /// </summary>
            [Caption("1,", 0, ShortDoc = true)]
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
            [Caption("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
            [Caption("bom nemudoma predložil specificirane podatke.", 3)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 5)]
            [Caption("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specificirane podatke.", 4)]
            [Caption("1. Podatki niso specificirani po posameznih zapisih.", 6, Doc = true)]
            [XmlElement(Order = 20)]
            public bool StatementTabele10
            {
                get { return _statementTabele10; }
                set
                {
                    // A refused change leaves the flag as it was; because the field is a plain
                    // bool, it is never null.
                    if (this.OnPropertyChanging("StatementTabele10", _statementTabele10, value))
                    {
                        _statementTabele10 = value;
                        this.OnPropertyChanged("StatementTabele10");
                    }
                }
            }

            /// <summary>
            /// Flag for item 2, at Order 21 straight after the item 1 flag.
            /// </summary>
            [Caption("2,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("2. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 21)]
            public bool StatementTabele20
            {
                get { return _statementTabele20; }
                set
                {
                    if (this.OnPropertyChanging("StatementTabele20", _statementTabele20, value))
                    {
                        _statementTabele20 = value;
                        this.OnPropertyChanged("StatementTabele20");
                    }
                }
            }

            [Caption("3,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("3. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 22)]
            public bool StatementTabele30
            {
                get { return _statementTabele30; }
                set
                {
                    if (this.OnPropertyChanging("StatementTabele30", _statementTabele30, value))
                    {
                        _statementTabele30 = value;
                        this.OnPropertyChanged("StatementTabele30");
                    }
                }
            }

            [Caption("4,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("4. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 23)]
            public bool StatementTabele40
            {
                get { return _statementTabele40; }
                set
                {
                    if (this.OnPropertyChanging("StatementTabele40", _statementTabele40, value))
                    {
                        _statementTabele40 = value;
                        this.OnPropertyChanged("StatementTabele40");
                    }
                }
            }

            [Caption("5,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("5. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 24)]
            public bool StatementTabele50
            {
                get { return _statementTabele50; }
                set
                {
                    if (this.OnPropertyChanging("StatementTabele50", _statementTabele50, value))
                    {
                        _statementTabele50 = value;
                        this.OnPropertyChanged("StatementTabele50");
                    }
                }
            }

            /// <summary>
            /// Flag for form item 7, the first external list. Its captions use 7 because the flags
            /// follow form numbers rather than property names.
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
                    if (this.OnPropertyChanging("StatementTabele60", _statementTabele60, value))
                    {
                        _statementTabele60 = value;
                        this.OnPropertyChanged("StatementTabele60");
                    }
                }
            }

            [Caption("8,", 0, ShortDoc = true)]
            [Caption("Podatki niso specificirani po posameznih zapisih.", 1)]
            [Caption("8. Podatki niso specificirani po posameznih zapisih.", 2, Doc = true)]
            [XmlElement(Order = 26)]
            public bool StatementTabele70
            {
                get { return _statementTabele70; }
                set
                {
                    if (this.OnPropertyChanging("StatementTabele70", _statementTabele70, value))
                    {
                        _statementTabele70 = value;
                        this.OnPropertyChanged("StatementTabele70");
                    }
                }
            }

            /// <summary>
            /// Last flag, for item 9, at Order 27; it is the final element of a row.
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
                    if (this.OnPropertyChanging("StatementTabele80", _statementTabele80, value))
                    {
                        _statementTabele80 = value;
                        this.OnPropertyChanged("StatementTabele80");
                    }
                }
            }
        }

        /// <summary>
        /// List type for item 1 rows. Like every TableN0Data class, it only binds BaseList to its
        /// own row type and adds no members.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table10Data : BaseList<RowTable10Data> { }

        /// <summary>
        /// One personnel line: by its captions, the name of a researcher or developer listed in the
        /// register of research performers, with the amount for that person.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable10Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

            [Caption("1.", 0, ShortCut = true)]
            [Caption("Stroški osebja", 1)]
            [Caption("Stroški raziskovalcev in razvojnikov podjetja, ki so navedeni v evidenci izvajalcev raziskovalno-razvojne dejavnosti:", 2, Doc = true, ShortDoc = true)]
            [Caption("Ime in priimek:", 3)]
            [Format(FormatTypeEnum.String)]
            [XmlElement(Order = 0)]
            public string Description
            {
                get { return _description; }
                set
                {
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            /// <summary>
            /// Amount in euros and cents for this line; null means the amount is not filled in.
            /// </summary>
            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // RoundUp is applied before the change check, so the line keeps and reports
                    // the adjusted amount. This setter does not update the list's subtotal in
                    // RowData.
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table20Data : BaseList<RowTable20Data> { }

        /// <summary>
        /// Equipment line, with the same two-field shape as every row class: Description at Order 0
        /// and Amount at Order 1.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable20Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // The rounding and change gate work exactly as for personnel lines.
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table30Data : BaseList<RowTable30Data> { }

        /// <summary>
        /// Overhead line; its description holds the overhead calculation.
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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table40Data : BaseList<RowTable40Data> { }

        /// <summary>
        /// Material and service line, described by invoice and receipt numbers.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable40Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table50Data : BaseList<RowTable50Data> { }

        /// <summary>
        /// Patent line. Its captions give only the item number and title, without the field hint
        /// that the other row types carry.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable50Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table60Data : BaseList<RowTable60Data> { }

        [XmlType(AnonymousType = true)]
        public class RowTable60Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table70Data : BaseList<RowTable70Data> { }

        /// <summary>
        /// Research organisation contract line, described by the organisation name and the contract
        /// and invoice numbers.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable70Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        [XmlType(AnonymousType = true)]
        public class Table80Data : BaseList<RowTable80Data> { }

        /// <summary>
        /// Licence line, described by the licence holder and the contract and invoice numbers.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable80Data : BaseClass
        {
            private string _description;
            private decimal? _amount;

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
                    if (this.OnPropertyChanging("Description", _description, value))
                    {
                        _description = value;
                        this.OnPropertyChanged("Description");
                    }
                }
            }

            [Caption("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // As in every row type, the amount is rounded first and stored only if
                    // OnPropertyChanging accepts it.
                    value = RoundUp(value, "Amount");
                    if (this.OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        this.OnPropertyChanged("Amount");
                    }
                }
            }
        }

        /// <summary>
        /// Fixed identifier of this attachment type for the base class. XmlIgnore keeps it out of
        /// the serialized XML, and since it has no setter it cannot vary between instances.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "008b1"; }
        }
    }
}
