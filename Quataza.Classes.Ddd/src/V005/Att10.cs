/*
 * Holds the donation-relief attachment as a tree of change-notifying objects. Att10 owns one
 * TableAData, with the donation amounts, their control figures and the relief claimed. It also
 * owns one TableBData, with four PeriodAtt10Data rows for periods n-3 to n and their column
 * totals. Every numeric setter first passes the incoming value through RoundUp with its own
 * property name, then asks OnPropertyChanging, and only if that returns true stores the value and
 * raises OnPropertyChanged. No member computes a total, limit or difference: every figure,
 * including those the captions define by formula, is stored exactly as set.
 */
#region Using
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
#endregion
namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// Att10 is the root of the attachment. Its stacked Caption attributes give alternative labels
    /// for the heading, the attachment title and the reference to return items 15.10 to 15.12, each
    /// tagged with its own integer.
    /// </summary>
    [Caption("PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.12 OBRAČUNA", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA DONACIJE (66. člen ZDoh-2)", 0)]
    [Caption("Priloga 10", 1, ShortDoc = true, Doc = true)]
    public class Att10 : AttachmentBaseClass
    {

        ///<summary>
        ///Data
        ///</summary>
		[XmlElement(Order = 0)]
        public TableAData TableA
        {
            get
            {
                return _tableA;
            }
            // OnPropertyChanging receives the name, the old table and the new one, and can refuse.
            // When it returns false, the old table stays and no change event fires. The setter
            // itself does not reject null; it hands null on like any other value.
            set
            {
                // The string must match the property name exactly, because it is the only thing
                // tying the notification to this member. A renamed property with a stale string
                // would announce the wrong name.
                if (OnPropertyChanging("TableA",  _tableA, value)) {
                    _tableA = value;
                    OnPropertyChanged("TableA");
                }
            }
        }

        ///<summary>
        ///Data
        ///</summary>
		[XmlElement(Order = 1)]
        public TableBData TableB
        {
            get
            {
                return _tableB;
            }
            // Uses the same guarded assignment as TableA, here for the multi-period table.
            set
            {
                if (OnPropertyChanging("TableB",  _tableB, value)) {
                    _tableB = value;
                    OnPropertyChanged("TableB");
                }
            }
        }

        /// <summary>
        /// Returns a fixed identifier string for this attachment, overriding the base member. It
        /// has no setter, so XmlSerializer does not write it, and it cannot differ between
        /// instances.
        /// </summary>
        public override string CobolId { 
			get
			{
				return "010"; 
			}
		}

        /// <summary>
        /// Both tables start as empty instances. A new attachment therefore exposes non-null
        /// tables, and so does one read from XML without a table element, until a setter replaces
        /// them.
        /// </summary>
        private TableAData _tableA = new TableAData();
        private TableBData _tableB = new TableBData();


        #region Subclasses

        /// <summary>
        /// AnonymousType keeps this class from getting a named type in the XML schema. The class
        /// keeps three donation groups: A (E10), B (E20) and C (E30). Groups A and C each have a
        /// control figure beside them, and group A also has the relief actually used.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA A – višina možnih olajšav za donacije", 0, ShortDoc = true, Doc = true)]
        [Caption("1", 1)]
        [Caption("Olajšava za donacije", 2)]
        [Caption("Skupaj", 3)]
        public class TableAData : BaseClass
        {
  
            /// <summary>
            /// A null value means not entered. Only the E10 setter writes this field, always after
            /// rounding.
            /// </summary>
            private decimal? _e10;

            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 0)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena  - Znesek izplačil za donacije v davčnem obdobju", 3, Doc=true)]
            [Caption("A. - Znesek donacij", 4, ShortDoc = true)]
            [Caption("2", 0)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 1)]
            [Caption("A. izplačila za namene iz prvega odstavka 66. člena ZDoh-2, razen izplačil za namene iz drugega odstavka tega člena ", 2)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // RoundUp runs before the change check. OnPropertyChanging therefore compares
                    // against, and the field stores, the value RoundUp returns rather than the raw
                    // input. An input that rounds to the current value still reaches
                    // OnPropertyChanging, with equal old and new values.
                    value = RoundUp(value, "E10");
                    // Only a true result lets both the assignment and OnPropertyChanged happen, so
                    // the field and its notification stay in step.
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            private decimal? _checkE10;

            /// <summary>
            /// This is the control figure for group A, captioned as 0.3 percent of the taxpayer's
            /// taxed income for the period. For example, an income of 2,000,000 gives 6,000. The
            /// class stores whatever is set and does not compare E10 or ReliefE10 against it.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
            [Caption("Kontrolni podatek", 0)]
            [Caption("0,3 % obdavčenega prih. davč. obd. zav.", 3, ShortDoc = true)]
            [Caption("0,3 odstotka obdavčenega prihodka davčnega obdobja zavezanca", 2, Doc = true)]
            [Caption("3", 1)]
            public decimal? CheckE10
            {
                get
                {
                    return _checkE10;
                }
                set
                {
                    value = RoundUp(value, "CheckE10");
                    if (OnPropertyChanging("CheckE10", _checkE10, value))
                    {
                        _checkE10 = value;
                        OnPropertyChanged("CheckE10");
                    }
                }
            }

            private decimal? _reliefE10;

            /// <summary>
            /// This is the relief claimed, and its long caption ties it to item 15.10 of the
            /// return. With Order 2 it sits between group A and group B in the XML, so changing the
            /// order changes the element sequence of serialized documents.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            [Caption("4", 0)]
            [Caption("Uveljavljanje olajšav", 3)]
            [Caption("Znesek koriščenja olajšave", 2, ShortDoc = true)]
            [Caption("Znesek koriščenja olajšave (zap. št. 15.10 obračuna)", 1, Doc = true)]
            public decimal? ReliefE10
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

            private decimal? _e20;

            /// <summary>
            /// Group B covers payments under the first and second paragraphs made for the purposes
            /// of the second paragraph. TableBData's caption names this same group, and that table
            /// follows its relief over the periods.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("B. izplačila po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 1)]
            [Caption("B. - Znesek donacij", 3, ShortDoc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            public decimal? E20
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

            private decimal? _e30;

            /// <summary>
            /// Group C covers payments under the third paragraph. It is written after group B, at
            /// Order 4.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2 - Znesek izplačil za donacije v davčnem obdobju", 2, Doc = true)]
            [Caption("Znesek izplačil za donacije v davčnem obdobju", 0)]
            [Caption("C. izplačila po tretjem odstavku 66. člena ZDoh-2", 1)]
            [Caption("C. - Znesek donacij", 3, ShortDoc = true)]
            public decimal? E30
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

            private decimal? _checkE30;

            /// <summary>
            /// This is the control figure for group C, captioned as three times the average monthly
            /// wage per employee. For example, an average wage of 1,500 gives 4,500. Unlike its
            /// neighbours, it carries no numbered column caption.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("Znes. 3x-ne povp mes. plače", 1, ShortDoc = true)]
            [Caption("Znesek trikratne povprečne mesečne plače na zaposlenega pri zavezancu ", 0, Doc = true)]
            public decimal? CheckE30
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
        /// Follows the group B relief across four periods. Rows N3, N2, N1 and N come in that XML
        /// order, followed by six totals captioned 2 to 7, the same numbers the row columns E10 to
        /// E60 carry.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("TABELA B – koriščenje olajšave za donacije po prvem in drugem odstavku 66. člena ZDoh-2 za namene iz drugega odstavka tega člena", 0, ShortDoc = true, Doc = true)]
        public class TableBData : BaseClass
        {
  
            /// <summary>
            /// This field is declared before the rows but serialized after them, because XML
            /// position comes from Order, not from declaration order.
            /// </summary>
            private decimal? _e10Sum;
            /// <summary>
            /// Each row starts as an empty instance, so the periods can be filled without creating
            /// them first.
            /// </summary>
            private PeriodAtt10Data _n3 = new PeriodAtt10Data();

            [Caption("n-3", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            public PeriodAtt10Data N3
            {
                get
                {
                    return _n3;
                }
                set
                {
                    // Replacing a row swaps the whole period. Code still holding the old
                    // PeriodAtt10Data keeps a detached instance, and its later edits no longer
                    // reach this table.
                    if (OnPropertyChanging("N3", _n3, value))
                    {
                        _n3 = value;
                        OnPropertyChanged("N3");
                    }
                }
            }

            private PeriodAtt10Data _n2 = new PeriodAtt10Data();

            /// <summary>
            /// Row n-2 is guarded the same way as N3.
            /// </summary>
            [Caption("n-2", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 1)]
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

            /// <summary>
            /// Row n-1 is guarded the same way as N3.
            /// </summary>
            [Caption("n-1", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 2)]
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

            private PeriodAtt10Data _n = new PeriodAtt10Data();

            /// <summary>
            /// Row n is the period the return is being prepared for; the E50 captions refer to it.
            /// </summary>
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
            /// Holds the total of column 2, the possible relief, over the four rows. Nothing here
            /// adds the rows up: rows with E10 of 100, 200, 0 and 300 give 600 only if the caller
            /// stores 600.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
            [Caption("2", 0, ShortCut = true)]
            [Caption("Skupaj 2", 2, ShortDoc = true)]
            [Caption("Skupaj", 5)]
            [Caption("Skupaj - Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
            public decimal? E10Sum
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

            private decimal? _e20Sum;

            /// <summary>
            /// Holds the total of column 3, the change in relief ordered by a decision in an audit
            /// procedure.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
            [Caption("Skupaj 3", 2, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Caption("Skupaj - Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
            public decimal? E20Sum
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

            private decimal? _e30Sum;

            /// <summary>
            /// Holds the total of column 4, the increase in relief because the activity continues.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
            [Caption("Skupaj 4", 2, ShortDoc = true)]
            [Caption("Skupaj - Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true)]
            public decimal? E30Sum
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

            private decimal? _e40Sum;

            /// <summary>
            /// Holds the total of column 5. The caption formula 5 = 2 + 3 + 4 means sums of 600,
            /// -50 and 100 give 650, but the setter neither computes nor checks this relation.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
            [Caption("Skupaj 5", 3, ShortDoc = true)]
            [Caption("5 = 2 + 3 + 4", 1)]
            [Caption("Skupaj - Skupaj možna olajšava", 2, Doc = true)]
            [Caption("5", 0, ShortCut = true)]
            public decimal? E40Sum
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

            private decimal? _e50Sum;

            /// <summary>
            /// Holds the total of column 6, the relief used in period n. Two captions carry the
            /// same wording under different integers, and only one of them is flagged Doc.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
            [Caption("Skupaj 6", 3, ShortDoc = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 2, Doc = true)]
            [Caption("Skupaj - Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1)]
            [Caption("6", 0, ShortCut = true)]
            public decimal? E50Sum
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

            private decimal? _e60Sum;

            /// <summary>
            /// Holds the total of column 7, following 7 = 5 – 6: with 650 possible and 400 used,
            /// 250 remains unused. The value is stored as set, never derived from E40Sum and
            /// E50Sum.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 9)]
            [Caption("7", 0, ShortCut = true)]
            [Caption("7 = 5 – 6", 1)]
            [Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Caption("Skupaj 7", 3, ShortDoc = true)]
            public decimal? E60Sum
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
            /// Represents one period row. XmlType names its XML type PeriodAtt10Data regardless of
            /// its nesting inside TableBData. All four row properties share this type, which also
            /// implements INPeriodRow.
            /// </summary>
            [XmlType("PeriodAtt10Data")]
            public class PeriodAtt10Data : BaseClass, INPeriodRow
            {
                /// <summary>
                /// Every field is nullable, and null values are left out of the XML, so a row that
                /// was never filled serializes with only the elements that were set.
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
                /// Dates skip RoundUp and go straight to OnPropertyChanging. Nothing here checks
                /// that PeriodStart precedes PeriodEnd.
                /// </summary>
                [Format(FormatTypeEnum.DateWithoutTime)]
                [XmlElement(Order = 0)]
                [Caption("Davčno obdobje", 0)]
                [Caption("1", 1)]
                [Caption("Od", 2)]
                [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
                public DateTime? PeriodStart
                {
                    get
                    {
                        return _periodStart;
                    }
                    set
                    {
                        if(OnPropertyChanging("PeriodStart", _periodStart, value))
                        {
                            _periodStart = value;
                            OnPropertyChanged("PeriodStart");
                        }
                    }
                }
          
                /// <summary>
                /// Holds the last day of the period and uses the same unrounded guarded assignment
                /// as PeriodStart.
                /// </summary>
                [Format(FormatTypeEnum.DateWithoutTime)]
                [XmlElement(Order = 1)]
                [Caption("Do", 0)]
                [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
                public DateTime? PeriodEnd
                {
                    get
                    {
                        return _periodEnd;
                    }
                    set
                    {
                        if(OnPropertyChanging("PeriodEnd", _periodEnd, value))
                        {
                            _periodEnd = value;
                            OnPropertyChanged("PeriodEnd");
                        }
                    }
                }
          
                /// <summary>
                /// Column 2 holds the relief possible for donations in this period.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 2)]
                [Caption("2", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Znesek možne olajšave za donacije v davčnem obdobju n", 1, Doc = true)]
                public decimal? E10
                {
                    get
                    {
                        return _e10;
                    }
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
                /// Column 3 holds the change in relief caused by a decision in an audit procedure.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 3)]
                [Caption("3", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Sprememba višine olajšave zaradi odločbe v postopku nadzora", 1, Doc = true)]
                public decimal? E20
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
                /// Column 4 holds the increase in relief because the activity continues.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 4)]
                [Caption("4", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Povečanje davčne olajšave zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
                public decimal? E30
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
                /// Column 5 follows 5 = 2 + 3 + 4: with 1,000, -100 and 0 the row total is 900. The
                /// setter only rounds and stores; it does not recompute when columns 2 to 4 change.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 5)]
                [Caption("5", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Skupaj možna olajšava", 2, Doc = true)]
                [Caption("5 = 2 + 3 + 4", 1)]
                public decimal? E40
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
          
                /// <summary>
                /// Column 6 holds the part of this row's relief used in period n, the period of the
                /// return.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 6)]
                [Caption("6", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Koriščenje davčne olajšave v dav. obdobju, za katerega se sestavlja obračun (n)", 1, Doc = true)]
                public decimal? E50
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
          
                /// <summary>
                /// Column 7 follows 7 = 5 – 6: with 900 possible and 300 used, 600 remains. Like
                /// column 5, it is stored as given.
                /// </summary>
                [Format(FormatTypeEnum.Decimal)]
                [XmlElement(Order = 7)]
                [Caption("7", 0, ShortCut = true, ShortDoc = true)]
                [Caption("Neizkoriščeni del davčne olajšave", 2, Doc = true)]
                [Caption("7 = 5 – 6", 1)]
                public decimal? E60
                {
                    get
                    {
                        return _e60;
                    }
                    set
                    {
                        // The name strings in this row, E10 to E60, repeat names also used in
                        // TableAData. The name alone therefore does not say which object raised
                        // the change.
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
        #endregion

    }

}
