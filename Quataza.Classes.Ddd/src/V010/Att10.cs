/*
 * Models one annex of a tax return as a tree of bindable objects. Att10 holds two tables:
 * TableAData with four donation amounts, and TableBData with four period rows of type
 * PeriodAtt10Data plus six column totals. Every setter follows the same path. Amounts first pass
 * through RoundUp. Then OnPropertyChanging from the base class receives the property name, the old
 * value and the new value, and decides whether the change goes ahead. Only after that is the field
 * written and OnPropertyChanged raised. XmlElement Order fixes the element sequence in the XML,
 * and no value here is computed from another, so totals and caption formulas hold whatever is
 * assigned.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using DateTime = System.DateTime;

namespace Quataza.Classes.Ddd.V010
{
    /// <summary>
    /// Barter view/DDO/Priloga 10
    /// </summary>
    /// <remarks>DOnation relief</remarks>
    [Caption("PODATKI POD ZAP. ŠT. 15.10 in 15.11 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// Both tables start as empty instances. A new Att10 can be filled through TableA and
        /// TableB without creating them first, and both table elements are written when it is
        /// serialized.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();

        /// <summary>
        /// Constructor
        /// </summary>
        public Att10()
        {
        }

        /// <summary>
        /// Priloga 10 - TABELA A
        /// </summary>
        [XmlElement(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            set
            {
                // The new table goes to OnPropertyChanging before the field changes. If that call
                // returns false, the old table stays in place and no OnPropertyChanged is raised.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    // This is raised after the assignment so that handlers reading TableA already
                    // get the new table.
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Priloga 10 - TABELA B
        /// </summary>
        [XmlElement(Order = 1)]
        public TableBData TableB
        {
            get { return _tableB; }
            set
            {
                // TableB follows the same guarded pattern as TableA. The setter has no null check,
                // so unless OnPropertyChanging refuses, assigning null replaces the default table
                // with null.
                if (OnPropertyChanging("TableB", _tableB, value))
                {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Id of schema
        /// </summary>
        public override string CobolId
        {
            // XmlSerializer leaves this read-only property out of the XML. It returns the same
            // fixed id on every call and overrides the member declared in AttachmentBaseClass.
            get { return "010"; }
        }

        /// <summary>
        /// AnonymousType makes XmlSerializer treat this as an anonymous schema type. Its content is
        /// therefore written inline under the TableA element, and the XML shape is named by that
        /// element rather than by the class name.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass
        {
            /// <summary>
            /// Each amount is nullable, so an empty cell is kept apart from zero. A null amount has
            /// no element in the XML.
            /// </summary>
            private decimal? _e10;
            private decimal? _checkE10;
            private decimal? _reliefE10;
            private decimal? _e20;

            /// <summary>
            /// A. Znesek donacij
            /// </summary>
            [Caption("2", 0)]
            [XmlElement(Order = 0)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The value is rounded before the change check. OnPropertyChanging therefore
                    // compares the rounded value with the stored one, and the field only ever
                    // holds what RoundUp returned. A null value is passed to RoundUp as well. The
                    // name string given to RoundUp matches the one given to OnPropertyChanging and
                    // OnPropertyChanged.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// 1.3. Kontrolni podatek
            /// </summary>
            [Caption("3", 1)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [XmlElement(Order = 1)]
            [Caption("Kontrolni podatek", 0)]
            public decimal? CheckE10
            {
                get { return _checkE10; }
                set
                {
                    // Per its caption, CheckE10 is 0.3 percent of taxed income, but the setter
                    // takes it as given and computes nothing. For a taxed income of 200000 the
                    // caption's rule gives 600, and a caller has to supply that figure itself. No
                    // relation to E10 or ReliefE10 is checked.
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", _checkE10, value))
                    {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }

            /// <summary>
            /// 1.4. Znesek koriščenja olajšave
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Uveljavljanje olajšav", 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", 0)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true)]
            public decimal? ReliefE10
            {
                get { return _reliefE10; }
                set
                {
                    // ReliefE10 is the relief actually used. Like the other amounts, it is rounded
                    // and stored independently of E10 and CheckE10, so nothing here keeps it below
                    // either of them.
                    value = RoundUp(value, "ReliefE10");
                    if (OnPropertyChanging("ReliefE10", _reliefE10, value))
                    {
                        _reliefE10 = value;
                        OnPropertyChanged("ReliefE10");
                    }
                }
            }

            /// <summary>
            /// 2.1. Znesek izplačil za donacije v davčnem obdobju
            /// </summary>
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // Order places E20 last, so TableA's XML reads E10, CheckE10, ReliefE10, E20.
                    // Changing an Order value reorders the output. Every serialized member here
                    // carries an Order, so a new serialized member needs one too, or XmlSerializer
                    // rejects the type.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
        }

        /// <summary>
        /// Unlike TableA, this table holds four rows of one named type, followed by six totals
        /// E10Sum to E60Sum. Each total corresponds by column to E10 to E60 of the rows.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena oz. prenos neizkoriščenega dela davčne olajšave", 0, ShortDoc = true, Doc = true)]
        public class TableBData : BaseClass
        {
            /// <summary>
            /// The rows start as empty instances so that they can be filled without null checks.
            /// Orders 0 to 3 write them oldest first, as N3, N2, N1, N.
            /// </summary>
            private PeriodAtt10Data _n3 = new PeriodAtt10Data();
            private PeriodAtt10Data _n2 = new PeriodAtt10Data();
            private PeriodAtt10Data _n1 = new PeriodAtt10Data();
            private PeriodAtt10Data _n = new PeriodAtt10Data();
            /// <summary>
            /// The totals are stored separately, and nothing here adds up the rows. After a row
            /// changes, the matching total keeps its old value until something assigns it. For
            /// example, row E10 values of 100, 200, 0 and 50 appear as 350 in E10Sum only once 350
            /// is assigned.
            /// </summary>
            private decimal? _e10Sum;
            private decimal? _e20Sum;
            private decimal? _e30Sum;
            private decimal? _e40Sum;
            private decimal? _e50Sum;
            private decimal? _e60Sum;

            /// <summary>
            /// n-3
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("n-3", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N3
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

            /// <summary>
            /// n-2
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("n-2", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N2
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

            /// <summary>
            /// n-1
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("n-1", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N1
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
            /// n
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("n", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N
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
            /// Skupaj
            /// </summary>
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            [Caption("Skupaj", 5)]
            public decimal? E10Sum
            {
                get { return _e10Sum; }
                set
                {
                    // The totals use the same round-then-guard sequence as the row amounts, each
                    // passing its own property name to both calls.
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// Skupaj
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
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
            /// E30Sum totals column 4 of the rows, the increase in relief. It is stored and rounded
            /// like the other totals.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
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
            /// The caption formula refers to column numbers, so E40Sum = E10Sum + E20Sum + E30Sum.
            /// For example, 350 + 0 + 50 = 400. The setter stores whatever it receives and does not
            /// check this sum.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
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
            /// E50Sum totals the relief used in period n across the rows. It feeds the caption
            /// formula for E60Sum.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
            [Caption("6", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Currency)]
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
            /// Per the caption, E60Sum = E40Sum − E50Sum. With 400 available and 150 used, the
            /// total is 250. It is not derived here, so it has to be reassigned whenever E40Sum or
            /// E50Sum changes.
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 9)]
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

            /// <summary>
            /// XmlType gives the row type a fixed schema name that N3, N2, N1 and N all share.
            /// Implementing INPeriodRow lets a row also be used through that interface.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data : BaseClass, INPeriodRow
            {
                /// <summary>
                /// The period bounds are nullable dates. Nothing checks that the start comes before
                /// the end, or that the four rows follow one another in time.
                /// </summary>
                private DateTime? _periodStart;
                private DateTime? _periodEnd;
                private decimal? _e10;
                private decimal? _e20;
                private decimal? _e30;
                private decimal? _e40;
                private decimal? _e50;
                private decimal? _e60;

                /// <summary>
                /// Period start
                /// </summary>
                [Caption("Davčno obdobje", 0)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                [XmlElement(Order = 0)]
                public DateTime? PeriodStart
                {
                    get { return _periodStart; }
                    set
                    {
                        // Dates skip RoundUp and go straight to OnPropertyChanging. They are the
                        // only values in these classes that do.
                        if (OnPropertyChanging("PeriodStart", _periodStart, value))
                        {
                            _periodStart = value;
                            OnPropertyChanged("PeriodStart");
                        }
                    }
                }

                /// <summary>
                /// Period end
                /// </summary>
                [Caption("Do", 0)]
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 1)]
                [Format(FormatTypeEnum.DateWithoutTime)]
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
                /// 2. Znesek možne olajšave za donacije v davčnem obdobju n
                /// </summary>
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                [XmlElement(Order = 2)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E10
                {
                    get { return _e10; }
                    set
                    {
                        // Row amounts reuse the names E10 to E60, the same as TableA's E10 and
                        // E20. The name string alone therefore does not tell which object raised a
                        // notification.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }

                /// <summary>
                /// 3. Sprememba višine olajšave zaradi odločbe v postopku nadzora
                /// </summary>
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [XmlElement(Order = 3)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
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
                /// 4. Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti
                /// </summary>
                [XmlElement(Order = 4)]
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E30
                {
                    get { return _e30; }
                    set
                    {
                        // E30 is column 4 of a row and is one of the three terms that the caption
                        // of E40 adds together.
                        value = RoundUp(value, "E30");
                        if (OnPropertyChanging("E30", _e30, value))
                        {
                            _e30 = value;
                            OnPropertyChanged("E30");
                        }
                    }
                }

                /// <summary>
                /// 5. Skupaj možna olajšava
                /// </summary>
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                [XmlElement(Order = 5)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E40
                {
                    get { return _e40; }
                    set
                    {
                        // Per the caption, E40 = E10 + E20 + E30. A row with 300, −20 and 0 gives
                        // 280. The setter stores the given value and does not recompute or compare
                        // it with the three terms.
                        value = RoundUp(value, "E40");
                        if (OnPropertyChanging("E40", _e40, value))
                        {
                            _e40 = value;
                            OnPropertyChanged("E40");
                        }
                    }
                }

                /// <summary>
                /// 6. Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)
                /// </summary>
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [XmlElement(Order = 6)]
                [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E50
                {
                    get { return _e50; }
                    set
                    {
                        // E50 is the part of the row's relief used in period n. It is the value
                        // subtracted in the caption formula of E60.
                        value = RoundUp(value, "E50");
                        if (OnPropertyChanging("E50", _e50, value))
                        {
                            _e50 = value;
                            OnPropertyChanged("E50");
                        }
                    }
                }

                /// <summary>
                /// 7. Neizkoriščeni del davčne olajšave
                /// </summary>
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("7 = 5 – 6", 1)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [XmlElement(Order = 7)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E60
                {
                    get { return _e60; }
                    set
                    {
                        // Per the caption, E60 = E40 − E50. With 280 available and 100 used, 180
                        // remains unused. Nothing keeps E60 in step when E40 or E50 changes, so
                        // callers must assign it again after either of them.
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
    }
}
