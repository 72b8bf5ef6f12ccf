/*
 * Models one attachment as two tables. TableA holds the current period's donation amounts, control
 * figures and relief claimed. TableB holds four period rows (N3, N2, N1, N) followed by a set of
 * totals for relief carried forward. Every decimal setter passes the incoming value through
 * RoundUp under its own property name, then asks OnPropertyChanging whether the change may go
 * ahead, and only then stores it and raises OnPropertyChanged. Nothing here calculates one field
 * from another: totals and the formulas shown in captions are stored exactly as supplied.
 */
namespace Quataza.Classes.Ddd.V009
{
    using System;
    using Quataza.Common;
    using System.Xml.Serialization;
    using Quataza.Common.Interfaces;

    /// <summary>
    /// Root of the attachment, holding the two tables as child objects and exposing CobolId to the
    /// base class. Several Caption attributes are stacked on one member, each identified by its
    /// number argument and flags rather than by its position in source, which is why the numbers
    /// appear out of order.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.12 OBRAČUNA", 2)]
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    public class Att10 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty table, so nested values can be read or set right after construction.
        /// The setter accepts any value, including null.
        /// </summary>
        private TableAData _tableA = new TableAData();

        /// <summary>
        /// Because of these Order values, XmlSerializer writes TableA before TableB. Once any
        /// member of a type has an Order, every serialized member of that type needs one, so a new
        /// property must be given the next number.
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
                // The new table is stored only when OnPropertyChanging, given the old and new
                // objects, returns true; otherwise the old table stays and no notification is
                // raised. Only the reference changes here, because values inside the table change
                // through their own setters.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        private TableBData _tableB = new TableBData();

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
        /// Fixed code returned by every instance, overriding the base class member; it does not
        /// depend on any field.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "010";
            }
        }

        /// <summary>
        /// Current-period part: three donation amounts (E10, E20, E30), two control figures
        /// (CheckE10, CheckE30) and the relief claimed (ReliefE10). AnonymousType makes
        /// XmlSerializer treat this as an unnamed schema type nested inside the TableA element.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass
        {
            /// <summary>
            /// Null means the cell is empty, which is kept apart from an entered zero; every field
            /// in this table starts null.
            /// </summary>
            private Nullable<Decimal> _e10;

            private Nullable<Decimal> _checkE10;

            private Nullable<Decimal> _reliefE10;

            private Nullable<Decimal> _e20;

            private Nullable<Decimal> _e30;

            private Nullable<Decimal> _checkE30;

            [XmlElement(Order = 0)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Caption("2", 0)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            public Nullable<Decimal> E10
            {
                get
                {
                    return _e10;
                }

                set
                {
                    // Rounding happens before the change check, so OnPropertyChanging and the
                    // stored field both see the rounded value. A value that rounds to the current
                    // one still goes through the check, with old and new equal. Values read by
                    // XmlSerializer pass through this setter as well, so they are rounded on load
                    // too.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Control figure stored as entered. Its caption describes it as 0.3 percent of taxed
            /// revenue, for example 1,500.00 on 500,000.00, but nothing here derives it or compares
            /// ReliefE10 against it.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("3", 1)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kontrolni podatek", 0)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            public Nullable<Decimal> CheckE10
            {
                get
                {
                    return _checkE10;
                }

                set
                {
                    // Each setter passes its own property name to RoundUp, OnPropertyChanging and
                    // OnPropertyChanged. When copying a setter, the name must be changed in all
                    // three calls, or notifications will carry the wrong property.
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", _checkE10, value))
                    {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }

            /// <summary>
            /// Relief claimed, stored independently of E10 and CheckE10; no setter here limits it
            /// to either value.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true)]
            [Caption("4", 0)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Uveljavljanje olajšav", 3)]
            public Nullable<Decimal> ReliefE10
            {
                get
                {
                    return _reliefE10;
                }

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
            /// Order 3 places this after ReliefE10 in the XML, so the element sequence is E10,
            /// CheckE10, ReliefE10, E20, E30, CheckE30.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            public Nullable<Decimal> E20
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
            /// Third donation amount, followed by its control figure CheckE30; as with the others,
            /// no code relates the two.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
            [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Format(FormatTypeEnum.Decimal)]
            public Nullable<Decimal> E30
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
            /// The caption describes three times the average monthly pay per employee, for example
            /// 4,500.00 when that pay is 1,500.00. The figure is stored as entered.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
            public Nullable<Decimal> CheckE30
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

        /// <summary>
        /// Carry-forward table: four period rows from the oldest (N3) to the current period (N),
        /// then totals E10Sum to E60Sum that mirror the row fields E10 to E60. The totals are
        /// separate stored fields and are not summed from the rows here.
        /// </summary>
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena oz. prenos neizkoriščenega dela davčne olajšave", 0, ShortDoc = true, Doc = true)]
        [XmlType(AnonymousType = true)]
        public class TableBData : BaseClass
        {
            /// <summary>
            /// Each row starts as a new, empty PeriodAtt10Data, so all four rows exist on a fresh
            /// table even before any value is set.
            /// </summary>
            private PeriodAtt10Data _n3 = new PeriodAtt10Data();

            /// <summary>
            /// Orders 0 to 3 write the rows oldest first (N3, N2, N1, N), ahead of the totals at
            /// Orders 4 to 9.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("n-3", 0, ShortDoc = true, Doc = true)]
            public PeriodAtt10Data N3
            {
                get
                {
                    return _n3;
                }

                set
                {
                    // Same guard as the other reference setters: the row is replaced only if
                    // OnPropertyChanging agrees, and the name passed must be N3 for listeners to
                    // match it to this property.
                    if (OnPropertyChanging("N3", _n3, value))
                    {
                        _n3 = value;
                        OnPropertyChanged("N3");
                    }
                }
            }

            private PeriodAtt10Data _n2 = new PeriodAtt10Data();

            [XmlElement(Order = 1)]
            [Caption("n-2", 0, ShortDoc = true, Doc = true)]
            public PeriodAtt10Data N2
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

            private PeriodAtt10Data _n1 = new PeriodAtt10Data();

            [XmlElement(Order = 2)]
            [Caption("n-1", 0, ShortDoc = true, Doc = true)]
            public PeriodAtt10Data N1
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

            /// <summary>
            /// Row for the period the return is made for, last of the four.
            /// </summary>
            private PeriodAtt10Data _n = new PeriodAtt10Data();

            [Caption("n", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 3)]
            public PeriodAtt10Data N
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
            /// Total of column 2 across the rows. With rows of 100, 200, 0 and 300, the expected
            /// total is 600, but the caller must supply that sum, because this setter only rounds
            /// and stores it.
            /// </summary>
            private Nullable<Decimal> _e10Sum;

            [XmlElement(Order = 4)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("Skupaj", 5)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public Nullable<Decimal> E10Sum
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

            /// <summary>
            /// Total of column 3, the adjustment column; like the other totals, it is independent
            /// of the row values.
            /// </summary>
            private Nullable<Decimal> _e20Sum;

            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true)]
            public Nullable<Decimal> E20Sum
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

            private Nullable<Decimal> _e30Sum;

            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Caption("4", 0, ShortCut = true)]
            public Nullable<Decimal> E30Sum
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

            private Nullable<Decimal> _e40Sum;

            /// <summary>
            /// The caption gives column 5 as columns 2 + 3 + 4, that is E10Sum + E20Sum + E30Sum;
            /// for 600, -100 and 50 that is 550. The setter does not check it.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Caption("5", 0, ShortCut = true)]
            [XmlElement(Order = 7)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            public Nullable<Decimal> E40Sum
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
            /// Total relief used in period n. The captions at numbers 1 and 2 carry identical text,
            /// so changing the wording means editing both.
            /// </summary>
            private Nullable<Decimal> _e50Sum;

            [XmlElement(Order = 8)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            public Nullable<Decimal> E50Sum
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

            private Nullable<Decimal> _e60Sum;

            /// <summary>
            /// The caption gives column 7 as column 5 minus column 6: E40Sum 550 less E50Sum 400
            /// leaves 150 unused. The value is stored as supplied.
            /// </summary>
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("7", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 9)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            public Nullable<Decimal> E60Sum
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
            /// One tax period's row: its date range plus columns 2 to 7 of the carry-forward table.
            /// Unlike the anonymous tables, XmlType gives it an explicit schema type name shared by
            /// all four row elements. It also implements INPeriodRow.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data : BaseClass, INPeriodRow
            {
                /// <summary>
                /// Dates are nullable and set without rounding; nothing here checks that
                /// PeriodStart is on or before PeriodEnd.
                /// </summary>
                private Nullable<System.DateTime> _periodStart;

                [Caption("Davčno obdobje", 0)]
                [XmlElement(Order = 0)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                public Nullable<System.DateTime> PeriodStart
                {
                    get
                    {
                        return _periodStart;
                    }

                    set
                    {
                        // Date setters skip RoundUp and go straight to the change check, since
                        // only decimal values pass through rounding in this class.
                        if (OnPropertyChanging("PeriodStart", _periodStart, value))
                        {
                            _periodStart = value;
                            OnPropertyChanged("PeriodStart");
                        }
                    }
                }

                private Nullable<System.DateTime> _periodEnd;

                [Format(FormatTypeEnum.DateWithoutTime)]
                [Caption("Do", 0)]
                [XmlElement(Order = 1)]
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                public Nullable<System.DateTime> PeriodEnd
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

                private Nullable<Decimal> _e10;

                [XmlElement(Order = 2)]
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                public Nullable<Decimal> E10
                {
                    get
                    {
                        return _e10;
                    }

                    set
                    {
                        // The name passed is the same as in TableAData.E10, but each call runs on
                        // its own object, so the names only need to differ within one class.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }

                private Nullable<Decimal> _e20;

                /// <summary>
                /// Adjustment from a supervision decision, per the caption; no sign check appears
                /// here, only rounding.
                /// </summary>
                [XmlElement(Order = 3)]
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Format(FormatTypeEnum.Decimal)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                public Nullable<Decimal> E20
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

                private Nullable<Decimal> _e30;

                /// <summary>
                /// Increase for continued activity, per the caption; together with E10 and E20 it
                /// makes up column 5.
                /// </summary>
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 4)]
                public Nullable<Decimal> E30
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

                private Nullable<Decimal> _e40;

                /// <summary>
                /// The caption gives 5 = 2 + 3 + 4, that is E10 + E20 + E30 of this row; for 1,000,
                /// -200 and 0 that is 800. The row stores whatever value it is given.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 5)]
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                public Nullable<Decimal> E40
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

                private Nullable<Decimal> _e50;

                /// <summary>
                /// Relief used in period n against this row; the matching total is
                /// TableBData.E50Sum.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [XmlElement(Order = 6)]
                public Nullable<Decimal> E50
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

                private Nullable<Decimal> _e60;

                /// <summary>
                /// Column 7 is column 5 minus column 6, per the caption: E40 of 800 less E50 of 300
                /// leaves 500 unused for this row. The value is stored as given, not computed.
                /// </summary>
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("7 = 5 – 6", 1)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [XmlElement(Order = 7)]
                [Format(FormatTypeEnum.Decimal)]
                public Nullable<Decimal> E60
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
    }
}
