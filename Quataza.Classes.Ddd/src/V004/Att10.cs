/*
 * Holds the figures of a donation-relief attachment as nested objects that can be serialized to
 * XML. Att10 owns one TableAData with this period's donation amounts, limit figures and relief
 * claimed. It also owns one TableBData with four period rows, n-3 to n, plus column totals. Every
 * numeric setter passes the incoming value through RoundUp with its property name, then stores it
 * and raises a change notice only when OnPropertyChanging accepts it. No setter computes or checks
 * any other field, so totals, limits and the caption formulas hold only if the code that fills
 * these objects keeps them.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.CodeDom.Compiler;
namespace Quataza.Classes.Ddd.V004 {
    /// <summary>
    /// The three captions on the class differ only by their integer argument and the Doc and
    /// ShortDoc flags. The same pattern repeats on every member below, so a new caption needs an
    /// integer of its own.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.12, 15.13 IN 15.14 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
    [Caption("Priloga 10", 1, Doc = true, ShortDoc = true)]
    public class Att10 : AttachmentBaseClass {
        /// <summary>
        /// Both tables are created in the constructor, so a fresh Att10 never has a null table;
        /// only the TableA or TableB setter can put one there.
        /// </summary>
        private TableAData _tableA;
        private TableBData _tableB;
        /// <summary>
        /// Creating both tables up front lets a caller write to TableA.E10 on a new instance
        /// without first assigning a table.
        /// </summary>
        public Att10() {
            _tableA = new TableAData();
            _tableB = new TableBData();
        }
        /// <summary>
        /// TableAData covers three donation categories, A, B and C, each with its amount paid in
        /// the period (E10, E20, E30) and a limit figure (CheckE10, CheckE20, CheckE30). A and B
        /// also carry a relief amount and a combined A + B total. AnonymousType = true makes the
        /// type anonymous in the XML schema, so it is defined inline under TableA.
        /// </summary>
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [XmlType(AnonymousType = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass {
            /// <summary>
            /// Every field starts as null, and a null stays distinct from an entered 0 through
            /// RoundUp and the change check, which receive it as is.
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
            /// <summary>
            /// Order values in this class run 0 to 8 without gaps. Once any member has an Order,
            /// XmlSerializer requires one on every serialized member, so a new property needs its
            /// own Order too.
            /// </summary>
            [Caption("2", 0)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            public decimal? E10 {
                get { return _e10; }
                set {
                    // Rounding comes before the change check, so OnPropertyChanging and the field
                    // both see the rounded value, not the raw input. The name literal is repeated
                    // in the two calls below, so renaming the property means changing all three.
                    value = RoundUp(value, "E10");
                    // The field is written and OnPropertyChanged raised only when
                    // OnPropertyChanging returns true; otherwise the old value stays and no change
                    // notice goes out. The old value is passed in, so this check must run before
                    // the assignment.
                    if (OnPropertyChanging("E10", this._e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            /// <summary>
            /// By its caption, CheckE10 is the category A limit, 0.3 percent of the taxpayer's
            /// taxable revenue: revenue of 2,000,000 gives 6,000. The setter stores whatever is
            /// passed and never compares it with E10 or ReliefE10.
            /// </summary>
            [Caption("3", 1)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [Caption("Kontrolni podatek", 0)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 1)]
            public decimal? CheckE10 {
                get { return _checkE10; }
                set {
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", this._checkE10, value)) {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }
            /// <summary>
            /// ReliefE10 is the category A relief claimed, tied to return item 15.12 by its
            /// caption. Nothing here caps it at E10 or CheckE10.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", 0)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.12 obračuna)", 1, Doc = true)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Uveljavljanje olajšav", 3)]
            [XmlElement(Order = 2)]
            public decimal? ReliefE10 {
                get { return _reliefE10; }
                set {
                    value = RoundUp(value, "ReliefE10");
                    if (OnPropertyChanging("ReliefE10", this._reliefE10, value)) {
                        _reliefE10 = value;
                        OnPropertyChanged("ReliefE10");
                    }
                }
            }
            /// <summary>
            /// E20 is the category B amount paid and serializes at Order 3, right after the three
            /// category A fields.
            /// </summary>
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [XmlElement(Order = 3)]
            public decimal? E20 {
                get { return _e20; }
                set {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", this._e20, value)) {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            /// <summary>
            /// By its caption, CheckE20 is the category B limit, 0.5 percent of taxable revenue:
            /// 10,000 on revenue of 2,000,000. The same 0.5 percent is the bound named for
            /// SumReliefE10ReliefE20.
            /// </summary>
            [Caption("0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 0, Doc = true)]
            [Caption("0,5 % obdavčenega prih. davč. obd. zav.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? CheckE20 {
                get { return _checkE20; }
                set {
                    value = RoundUp(value, "CheckE20");
                    if (OnPropertyChanging("CheckE20", this._checkE20, value)) {
                        _checkE20 = value;
                        OnPropertyChanged("CheckE20");
                    }
                }
            }
            /// <summary>
            /// ReliefE20 is stored independently of E20 and CheckE20, even though it is the B part
            /// that enters the A + B total.
            /// </summary>
            [Caption("Znesek možne olajšave ", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? ReliefE20 {
                get { return _reliefE20; }
                set {
                    value = RoundUp(value, "ReliefE20");
                    if (OnPropertyChanging("ReliefE20", this._reliefE20, value)) {
                        _reliefE20 = value;
                        OnPropertyChanged("ReliefE20");
                    }
                }
            }
            /// <summary>
            /// The caption describes ReliefE10 + ReliefE20 capped at 0.5 percent of taxable
            /// revenue. Reliefs of 6,000 and 5,000 against a 10,000 cap give 10,000, not 11,000.
            /// The setter neither adds nor caps, so the caller must supply the final figure.
            /// </summary>
            [Caption("Skupaj A + B (največ 0,5 odstotka obdavčenega prihodka davčnega obdobja zavezanca)", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? SumReliefE10ReliefE20 {
                get { return _sumReliefE10ReliefE20; }
                set {
                    value = RoundUp(value, "SumReliefE10ReliefE20");
                    if (OnPropertyChanging("SumReliefE10ReliefE20", this._sumReliefE10ReliefE20, value)) {
                        _sumReliefE10ReliefE20 = value;
                        OnPropertyChanged("SumReliefE10ReliefE20");
                    }
                }
            }
            /// <summary>
            /// Category C has only an amount and a limit; this table holds no relief or total field
            /// for it.
            /// </summary>
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            public decimal? E30 {
                get { return _e30; }
                set {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", this._e30, value)) {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            /// <summary>
            /// By its caption, CheckE30 is three times the average monthly wage per employee: an
            /// average of 1,800 gives 5,400. The setter keeps it unrelated to E30.
            /// </summary>
            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 8)]
            public decimal? CheckE30 {
                get { return _checkE30; }
                set {
                    value = RoundUp(value, "CheckE30");
                    if (OnPropertyChanging("CheckE30", this._checkE30, value)) {
                        _checkE30 = value;
                        OnPropertyChanged("CheckE30");
                    }
                }
            }
        }
        /// <summary>
        /// TableBData tracks relief across the current period and the three before it. It holds
        /// four PeriodAtt10Data rows, then six totals, one for each numeric column of a row.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
        public class TableBData : BaseClass {
            /// <summary>
            /// Each Sum field is the total of the same-numbered column over the four rows, E10Sum
            /// for E10 and so on. The table does not subscribe to its rows, so changing a row
            /// leaves these totals as they were.
            /// </summary>
            private decimal? _e10Sum;
            private decimal? _e20Sum;
            private decimal? _e30Sum;
            private decimal? _e40Sum;
            private decimal? _e50Sum;
            private decimal? _e60Sum;
            private PeriodAtt10Data _n3;
            private PeriodAtt10Data _n2;
            private PeriodAtt10Data _n1;
            private PeriodAtt10Data _n;
            /// <summary>
            /// All four rows are built here, so a new table already has an empty row for every
            /// period, and N3 to N stay non-null until a setter replaces one.
            /// </summary>
            public TableBData() {
                _n3 = new PeriodAtt10Data();
                _n2 = new PeriodAtt10Data();
                _n1 = new PeriodAtt10Data();
                _n = new PeriodAtt10Data();
            }
            /// <summary>
            /// XmlType gives the row class a named XML type, shared by all four row elements,
            /// unlike the two anonymous table types.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data : BaseClass, INPeriodRow {
                private System.DateTime? _periodStart;
                private System.DateTime? _periodEnd;
                private decimal? _e10;
                private decimal? _e20;
                private decimal? _e30;
                private decimal? _e40;
                private decimal? _e50;
                private decimal? _e60;
                /// <summary>
                /// PeriodStart and PeriodEnd skip RoundUp, so a date is stored exactly as passed.
                /// Nothing checks that PeriodStart comes before PeriodEnd.
                /// </summary>
                [XmlElement(Order = 0)]
                [Caption("Davčno obdobje", 0)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                public System.DateTime? PeriodStart {
                    get { return _periodStart; }
                    set {
                        if (this.OnPropertyChanging("PeriodStart", this._periodStart, value)) {
                            _periodStart = value;
                            this.OnPropertyChanged("PeriodStart");
                        }
                    }
                }
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime)]
                [Caption("Do", 0)]
                [XmlElement(Order = 1)]
                public System.DateTime? PeriodEnd {
                    get { return _periodEnd; }
                    set {
                        if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value)) {
                            _periodEnd = value;
                            this.OnPropertyChanged("PeriodEnd");
                        }
                    }
                }
                /// <summary>
                /// E10 is column 2 of a row, the possible relief of the period the row stands for,
                /// which is why its short caption is "2".
                /// </summary>
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 2)]
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                public decimal? E10 {
                    get { return _e10; }
                    set {
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", this._e10, value)) {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }
                /// <summary>
                /// Column 3 is the change in relief from a supervision decision, the second addend
                /// of column 5.
                /// </summary>
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 3)]
                public decimal? E20 {
                    get { return _e20; }
                    set {
                        value = RoundUp(value, "E20");
                        if (OnPropertyChanging("E20", this._e20, value)) {
                            _e20 = value;
                            OnPropertyChanged("E20");
                        }
                    }
                }
                /// <summary>
                /// Column 4 is the increase in relief for continuing the activity, the last addend
                /// of column 5.
                /// </summary>
                [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [XmlElement(Order = 4)]
                public decimal? E30 {
                    get { return _e30; }
                    set {
                        value = RoundUp(value, "E30");
                        if (OnPropertyChanging("E30", this._e30, value)) {
                            _e30 = value;
                            OnPropertyChanged("E30");
                        }
                    }
                }
                /// <summary>
                /// By its caption, E40 = E10 + E20 + E30, so 4,000 + (-500) + 1,000 gives 3,500.
                /// The setter only stores the value, so the row stays consistent only if the caller
                /// recalculates E40 after changing any addend.
                /// </summary>
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 5)]
                public decimal? E40 {
                    get { return _e40; }
                    set {
                        value = RoundUp(value, "E40");
                        if (OnPropertyChanging("E40", this._e40, value)) {
                            _e40 = value;
                            OnPropertyChanged("E40");
                        }
                    }
                }
                /// <summary>
                /// Column 6 is the part of E40 used in the period the return is made for; that
                /// period is the same for every row.
                /// </summary>
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [XmlElement(Order = 6)]
                [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E50 {
                    get { return _e50; }
                    set {
                        value = RoundUp(value, "E50");
                        if (OnPropertyChanging("E50", this._e50, value)) {
                            _e50 = value;
                            OnPropertyChanged("E50");
                        }
                    }
                }
                /// <summary>
                /// By its caption, E60 = E40 - E50, so 3,500 - 2,000 leaves 1,500 unused. Like E40,
                /// it is stored as given, not derived.
                /// </summary>
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [Caption("7 = 5 – 6", 1)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 7)]
                public decimal? E60 {
                    get { return _e60; }
                    set {
                        value = RoundUp(value, "E60");
                        if (OnPropertyChanging("E60", this._e60, value)) {
                            _e60 = value;
                            OnPropertyChanged("E60");
                        }
                    }
                }
            }
            /// <summary>
            /// Rows serialize oldest first, N3 at Order 0 through N at Order 3, ahead of the totals
            /// at Orders 4 to 9.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("n-3", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N3 {
                get { return _n3; }
                set {
                    // Replacing a row swaps in the given object as is; a null is passed to
                    // OnPropertyChanging like any other value.
                    if (OnPropertyChanging("N3", this._n3, value)) {
                        _n3 = value;
                        OnPropertyChanged("N3");
                    }
                }
            }
            [Caption("n-2", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
            public PeriodAtt10Data N2 {
                get { return _n2; }
                set {
                    if (OnPropertyChanging("N2", this._n2, value)) {
                        _n2 = value;
                        OnPropertyChanged("N2");
                    }
                }
            }
            [Caption("n-1", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 2)]
            public PeriodAtt10Data N1 {
                get { return _n1; }
                set {
                    if (OnPropertyChanging("N1", this._n1, value)) {
                        _n1 = value;
                        OnPropertyChanged("N1");
                    }
                }
            }
            /// <summary>
            /// N is the row for the period the return covers, so its column 6 is relief used
            /// against that same period.
            /// </summary>
            [Caption("n", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            public PeriodAtt10Data N {
                get { return _n; }
                set {
                    if (OnPropertyChanging("N", this._n, value)) {
                        _n = value;
                        OnPropertyChanged("N");
                    }
                }
            }
            /// <summary>
            /// E10Sum totals column 2 over N3, N2, N1 and N: rows of 1,000, 2,000, 0 and 3,000 give
            /// 6,000.
            /// </summary>
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj", 5)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E10Sum {
                get { return _e10Sum; }
                set {
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", this._e10Sum, value)) {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? E20Sum {
                get { return _e20Sum; }
                set {
                    value = RoundUp(value, "E20Sum");
                    if (OnPropertyChanging("E20Sum", this._e20Sum, value)) {
                        _e20Sum = value;
                        OnPropertyChanged("E20Sum");
                    }
                }
            }
            [Caption("4", 0, ShortCut = true)]
            [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? E30Sum {
                get { return _e30Sum; }
                set {
                    value = RoundUp(value, "E30Sum");
                    if (OnPropertyChanging("E30Sum", this._e30Sum, value)) {
                        _e30Sum = value;
                        OnPropertyChanged("E30Sum");
                    }
                }
            }
            /// <summary>
            /// E40Sum follows the same 5 = 2 + 3 + 4 rule as each row, so by its captions it
            /// matches both E10Sum + E20Sum + E30Sum and the sum of the four E40 values.
            /// </summary>
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            public decimal? E40Sum {
                get { return _e40Sum; }
                set {
                    value = RoundUp(value, "E40Sum");
                    if (OnPropertyChanging("E40Sum", this._e40Sum, value)) {
                        _e40Sum = value;
                        OnPropertyChanged("E40Sum");
                    }
                }
            }
            /// <summary>
            /// E50Sum totals relief used in period n across all rows: row figures of 0, 500, 1,000
            /// and 1,500 give 3,000.
            /// </summary>
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            [XmlElement(Order = 8)]
            [Caption("6", 0, ShortCut = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E50Sum {
                get { return _e50Sum; }
                set {
                    value = RoundUp(value, "E50Sum");
                    if (OnPropertyChanging("E50Sum", this._e50Sum, value)) {
                        _e50Sum = value;
                        OnPropertyChanged("E50Sum");
                    }
                }
            }
            /// <summary>
            /// By its caption, E60Sum = E40Sum - E50Sum, which also equals the sum of the rows' E60
            /// values: 6,000 - 3,000 leaves 3,000 unused.
            /// </summary>
            [Caption("7", 0, ShortCut = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 9)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            public decimal? E60Sum {
                get { return _e60Sum; }
                set {
                    value = RoundUp(value, "E60Sum");
                    if (OnPropertyChanging("E60Sum", this._e60Sum, value)) {
                        _e60Sum = value;
                        OnPropertyChanged("E60Sum");
                    }
                }
            }
        }
        /// <summary>
        /// TableA serializes before TableB; the two Order values must stay distinct for
        /// XmlSerializer to accept the class.
        /// </summary>
        [XmlElement(Order = 0)]
        public TableAData TableA {
            get { return _tableA; }
            set {
                if (OnPropertyChanging("TableA", this._tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }
        [XmlElement(Order = 1)]
        public TableBData TableB {
            get { return _tableB; }
            set {
                if (OnPropertyChanging("TableB", this._tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }
        /// <summary>
        /// CobolId returns the same fixed code for every Att10 instance, whatever the tables
        /// contain, as its override of AttachmentBaseClass.
        /// </summary>
        public override string CobolId {
            get {
                return "010";
            }
        }
    }
}
