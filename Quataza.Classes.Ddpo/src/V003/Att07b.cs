/*
 * Holds the data for one tax-return attachment: a relief percentage, eight per-period rows
 * covering the period labelled n and the seven periods labelled n-1 to n-7, and nine nullable
 * column totals. Each row is a nested object of the same type, so every period carries the same
 * ten values. Every setter sends the old and new value to OnPropertyChanging first, and commits
 * and raises OnPropertyChanged only when that call returns true. Decimal setters first pass the
 * incoming value through RoundUp, so the guarded comparison and the stored value both use the
 * rounded figure. XmlElement orders fix the serialized sequence: the relief type, then the rows
 * from oldest to newest, then the totals.
 */
using System;
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// The three Caption attributes on the class carry index arguments 1, 2 and 0, and each
    /// property below repeats the same pattern. The object only stores values. Nothing here
    /// computes a total or checks a formula, so callers must fill in derived columns such as 8 and
    /// 10 themselves.
    /// </summary>
    [Caption("Priloga 7b", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.7 OBRAČUNA DDPO ", 2)]
    [Caption("PODATKI V ZVEZI Z REGIJSKO OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (tretji stavek prvega odstavka 55. člena ZDDPO-2 in tretji stavek drugega odstavka 49. člena ZDDPO-1 v skladu z drugim odstavkom 77. člena ZDDPO-2 )", 0)]
    public class Att07b : AttachmentBaseClass
    {

        #region property fields

        /// <summary>
        /// A new attachment starts at the 10 percent relief rather than at the enum's zero value,
        /// which has no named member.
        /// </summary>
        private ReliefTypeEnum _reliefType = ReliefTypeEnum.Relief10;

        /// <summary>
        /// Each period row is created up front, so reading N7 through N on a fresh object never
        /// yields null. A setter can still replace a row with null, because no setter checks its
        /// value.
        /// </summary>
        private PeriodAtt07bData _n7 = new PeriodAtt07bData();

        private PeriodAtt07bData _n6 = new PeriodAtt07bData();

        private PeriodAtt07bData _n5 = new PeriodAtt07bData();

        private PeriodAtt07bData _n4 = new PeriodAtt07bData();

        private PeriodAtt07bData _n3 = new PeriodAtt07bData();

        private PeriodAtt07bData _n2 = new PeriodAtt07bData();

        private PeriodAtt07bData _n1 = new PeriodAtt07bData();

        private PeriodAtt07bData _n = new PeriodAtt07bData();

        /// <summary>
        /// Totals start as null rather than 0, which lets an empty column be told apart from one
        /// that sums to zero.
        /// </summary>
        private decimal? _e10Sum;

        private decimal? _e20Sum;

        private decimal? _e30Sum;

        private decimal? _e40Sum;

        private decimal? _e50Sum;

        private decimal? _e55Sum;

        private decimal? _e60Sum;

        private decimal? _e70Sum;

        private decimal? _e80Sum;

        #endregion

        #region properties

        /// <summary>
        /// Order 0 puts the relief choice ahead of all period rows in the serialized element.
        /// </summary>
        [XmlElement(Order = 0), Caption("Odstotek uveljavljanja olajšave", 0, ShortDoc = true, Doc = true)]
        public Att07b.ReliefTypeEnum ReliefType
        {
            get { return _reliefType; }
            // When OnPropertyChanging returns false, the field keeps its old value and no change
            // notification fires. All setters in this file follow this pattern.
            set { if (OnPropertyChanging("ReliefType", _reliefType, value)) { _reliefType = value; OnPropertyChanged("ReliefType"); } }
        }

        /// <summary>
        /// Rows take orders 1 through 8, from n-7 down to n, so the serialized output runs from the
        /// oldest period to the current one, whatever order the fields are declared in.
        /// </summary>
        [Caption("n-7", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1)]
        public PeriodAtt07bData N7
        {
            get { return _n7; }
            // Assigning a new row object replaces the reference. The guard and the notification
            // concern only the reference swap, not edits made later inside the row.
            set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } }
        }

        [XmlElement(Order = 2)]
        [Caption("n-6", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07bData N6
        {
            get { return _n6; }
            set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } }
        }
        [Caption("n-5", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 3)]
        public PeriodAtt07bData N5
        {
            get { return _n5; }
            set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } }
        }

        [XmlElement(Order = 4)]
        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07bData N4
        {
            get { return _n4; }
            set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } }
        }

        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 5)]
        public PeriodAtt07bData N3
        {
            get { return _n3; }
            set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } }
        }

        [XmlElement(Order = 6)]
        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07bData N2
        {
            get { return _n2; }
            set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } }
        }
        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 7)]
        public PeriodAtt07bData N1
        {
            get { return _n1; }
            set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } }
        }

        [XmlElement(Order = 8)]
        [Caption("n", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt07bData N
        {
            get { return _n; }
            set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } }
        }

        /// <summary>
        /// Totals mirror the row columns one to one: E10Sum is column 2, E20Sum column 3, and so on
        /// through E80Sum as column 10. E55Sum sits between E50Sum and E60Sum as column 7.
        /// </summary>
        [XmlElement(Order = 9)]
        [Caption("Skupaj 2", 2, ShortDoc = true),
            Format(FormatTypeEnum.Decimal),Caption("2", 0, ShortCut = true),
            Caption("Skupaj - 10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true),
            Caption("Skupaj", 3)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            // Rounding runs before the guard, so a value that rounds to the stored figure still
            // reaches OnPropertyChanging with equal old and new values. The property name passed
            // in is the key RoundUp receives for this column.
            set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } }
        }

        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Decimal),Caption("3", 0, ShortCut = true),
            Caption("Skupaj 3", 2, ShortDoc = true),
            Caption("Skupaj - Neizkoriščeni del dav. ol. preteklega obd.", 1, Doc = true)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } }
        }

        [Caption("4", 0, ShortCut = true), Format(FormatTypeEnum.Decimal), XmlElement(Order = 11),
            Caption("Skupaj 4", 2, ShortDoc = true),
            Caption("Skupaj - Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } }
        }

        /// <summary>
        /// Unlike its neighbours, this property's short and long captions use indexes 3 and 2. Any
        /// code that looks captions up by index must account for this.
        /// </summary>
        [XmlElement(Order = 12)]
        [Format(FormatTypeEnum.Decimal), Caption("5", 0, ShortCut = true),
            Caption("Skupaj 5", 3, ShortDoc = true),
            Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 2, Doc = true)]
        public decimal? E40Sum
        {
            get { return _e40Sum; }
            set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } }
        }

        [Caption("6", 0, ShortCut = true),
            Caption("Skupaj 6", 2, ShortDoc = true),
            Caption("Skupaj - Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true),
            XmlElement(Order = 13), Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get { return _e50Sum; }
            set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } }
        }

        [XmlElement(Order = 14),
            Caption("Skupaj 7", 2, ShortDoc = true),
            Format(FormatTypeEnum.Decimal), Caption("7", 0, ShortCut = true),
            Caption("Skupaj - Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo", 1, Doc = true)]
        public decimal? E55Sum
        {
            get { return _e55Sum; }
            set { value = RoundUp(value, "E55Sum"); if (OnPropertyChanging("E55Sum", _e55Sum, value)) { _e55Sum = value; OnPropertyChanged("E55Sum"); } }
        }

        /// <summary>
        /// Column 8 total. Its row counterpart documents the formula 8 = 2 + 3 - 4 + 5 + 6 + 7, but
        /// nothing here enforces that this total matches the rows.
        /// </summary>
        [XmlElement(Order = 15),
            Format(FormatTypeEnum.Decimal), Caption("8", 0, ShortCut = true),
            Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true),
            Caption("Skupaj 8", 2, ShortDoc = true)]
        public decimal? E60Sum
        {
            get { return _e60Sum; }
            set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } }
        }

        /// <summary>
        /// Column 9 holds the relief actually used in period n, and column 10 is derived from it.
        /// </summary>
        [XmlElement(Order = 16), Caption("Skupaj - Koriščenje davčne olajšave v dav. odb. n", 1, Doc = true),
            Format(FormatTypeEnum.Decimal), Caption("9", 0, ShortCut = true),
            Caption("Skupaj 9", 2, ShortDoc = true)]
        public decimal? E70Sum
        {
            get { return _e70Sum; }
            set { value = RoundUp(value, "E70Sum"); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } }
        }

        /// <summary>
        /// The caption formula 10 = 8 - 9 is text only. For example, with a column 8 of 140 and a
        /// column 9 of 40, the caller must set 100 here, because nothing calculates it.
        /// </summary>
        [XmlElement(Order = 17), Caption("10", 0, ShortCut = true),
            Caption("10 = 8 - 9", 1),
            Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true),
            Caption("Skupaj 10", 3, ShortDoc = true),
            Format(FormatTypeEnum.Decimal)]
        public decimal? E80Sum
        {
            get { return _e80Sum; }
            set { value = RoundUp(value, "E80Sum"); if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } }
        }

        #endregion

        #region ReliefTypeEnum

        /// <summary>
        /// The underlying values equal the percentage, so casting to int gives 10 or 20 directly.
        /// XmlSerializer writes enum members by name, so the XML carries Relief10 or Relief20, not
        /// the number. The type name is fixed so it does not clash with other enums in XML.
        /// </summary>
        [XmlType("Att07bReliefTypeEnum", AnonymousType = true)]
        public enum ReliefTypeEnum
        {
            [Caption("10% uveljavljanja olajšave", 1, Doc=true), Caption("10%", 0)]
            Relief10 = 10,
            [Caption("20% uveljavljanja olajšave", 1, Doc = true), Caption("20%", 0)]
            Relief20 = 20
        }
        #endregion ReliefTypeEnum

        #region PeriodAtt07bData

        /// <summary>
        /// One period's line of the attachment: its date range plus columns 2 to 10. The same type
        /// serves all eight rows, and the caption number of each property gives its form column.
        /// </summary>
        [XmlType("PeriodAtt07bData")]
        public class PeriodAtt07bData : BaseClass, INPeriodRow
        {
            #region property fields

            /// <summary>
            /// Dates are nullable and stored as given, with no rounding and no check that the start
            /// precedes the end.
            /// </summary>
            private DateTime? _periodStart;

            private DateTime? _periodEnd;

            private decimal? _e10;

            private decimal? _e20;

            private decimal? _e30;

            private decimal? _e40;

            private decimal? _e50;

            private decimal? _e55;

            private decimal? _e60;

            private decimal? _e70;

            private decimal? _e80;

            #endregion


            /// <summary>
            /// Caption index 1 gives this column the number 1. The decimal columns that follow are
            /// numbered 2 upward.
            /// </summary>
            [XmlElement(Order = 0), Caption("Obdobje od", 3, Doc=true, ShortDoc=true), Caption("Od", 2), 
            Caption("1", 1),Caption("Davčno obdobje",0), 
            Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } }
            }

            [Format(FormatTypeEnum.DateWithoutTime), XmlElement(Order = 1), Caption("Do", 0),Caption("Obdobje do", 1, Doc = true, ShortDoc = true)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } }
            }

            [XmlElement(Order = 2), Caption("10 oziroma 20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true),
                Format(FormatTypeEnum.Decimal), Caption("2", 0, ShortCut = true, ShortDoc=true)]
            public decimal? E10
            {
                get { return _e10; }
                // Each amount goes through RoundUp with its own property name before the change
                // guard, exactly like the totals on the outer class.
                set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } }
            }

            [XmlElement(Order = 3), Format(FormatTypeEnum.Decimal), Caption("3", 0, ShortCut = true, ShortDoc=true),
            Caption("Neizkoriščeni del dav.ol. preteklega obd.", 1, Doc = true)]
            public decimal? E20
            {
                get { return _e20; }
                set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } }
            }

            [XmlElement(Order = 4), Caption("Zmanjšanje neizkoriščenega dela dav. ol. iz preteklega obd. zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true), Caption("4", 0, ShortCut = true, ShortDoc=true),
                Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get { return _e30; }
                set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } }
            }

            [XmlElement(Order = 5), Caption("5", 0, ShortCut = true, ShortDoc=true), Format(FormatTypeEnum.Decimal),
                Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc=true)]
            public decimal? E40
            {
                get { return _e40; }
                set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } }
            }

            [XmlElement(Order = 6), Caption("6", 0, ShortCut = true, ShortDoc=true), Caption("Prenos ol. zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true),
                Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get { return _e50; }
                set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } }
            }

            /// <summary>
            /// Column 7 is the only one whose name (E55) breaks the steps of ten. The 55 keeps it
            /// between E50 and E60 without renumbering the existing columns.
            /// </summary>
            [XmlElement(Order = 7), Caption("Povečanje dav. ol. zaradi vložitve sredstev zavezanca, ki preneha z opravljanjem dejavnosti, v pravno osebo ", 1, Doc=true),
                Caption("7", 0, ShortCut = true, ShortDoc=true), Format(FormatTypeEnum.Decimal)]
            public decimal? E55
            {
                get { return _e55; }
                set { value = RoundUp(value, "E55"); if (OnPropertyChanging("E55", _e55, value)) { _e55 = value; OnPropertyChanged("E55"); } }
            }

            /// <summary>
            /// The formula caption is given twice, at indexes 2 and 3: once with spaces and once
            /// without. Worked through: 2 = 100, 3 = 50, 4 = 20, 5 = 0, 6 = 0 and 7 = 10 give 100 +
            /// 50 - 20 + 0 + 0 + 10 = 140. The caller must supply that result, since the setter
            /// stores whatever it receives.
            /// </summary>
            [XmlElement(Order = 8), Caption("8", 0, ShortCut = true, ShortDoc = true), Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2), Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true), Caption("8=2+3-4+5+6+7",3),
                Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
                get { return _e60; }
                set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } }
            }

            [Format(FormatTypeEnum.Decimal), XmlElement(Order = 9), Caption("Koriščenje davčne olajšave v dav. odb. n", 1, Doc=true),
                Caption("9", 0, ShortCut = true, ShortDoc=true)]
            public decimal? E70
            {
                get { return _e70; }
                set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } }
            }

            /// <summary>
            /// Column 10 is column 8 minus column 9 by its caption. With the figures above and a
            /// column 9 of 40, the value to store is 100.
            /// </summary>
            [Caption("10", 0, ShortCut = true, ShortDoc=true), Caption("Neizkoriščeni del dav. olajšave", 1, Doc = true), Caption("10 = 8 - 9", 2),
                Format(FormatTypeEnum.Decimal), XmlElement(Order = 10)]
            public decimal? E80
            {
                get { return _e80; }
                set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } }
            }
        }

        #endregion

        /// <summary>
        /// Returns the same fixed identifier for every instance, whatever the relief type or row
        /// contents. It overrides the base class member.
        /// </summary>
        public override string CobolId
        {
            get { return "072"; }
        }
    }
}
