/*
 * Holds the figures of one tax-return annex as two nested tables, each field a nullable decimal or
 * date that the form, print and XML layers read through Caption, Format and XmlElement attributes.
 * Att10 owns one TableAData (donation payments beside their control ceilings) and one TableBData
 * (four PeriodAtt10Data rows for periods n-3 to n, plus total fields). Every setter follows one
 * pattern: decimals go through RoundUp first, then OnPropertyChanging gates the change, and only
 * on approval is the field written and OnPropertyChanged raised. No property here derives one
 * value from another, so the column formulas given in the captions must be kept true by whoever
 * fills the values.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// The Caption attributes give the annex labels at several indexed levels. The ShortDoc and Doc
    /// flags mark which of these labels also serve the short and the full document forms.
    /// </summary>
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.12 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
    public class Att10 : AttachmentBaseClass
    {
        #region Properties
        /// <summary>
        /// Starts as an empty table, so a new annex can be filled in straight away without creating
        /// the table first. The setter does not reject null, so code that replaces the table can
        /// leave it unset.
        /// </summary>
        private TableAData _tableA = new TableAData();

        [XmlElement(Order = 0)]
        public TableAData TableA
        {
            get { return _tableA; }
            set
            {
                // The old and new values go to OnPropertyChanging before anything is stored, and a
                // false result leaves the current table in place with no change event raised.
                if (OnPropertyChanging("TableA", _tableA, value))
                {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        /// <summary>
        /// Like TableA, this starts as an empty instance, and replacing it goes through the same
        /// approval gate before the field changes.
        /// </summary>
        private TableBData _tableB = new TableBData();

        [XmlElement(Order = 1)]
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
        /// This override always returns the same fixed code, whatever the annex's contents. It is
        /// never derived from the table data.
        /// </summary>
        public override string CobolId
        {
            get { return "010"; }
        }
        #endregion Properties

        /// <summary>
        /// AnonymousType keeps this nested class from getting a named type of its own in the XML
        /// schema, so its element is known only through Att10.TableA. The XmlElement Order values
        /// on its members fix the order of child elements when the table is written and read.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass
        {
            #region Properties
            /// <summary>
            /// This is the donation amount for group A. CheckE10 holds the control figure set
            /// against it and ReliefE10 holds the relief actually claimed, all three in the same
            /// table row.
            /// </summary>
            private decimal? _e10;

            [Caption("2", 0)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 0)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding comes before the change check, so OnPropertyChanging, the stored
                    // field and the OnPropertyChanged listeners all see the rounded value rather
                    // than the raw input. Moving this line below the check would store a value
                    // that was never offered for approval.
                    value = RoundUp(value, "E10");
                    // When the gate returns false, the field keeps its old value and no change
                    // event is raised. The rounded value is then thrown away.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Per its caption, this is the control figure of 0.3 percent of the taxpayer's taxed
            /// income, for example 3,000.00 on taxed income of 1,000,000.00. The setter only rounds
            /// and stores what it is given and does not work out the percentage.
            /// </summary>
            private decimal? _checkE10;

            [Caption("3", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [Caption("Kontrolni podatek", 0)]
            [XmlElement(Order = 1)]
            public decimal? CheckE10
            {
                get { return _checkE10; }
                set
                {
                    // The rounding uses the property's own name, just as each other setter passes
                    // its own name. When copying a setter, change this string together with the
                    // field.
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", _checkE10, value))
                    {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }

            /// <summary>
            /// This is the relief actually claimed in the return. The setter does not compare it
            /// with E10 or CheckE10, so keeping it within those limits is up to the code that fills
            /// the table.
            /// </summary>
            private decimal? _reliefE10;

            [Caption("4", 0)]
            [Caption("Uveljavljanje olajšav", 3)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true)]
            [XmlElement(Order = 2)]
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
            /// This is the donation amount for group B. Table B then follows how the relief for
            /// this group is used across periods.
            /// </summary>
            private decimal? _e20;

            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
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
            /// This is the donation amount for group C, which is paired with CheckE30 as its
            /// control figure.
            /// </summary>
            private decimal? _e30;

            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("C. - Znesek donacij", 3, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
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
            /// Per its caption, this holds three times the average monthly wage per employee of the
            /// taxpayer. It is a stored input and is never computed from other fields.
            /// </summary>
            private decimal? _checkE30;

            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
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
            #endregion Properties
        }

        /// <summary>
        /// This table tracks relief use over four period rows and a totals row. The row objects and
        /// the totals are kept apart, and nothing adds the rows into the totals when a row changes.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
        public class TableBData : BaseClass
        {
            #region Properties
            /// <summary>
            /// This is the row for period n-3. All four rows start as empty instances, so their
            /// fields can be set at once, but each can be replaced or set to null through its gated
            /// setter.
            /// </summary>
            private PeriodAtt10Data _n3 = new PeriodAtt10Data();

            [XmlElement(Order = 0)]
            [Caption("n-3", 0, ShortDoc = true, Doc = true)]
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
            /// This is the row for period n-2, serialized second, after N3, as its Order value
            /// shows.
            /// </summary>
            private PeriodAtt10Data _n2 = new PeriodAtt10Data();

            [XmlElement(Order = 1)]
            [Caption("n-2", 0, ShortDoc = true, Doc = true)]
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
            /// This is the row for period n-1, serialized third.
            /// </summary>
            private PeriodAtt10Data _n1 = new PeriodAtt10Data();

            [XmlElement(Order = 2)]
            [Caption("n-1", 0, ShortDoc = true, Doc = true)]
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
            /// This is the row for period n, the period the return is filed for. It is serialized
            /// last among the rows and comes before the totals.
            /// </summary>
            private PeriodAtt10Data _n = new PeriodAtt10Data();

            [XmlElement(Order = 3)]
            [Caption("n", 0, ShortDoc = true, Doc = true)]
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
            /// This is the total of column 2 across the rows, stored on its own. For example, if
            /// N3.E10 = 40, N2.E10 = 0, N1.E10 = 25 and N.E10 = 15, this should hold 80, but the
            /// caller has to set it.
            /// </summary>
            private decimal? _e10Sum;

            [Caption("Skupaj", 5)]
            [Caption("2", 0, ShortCut = true), Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            public decimal? E10Sum
            {
                get { return _e10Sum; }
                set
                {
                    // Totals go through the same rounding as row values. If the rows are rounded
                    // before they are added up, the stored total matches the sum of the rounded
                    // rows.
                    value = RoundUp(value, "E10Sum");
                    if (OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
                        _e10Sum = value;
                        OnPropertyChanged("E10Sum");
                    }
                }
            }

            /// <summary>
            /// This is the total of column 3, the change in relief from a ruling in a review
            /// procedure. It can be set to a negative value, since no setter here limits the sign.
            /// </summary>
            private decimal? _e20Sum;

            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("3", 0, ShortCut = true), Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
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
            /// This is the total of column 4, the increase in relief because the business carries
            /// on. It mirrors E30 in the rows.
            /// </summary>
            private decimal? _e30Sum;

            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            [Caption("4", 0, ShortCut = true), Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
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
            /// The caption states 5 = 2 + 3 + 4. With E10Sum = 80, E20Sum = -20 and E30Sum = 10,
            /// this should be 70. The setter stores whatever it receives, so a stale or wrong value
            /// is not caught here.
            /// </summary>
            private decimal? _e40Sum;

            [Caption("5", 0, ShortCut = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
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
            /// This is the total relief used in period n, the amount that later reduces the
            /// carried-over balance in column 7.
            /// </summary>
            private decimal? _e50Sum;

            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
            [Caption("6", 0, ShortCut = true), Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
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
            /// The caption states 7 = 5 – 6. With E40Sum = 70 and E50Sum = 30, the unused relief is
            /// 40. As with the other totals, nothing recomputes it when column 5 or 6 changes.
            /// </summary>
            private decimal? _e60Sum;

            [Caption("7", 0, ShortCut = true)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            #endregion Properties


            /// <summary>
            /// The explicit XmlType name gives every period row the same named XML type.
            /// Implementing INPeriodRow lets code that works against that interface treat the four
            /// rows N3 to N in the same way.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data : BaseClass, INPeriodRow
            {
                #region Properties
                /// <summary>
                /// This is the start of the period, with no rounding because it is a date. Nothing
                /// checks it against PeriodEnd, so an inverted or half-filled period can be stored.
                /// </summary>
                private DateTime? _periodStart;

                [XmlElement(Order = 0)]
                [Caption("Davčno obdobje", 0)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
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

                /// <summary>
                /// This is the end of the period. It goes through the same approval gate as the
                /// start date, but on its own, so changing both dates raises two separate change
                /// events.
                /// </summary>
                private DateTime? _periodEnd;

                [XmlElement(Order = 1)]
                [Caption("Do", 0), Format(FormatTypeEnum.DateWithoutTime), Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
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
                /// This is column 2 for this period, the possible donation relief. Row values and
                /// the matching totals in TableBData share field names such as E10, so a rename
                /// should be made in both places.
                /// </summary>
                private decimal? _e10;

                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 2)]
                [Caption("2", 0, ShortCut = true, ShortDoc = true), Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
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
                /// This is column 3, the change from a ruling in a review procedure. It is stored
                /// as given after rounding.
                /// </summary>
                private decimal? _e20;

                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 3)]
                [Caption("3", 0, ShortCut = true, ShortDoc = true), Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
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
                /// This is column 4, the increase because the business carries on. It sits next to
                /// column 3 as one of the parts of column 5.
                /// </summary>
                private decimal? _e30;

                [Caption("4", 0, ShortCut = true, ShortDoc = true), Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 4)]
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
                /// This is column 5, which should equal columns 2, 3 and 4 added together. For
                /// example, 25 + 0 + 5 gives 30, but the value has to be set by the caller, because
                /// none of the row setters recompute it.
                /// </summary>
                private decimal? _e40;

                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("5 = 2 + 3 + 4", 1)]
                [Caption("Skupaj možna olajšava", 2, Doc = true), Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 5)]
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
                /// This is column 6, the relief used in period n from this period's allowance.
                /// </summary>
                private decimal? _e50;

                [Caption("6", 0, ShortCut = true, ShortDoc = true), Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true), Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 6)]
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
                /// This is column 7, which should equal column 5 minus column 6. For example, E40 =
                /// 30 and E50 = 12 leave 18 unused, and that remainder is what this row carries
                /// forward.
                /// </summary>
                private decimal? _e60;

                [Caption("7", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Decimal)]
                [Caption("7 = 5 – 6", 1)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [XmlElement(Order = 7)]
                public decimal? E60
                {
                    get { return _e60; }
                    set
                    {
                        // This follows the same round-then-gate order as every decimal setter in
                        // this annex. The name string passed here must match the property, or the
                        // rounding and the change notice refer to the wrong field.
                        value = RoundUp(value, "E60");
                        if (OnPropertyChanging("E60", _e60, value))
                        {
                            _e60 = value;
                            OnPropertyChanged("E60");
                        }
                    }
                }
                #endregion Properties
            }
        }

    }

}
