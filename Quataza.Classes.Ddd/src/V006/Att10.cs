/*
 * Holds one return attachment as two tables of nullable amounts. TableAData keeps the payments
 * made in the period next to their check values and the relief claimed. TableBData keeps one
 * PeriodAtt10Data row for each of the periods n-3, n-2, n-1 and n, plus a stored total for each
 * column. Every amount setter first passes the value through RoundUp with its own property name,
 * then asks OnPropertyChanging whether the change may proceed, and only then stores it and raises
 * OnPropertyChanged. No member here calculates anything, and XmlElement Order values fix the
 * element sequence that XmlSerializer writes and expects when reading.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V006
{
    /// <summary>
    /// The class carries several captions, each with its own integer argument, and only the first
    /// is flagged Doc and ShortDoc; the base class supplies the OnPropertyChanging and
    /// OnPropertyChanged calls used by the TableA and TableB setters.
    /// </summary>
    [CaptionAttribute("Priloga 10", 1, Doc = true, ShortDoc = true), CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0), CaptionAttribute("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.12 OBRAČUNA", 2)]
    public class Att10
        : AttachmentBaseClass
	{
		/// <summary>
		/// CobolId returns the same fixed three-character code on every call and reads no field, so
		/// it is available even on a freshly constructed, empty attachment.
		/// </summary>
		public override string CobolId
		{
			get { return "010"; }
		}

        /// <summary>
        /// TableAData is marked AnonymousType, so XmlSerializer does not emit it as a named type in
        /// schema. Its six amounts are independent: no setter reads another property, so nothing
        /// here ties a payment such as E10 to its check value or its claimed relief.
        /// </summary>
        [XmlType(AnonymousType = true), CaptionAttribute("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true), CaptionAttribute("Olajšava za donacije", 2), CaptionAttribute("1", 1), CaptionAttribute("Skupaj", 3)]
		public class TableAData
			: BaseClass
		{
            /// <summary>
            /// Backing field for E10; it starts as null, so a new table has no value for it until
            /// the setter runs, and null and zero remain distinct values of decimal?.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 0), CaptionAttribute("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2), CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 1), CaptionAttribute("A. - Znesek donacij", 4, ShortDoc = true), CaptionAttribute("2", 0), Format(FormatTypeEnum.Currency)]
            [CaptionAttribute("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc = true)]
			public decimal? E10
			{
                get { return _e10; }
                set
                {
                    // Rounding runs before the change check, so OnPropertyChanging is shown the
                    // rounded value and the field only holds what RoundUp returned; the property
                    // name is passed as a string literal, so renaming the property means updating
                    // this literal and the two below it.
                    value = this.RoundUp(value, "E10");
                    // OnPropertyChanging gets the property name with the old and new values and
                    // returns a bool; when it returns false, both the assignment and the changed
                    // notification are skipped and the previous value stays in place.
                    if (this.OnPropertyChanging("E10", _e10, value))
                    {
				_e10 = value;
                        // The changed notification is raised only after the field is written, so a
                        // listener that reads E10 in response sees the new value.
                        this.OnPropertyChanged("E10");
            }
                }
			}

            private decimal? _checkE10;
            /// <summary>
            /// CheckE10 is the comparison amount placed after E10; it is rounded and vetoable in
            /// the same way, and nothing here compares it with E10 or ReliefE10.
            /// </summary>
            [XmlElement(Order = 1), CaptionAttribute("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true), CaptionAttribute("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true), CaptionAttribute("Kontrolni podatek", 0), CaptionAttribute("3", 1), Format(FormatTypeEnum.Currency)]
			public decimal? CheckE10
			{
                get { return _checkE10; }
                set
                {
                    value = this.RoundUp(value, "CheckE10");
                    if (this.OnPropertyChanging("CheckE10", _checkE10, value))
                    {
				_checkE10 = value;
                        this.OnPropertyChanged("CheckE10");
            }
                }
			}

            private decimal? _reliefE10;
            /// <summary>
            /// ReliefE10 holds the relief claimed; its setter does not compare it with E10 or
            /// CheckE10 and has no range check, so RoundUp is the only transformation applied
            /// before storing.
            /// </summary>
            [XmlElement(Order = 2), CaptionAttribute("Znesek koriščenja olajšave", 2, ShortDoc = true), CaptionAttribute("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true), CaptionAttribute("Uveljavljanje olajšav", 3), CaptionAttribute("4", 0), Format(FormatTypeEnum.Currency)]
            public decimal? ReliefE10
			{
                get { return _reliefE10; }
                set
                {
                    value = this.RoundUp(value, "ReliefE10");
                    if (this.OnPropertyChanging("ReliefE10", _reliefE10, value))
                    {
				_reliefE10 = value;
                        this.OnPropertyChanged("ReliefE10");
            }
                }
			}

            private decimal? _e20;
            /// <summary>
            /// E20 and E30 follow at Order 3 and 4, after ReliefE10, so in XML the relief of row A
            /// sits between payment rows; changing any Order value changes the element sequence
            /// written and read.
            /// </summary>
            [XmlElement(Order = 3), CaptionAttribute("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true), CaptionAttribute("B. - Znesek donacij", 3, ShortDoc = true)]
            [CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0), CaptionAttribute("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1), Format(FormatTypeEnum.Currency)]
			public decimal? E20
			{
                get { return _e20; }
                set
                {
                    value = this.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", _e20, value))
                    {
				_e20 = value;
                        this.OnPropertyChanged("E20");
            }
                }
			}

            private decimal? _e30;
            /// <summary>
            /// E30 has no relief property of its own in this table; CheckE30 after it is its only
            /// companion value.
            /// </summary>
            [XmlElement(Order = 4), CaptionAttribute("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true), CaptionAttribute("C. - Znesek donacij", 3, ShortDoc = true), CaptionAttribute("Znesek izplačil za donacije v davčnem obdobju", 0), CaptionAttribute("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1), Format(FormatTypeEnum.Currency)]
			public decimal? E30
			{
                get { return _e30; }
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", _e30, value))
                    {
				_e30 = value;
                        this.OnPropertyChanged("E30");
            }
                }
			}

            private decimal? _checkE30;
            /// <summary>
            /// CheckE30 is the last element of TableA at Order 5, and like the other five amounts
            /// it is stored as rounded without reference to E30.
            /// </summary>
            [XmlElement(Order = 5), CaptionAttribute("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true), CaptionAttribute("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true), Format(FormatTypeEnum.Currency)]
			public decimal? CheckE30
			{
                get { return _checkE30; }
                set
                {
                    value = this.RoundUp(value, "CheckE30");
                    if (this.OnPropertyChanging("CheckE30", _checkE30, value))
                    {
				_checkE30 = value;
                        this.OnPropertyChanged("CheckE30");
            }
                }
			}
		}

        /// <summary>
        /// TableBData is also an anonymous XML type. It serializes the four period rows from oldest
        /// to current, N3, N2, N1 and N, and then the six column totals.
        /// </summary>
        [XmlType(AnonymousType = true), CaptionAttribute("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
		public class TableBData
			: BaseClass
		{
            /// <summary>
            /// The explicit XmlType name fixes the type name used for this nested class. One row
            /// type serves all four period properties, so every period has the same columns, and
            /// the row can also be handled through INPeriodRow, IPeriodRow and IDataObject.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data
                : BaseClass, INPeriodRow, IPeriodRow, IDataObject
            {
                private DateTime? _periodStart;
                [XmlElement(Order = 0), CaptionAttribute("Od", 2), CaptionAttribute("Obdobje od", 3, ShortDoc = true, Doc = true), CaptionAttribute("Davčno obdobje", 0), CaptionAttribute("1", 1), Format(FormatTypeEnum.DateWithoutTime)]
                public DateTime? PeriodStart
                {
                    get { return _periodStart; }
                    set
                    {
                        // PeriodStart and PeriodEnd skip RoundUp because they are dates, but they
                        // still go through the same veto and notification; the two dates are set
                        // independently of each other.
                        if (this.OnPropertyChanging("PeriodStart", _periodStart, value))
                        {
                            _periodStart = value;
                            this.OnPropertyChanged("PeriodStart");
                        }
                    }
                }

                private DateTime? _periodEnd;
                [XmlElement(Order = 1), CaptionAttribute("Do", 0), CaptionAttribute("Obdobje do", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
                public DateTime? PeriodEnd
                {
                    get { return _periodEnd; }
                    set
                    {
                        if (this.OnPropertyChanging("PeriodEnd", _periodEnd, value))
                        {
                            _periodEnd = value;
                            this.OnPropertyChanged("PeriodEnd");
                        }
                    }
                }

                private decimal? _e10;
                /// <summary>
                /// Column 2 of a period row holds the relief available for that period; ShortCut is
                /// set only on the column-number captions of the row amounts and totals.
                /// </summary>
                [XmlElement(Order = 2), CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E10
                {
                    get { return _e10; }
                    set
                    {
                        value = this.RoundUp(value, "E10");
                        if (this.OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            this.OnPropertyChanged("E10");
                        }
                    }
                }

                private decimal? _e20;
                /// <summary>
                /// E20 holds the change to the relief from a supervision decision; decimal? admits
                /// negative amounts, and the setter has no range check.
                /// </summary>
                [XmlElement(Order = 3), CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E20
                {
                    get { return _e20; }
                    set
                    {
                        value = this.RoundUp(value, "E20");
                        if (this.OnPropertyChanging("E20", _e20, value))
                        {
                            _e20 = value;
                            this.OnPropertyChanged("E20");
                        }
                    }
                }

                private decimal? _e30;
                /// <summary>
                /// E30 holds the increase in relief caption for continued activity; it is rounded,
                /// vetoable and stored independently of its neighbours.
                /// </summary>
                [XmlElement(Order = 4), CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E30
                {
                    get { return _e30; }
                    set
                    {
                        value = this.RoundUp(value, "E30");
                        if (this.OnPropertyChanging("E30", _e30, value))
                        {
                            _e30 = value;
                            this.OnPropertyChanged("E30");
                        }
                    }
                }

                private decimal? _e40;
                /// <summary>
                /// The caption gives column 5 as 2 + 3 + 4. For example, E10 100 plus E20 −20 plus
                /// E30 0 gives 80, but this setter only rounds and stores what it is given, so E40
                /// is not refreshed when E10, E20 or E30 change.
                /// </summary>
                [XmlElement(Order = 5), CaptionAttribute("5 = 2 + 3 + 4", 1), CaptionAttribute("Skupaj možna olajšava", 2, Doc = true), CaptionAttribute("5", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E40
                {
                    get { return _e40; }
                    set
                    {
                        value = this.RoundUp(value, "E40");
                        if (this.OnPropertyChanging("E40", _e40, value))
                        {
                            _e40 = value;
                            this.OnPropertyChanged("E40");
                        }
                    }
                }

                private decimal? _e50;
                /// <summary>
                /// E50 records, within each period row, the relief used in the period n for which
                /// the return is prepared; it is stored independently of E40.
                /// </summary>
                [XmlElement(Order = 6), CaptionAttribute("6", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E50
                {
                    get { return _e50; }
                    set
                    {
                        value = this.RoundUp(value, "E50");
                        if (this.OnPropertyChanging("E50", _e50, value))
                        {
                            _e50 = value;
                            this.OnPropertyChanged("E50");
                        }
                    }
                }

                private decimal? _e60;
                /// <summary>
                /// Column 7 is captioned 5 − 6. With E40 80 and E50 30 that gives 50, yet E60 is a
                /// separate stored value and is not recalculated when E40 or E50 change.
                /// </summary>
                [XmlElement(Order = 7), CaptionAttribute("7", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("7 = 5 – 6", 1), CaptionAttribute("Neizkoriščeni del davčne olajšave", 2, Doc = true), Format(FormatTypeEnum.Currency)]
                public decimal? E60
                {
                    get { return _e60; }
                    set
                    {
                        value = this.RoundUp(value, "E60");
                        if (this.OnPropertyChanging("E60", _e60, value))
                        {
                            _e60 = value;
                            this.OnPropertyChanged("E60");
                        }
                    }
                }
            }

            /// <summary>
            /// Each period row is created together with the table, so N3, N2, N1 and N start as
            /// empty rows rather than null and their properties can be set at once.
            /// </summary>
            private PeriodAtt10Data _n3 = new PeriodAtt10Data();
            [XmlElement(Order = 0), CaptionAttribute("n-3", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N3
			{
                get { return _n3; }
                set
                {
                    // Replacing a whole row goes through the same veto and raises a change for N3
                    // only, with no notification for the columns of the new row. No null check is
                    // made, so assigning null leaves N3 null.
                    if (this.OnPropertyChanging("N3", _n3, value))
                    {
				_n3 = value;
                        this.OnPropertyChanged("N3");
            }
                }
			}

            private PeriodAtt10Data _n2 = new PeriodAtt10Data();
            [XmlElement(Order = 1), CaptionAttribute("n-2", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N2
			{
                get { return _n2; }
                set
                {
                    if (this.OnPropertyChanging("N2", _n2, value))
                    {
                _n2 = value;
                        this.OnPropertyChanged("N2");
            }
                }
			}

            private PeriodAtt10Data _n1 = new PeriodAtt10Data();
            [XmlElement(Order = 2), CaptionAttribute("n-1", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N1
			{
                get { return _n1; }
                set
                {
                    if (this.OnPropertyChanging("N1", _n1, value))
                    {
                _n1 = value;
                        this.OnPropertyChanged("N1");
            }
                }
			}

            /// <summary>
            /// N is the row for the current period and is serialized last of the four, at Order 3,
            /// directly before E10Sum.
            /// </summary>
            private PeriodAtt10Data _n = new PeriodAtt10Data();
            [XmlElement(Order = 3), CaptionAttribute("n", 0, Doc = true, ShortDoc = true)]
            public PeriodAtt10Data N
			{
                get { return _n; }
                set
                {
                    if (this.OnPropertyChanging("N", _n, value))
                    {
				_n = value;
                        this.OnPropertyChanged("N");
            }
                }
			}

            private decimal? _e10Sum;
            /// <summary>
            /// E10Sum is stored apart from the rows. With E10 at 10, 20, 30 and 40 in N3 to N, the
            /// column total would be 100, but the setter does not add the rows up, and row changes
            /// do not update it.
            /// </summary>
            [XmlElement(Order = 4), CaptionAttribute("2", 0, ShortCut = true), CaptionAttribute("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true), CaptionAttribute("Skupaj 2", 2, ShortDoc = true), CaptionAttribute("Skupaj", 5), Format(FormatTypeEnum.Currency)]
			public decimal? E10Sum
			{
                get { return _e10Sum; }
                set
                {
                    value = this.RoundUp(value, "E10Sum");
                    if (this.OnPropertyChanging("E10Sum", _e10Sum, value))
                    {
				_e10Sum = value;
                        this.OnPropertyChanged("E10Sum");
            }
                }
			}

            private decimal? _e20Sum;
            [XmlElement(Order = 5), CaptionAttribute("3", 0, ShortCut = true), CaptionAttribute("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true), CaptionAttribute("Skupaj 3", 2, ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? E20Sum
			{
                get { return _e20Sum; }
                set
                {
                    value = this.RoundUp(value, "E20Sum");
                    if (this.OnPropertyChanging("E20Sum", _e20Sum, value))
                    {
				_e20Sum = value;
                        this.OnPropertyChanged("E20Sum");
            }
                }
			}

            private decimal? _e30Sum;
            [XmlElement(Order = 6), CaptionAttribute("4", 0, ShortCut = true), CaptionAttribute("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true), CaptionAttribute("Skupaj 4", 2, ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? E30Sum
			{
                get { return _e30Sum; }
                set
                {
                    value = this.RoundUp(value, "E30Sum");
                    if (this.OnPropertyChanging("E30Sum", _e30Sum, value))
                    {
				_e30Sum = value;
                        this.OnPropertyChanged("E30Sum");
            }
                }
			}

            private decimal? _e40Sum;
            /// <summary>
            /// E40Sum carries the same 5 = 2 + 3 + 4 caption as its row column, here applied to the
            /// totals; it is stored as assigned, not computed from E10Sum, E20Sum and E30Sum.
            /// </summary>
            [XmlElement(Order = 7), CaptionAttribute("5", 0, ShortCut = true), CaptionAttribute("5 = 2 + 3 + 4", 1), CaptionAttribute("Skupaj - Skupaj možna olajšava", 2, Doc = true), CaptionAttribute("Skupaj 5", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? E40Sum
			{
                get { return _e40Sum; }
                set
                {
                    value = this.RoundUp(value, "E40Sum");
                    if (this.OnPropertyChanging("E40Sum", _e40Sum, value))
                    {
				_e40Sum = value;
                        this.OnPropertyChanged("E40Sum");
            }
                }
			}

            private decimal? _e50Sum;
            /// <summary>
            /// E50Sum carries two captions with identical text under different integer arguments,
            /// and only the second is flagged Doc.
            /// </summary>
            [XmlElement(Order = 8), CaptionAttribute("6", 0, ShortCut = true), CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1), CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true), CaptionAttribute("Skupaj 6", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? E50Sum
			{
                get { return _e50Sum; }
                set
                {
                    value = this.RoundUp(value, "E50Sum");
                    if (this.OnPropertyChanging("E50Sum", _e50Sum, value))
                    {
				_e50Sum = value;
                        this.OnPropertyChanged("E50Sum");
            }
                }
			}

            private decimal? _e60Sum;
            /// <summary>
            /// E60Sum is the last element of TableB at Order 9. Like E40Sum, its 7 = 5 – 6 caption
            /// describes the value without the setter deriving it from E40Sum and E50Sum.
            /// </summary>
            [XmlElement(Order = 9), CaptionAttribute("7", 0, ShortCut = true), CaptionAttribute("7 = 5 – 6", 1), CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true), CaptionAttribute("Skupaj 7", 3, ShortDoc = true), Format(FormatTypeEnum.Currency)]
			public decimal? E60Sum
			{
                get { return _e60Sum; }
                set
                {
                    value = this.RoundUp(value, "E60Sum");
                    if (this.OnPropertyChanging("E60Sum", _e60Sum, value))
                    {
				_e60Sum = value;
                        this.OnPropertyChanged("E60Sum");
            }
                }
			}
		}

        /// <summary>
        /// TableA and TableB are created with the attachment, so a new Att10 already holds empty
        /// tables and their empty period rows. XmlSerializer writes TableA before TableB.
        /// </summary>
        private TableAData _tableA = new TableAData();
        [XmlElement(Order = 0)]
        public TableAData TableA
		{
            get { return _tableA; }
            set
            {
                // Swapping a whole table goes through the attachment's own OnPropertyChanging; a
                // false result keeps the old table, and listeners on the attachment are told only
                // that TableA changed.
                if (this.OnPropertyChanging("TableA", _tableA, value))
                {
			        _tableA = value;
                    this.OnPropertyChanged("TableA");
                }
            }
		}

        /// <summary>
        /// TableB holds the four period rows, so assigning a new TableB replaces all of them and
        /// their totals at once, under the same veto and notification rules as TableA.
        /// </summary>
        private TableBData _tableB = new TableBData();
        [XmlElement(Order = 1)]
        public TableBData TableB
		{
            get { return _tableB; }
            set
            {
                if (this.OnPropertyChanging("TableB", _tableB, value))
                {
			        _tableB = value;
                    this.OnPropertyChanged("TableB");
                }
            }
		}
	}
}
