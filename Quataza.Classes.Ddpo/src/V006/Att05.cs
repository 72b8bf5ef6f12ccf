/*
 * Models attachment 5 of a DDPO return as serializable data: one ownership-change flag, twenty-one
 * period rows from n-20 to the current period n, and seven column totals. Each row holds its
 * period start and end dates and seven amount columns, and the totals repeat those columns for the
 * whole table. The Caption attributes supply the header and layout text. The XmlElement Order
 * numbers fix the XML sequence as the flag, then the rows from oldest to newest, then the totals.
 * No amount is computed here: the relations printed in the captions, 6 = 2 + 3 + 4 - 5 and 8 = 6 -
 * 7, hold only if whatever fills the values keeps them.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006
{
    /// <summary>
    /// Caption indexes order the header lines; ShortDoc and Doc mark which texts appear in the
    /// short and full document layouts.
    /// </summary>
    [Caption("PODATEK POD ZAP. ŠT. 15.3 OBRAČUNA DDPO ",2)]
    [Caption("PODATKI V ZVEZI S POKRIVANJEM DAVČNE IZGUBE (36., 37., 43., 53., 84. in 89. čl. ZDDPO-2)", 0)]
    [Caption("Priloga 5", 1, ShortDoc = true, Doc = true)]
    public class Att05 : AttachmentBaseClass
    {
        /// <summary>
        /// The flag is written as the first XML element, because its property has Order 0, so it
        /// comes ahead of all twenty-one period rows.
        /// </summary>
        private bool _changeOfOwnership50;
        /// <summary>
        /// A null total means the column is left empty, which is kept apart from an entered 0. By
        /// caption, the totals map to form columns this way: E10Sum is 2, E20Sum 3, E30Sum 4,
        /// E35Sum 5, E40Sum 6, E50Sum 7 and E60Sum 8.
        /// </summary>
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        /// <summary>
        /// E35Sum sits between E30Sum and E40Sum and is form column 5. The digits in a total's name
        /// are not its column number, so match totals to columns by the "2" to "8" ShortCut
        /// captions.
        /// </summary>
        private decimal? _e35Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;

        /// <summary>
        /// The flag is a plain bool, so unlike the amounts it has no empty state: a new attachment
        /// reports false until set.
        /// </summary>
        [Caption("Sprememba lastništva za več kot 50 odstotkov in izpolnjen eden od dodatnih pogojev", 0, Doc = true)]
        [Caption("Spr. last. > 50%", 1, ShortDoc = true)]
        [XmlElement(Order = 00)]
        public bool ChangeOfOwnership50
        {
            // Returns the stored flag directly; nothing about it is derived from the rows or the
            // totals.
            get => _changeOfOwnership50;
            set
            {
                // When OnPropertyChanging returns false the assignment is dropped and no change
                // notification is raised, so listeners can veto any field of this attachment;
                // every setter in this class follows the same check, assign, notify order.
                if (!OnPropertyChanging(nameof(ChangeOfOwnership50), _changeOfOwnership50, value)) return;
                // This line is reached only after OnPropertyChanging has accepted the new value; a
                // vetoed assignment leaves the old flag in place.
                _changeOfOwnership50 = value;
                // The notification is raised after the field is written, so a handler that reads
                // ChangeOfOwnership50 in response already sees the new value.
                OnPropertyChanged(nameof(ChangeOfOwnership50));
            }
        }

        /// <summary>
        /// The oldest period row; Order 1 places it right after the flag. Every row's Order is 21
        /// minus its offset: n-20 gets 1, n-9 gets 12 and n gets 21. This keeps the rows in the XML
        /// from oldest to newest.
        /// </summary>
        [Caption("n-20", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 01)]
        public PeriodAtt05Data N20
        {
            // Returns the live row instance, so writing N20.E10 changes this attachment's row in
            // place and never passes through the N20 setter or its veto.
            get => _n20;
            set
            {
                // Period rows are replaced as whole objects here; edits inside a row raise
                // notifications on that row only, not on this property, because PeriodAtt05Data
                // raises its own change events.
                if (!OnPropertyChanging(nameof(N20), _n20, value)) return;
                // The new row object replaces the old one outright and no values are copied
                // across. Assigning a fresh instance over a filled row therefore clears all of
                // that row's dates and amounts.
                _n20 = value;
                // Only the N20 name is reported here; a swap of the whole row raises no separate
                // event for each amount inside it.
                OnPropertyChanged(nameof(N20));
            }
        }

        /// <summary>
        /// Each row starts as an empty instance rather than null, so callers and the XML serializer
        /// can reach the period fields of all 21 rows on a fresh attachment without null checks.
        /// Assigning null through the setter is still allowed.
        /// </summary>
        private PeriodAtt05Data _n20 = new PeriodAtt05Data();

        /// <summary>
        /// Row n-19 has Order 2, one place after n-20 and one before n-18.
        /// </summary>
        [Caption("n-19", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 02)]
        public PeriodAtt05Data N19
        {
            get => _n19;
            set
            {
                if (!OnPropertyChanging(nameof(N19), _n19, value)) return;
                _n19 = value;
                OnPropertyChanged(nameof(N19));
            }
        }

        /// <summary>
        /// Each row field is initialised with its own instance, so no two period properties share a
        /// row object at construction. Assigning one instance to two properties would make them
        /// share it, and an edit through either would show in both.
        /// </summary>
        private PeriodAtt05Data _n19 = new PeriodAtt05Data();

        [Caption("n-18", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 03)]
        public PeriodAtt05Data N18
        {
            get => _n18;
            set
            {
                if (!OnPropertyChanging(nameof(N18), _n18, value)) return;
                _n18 = value;
                OnPropertyChanged(nameof(N18));
            }
        }

        private PeriodAtt05Data _n18 = new PeriodAtt05Data();

        [Caption("n-17", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 04)]
        public PeriodAtt05Data N17
        {
            get => _n17;
            set
            {
                if (!OnPropertyChanging(nameof(N17), _n17, value)) return;
                _n17 = value;
                OnPropertyChanged(nameof(N17));
            }
        }

        private PeriodAtt05Data _n17 = new PeriodAtt05Data();

        [Caption("n-16", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 05)]
        public PeriodAtt05Data N16
        {
            get => _n16;
            set
            {
                if (!OnPropertyChanging(nameof(N16), _n16, value)) return;
                _n16 = value;
                OnPropertyChanged(nameof(N16));
            }
        }

        private PeriodAtt05Data _n16 = new PeriodAtt05Data();

        [Caption("n-15", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 06)]
        public PeriodAtt05Data N15
        {
            get => _n15;
            set
            {
                if (!OnPropertyChanging(nameof(N15), _n15, value)) return;
                _n15 = value;
                OnPropertyChanged(nameof(N15));
            }
        }

        private PeriodAtt05Data _n15 = new PeriodAtt05Data();

        [Caption("n-14", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 07)]
        public PeriodAtt05Data N14
        {
            get => _n14;
            set
            {
                if (!OnPropertyChanging(nameof(N14), _n14, value)) return;
                _n14 = value;
                OnPropertyChanged(nameof(N14));
            }
        }

        private PeriodAtt05Data _n14 = new PeriodAtt05Data();

        [Caption("n-13", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 08)]
        public PeriodAtt05Data N13
        {
            get => _n13;
            set
            {
                if (!OnPropertyChanging(nameof(N13), _n13, value)) return;
                _n13 = value;
                OnPropertyChanged(nameof(N13));
            }
        }

        private PeriodAtt05Data _n13 = new PeriodAtt05Data();

        [Caption("n-12", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 09)]
        public PeriodAtt05Data N12
        {
            get => _n12;
            set
            {
                if (!OnPropertyChanging(nameof(N12), _n12, value)) return;
                _n12 = value;
                OnPropertyChanged(nameof(N12));
            }
        }

        private PeriodAtt05Data _n12 = new PeriodAtt05Data();

        [Caption("n-11", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 10)]
        public PeriodAtt05Data N11
        {
            get => _n11;
            set
            {
                if (!OnPropertyChanging(nameof(N11), _n11, value)) return;
                _n11 = value;
                OnPropertyChanged(nameof(N11));
            }
        }

        private PeriodAtt05Data _n11 = new PeriodAtt05Data();

        /// <summary>
        /// Row n-10 has Order 11 and sits in the middle of the twenty-one rows, with ten older rows
        /// before it and ten newer rows after it.
        /// </summary>
        [Caption("n-10", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 11)]
        public PeriodAtt05Data N10
        {
            get => _n10;
            set
            {
                if (!OnPropertyChanging(nameof(N10), _n10, value)) return;
                _n10 = value;
                OnPropertyChanged(nameof(N10));
            }
        }

        private PeriodAtt05Data _n10 = new PeriodAtt05Data();

        [Caption("n-9", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 12)]
        public PeriodAtt05Data N9
        {
            get => _n9;
            set
            {
                if (!OnPropertyChanging(nameof(N9), _n9, value)) return;
                _n9 = value;
                OnPropertyChanged(nameof(N9));
            }
        }

        private PeriodAtt05Data _n9 = new PeriodAtt05Data();

        [Caption("n-8", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 13)]
        public PeriodAtt05Data N8
        {
            get => _n8;
            set
            {
                if (!OnPropertyChanging(nameof(N8), _n8, value)) return;
                _n8 = value;
                OnPropertyChanged(nameof(N8));
            }
        }

        private PeriodAtt05Data _n8 = new PeriodAtt05Data();

        [Caption("n-7", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 14)]
        public PeriodAtt05Data N7
        {
            get => _n7;
            set
            {
                if (!OnPropertyChanging(nameof(N7), _n7, value)) return;
                _n7 = value;
                OnPropertyChanged(nameof(N7));
            }
        }

        private PeriodAtt05Data _n7 = new PeriodAtt05Data();

        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 15)]
        public PeriodAtt05Data N6
        {
            get => _n6;
            set
            {
                if (!OnPropertyChanging(nameof(N6), _n6, value)) return;
                _n6 = value;
                OnPropertyChanged(nameof(N6));
            }
        }

        private PeriodAtt05Data _n6 = new PeriodAtt05Data();

        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 16)]
        public PeriodAtt05Data N5
        {
            get => _n5;
            set
            {
                if (!OnPropertyChanging(nameof(N5), _n5, value)) return;
                _n5 = value;
                OnPropertyChanged(nameof(N5));
            }
        }

        private PeriodAtt05Data _n5 = new PeriodAtt05Data();

        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 17)]
        public PeriodAtt05Data N4
        {
            get => _n4;
            set
            {
                if (!OnPropertyChanging(nameof(N4), _n4, value)) return;
                _n4 = value;
                OnPropertyChanged(nameof(N4));
            }
        }

        private PeriodAtt05Data _n4 = new PeriodAtt05Data();

        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 18)]
        public PeriodAtt05Data N3
        {
            get => _n3;
            set
            {
                if (!OnPropertyChanging(nameof(N3), _n3, value)) return;
                _n3 = value;
                OnPropertyChanged(nameof(N3));
            }
        }

        private PeriodAtt05Data _n3 = new PeriodAtt05Data();

        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 19)]
        public PeriodAtt05Data N2
        {
            get => _n2;
            set
            {
                if (!OnPropertyChanging(nameof(N2), _n2, value)) return;
                _n2 = value;
                OnPropertyChanged(nameof(N2));
            }
        }

        private PeriodAtt05Data _n2 = new PeriodAtt05Data();

        /// <summary>
        /// Row n-1 has Order 20: the last prior period, directly before the current-period row.
        /// </summary>
        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 20)]
        public PeriodAtt05Data N1
        {
            get => _n1;
            set
            {
                // If null is accepted here, the serializer writes no n-1 element, because
                // XmlElement without IsNullable omits null reference members.
                if (!OnPropertyChanging(nameof(N1), _n1, value)) return;
                _n1 = value;
                OnPropertyChanged(nameof(N1));
            }
        }

        private PeriodAtt05Data _n1 = new PeriodAtt05Data();

        /// <summary>
        /// The current-period row n has Order 21, the last row element before the totals that begin
        /// at Order 22.
        /// </summary>
        [Caption("n", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 21)]
        public PeriodAtt05Data N
        {
            get => _n;
            set
            {
                // The same veto applies as on the other rows: a rejected assignment keeps the
                // current-period row unchanged and raises no notification.
                if (!OnPropertyChanging(nameof(N), _n, value)) return;
                _n = value;
                OnPropertyChanged(nameof(N));
            }
        }

        /// <summary>
        /// The current-period row also starts as an empty instance, so reading N.E10 on a new
        /// attachment yields null instead of throwing.
        /// </summary>
        private PeriodAtt05Data _n = new PeriodAtt05Data();

        /// <summary>
        /// Total for column 2, and Order 22 starts the totals block right after row n. It carries
        /// an extra index-3 caption, "Skupaj", that the other totals lack.
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [Caption("Skupaj", 3)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 22)]
        public decimal? E10Sum
        {
            get => _e10Sum;
            set
            {
                // The value is rounded before the change check, so OnPropertyChanging compares and
                // listeners receive the rounded amount, and setting a value that rounds to the
                // current one passes the same old and new values. Moving the rounding after the
                // check would let unrounded amounts reach listeners and be stored without
                // rounding.
                value = RoundUp(value, nameof(E10Sum));
                // Both values handed to the check are rounded: the stored field was rounded when
                // it was last set, and value was rounded on the line above.
                if (!OnPropertyChanging(nameof(E10Sum), _e10Sum, value)) return;
                _e10Sum = value;
                OnPropertyChanged(nameof(E10Sum));
            }
        }

        /// <summary>
        /// Total for column 3, Order 23. The blank line after the attributes does not detach them;
        /// they still apply to E20Sum.
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 23)]

        public decimal? E20Sum
        {
            get => _e20Sum;
            set
            {
                value = RoundUp(value, nameof(E20Sum));
                if (!OnPropertyChanging(nameof(E20Sum), _e20Sum, value)) return;
                _e20Sum = value;
                OnPropertyChanged(nameof(E20Sum));
            }
        }

        /// <summary>
        /// Total for column 4, Order 24. Like every total it uses the Currency format, while the
        /// row dates use DateWithoutTime.
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
        [Caption("Skupaj 4", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 24)]
        public decimal? E30Sum
        {
            get => _e30Sum;
            set
            {
                value = RoundUp(value, nameof(E30Sum));
                if (!OnPropertyChanging(nameof(E30Sum), _e30Sum, value)) return;
                _e30Sum = value;
                OnPropertyChanged(nameof(E30Sum));
            }
        }

        /// <summary>
        /// Total for column 5, Order 25. In the caption relation for column 6 it is the one amount
        /// subtracted, while columns 2 to 4 are added.
        /// </summary>
        [Caption("5", 0, ShortCut = true)]
        [Caption("Skupaj - Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 25)]
        public decimal? E35Sum
        {
            get => _e35Sum;
            set
            {
                value = RoundUp(value, nameof(E35Sum));
                if (!OnPropertyChanging(nameof(E35Sum), _e35Sum, value)) return;
                _e35Sum = value;
                OnPropertyChanged(nameof(E35Sum));
            }
        }

        /// <summary>
        /// Per the caption, column 6 = 2 + 3 + 4 - 5, for example 1000 + 200 + 0 - 150 = 1050. This
        /// class does not compute it; the stored value is whatever is assigned, rounded.
        /// </summary>
        [Caption("6", 0, ShortCut = true)]
        [Caption("6 = 2 + 3 + 4 - 5", 1)]
        [Caption("Skupaj - Skupaj nepokrita davčna izguba", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 26)]
        public decimal? E40Sum
        {
            get => _e40Sum;
            set
            {
                value = RoundUp(value, nameof(E40Sum));
                if (!OnPropertyChanging(nameof(E40Sum), _e40Sum, value)) return;
                _e40Sum = value;
                OnPropertyChanged(nameof(E40Sum));
            }
        }

        /// <summary>
        /// The caption at index 1 keeps extra spaces before "(n)" while the Doc caption at index 2
        /// does not; the two texts are distinct captions kept side by side.
        /// </summary>
        [Caption("7", 0, ShortCut = true)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun    (n)", 1)]
        [Caption("Skupaj - Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 27)]
        public decimal? E50Sum
        {
            get => _e50Sum;
            set
            {
                value = RoundUp(value, nameof(E50Sum));
                if (!OnPropertyChanging(nameof(E50Sum), _e50Sum, value)) return;
                _e50Sum = value;
                OnPropertyChanged(nameof(E50Sum));
            }
        }

        /// <summary>
        /// Per the caption, column 8 = 6 - 7, for example 1050 - 300 = 750. Like column 6 it is
        /// stored as assigned, not derived here.
        /// </summary>
        [Caption("8", 0, ShortCut = true)]
        [Caption("8 = 6 - 7 ", 1)]
        [Caption("Skupaj - Ostanek nepokrite davčne izgube", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        [XmlElement(Order = 28)]
        public decimal? E60Sum
        {
            // E60Sum is the last total and the last element, at Order 28. A member added after it
            // needs Order 29, or the element sequence in the XML changes.
            get => _e60Sum;
            set
            {
                value = RoundUp(value, nameof(E60Sum));
                if (!OnPropertyChanging(nameof(E60Sum), _e60Sum, value)) return;
                _e60Sum = value;
                OnPropertyChanged(nameof(E60Sum));
            }
        }

        /// <summary>
        /// The XmlType name pins the element type name to the class name, so renaming the class
        /// without updating this attribute would change the serialized form.
        /// </summary>
        [XmlType(nameof(PeriodAtt05Data))]
        public class PeriodAtt05Data : BaseClass, INPeriodRow
        {
            #region INPeriodRow
            /// <summary>
            /// Period bounds are not rounded and have no ordering check; nothing here stops
            /// PeriodEnd from being earlier than PeriodStart.
            /// </summary>
            private DateTime? _periodStart;
            /// <summary>
            /// PeriodEnd pairs with PeriodStart to bound the row's tax period; both stay null on a
            /// fresh row.
            /// </summary>
            private DateTime? _periodEnd;

            /// <summary>
            /// Column 1 of the form spans four caption levels, "Davčno obdobje", "1", "Od" and
            /// "Obdobje od", at indexes 0 to 3, while PeriodEnd uses two. Order 0 puts the start
            /// date first inside each row element.
            /// </summary>
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get => _periodStart;
                set
                {
                    // Dates go to the veto check as given, with no RoundUp step and no trimming,
                    // so any time part of the DateTime is stored as it was assigned.
                    if (!OnPropertyChanging(nameof(PeriodStart), _periodStart, value)) return;
                    _periodStart = value;
                    OnPropertyChanged(nameof(PeriodStart));
                }
            }

            /// <summary>
            /// PeriodEnd has Order 1, so each row element lists its two dates before the amounts at
            /// Orders 2 to 8.
            /// </summary>
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get => _periodEnd;
                set
                {
                    if (!OnPropertyChanging(nameof(PeriodEnd), _periodEnd, value)) return;
                    _periodEnd = value;
                    OnPropertyChanged(nameof(PeriodEnd));
                }
            }
            #endregion

            /// <summary>
            /// The row amounts mirror the seven totals one to one: E10 to E60 here match E10Sum to
            /// E60Sum on the attachment, column 2 to column 8.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e35;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;

            /// <summary>
            /// Row column 2. Here ShortCut and ShortDoc sit on the same index-0 caption, whereas
            /// each total puts ShortDoc on a separate "Skupaj" caption.
            /// </summary>
            [Caption("2", 0, ShortCut=true, ShortDoc = true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get => _e10;
                set
                {
                    // Same rounding rule as the column totals: rounding happens before the veto
                    // check, so the old and new values passed to listeners are both rounded
                    // amounts.
                    value = RoundUp(value, nameof(E10));
                    if (!OnPropertyChanging(nameof(E10), _e10, value)) return;
                    _e10 = value;
                    OnPropertyChanged(nameof(E10));
                }
            }

            /// <summary>
            /// For all seven row amounts the Order number equals the form column number: E10 is 2,
            /// E20 is 3, and so on up to E60 at 8. The dates take 0 and 1.
            /// </summary>
            [Caption("3", 0, ShortCut=true, ShortDoc = true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E20
            {
                get => _e20;
                set
                {
                    value = RoundUp(value, nameof(E20));
                    if (!OnPropertyChanging(nameof(E20), _e20, value)) return;
                    _e20 = value;
                    OnPropertyChanged(nameof(E20));
                }
            }

            [Caption("4", 0, ShortCut=true, ShortDoc = true)]
            [Caption("Prenos izgub zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 4)]
            public decimal? E30
            {
                get => _e30;
                set
                {
                    value = RoundUp(value, nameof(E30));
                    if (!OnPropertyChanging(nameof(E30), _e30, value)) return;
                    _e30 = value;
                    OnPropertyChanged(nameof(E30));
                }
            }

            /// <summary>
            /// E35 is column 5 and has Order 5, even though its name says 35.
            /// </summary>
            [Caption("5", 0, ShortCut=true, ShortDoc = true)]
            [Caption("Zmanjšanje nepokrite davčne izgube iz ostalih razlogov ", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 5)]
            public decimal? E35
            {
                get => _e35;
                set
                {
                    value = RoundUp(value, nameof(E35));
                    if (!OnPropertyChanging(nameof(E35), _e35, value)) return;
                    _e35 = value;
                    OnPropertyChanged(nameof(E35));
                }
            }

            /// <summary>
            /// Per the caption, the row's column 6 = 2 + 3 + 4 - 5; like the totals it is entered
            /// or filled elsewhere, not computed by this row.
            /// </summary>
            [Caption("6", 0, ShortCut=true, ShortDoc = true)]
            [Caption("6 = 2 + 3 + 4 - 5", 1)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 6)]
            public decimal? E40
            {
                // Worked example from the caption: with E10 = 400, E20 = 0, E30 = 100 and E35 =
                // 50, the expected E40 is 450. Nothing in this setter checks that the value
                // matches.
                get => _e40;
                set
                {
                    value = RoundUp(value, nameof(E40));
                    if (!OnPropertyChanging(nameof(E40), _e40, value)) return;
                    _e40 = value;
                    OnPropertyChanged(nameof(E40));
                }
            }

            /// <summary>
            /// Row column 7, the loss covered in the current period n, at Order 7. It is the amount
            /// subtracted in the caption relation for column 8.
            /// </summary>
            [Caption("7", 0, ShortCut=true, ShortDoc = true)]
            [Caption("Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 7)]
            public decimal? E50
            {
                get => _e50;
                set
                {
                    value = RoundUp(value, nameof(E50));
                    if (!OnPropertyChanging(nameof(E50), _e50, value)) return;
                    _e50 = value;
                    OnPropertyChanged(nameof(E50));
                }
            }

            /// <summary>
            /// Row column 8, the last element of each row. Per its caption 8 = 6 - 7, so with E40 =
            /// 450 and E50 = 200 the expected E60 is 250; keeping it in step is again left to
            /// whoever assigns it.
            /// </summary>
            [Caption("8", 0, ShortCut=true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Caption("Ostanek nepokrite davčne izgube", 2, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 8)]
            public decimal? E60
            {
                get => _e60;
                set
                {
                    value = RoundUp(value, nameof(E60));
                    if (!OnPropertyChanging(nameof(E60), _e60, value)) return;
                    _e60 = value;
                    OnPropertyChanged(nameof(E60));
                }
            }
        }

        /// <summary>
        /// Identifier "005" ties this class to attachment 5 of the return; it is a fixed string and
        /// must not change with version folders.
        /// </summary>
        public override string CobolId => "005";
    }
}
