/*
 * Holds one tax-loss attachment as twenty-one period rows plus five column totals. The form layer
 * reads each property through its Caption and Format attributes, and XmlSerializer writes the
 * properties in the sequence fixed by XmlElement Order. Every setter follows the same protocol
 * from the base class. Amount setters first pass the incoming value through RoundUp; every setter
 * then calls OnPropertyChanging with the old and new value, and only when that returns true does
 * it store the value and call OnPropertyChanged. Rows are created eagerly, so a fresh instance
 * already has all twenty-one empty rows. No field is derived from another: totals and row formulas
 * hold whatever callers assign.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V007
{
    /// <summary>
    /// Several Caption attributes stack on one member and are told apart by the integer argument
    /// and by the Doc, ShortDoc and ShortCut flags, so adding or renumbering one can change which
    /// text a given output picks up.
    /// </summary>
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.2 OBRAČUNA", 2)]
    [Caption("Priloga 6", 1, Doc = true, ShortDoc = true)]
    public class Att06: AttachmentBaseClass
    {
        /// <summary>
        /// XmlIgnore keeps this fixed identifier out of the serialized XML; as an override it is
        /// reached through AttachmentBaseClass.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "005";

        /// <summary>
        /// Oldest period row. Order 0 puts it first in the XML, and the Orders rise by one down to
        /// N at 20, so the element sequence runs from oldest to current. XmlSerializer requires an
        /// Order on every serialized member once any member uses one, so a new property here needs
        /// its own Order too.
        /// </summary>
        [Caption("n-20", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public PeriodAtt006Data N20
        {
            get => _n20;
            set
            {
                // OnPropertyChanging receives the name, the old row and the new row, and can veto
                // the change. When it returns false the field keeps its old row and no change
                // notification is raised. Nothing in this setter checks for null, so whether a
                // null row is stored depends only on OnPropertyChanging.
                if (OnPropertyChanging(nameof(N20), _n20, value))
                {
                    _n20 = value;
                    OnPropertyChanged(nameof(N20));
                }
            }
        }
        /// <summary>
        /// Initialised so that reading N20.E10 on a new instance works without a prior set. When
        /// the XML omits this element, the deserialized object keeps this empty row.
        /// </summary>
        private PeriodAtt006Data _n20 = new PeriodAtt006Data();

        [Caption("n-19", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt006Data N19
        {
            get => _n19;
            set
            {
                if (OnPropertyChanging(nameof(N19), _n19, value))
                {
                    _n19 = value;
                    OnPropertyChanged(nameof(N19));
                }
            }
        }
        /// <summary>
        /// Each row property down to N repeats the N20 pattern; only the property name, field and
        /// Order differ. The nameof argument must match the property, or change notifications
        /// report the wrong member.
        /// </summary>
        private PeriodAtt006Data _n19 = new PeriodAtt006Data();

        [Caption("n-18", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt006Data N18
        {
            get => _n18;
            set
            {
                if (OnPropertyChanging(nameof(N18), _n18, value))
                {
                    _n18 = value;
                    OnPropertyChanged(nameof(N18));
                }
            }
        }
        private PeriodAtt006Data _n18 = new PeriodAtt006Data();

        [Caption("n-17", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt006Data N17
        {
            get => _n17;
            set
            {
                if (OnPropertyChanging(nameof(N17), _n17, value))
                {
                    _n17 = value;
                    OnPropertyChanged(nameof(N17));
                }
            }
        }
        private PeriodAtt006Data _n17 = new PeriodAtt006Data();

        [Caption("n-16", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public PeriodAtt006Data N16
        {
            get => _n16;
            set
            {
                if (OnPropertyChanging(nameof(N16), _n16, value))
                {
                    _n16 = value;
                    OnPropertyChanged(nameof(N16));
                }
            }
        }
        private PeriodAtt006Data _n16 = new PeriodAtt006Data();

        [Caption("n-15", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt006Data N15
        {
            get => _n15;
            set
            {
                if (OnPropertyChanging(nameof(N15), _n15, value))
                {
                    _n15 = value;
                    OnPropertyChanged(nameof(N15));
                }
            }
        }
        private PeriodAtt006Data _n15 = new PeriodAtt006Data();

        [Caption("n-14", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public PeriodAtt006Data N14
        {
            get => _n14;
            set
            {
                if (OnPropertyChanging(nameof(N14), _n14, value))
                {
                    _n14 = value;
                    OnPropertyChanged(nameof(N14));
                }
            }
        }
        private PeriodAtt006Data _n14 = new PeriodAtt006Data();

        [Caption("n-13", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt006Data N13
        {
            get => _n13;
            set
            {
                if (OnPropertyChanging(nameof(N13), _n13, value))
                {
                    _n13 = value;
                    OnPropertyChanged(nameof(N13));
                }
            }
        }
        private PeriodAtt006Data _n13 = new PeriodAtt006Data();

        [Caption("n-12", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        public PeriodAtt006Data N12
        {
            get => _n12;
            set
            {
                if (OnPropertyChanging(nameof(N12), _n12, value))
                {
                    _n12 = value;
                    OnPropertyChanged(nameof(N12));
                }
            }
        }
        private PeriodAtt006Data _n12 = new PeriodAtt006Data();

        [Caption("n-11", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 9)]
        public PeriodAtt006Data N11
        {
            get => _n11;
            set
            {
                if (OnPropertyChanging(nameof(N11), _n11, value))
                {
                    _n11 = value;
                    OnPropertyChanged(nameof(N11));
                }
            }
        }
        private PeriodAtt006Data _n11 = new PeriodAtt006Data();

        [Caption("n-10", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 10)]
        public PeriodAtt006Data N10
        {
            get => _n10;
            set
            {
                if (OnPropertyChanging(nameof(N10), _n10, value))
                {
                    _n10 = value;
                    OnPropertyChanged(nameof(N10));
                }
            }
        }
        /// <summary>
        /// Order 10 here equals 20 minus the number in the name, a rule that holds for every row
        /// property from N20 (Order 0) through N1 (Order 19) to N (Order 20).
        /// </summary>
        private PeriodAtt006Data _n10 = new PeriodAtt006Data();

        [Caption("n-9", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 11)]
        public PeriodAtt006Data N9
        {
            get => _n9;
            set
            {
                if (OnPropertyChanging(nameof(N9), _n9, value))
                {
                    _n9 = value;
                    OnPropertyChanged(nameof(N9));
                }
            }
        }
        private PeriodAtt006Data _n9 = new PeriodAtt006Data();

        [Caption("n-8", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 12)]
        public PeriodAtt006Data N8
        {
            get => _n8;
            set
            {
                if (OnPropertyChanging(nameof(N8), _n8, value))
                {
                    _n8 = value;
                    OnPropertyChanged(nameof(N8));
                }
            }
        }
        private PeriodAtt006Data _n8 = new PeriodAtt006Data();

        [Caption("n-7", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 13)]
        public PeriodAtt006Data N7
        {
            get => _n7;
            set
            {
                if (OnPropertyChanging(nameof(N7), _n7, value))
                {
                    _n7 = value;
                    OnPropertyChanged(nameof(N7));
                }
            }
        }
        private PeriodAtt006Data _n7 = new PeriodAtt006Data();

        [Caption("n-6", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 14)]
        public PeriodAtt006Data N6
        {
            get => _n6;
            set
            {
                if (OnPropertyChanging(nameof(N6), _n6, value))
                {
                    _n6 = value;
                    OnPropertyChanged(nameof(N6));
                }
            }
        }
        private PeriodAtt006Data _n6 = new PeriodAtt006Data();

        [Caption("n-5", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 15)]
        public PeriodAtt006Data N5
        {
            get => _n5;
            set
            {
                if (OnPropertyChanging(nameof(N5), _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged(nameof(N5));
                }
            }
        }
        private PeriodAtt006Data _n5 = new PeriodAtt006Data();

        [Caption("n-4", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 16)]
        public PeriodAtt006Data N4
        {
            get => _n4;
            set
            {
                if (OnPropertyChanging(nameof(N4), _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged(nameof(N4));
                }
            }
        }
        private PeriodAtt006Data _n4 = new PeriodAtt006Data();

        [Caption("n-3", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 17)]
        public PeriodAtt006Data N3
        {
            get => _n3;
            set
            {
                if (OnPropertyChanging(nameof(N3), _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged(nameof(N3));
                }
            }
        }
        private PeriodAtt006Data _n3 = new PeriodAtt006Data();

        [Caption("n-2", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 18)]
        public PeriodAtt006Data N2
        {
            get => _n2;
            set
            {
                if (OnPropertyChanging(nameof(N2), _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged(nameof(N2));
                }
            }
        }
        private PeriodAtt006Data _n2 = new PeriodAtt006Data();

        [Caption("n-1", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 19)]
        public PeriodAtt006Data N1
        {
            get => _n1;
            set
            {
                if (OnPropertyChanging(nameof(N1), _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged(nameof(N1));
                }
            }
        }
        private PeriodAtt006Data _n1 = new PeriodAtt006Data();

        /// <summary>
        /// Current period row, last of the rows in the XML at Order 20. The totals follow from
        /// Order 21, so inserting a row means renumbering every Order after it.
        /// </summary>
        [Caption("n", Doc = true, ShortDoc = true)]
        [XmlElement(Order = 20)]
        public PeriodAtt006Data N
        {
            get => _n;
            set
            {
                if (OnPropertyChanging(nameof(N), _n, value))
                {
                    _n = value;
                    OnPropertyChanged(nameof(N));
                }
            }
        }
        private PeriodAtt006Data _n = new PeriodAtt006Data();

        /// <summary>
        /// Column 2 total. It is stored as given: nothing in this class adds up the rows' E10
        /// values, so keeping it in step with the rows falls to whoever sets it. Assigning null
        /// passes null to RoundUp.
        /// </summary>
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj", 3)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 21)]
        public decimal? E10Sum
        {
            get => _e10Sum;
            set
            {
                // RoundUp runs before the change check, so OnPropertyChanging compares the old
                // value with RoundUp's result, and the field stores that result, never the raw
                // input.
                value = RoundUp(value, nameof(E10Sum));
                if (OnPropertyChanging(nameof(E10Sum), _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged(nameof(E10Sum));
                }
            }
        }
        private decimal? _e10Sum;

        /// <summary>
        /// Column 3 total, the change to the loss from an audit decision. Like the other totals it
        /// is a free-standing stored amount, and nothing here restricts its sign.
        /// </summary>
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 22)]
        public decimal? E20Sum
        {
            get => _e20Sum;
            set
            {
                value = RoundUp(value, nameof(E20Sum));
                if (OnPropertyChanging(nameof(E20Sum), _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged(nameof(E20Sum));
                }
            }
        }
        private decimal? _e20Sum;

        /// <summary>
        /// The caption formula 4 = 2 + 3 is a label only; the setter does not recompute it. With
        /// E10Sum 1000.00 and E20Sum -200.00 the form expects 800.00, but any assigned value is
        /// kept after RoundUp.
        /// </summary>
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Caption("4 = 2 + 3", 3)]
        [Caption("4", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 23)]
        public decimal? E30Sum
        {
            get => _e30Sum;
            set
            {
                value = RoundUp(value, nameof(E30Sum));
                if (OnPropertyChanging(nameof(E30Sum), _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged(nameof(E30Sum));
                }
            }
        }
        private decimal? _e30Sum;

        /// <summary>
        /// Column 5 total, the loss used in period n. It enters the column 6 formula shown on
        /// E50Sum but is not checked against E30Sum here.
        /// </summary>
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju n", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Caption("5", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 24)]
        public decimal? E40Sum
        {
            get => _e40Sum;
            set
            {
                value = RoundUp(value, nameof(E40Sum));
                if (OnPropertyChanging(nameof(E40Sum), _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged(nameof(E40Sum));
                }
            }
        }
        private decimal? _e40Sum;

        /// <summary>
        /// Caption 6 = 4 - 5: continuing the example, E30Sum 800.00 and E40Sum 300.00 give an
        /// expected remainder of 500.00. This setter stores what it is given, so the caller must
        /// keep the relation.
        /// </summary>
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 1, Doc = true)]
        [Caption("Skupaj 6", 2, ShortDoc = true)]
        [Caption("6 = 4 - 5", 3)]
        [Caption("6", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 25)]
        public decimal? E50Sum
        {
            get => _e50Sum;
            set
            {
                value = RoundUp(value, nameof(E50Sum));
                if (OnPropertyChanging(nameof(E50Sum), _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged(nameof(E50Sum));
                }
            }
        }
        private decimal? _e50Sum;

        /// <summary>
        /// One table row: period dates and the five amount columns, mirroring the outer totals
        /// E10Sum to E50Sum column for column. It derives from BaseClass rather than
        /// AttachmentBaseClass yet uses the same OnPropertyChanging, OnPropertyChanged and RoundUp
        /// protocol. As a public nested type with a parameterless constructor, it serves as the
        /// content type of each row element for XmlSerializer.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, INPeriodRow, IPeriodRow
        {
            /// <summary>
            /// Dates skip RoundUp and go straight to the change check. Nothing here ties
            /// PeriodStart to PeriodEnd or to the row's position, so the N5 row can hold any dates.
            /// </summary>
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("Od", 2)]
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get => _periodStart;
                set
                {
                    if (OnPropertyChanging(nameof(PeriodStart), _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged(nameof(PeriodStart));
                    }
                }
            }
            private DateTime? _periodStart;

            /// <summary>
            /// Both dates stay null until set. XmlElement Order 1 keeps PeriodEnd directly after
            /// PeriodStart and before the amount columns.
            /// </summary>
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Caption("Do", 0)]
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get => _periodEnd;
                set
                {
                    if (OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged(nameof(PeriodEnd));
                    }
                }
            }
            private DateTime? _periodEnd;

            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get => _e10;
                set
                {
                    // As in the totals, RoundUp runs first with the property name, so
                    // OnPropertyChanging and the stored field both see RoundUp's result.
                    value = RoundUp(value, nameof(E10));
                    if (OnPropertyChanging(nameof(E10), _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged(nameof(E10));
                    }
                }
            }
            private decimal? _e10;

            /// <summary>
            /// Column 3, the audit adjustment for this row. It can offset E10: E10 500.00 and E20
            /// -500.00 leave an expected E30 of 0.00.
            /// </summary>
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E20
            {
                get => _e20;
                set
                {
                    value = RoundUp(value, nameof(E20));
                    if (OnPropertyChanging(nameof(E20), _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged(nameof(E20));
                    }
                }
            }
            private decimal? _e20;

            /// <summary>
            /// The caption records 4 = 2 + 3 for this row, but E30 is set directly rather than
            /// computed from E10 and E20. A caller changing either one must also set E30 to keep
            /// the row consistent.
            /// </summary>
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [Caption("4 = 2 + 3", 1)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E30
            {
                get => _e30;
                set
                {
                    value = RoundUp(value, nameof(E30));
                    if (OnPropertyChanging(nameof(E30), _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged(nameof(E30));
                    }
                }
            }
            private decimal? _e30;

            /// <summary>
            /// Column 5, the part of this row's loss used in period n, which E50's formula
            /// subtracts from E30.
            /// </summary>
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? E40
            {
                get => _e40;
                set
                {
                    value = RoundUp(value, nameof(E40));
                    if (OnPropertyChanging(nameof(E40), _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged(nameof(E40));
                    }
                }
            }
            private decimal? _e40;

            /// <summary>
            /// Row remainder per 6 = 4 – 5: E30 800.00 and E40 300.00 give 500.00. Like E30, it is
            /// stored as assigned.
            /// </summary>
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
            [Caption("6 = 4 – 5", 1)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? E50
            {
                get => _e50;
                set
                {
                    // Last column of the row; Order 6 keeps it after E40 in the XML, matching the
                    // column numbering in the captions.
                    value = RoundUp(value, nameof(E50));
                    if (OnPropertyChanging(nameof(E50), _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged(nameof(E50));
                    }
                }
            }
            private decimal? _e50;
        }
    }
}
