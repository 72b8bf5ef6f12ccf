/*
 * Holds one attachment form as an object that reports its own changes: a change-of-ownership flag,
 * twenty-one period rows labelled n-20 to n, and seven nullable totals. Each period row is a
 * nested PeriodAtt05Data with a start date, an end date and seven nullable amounts whose numbered
 * captions match the totals. Every setter follows the same order. Amounts are first replaced by
 * RoundUp's result for the property name. Then OnPropertyChanging is asked with the name, the old
 * value and the new value, and only if it returns true is the field written and OnPropertyChanged
 * raised. The XmlElement Order values fix the element order that XmlSerializer uses, and the
 * Caption attributes carry indexed labels for display and documentation.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    ///     Priloga 5
    /// </summary>
    [Caption("Priloga 5", 1,  Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53. in 84. člen ZDDPO-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA ", 2)]
    public class Att05 : AttachmentBaseClass
    {
        /// <summary>
        /// n-20
        /// </summary>
        private PeriodAtt05Data _n20 = new PeriodAtt05Data();

        /// <summary>
        /// n-19
        /// </summary>
        private PeriodAtt05Data _n19 = new PeriodAtt05Data();

        /// <summary>
        /// n-18
        /// </summary>
        private PeriodAtt05Data _n18 = new PeriodAtt05Data();

        /// <summary>
        /// n-17
        /// </summary>
        private PeriodAtt05Data _n17 = new PeriodAtt05Data();

        /// <summary>
        /// n-16
        /// </summary>
        private PeriodAtt05Data _n16 = new PeriodAtt05Data();

        /// <summary>
        /// n-15
        /// </summary>
        private PeriodAtt05Data _n15 = new PeriodAtt05Data();

        /// <summary>
        /// n-14
        /// </summary>
        private PeriodAtt05Data _n14 = new PeriodAtt05Data();

        /// <summary>
        /// n-13
        /// </summary>
        private PeriodAtt05Data _n13 = new PeriodAtt05Data();

        /// <summary>
        /// n-12
        /// </summary>
        private PeriodAtt05Data _n12 = new PeriodAtt05Data();

        /// <summary>
        /// n-11
        /// </summary>
        private PeriodAtt05Data _n11 = new PeriodAtt05Data();

        /// <summary>
        /// n-10
        /// </summary>
        private PeriodAtt05Data _n10 = new PeriodAtt05Data();

        /// <summary>
        /// n-9
        /// </summary>
        private PeriodAtt05Data _n9 = new PeriodAtt05Data();

        /// <summary>
        /// n-8
        /// </summary>
        private PeriodAtt05Data _n8 = new PeriodAtt05Data();

        /// <summary>
        /// n-7
        /// </summary>
        private PeriodAtt05Data _n7 = new PeriodAtt05Data();

        /// <summary>
        /// n-6
        /// </summary>
        private PeriodAtt05Data _n6 = new PeriodAtt05Data();

        /// <summary>
        /// n-5
        /// </summary>
        private PeriodAtt05Data _n5 = new PeriodAtt05Data();

        /// <summary>
        /// n-4
        /// </summary>
        private PeriodAtt05Data _n4 = new PeriodAtt05Data();

        /// <summary>
        /// n-3
        /// </summary>
        private PeriodAtt05Data _n3 = new PeriodAtt05Data();

        /// <summary>
        /// n-2
        /// </summary>
        private PeriodAtt05Data _n2 = new PeriodAtt05Data();

        /// <summary>
        /// n-1
        /// </summary>
        private PeriodAtt05Data _n1 = new PeriodAtt05Data();

        /// <summary>
        /// n
        /// </summary>
        private PeriodAtt05Data _n = new PeriodAtt05Data();

        /// <summary>
        /// The flag defaults to false and the totals default to null. Nothing in this class fills
        /// the totals from the period rows, so they hold only what is assigned through their
        /// setters.
        /// </summary>
        private bool _changeOfOwnership50;
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e35Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;

        /// <summary>
        /// The flag is the first serialized element (Order 0), ahead of all period rows.
        /// </summary>
        [Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
        [Caption("Spr. last. > 50%", 1, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public bool ChangeOfOwnership50
        {
            get { return _changeOfOwnership50; }
            // OnPropertyChanging sees the old and the proposed value before the write. If it
            // returns false, the field keeps its old value and no OnPropertyChanged is raised, so
            // a rejected change leaves no trace.
            set { if (OnPropertyChanging("ChangeOfOwnership50", _changeOfOwnership50, value)) { _changeOfOwnership50 = value; OnPropertyChanged("ChangeOfOwnership50"); } }
        }
        
        /// <summary>
        /// Each period row starts as its own new PeriodAtt05Data instance, so all twenty-one rows
        /// are non-null after construction. Their Order values run from 1 for N20 up to 21 for N,
        /// so the oldest period is serialized first and the totals follow from Order 22.
        /// </summary>
        [Caption("n-20", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt05Data N20
        {
            get { return _n20; }
            // The string literal is the name both notifications carry, so renaming the property
            // means changing both strings too. The setter does not check value, so a row can be
            // replaced with null.
            set { if (OnPropertyChanging("N20", _n20, value)) { _n20 = value; OnPropertyChanged("N20"); } }
        }
        [Caption("n-19", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public PeriodAtt05Data N19
        {
            get { return _n19; }
            set { if (OnPropertyChanging("N19", _n19, value)) { _n19 = value; OnPropertyChanged("N19"); } }
        }
        [Caption("n-18", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt05Data N18
        {
            get { return _n18; }
            set { if (OnPropertyChanging("N18", _n18, value)) { _n18 = value; OnPropertyChanged("N18"); } }
        }
        [Caption("n-17", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public PeriodAtt05Data N17
        {
            get { return _n17; }
            set { if (OnPropertyChanging("N17", _n17, value)) { _n17 = value; OnPropertyChanged("N17"); } }
        }
        [Caption("n-16", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt05Data N16
        {
            get { return _n16; }
            set { if (OnPropertyChanging("N16", _n16, value)) { _n16 = value; OnPropertyChanged("N16"); } }
        }
        [Caption("n-15", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public PeriodAtt05Data N15
        {
            get { return _n15; }
            set { if (OnPropertyChanging("N15", _n15, value)) { _n15 = value; OnPropertyChanged("N15"); } }
        }
        [Caption("n-14", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt05Data N14
        {
            get { return _n14; }
            set { if (OnPropertyChanging("N14", _n14, value)) { _n14 = value; OnPropertyChanged("N14"); } }
        }
        [Caption("n-13", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 8)]
        public PeriodAtt05Data N13
        {
            get { return _n13; }
            set { if (OnPropertyChanging("N13", _n13, value)) { _n13 = value; OnPropertyChanged("N13"); } }
        }
        [Caption("n-12", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 9)]
        public PeriodAtt05Data N12
        {
            get { return _n12; }
            set { if (OnPropertyChanging("N12", _n12, value)) { _n12 = value; OnPropertyChanged("N12"); } }
        }
        [Caption("n-11", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 10)]
        public PeriodAtt05Data N11
        {
            get { return _n11; }
            set { if (OnPropertyChanging("N11", _n11, value)) { _n11 = value; OnPropertyChanged("N11"); } }
        }
        [Caption("n-10", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 11)]
        public PeriodAtt05Data N10
        {
            get { return _n10; }
            set { if (OnPropertyChanging("N10", _n10, value)) { _n10 = value; OnPropertyChanged("N10"); } }
        }
        [Caption("n-9", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 12)]
        public PeriodAtt05Data N9
        {
            get { return _n9; }
            set { if (OnPropertyChanging("N9", _n9, value)) { _n9 = value; OnPropertyChanged("N9"); } }
        }
        [Caption("n-8", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 13)]
        public PeriodAtt05Data N8
        {
            get { return _n8; }
            set { if (OnPropertyChanging("N8", _n8, value)) { _n8 = value; OnPropertyChanged("N8"); } }
        }
        [Caption("n-7", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 14)]
        public PeriodAtt05Data N7
        {
            get { return _n7; }
            set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } }
        }
        [Caption("n-6", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 15)]
        public PeriodAtt05Data N6
        {
            get { return _n6; }
            set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } }
        }
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 16)]
        public PeriodAtt05Data N5
        {
            get { return _n5; }
            set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } }
        }
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 17)]
        public PeriodAtt05Data N4
        {
            get { return _n4; }
            set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } }
        }
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 18)]
        public PeriodAtt05Data N3
        {
            get { return _n3; }
            set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } }
        }
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 19)]
        public PeriodAtt05Data N2
        {
            get { return _n2; }
            set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } }
        }
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 20)]
        public PeriodAtt05Data N1
        {
            get { return _n1; }
            set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } }
        }
        /// <summary>
        /// N is the last period row. Editing a row's own amounts or dates raises notifications from
        /// that row object. Att05 raises its own notification only when a whole row is replaced
        /// through one of these setters.
        /// </summary>
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 21)]
        public PeriodAtt05Data N
        {
            get { return _n; }
            set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } }
        }

        /// <summary>
        /// E10Sum carries four captions told apart by index. The ShortCut caption "2" matches the
        /// column number of the row property E10, which pairs each total with its row column.
        /// </summary>
        [XmlElement(Order = 22)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Skupaj", 3)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            // value is reassigned before the comparison, so OnPropertyChanging sees the RoundUp
            // result and the field stores it, not the raw input. Assigning an amount that RoundUp
            // turns into the current value can therefore be treated as no change.
            set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } }
        }

        /// <summary>
        /// Column 3 total. It has no caption at index 3, unlike E10Sum, so a lookup of that index
        /// finds nothing here.
        /// </summary>
        [XmlElement(Order = 23)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } }
        }

        /// <summary>
        /// Column 4 total. It is stored independently of the row E30 values, with the same round,
        /// ask, write and notify order.
        /// </summary>
        [XmlElement(Order = 24)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } }
        }
 
        /// <summary>
        /// Column 5 total. It is the only column that the "6 = 2 + 3 + 4 - 5" label subtracts.
        /// </summary>
        [XmlElement(Order = 25)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        public decimal? E35Sum
        {
            get { return _e35Sum; }
            set { value = RoundUp(value, "E35Sum"); if (OnPropertyChanging("E35Sum", _e35Sum, value)) { _e35Sum = value; OnPropertyChanged("E35Sum"); } }
        }

        /// <summary>
        /// The "6 = 2 + 3 + 4 - 5" caption only labels how the numbered columns relate; this setter
        /// computes nothing. By that label, totals of 1000, 0, 200 and 100 for columns 2 to 5 give
        /// 1000 + 0 + 200 - 100 = 1100, a value the caller supplies.
        /// </summary>
        [XmlElement(Order = 26)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Caption("6 = 2 + 3 + 4 - 5", 1)]
        public decimal? E40Sum
        {
            get { return _e40Sum; }
            set
            {
                // The multi-line layout runs the same steps as the one-line setters: RoundUp
                // first, then the change request, then the write and the notification.
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        /// The captions at indexes 1 and 2 differ only in the spacing before "(n)", so a consumer's
        /// choice of index decides which text appears.
        /// </summary>
        [XmlElement(Order = 27)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        public decimal? E50Sum
        {
            get { return _e50Sum; }
            set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } }
        }

        /// <summary>
        /// By the "8 = 6 - 7" label, a column-6 total of 1100 and a column-7 total of 400 leave
        /// 700. As with E40Sum, the value is stored as assigned after RoundUp and is not derived
        /// here.
        /// </summary>
        [XmlElement(Order = 28)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Caption("8 = 6 - 7 ", 1)]
        public decimal? E60Sum
        {
            get { return _e60Sum; }
            set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } }
        }

        /// <summary>
        /// Returns a fixed string that overrides the base class member. It depends on no field, so
        /// every instance reports "005".
        /// </summary>
        public override string CobolId
        {
            get { return "005"; }
        }

        /// <summary>
        /// XmlType pins the nested type's XML name to "PeriodAtt05Data" no matter how it is nested.
        /// The row derives from BaseClass, implements INPeriodRow and guards every property with
        /// the same change request followed by a notification.
        /// </summary>
        [XmlType("PeriodAtt05Data")]
        public class PeriodAtt05Data : BaseClass, INPeriodRow
        {
            /// <summary>
            /// No relation between the two dates is enforced here, so either one may be null and
            /// they are stored in whatever order they are assigned.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;

            /// <summary>
            /// All seven amounts start as null, and each changes only through its own setter, which
            /// applies RoundUp first.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e35;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;

            /// <summary>
            /// The date setters skip RoundUp and store the DateTime exactly as given, time part
            /// included. The Format attribute is only metadata on the property and does not change
            /// the stored value.
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Od", 2)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Obdobje od", 3, Doc=true,ShortDoc=true)]
            [XmlElement(Order = 0)]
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

            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1,Doc=true,ShortDoc=true)]
            [XmlElement(Order = 1)]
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
            /// Column 2 of the row is the first amount element (Order 2), right after the two
            /// dates.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp receives the property name along with the value. Its result replaces
                    // value, so the comparison in OnPropertyChanging and the stored field both use
                    // the result, and a null input reaches RoundUp as null.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3 of the row. It is independent of E10 and is not combined with any other
            /// column in this class.
            /// </summary>
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Column 4 of the row. Its caption order differs from E10's, but the Caption indexes,
            /// not the attribute order, tell the captions apart.
            /// </summary>
            [Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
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
            /// Column 5 of the row. It is the subtracted term in the column 6 label.
            /// </summary>
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 5)]
            public decimal? E35
            {
                get { return _e35; }
                set
                {
                    value = RoundUp(value, "E35");
                    if (OnPropertyChanging("E35", _e35, value))
                    {
                        _e35 = value;
                        OnPropertyChanged("E35");
                    }
                }
            }

            /// <summary>
            /// Column 6 carries the same "6 = 2 + 3 + 4 - 5" label as E40Sum. Nothing here adds
            /// E10, E20 and E30 or subtracts E35. For example, 500 + 0 + 0 - 50 = 450 must be
            /// assigned by the caller.
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [Caption("6 = 2 + 3 + 4 - 5", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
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
            /// Column 7 of the row. Its caption marks it as tied to period n, but the setter
            /// accepts a value in any row, N20 to N alike.
            /// </summary>
            [Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true)]
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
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
            /// Column 8 is labelled "8 = 6 - 7", so a row with E40 = 450 and E50 = 150 would show
            /// 300. The value is stored as assigned after RoundUp and is not recomputed when E40 or
            /// E50 change.
            /// </summary>
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
            public decimal? E60
            {
                get { return _e60; }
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
