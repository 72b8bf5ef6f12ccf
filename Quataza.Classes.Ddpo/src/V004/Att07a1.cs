/*
 * Defines the XML-serializable data model of one form attachment. The attachment holds a list of
 * project rows. Each row holds a title, eight itemized cost tables, a stored total per table, four
 * combined totals and eight yes/no flags, and each table is a list of Description/Amount rows.
 * Every setter asks OnPropertyChanging with the property name, old value and new value, and stores
 * the value and raises OnPropertyChanged only when that call returns true. Amounts and the eight
 * per-table totals go through the inherited RoundUp first; the combined totals are stored as
 * given, and no member here computes any total from the tables.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V004
{
    #region Att07a1

    /// <summary>
    /// Root type of the attachment. The CaptionAttribute entries are told apart by their index and
    /// by the ShortDoc/Doc flags, so adding, removing or renumbering one changes which text a
    /// caption lookup by that index returns.
    /// </summary>
    [CaptionAttribute("Priloga Pravilnik (za 7a)", 1, ShortDoc = true)]
    [CaptionAttribute("Priloga Pravilnik (za 7a) - Obrazec za uveljavljanje davčnih olajšav za vlaganja v raziskave in razvoj", 9, Doc = true)]
    [CaptionAttribute("OBRAZEC ZA UVELJAVLJANJE DAVČNIH OLAJŠAV ZA VLAGANJA V RAZISKAVE IN RAZVOJ", 0)]
    [CaptionAttribute("Ime projekta oziroma programa", 2)]
    [CaptionAttribute("Zap. št.", 3)]
    [CaptionAttribute("Razčlenitev stroškov", 4)]
    [CaptionAttribute("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 5)]
    [CaptionAttribute("NAKUP RAZISKOVALNO-RAZVOJNIH STORITEV", 6)]
    [CaptionAttribute("* Možno je, da posamezna oseba sodeluje v istem času pri raziskovalni in pri razvojni dejavnosti v podjetju zavezanca.", 7)]
    [CaptionAttribute("Olajšave za vlaganja v raziskave in razvoj ne morete uveljavljati za tisti del vlaganj v raziskave in razvoj, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev.", 8)]
    public class Att07a1 : AttachmentBaseClass
    {
        #region List
            /// <summary>
            /// The only serialized member of the attachment. XmlArray with Order 0 writes the rows
            /// as one wrapping element holding an item per RowData.
            /// </summary>
            [CaptionAttribute("Seznam prilog", 0, ShortDoc = true, Doc = true)]
            [XmlArrayAttribute(Order = 0)]
        public ListData List
        {
            get { return _list; }
            set
            {
                // When OnPropertyChanging returns false, the setter drops the new list and leaves
                // the old one in place, and no change notification is raised.
                if (OnPropertyChanging("List", _list, value))
                {
                    _list = value;
                    OnPropertyChanged("List");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so a freshly constructed attachment can take rows without a
        /// null check. Assigning null through the setter is not blocked here, though.
        /// </summary>
        private ListData _list = new ListData();
        #endregion

            #region CobolId
            /// <summary>
            /// XmlIgnore keeps this fixed identifier out of the serialized XML. A read-only
            /// property could not be deserialized anyway, and without the attribute XmlSerializer
            /// would try to handle it.
            /// </summary>
            [XmlIgnore]
            public override string CobolId { get { return "007a1"; } }
            #endregion

        /// <summary>
        /// Does no work of its own. All setup comes from the base constructor and the field
        /// initializers, and XmlSerializer needs this public parameterless constructor to create
        /// the object while reading.
        /// </summary>
        public Att07a1() : base()
        {
        }

        /// <summary>
        /// Typed list of project rows. It adds nothing to BaseList and exists so that the
        /// serializer and the captions see a concrete element type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class ListData : BaseList<RowData>
        {
        }
        /// <summary>
        /// One project entry. Its members serialize in Order 0 to 28: the title, then each item
        /// table followed by its total, then the combined totals, then the eight flags.
        /// XmlSerializer requires an Order on every serialized member once any member uses one, so
        /// a new property needs an Order value too.
        /// </summary>
        [XmlType("Att07a1RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Title
            /// <summary>
            /// Free-text project name, serialized first (Order 0). It is not rounded or validated
            /// here, and null is accepted and stored like any other value.
            /// </summary>
            [CaptionAttribute("Ime projekta oziroma programa:", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _title;
            #endregion
            #region Table10
            /// <summary>
            /// First item table, serialized as a wrapped array right after Title. Its rows are kept
            /// apart from Table10Sum, which is not updated when rows change.
            /// </summary>
            [CaptionAttribute("Notranji stroški raziskovanja", 0, Doc = true)]
            [CaptionAttribute("1.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 1)]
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
            private Table10Data _table10 = new Table10Data();
            #endregion
            #region Table10Sum
            /// <summary>
            /// Stored total for Table10. The setter does not read the table, so whatever fills this
            /// field must keep it in step with the table rows.
            /// </summary>
            [CaptionAttribute("1. Skupaj notranji stroški raziskovanja", 1, Doc = true)]
            [CaptionAttribute("1. Notranji stroški raziskovanja *", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 2)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table10Sum
            {
                get { return _table10Sum; }
                set
                {
                    // Rounding comes before the change check, so OnPropertyChanging sees the
                    // rounded value and the field only ever holds a value that passed through
                    // RoundUp. A null input is passed to RoundUp as it is.
                    value = RoundUp(value, "Table10Sum");
                    if (OnPropertyChanging("Table10Sum", _table10Sum, value))
                    {
                        _table10Sum = value;
                        OnPropertyChanged("Table10Sum");
                    }
                }
            }
            /// <summary>
            /// Null means no total has been entered. This is distinct from 0, and it is what
            /// XmlSerializer reads back when the element is absent.
            /// </summary>
            private decimal? _table10Sum;
            #endregion
            #region Table20
            /// <summary>
            /// Second item table (Order 3), with the same structure as Table10 but using
            /// RowTable20Data rows.
            /// </summary>
            [CaptionAttribute("Notranji stroški razvijanja", 0, Doc = true)]
            [CaptionAttribute("2.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 3)]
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
            private Table20Data _table20 = new Table20Data();
            #endregion
            #region Table20Sum
            /// <summary>
            /// Stored total for Table20, serialized right after its table (Order 4).
            /// </summary>
            [CaptionAttribute("2. Skupaj notranji stroški razvijanja", 1, Doc = true)]
            [CaptionAttribute("2. Notranji stroški razvijanja", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 4)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table20Sum
            {
                get { return _table20Sum; }
                set
                {
                    // Same rounding-before-check order as the other per-table totals, so the value
                    // stored and the value announced are identical.
                    value = RoundUp(value, "Table20Sum");
                    if (OnPropertyChanging("Table20Sum", _table20Sum, value))
                    {
                        _table20Sum = value;
                        OnPropertyChanged("Table20Sum");
                    }
                }
            }
            private decimal? _table20Sum;
            #endregion
            #region Table30
            /// <summary>
            /// Third item table. It is the first of the four tables (Table30 to Table60) that share
            /// the combined total Table30To60Sum.
            /// </summary>
            [CaptionAttribute("Nakup raziskovalno-razvoje opreme:", 0, Doc = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 5)]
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
            private Table30Data _table30 = new Table30Data();
            #endregion
            #region Table30Sum
            /// <summary>
            /// Stored total for Table30 at Order 6. Unlike the other per-table totals, its Doc
            /// caption uses index 3, so a lookup of the Doc caption by index 1 finds nothing here.
            /// </summary>
            [CaptionAttribute("Skupaj nakup raziskovalno-razvoje opreme", 3, Doc = true)]
            [CaptionAttribute("Nakup raziskovalno-razvoje opreme:", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 6)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table30Sum
            {
                get { return _table30Sum; }
                set
                {
                    // Rounded before the change check so that a later comparison with the combined
                    // totals uses rounded figures.
                    value = RoundUp(value, "Table30Sum");
                    if (OnPropertyChanging("Table30Sum", _table30Sum, value))
                    {
                        _table30Sum = value;
                        OnPropertyChanged("Table30Sum");
                    }
                }
            }
            private decimal? _table30Sum;
            #endregion
            #region Table40
            /// <summary>
            /// Fourth item table (Order 7), one of the group covered by Table30To60Sum.
            /// </summary>
            [CaptionAttribute("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, Doc = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 7)]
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
            private Table40Data _table40 = new Table40Data();
            #endregion
            #region Table40Sum
            /// <summary>
            /// Stored total for Table40, serialized at Order 8 directly after the table.
            /// </summary>
            [CaptionAttribute("Skupaj stroški materiala in storitev (vključno s stroški podpornih storitev za RR)", 1, Doc = true)]
            [CaptionAttribute("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 8)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table40Sum
            {
                get { return _table40Sum; }
                set
                {
                    // RoundUp receives the property name as well as the value, so any per-property
                    // handling inside it is keyed on this exact string.
                    value = RoundUp(value, "Table40Sum");
                    if (OnPropertyChanging("Table40Sum", _table40Sum, value))
                    {
                        _table40Sum = value;
                        OnPropertyChanged("Table40Sum");
                    }
                }
            }
            private decimal? _table40Sum;
            #endregion
            #region Table50
            /// <summary>
            /// Fifth item table (Order 9), part of the Table30 to Table60 group.
            /// </summary>
            [CaptionAttribute("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, Doc = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 9)]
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
            private Table50Data _table50 = new Table50Data();
            #endregion
            #region Table50Sum
            /// <summary>
            /// Stored total for Table50 at Order 10.
            /// </summary>
            [CaptionAttribute("Skupaj stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca", 1, Doc = true)]
            [CaptionAttribute("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 10)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table50Sum
            {
                get { return _table50Sum; }
                set
                {
                    // The name passed to RoundUp matches the name given to OnPropertyChanging and
                    // OnPropertyChanged, so all three calls refer to the same property.
                    value = RoundUp(value, "Table50Sum");
                    if (OnPropertyChanging("Table50Sum", _table50Sum, value))
                    {
                        _table50Sum = value;
                        OnPropertyChanged("Table50Sum");
                    }
                }
            }
            private decimal? _table50Sum;
            #endregion
            #region Table60
            /// <summary>
            /// Sixth item table (Order 11), the last of the Table30 to Table60 group.
            /// </summary>
            [CaptionAttribute("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti podjetju zavezanca", 0, Doc = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 11)]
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
            private Table60Data _table60 = new Table60Data();
            #endregion
            #region Table60Sum
            /// <summary>
            /// Stored total for Table60 at Order 12.
            /// </summary>
            [CaptionAttribute("Skupaj stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca", 1, Doc = true)]
            [CaptionAttribute("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 12)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table60Sum
            {
                get { return _table60Sum; }
                set
                {
                    // Rounded like the other per-table totals. If these four values were added
                    // into Table30To60Sum, for example 10.00 + 20.00 + 0 + 5.50, the sum would be
                    // 35.50, but nothing in this class performs that addition.
                    value = RoundUp(value, "Table60Sum");
                    if (OnPropertyChanging("Table60Sum", _table60Sum, value))
                    {
                        _table60Sum = value;
                        OnPropertyChanged("Table60Sum");
                    }
                }
            }
            private decimal? _table60Sum;
            #endregion
            #region Table30To60Sum
            /// <summary>
            /// Combined total for Tables 30 to 60, serialized after Table60Sum at Order 13. Its
            /// three captions are chosen by index 0, 1 and 2 and by the ShortDoc/Doc flags.
            /// </summary>
            [CaptionAttribute("3. Druga vlaganja v notranje raziskovalne in razvojne dejavnosti:", 0)]
            [CaptionAttribute("SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 1, ShortDoc = true)]
            [CaptionAttribute("3. SKUPAJ (Druga vlaganja v notranje raziskovalne in razvojne dejavnosti)", 2, Doc = true)]
            [XmlElementAttribute(Order = 13)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table30To60Sum
            {
                get { return _table30To60Sum; }
                set
                {
                    // This setter does not call RoundUp, so the value is stored with whatever
                    // precision the caller supplies.
                    if (OnPropertyChanging("Table30To60Sum", _table30To60Sum, value))
                    {
                        _table30To60Sum = value;
                        OnPropertyChanged("Table30To60Sum");
                    }
                }
            }
            private decimal? _table30To60Sum;
            #endregion
            #region Table10To60Sum
            /// <summary>
            /// Combined total for all six internal tables (Table10 to Table60), Order 14. It is a
            /// plain stored value with no rounding and no derivation from the other totals.
            /// </summary>
            [CaptionAttribute("SKUPAJ (skupna vrednost stroškov notranje raziskovalno-razvojne dejavnosti)", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 14)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table10To60Sum
            {
                get { return _table10To60Sum; }
                set
                {
                    if (OnPropertyChanging("Table10To60Sum", _table10To60Sum, value))
                    {
                        _table10To60Sum = value;
                        OnPropertyChanged("Table10To60Sum");
                    }
                }
            }
            private decimal? _table10To60Sum;
            #endregion
            #region Table70
            /// <summary>
            /// Seventh item table (Order 15), the first of the two tables covered by
            /// Table70To80Sum.
            /// </summary>
            [CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, Doc = true)]
            [CaptionAttribute("1.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 15)]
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
            private Table70Data _table70 = new Table70Data();
            #endregion
            #region Table70Sum
            /// <summary>
            /// Stored total for Table70 at Order 16.
            /// </summary>
            [CaptionAttribute("1. Skupaj stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
            [CaptionAttribute("1. Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 16)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table70Sum
            {
                get { return _table70Sum; }
                set
                {
                    // Rounding happens first, so a caller that sets an unrounded figure reads back
                    // the RoundUp result rather than its own input.
                    value = RoundUp(value, "Table70Sum");
                    if (OnPropertyChanging("Table70Sum", _table70Sum, value))
                    {
                        _table70Sum = value;
                        OnPropertyChanged("Table70Sum");
                    }
                }
            }
            private decimal? _table70Sum;
            #endregion
            #region Table80
            /// <summary>
            /// Eighth and last item table (Order 17), using RowTable80Data rows.
            /// </summary>
            [CaptionAttribute("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, Doc = true)]
            [CaptionAttribute("2.", 1, ShortCut = true, ShortDoc = true)]
            [XmlArrayAttribute(Order = 17)]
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
            private Table80Data _table80 = new Table80Data();
            #endregion
            #region Table80Sum
            /// <summary>
            /// Stored total for Table80 at Order 18.
            /// </summary>
            [CaptionAttribute("2. Skupaj stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
            [CaptionAttribute("2. Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 0, ShortDoc = true)]
            [XmlElementAttribute(Order = 18)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table80Sum
            {
                get { return _table80Sum; }
                set
                {
                    // Uses the same round-then-check-then-store sequence as Table70Sum above.
                    value = RoundUp(value, "Table80Sum");
                    if (OnPropertyChanging("Table80Sum", _table80Sum, value))
                    {
                        _table80Sum = value;
                        OnPropertyChanged("Table80Sum");
                    }
                }
            }
            private decimal? _table80Sum;
            #endregion
            #region Table70To80Sum
            /// <summary>
            /// Combined total for Table70 and Table80, Order 19. It is stored as given, without
            /// rounding.
            /// </summary>
            [CaptionAttribute("SKUPAJ (skupna vrednost stroškov nakupa raziskovalno-razvojnih storitev)", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 19)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Table70To80Sum
            {
                get { return _table70To80Sum; }
                set
                {
                    if (OnPropertyChanging("Table70To80Sum", _table70To80Sum, value))
                    {
                        _table70To80Sum = value;
                        OnPropertyChanged("Table70To80Sum");
                    }
                }
            }
            private decimal? _table70To80Sum;
            #endregion
            #region TableAllSum
            /// <summary>
            /// Grand total of the row, Order 20. It has no rounding, and no link to the other
            /// totals is enforced in this class.
            /// </summary>
            [CaptionAttribute("SKUPAJ", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 20)]
            [FormatAttribute(FormatTypeEnum.Currency)]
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
            private decimal? _tableAllSum;
            #endregion
            #region StatementTabele10
            /// <summary>
            /// First of eight flags (Order 21 to 28) that each pair with one item table by their
            /// number. Index 4 holds the full sentence and indexes 1 to 3 hold that sentence split
            /// into parts, so changing the wording means keeping both forms consistent.
            /// </summary>
            [CaptionAttribute("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami),", 1)]
            [CaptionAttribute("bom nemudoma predložil specifične podatke.", 3)]
            [CaptionAttribute("niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa", 2)]
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 5, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Izjavljam, da podatki v obrazcu pod zaporedno(-nimi) številko(-kami), niso specificirani po posameznih zapisih, ker je število zapisov večje od 10. Na podlagi poziva davčnega organa bom nemudoma predložil specifične podatke.", 4)]
            [CaptionAttribute("1.", 0, ShortCut = true)]
            [XmlElementAttribute(Order = 21)]
            public bool StatementTabele10
            {
                // A bool defaults to false, so an unset flag serializes as false and a missing
                // element deserializes as false.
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
            private bool _statementTabele10;
            #endregion
            #region StatementTabele20
            /// <summary>
            /// Flag paired with Table20 at Order 22. Its ShortCut caption at index 0 reads "2,",
            /// with a comma, unlike the other numbered shortcuts.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("2,", 0, ShortCut = true)]
            [XmlElementAttribute(Order = 22)]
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
            private bool _statementTabele20;
            #endregion
            #region StatementTabele30
            /// <summary>
            /// Flag paired with Table30 at Order 23.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("3.", 0, ShortCut = true)]
            [XmlElementAttribute(Order = 23)]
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
            private bool _statementTabele30;
            #endregion
            #region StatementTabele40
            /// <summary>
            /// Flag paired with Table40 at Order 24. It has only one caption, at index 0, so there
            /// is no ShortCut entry.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 24)]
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
            private bool _statementTabele40;
            #endregion
            #region StatementTabele50
            /// <summary>
            /// Flag paired with Table50 at Order 25, with a single caption like StatementTabele40.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 25)]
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
            private bool _statementTabele50;
            #endregion
            #region StatementTabele60
            /// <summary>
            /// Flag paired with Table60 at Order 26.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 0, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 26)]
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
            private bool _statementTabele60;
            #endregion
            #region StatementTabele70
            /// <summary>
            /// Flag paired with Table70 at Order 27. Its shortcut restarts at "1.", matching the
            /// Table70 captions.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("1.", 0, ShortCut = true)]
            [XmlElementAttribute(Order = 27)]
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
            private bool _statementTabele70;
            #endregion
            #region StatementTabele80
            /// <summary>
            /// Flag paired with Table80 at Order 28, the last serialized member of RowData. It is
            /// the only flag whose ShortCut caption also sets ShortDoc.
            /// </summary>
            [CaptionAttribute("Podatki niso specificirani po posameznih zapisih.", 1, Doc = true, ShortDoc = true)]
            [CaptionAttribute("2.", 0, ShortCut = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 28)]
            public bool StatementTabele80
            {
                // Getter and setter follow the same pattern as the other flags, so a vetoed change
                // leaves the old bool in place.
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
            private bool _statementTabele80;
            #endregion
        }
        /// <summary>
        /// Typed list for the first item table. It is marked anonymous so it does not appear as a
        /// separately named XML type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table10Data : BaseList<RowTable10Data>
        {
        }
        /// <summary>
        /// Row of Table10: one text field and one amount, serialized in that order (Order 0, 1).
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable10Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text describing the cost item. Captions 0 to 3 carry the shortcut number, section
            /// heading, row label and a documentation note, and are chosen by index.
            /// </summary>
            [CaptionAttribute("Stroški raziskovalcev, ki delajo na raziskovalnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Stroški osebja", 1)]
            [CaptionAttribute("1.", 0, ShortCut = true)]
            [CaptionAttribute("Dokumentcija: evidenca raziskovalcev oziroma opis del in nalog v sistemizaciji delovnih mest v podjetju zavezanca", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Cost amount of this item, nullable so that a blank entry is distinct from 0.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // RoundUp runs before OnPropertyChanging, so setting 12.345 and then the same
                    // 12.345 again compares the rounded result with itself.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the second item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table20Data : BaseList<RowTable20Data>
        {
        }
        /// <summary>
        /// Row of Table20, with the same Description/Amount shape as RowTable10Data.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable20Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table20 item. The caption at index 3 is a column label, separate from the
            /// row label at index 2.
            /// </summary>
            [CaptionAttribute("Stroški oseb, ki delajo na razvojnih projektih v podjetju zavezanca:", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("2.", 0, ShortCut = true)]
            [CaptionAttribute("Notranji stroški razvijanja", 1)]
            [CaptionAttribute("Ime in priimek", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table20 item. It is kept apart from Table20Sum, which is not
            /// recalculated when this changes.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Rounded before the change check, so the list rows and the table total use
                    // the same rounding routine.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the third item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table30Data : BaseList<RowTable30Data>
        {
        }
        /// <summary>
        /// Row of Table30. Only two captions are declared on Description here, at index 2 and 3.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable30Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table30 item, whose index 3 caption labels the reference column.
            /// </summary>
            [CaptionAttribute("Nakup raziskovalno-razvojne opreme:", 2, Doc = true, ShortDoc = true)]
            [CaptionAttribute("Št. računa:", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table30 item, nullable and formatted as currency.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // The name passed to RoundUp is "Amount", the same in every row type, so
                    // RoundUp cannot tell which table the row belongs to from this argument.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the fourth item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table40Data : BaseList<RowTable40Data>
        {
        }
        /// <summary>
        /// Row of Table40, with the Description/Amount structure.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable40Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table40 item. The caption at index 2 has Doc set but not ShortDoc, unlike
            /// the Table10 to Table30 rows.
            /// </summary>
            [CaptionAttribute("Stroški materiala in storitev (vključno s stroški podpornih storitev za RR):", 2, Doc = true)]
            [CaptionAttribute("Št. računa, št. prevzemnice, interni obračunski list:", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table40 item.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Rounded, then offered to OnPropertyChanging, then stored only if that call
                    // returns true.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the fifth item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table50Data : BaseList<RowTable50Data>
        {
        }
        /// <summary>
        /// Row of Table50.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable50Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table50 item. Its caption at index 3 labels the reference column.
            /// </summary>
            [CaptionAttribute("Stroški, povezani z izobraževanjem za neposredne potrebe raziskovalnih oziroma razvojnih projektov v podjetju zavezanca:", 2, Doc = true)]
            [CaptionAttribute("Št.računa.", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table50 item.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // A null amount is passed to RoundUp as null and then compared against the old
                    // value like any other.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the sixth item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table60Data : BaseList<RowTable60Data>
        {
        }
        /// <summary>
        /// Row of Table60.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable60Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table60 item. Its caption at index 3 labels the reference column.
            /// </summary>
            [CaptionAttribute("Stroški, povezani z zaščito intelektualne lastnine, ki izhaja neposredno iz razvojnih projektov oziroma razvojne dejavnosti v podjetju zavezanca:", 2, Doc = true)]
            [CaptionAttribute("Št.računa in št. prijavljenega patenta ali modela", 3)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table60 item.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Uses the same rounding-before-check order as every other Amount setter in
                    // this file.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the seventh item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table70Data : BaseList<RowTable70Data>
        {
        }
        /// <summary>
        /// Row of Table70. Its captions use index 0 to 2 instead of 0 to 3.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable70Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table70 item. The row label here sits at index 1 and the column label at
            /// index 2, so code that reads index 2 for other row types gets the column label
            /// instead.
            /// </summary>
            [CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnem projektu oziroma programu", 1, Doc = true)]
            [CaptionAttribute("1.", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Št. avtorske pogodbe ter ime in priimek raziskovalca:", 2)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table70 item.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Rounded before the change check, like all amounts.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        /// <summary>
        /// Typed list for the eighth item table.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class Table80Data : BaseList<RowTable80Data>
        {
        }
        /// <summary>
        /// Row of Table80, the last item row type, with the same caption layout as RowTable70Data.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class RowTable80Data : BaseClass
        {
            #region Description
            /// <summary>
            /// Text of a Table80 item. It has a shortcut at index 0, the row label at index 1 and
            /// the column label at index 2.
            /// </summary>
            [CaptionAttribute("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojne dejavnosti", 1, Doc = true)]
            [CaptionAttribute("2.", 0, ShortCut = true, ShortDoc = true)]
            [CaptionAttribute("Naziv raziskovalno-razvojne organizacije, št. pogodbe, računa:", 2)]
            [XmlElementAttribute(Order = 0)]
            [FormatAttribute(FormatTypeEnum.String)]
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
            private string _description;
            #endregion
            #region Amount
            /// <summary>
            /// Amount of a Table80 item. It is kept apart from Table80Sum, which is not
            /// recalculated when this changes.
            /// </summary>
            [CaptionAttribute("Znesek v evrih s centi", 2, Doc = true, ShortDoc = true)]
            [XmlElementAttribute(Order = 1)]
            [FormatAttribute(FormatTypeEnum.Currency)]
            public decimal? Amount
            {
                get { return _amount; }
                set
                {
                    // Uses the same round-then-check-then-store sequence as the other item
                    // amounts.
                    value = RoundUp(value, "Amount");
                    if (OnPropertyChanging("Amount", _amount, value))
                    {
                        _amount = value;
                        OnPropertyChanged("Amount");
                    }
                }
            }
            private decimal? _amount;
            #endregion
        }
        #endregion
    }
}
