/*
 * Holds one attachment of a tax return as eight period rows, from n-7 up to the current period n,
 * followed by one total per amount column. Each row has a start and end date and ten nullable
 * currency amounts. Every setter follows the same path. Currency values first go through RoundUp
 * with the property's name, then OnPropertyChanging gets the name, old value and new value and
 * decides whether the write goes ahead. Only when it returns true is the field assigned and
 * OnPropertyChanged raised. Caption attributes attach several indexed labels to each member,
 * XmlElement Order fixes the serialized element order, and the column formulas exist only as
 * captions.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// Three class-level captions at indices 1, 2 and 0 give the short title, the return lines this
    /// attachment feeds, and the full legal heading; only the index-1 caption carries the Doc and
    /// ShortDoc flags.
    /// </summary>
    [Caption("Priloga 7a", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 in 15.6 OBRAČUNA DDPO", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 55. člena ZDDPO-2 in drugi odstavek 77. člena ZDDPO-2 v povezavi s prvim stavkom drugega odstavka 49. člena ZDDPO-1)", 0)]
    public class Att07a : AttachmentBaseClass
    {
        /// <summary>
        /// One period row, serialized under the explicit type name PeriodAtt07aData. A new amount
        /// column needs its own field, a matching name string in all three setter calls, captions
        /// and the next free XmlElement Order.
        /// </summary>
        [XmlType("PeriodAtt07aData")]
        public class PeriodAtt07aData : BaseClass, INPeriodRow
        {
            /// <summary>
            /// Null means no date was entered; unlike the amount columns, the dates skip RoundUp
            /// and go straight to the change check.
            /// </summary>
            private DateTime? _periodStart;
            /// <summary>
            /// The four captions on the start date stack the group heading, column number "1", the
            /// sub-label "Od" and the long label; only index 3 is flagged for Doc and ShortDoc.
            /// </summary>
            [Caption("Davčno obdobje", 0), Caption("1", 1), Caption("Od", 2), Caption("Obdobje od", 3, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }

            private DateTime? _periodEnd;
            [Caption("Do", 0), Caption("Obdobje do", 1, ShortDoc = true, Doc = true), Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }

            /// <summary>
            /// The setter overwrites value with the RoundUp result before the change check, so
            /// OnPropertyChanging compares against, and the field stores, the processed value
            /// rather than the raw input. The literal "E10" must match the property name, because
            /// the same string goes to RoundUp, OnPropertyChanging and OnPropertyChanged.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// The caption numbers "2" to "10" map the E-properties to form columns; the suffix is
            /// not the column number (E55 is column 7, E60 is column 8, E80 is column 10).
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("20 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

            /// <summary>
            /// Column 3 holds the unused relief carried in from the previous period, in the same
            /// rounded, change-checked form as column 2.
            /// </summary>
            private decimal? _e20;
            [Caption("3", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true)]
            [XmlElement(Order = 3)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

            private decimal? _e30;
            [Caption("4", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency),  Caption("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc=true)]
            [XmlElement(Order = 4)]
            public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

            private decimal? _e40;
            [Caption("5", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 1, Doc = true)]
            [XmlElement(Order = 5)]
            public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }

            private decimal? _e50;
            [Caption("6", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
            [XmlElement(Order = 6)]
            public decimal? E50 { get { return _e50; } set { value = RoundUp(value, "E50"); if (OnPropertyChanging("E50", _e50, value)) { _e50 = value; OnPropertyChanged("E50"); } } }

            private decimal? _e55;
            [Caption("7", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc=true)]
            [XmlElement(Order = 7)]
            public decimal? E55 { get { return _e55; } set { value = RoundUp(value, "E55"); if (OnPropertyChanging("E55", _e55, value)) { _e55 = value; OnPropertyChanged("E55"); } } }

            /// <summary>
            /// Column 8 is captioned as 2 + 3 - 4 + 5 + 6 + 7. For example, 100 + 50 - 10 + 0 + 20
            /// + 5 gives 165. The setter only stores E60, so whoever fills the row has to supply
            /// that result.
            /// </summary>
            private decimal? _e60;
            [Caption("8", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true), Caption("8 = 2 + 3 - 4 + 5 + 6 + 7", 2), Caption("8=2+3-4+5+6+7", 3)]
            [XmlElement(Order = 8)]
            public decimal? E60 { get { return _e60; } set { value = RoundUp(value, "E60"); if (OnPropertyChanging("E60", _e60, value)) { _e60 = value; OnPropertyChanged("E60"); } } }

            /// <summary>
            /// Column 9 is the relief used in period n and is the subtrahend in the column 10
            /// formula.
            /// </summary>
            private decimal? _e70;
            [Caption("9", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc = true)]
            [XmlElement(Order = 9)]
            public decimal? E70 { get { return _e70; } set { value = RoundUp(value, "E70"); if (OnPropertyChanging("E70", _e70, value)) { _e70 = value; OnPropertyChanged("E70"); } } }

            /// <summary>
            /// Captioned as 10 = 8 - 9, so with E60 at 165 and E70 at 40, the expected E80 is 125.
            /// The value is stored as assigned and is not derived from E60 and E70 in this class.
            /// </summary>
            private decimal? _e80;
            [Caption("10", 0, ShortCut = true, ShortDoc = true), Format(FormatTypeEnum.Currency), Caption("Neizkoriščeni del davčne olajšave", 1, Doc = true), Caption("10 = 8 - 9", 2)]
            [XmlElement(Order = 10)]
            public decimal? E80 { get { return _e80; } set { value = RoundUp(value, "E80"); if (OnPropertyChanging("E80", _e80, value)) { _e80 = value; OnPropertyChanged("E80"); } } }

        }

        /// <summary>
        /// Each row field starts as a new empty row, so a fresh attachment exposes all eight
        /// periods without null checks. A setter swaps the whole row object only after
        /// OnPropertyChanging approves.
        /// </summary>
        private PeriodAtt07aData _n7 = new PeriodAtt07aData();
        /// <summary>
        /// Orders 0 to 7 place the rows from oldest (n-7) to the current period (n), ahead of the
        /// totals at orders 8 to 16. XmlSerializer rejects a type where only some serialized
        /// members have an Order, so any new member here needs one too.
        /// </summary>
        [Caption("n-7", 0, Doc = true, ShortDoc = true), XmlElement(Order = 0)]
        public PeriodAtt07aData N7 { get { return _n7; } set { if (OnPropertyChanging("N7", _n7, value)) { _n7 = value; OnPropertyChanged("N7"); } } }

        private PeriodAtt07aData _n6 = new PeriodAtt07aData();
        [Caption("n-6", 0, Doc = true, ShortDoc = true), XmlElement(Order = 1)]
        public PeriodAtt07aData N6 { get { return _n6; } set { if (OnPropertyChanging("N6", _n6, value)) { _n6 = value; OnPropertyChanged("N6"); } } }

        private PeriodAtt07aData _n5 = new PeriodAtt07aData();
        [Caption("n-5", 0, Doc = true, ShortDoc = true), XmlElement(Order = 2)]
        public PeriodAtt07aData N5 { get { return _n5; } set { if (OnPropertyChanging("N5", _n5, value)) { _n5 = value; OnPropertyChanged("N5"); } } }

        private PeriodAtt07aData _n4 = new PeriodAtt07aData();
        [Caption("n-4", 0, Doc = true, ShortDoc = true), XmlElement(Order = 3)]
        public PeriodAtt07aData N4 { get { return _n4; } set { if (OnPropertyChanging("N4", _n4, value)) { _n4 = value; OnPropertyChanged("N4"); } } }

        private PeriodAtt07aData _n3 = new PeriodAtt07aData();
        [Caption("n-3", 0, Doc = true, ShortDoc = true), XmlElement(Order = 4)]
        public PeriodAtt07aData N3 { get { return _n3; } set { if (OnPropertyChanging("N3", _n3, value)) { _n3 = value; OnPropertyChanged("N3"); } } }

        private PeriodAtt07aData _n2 = new PeriodAtt07aData();
        [Caption("n-2", 0, Doc = true, ShortDoc = true), XmlElement(Order = 5)]
        public PeriodAtt07aData N2 { get { return _n2; } set { if (OnPropertyChanging("N2", _n2, value)) { _n2 = value; OnPropertyChanged("N2"); } } }

        private PeriodAtt07aData _n1 = new PeriodAtt07aData();
        [Caption("n-1", 0, Doc = true, ShortDoc = true), XmlElement(Order = 6)]
        public PeriodAtt07aData N1 { get { return _n1; } set { if (OnPropertyChanging("N1", _n1, value)) { _n1 = value; OnPropertyChanged("N1"); } } }

        /// <summary>
        /// Row n is the current period. The older rows are offsets n-1 to n-7, and their captions
        /// carry the offset text.
        /// </summary>
        private PeriodAtt07aData _n = new PeriodAtt07aData();
        [Caption("n", 0, Doc = true, ShortDoc = true), XmlElement(Order = 7)]
        public PeriodAtt07aData N { get { return _n; } set { if (OnPropertyChanging("N", _n, value)) { _n = value; OnPropertyChanged("N"); } } }

        /// <summary>
        /// Captioned as the total of column 2 over the rows, but stored like any other value.
        /// Nothing here adds E10 across N7 to N, so rows of 100, 0 and 60 with the rest null would
        /// only show 160 if the caller sets it.
        /// </summary>
        private decimal? _e10Sum;
        /// <summary>
        /// Only this first total carries a fourth caption, "Skupaj", at index 3. The other totals
        /// stop at index 2 or 3 with their "Skupaj n" short labels.
        /// </summary>
        [Caption("2", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - 20 odstotkov investiranega zneska tekočega obdobja", 1, Doc = true), Caption("Skupaj 2", 2, ShortDoc = true), Caption("Skupaj", 3)]
        [XmlElement(Order = 8)]
        public decimal? E10Sum { get { return _e10Sum; } set { value = RoundUp(value, "E10Sum"); if (OnPropertyChanging("E10Sum", _e10Sum, value)) { _e10Sum = value; OnPropertyChanged("E10Sum"); } } }

        private decimal? _e20Sum;
        [Caption("3", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc = true), Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
        public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }

        private decimal? _e30Sum;
        [Caption("4", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc = true), Caption("Skupaj 4", 2, ShortDoc = true)]
        [XmlElement(Order = 10)]
        public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }

        private decimal? _e40Sum;
        [Caption("5", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi", 2, Doc = true), Caption("Skupaj 5", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
        public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }

        private decimal? _e50Sum;
        [Caption("6", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc = true), Caption("Skupaj 6", 2, ShortDoc = true)]
        [XmlElement(Order = 12)]
        public decimal? E50Sum { get { return _e50Sum; } set { value = RoundUp(value, "E50Sum"); if (OnPropertyChanging("E50Sum", _e50Sum, value)) { _e50Sum = value; OnPropertyChanged("E50Sum"); } } }

        private decimal? _e55Sum;
        [Caption("7", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc = true), Caption("Skupaj 7", 2, ShortDoc = true)]
        [XmlElement(Order = 13)]
        public decimal? E55Sum { get { return _e55Sum; } set { value = RoundUp(value, "E55Sum"); if (OnPropertyChanging("E55Sum", _e55Sum, value)) { _e55Sum = value; OnPropertyChanged("E55Sum"); } } }

        /// <summary>
        /// Column 8 total, with its long Doc caption at index 2 and its short label at index 3,
        /// like the column 5, 9 and 10 totals.
        /// </summary>
        private decimal? _e60Sum;
        [Caption("8", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true), Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order = 14)]
        public decimal? E60Sum { get { return _e60Sum; } set { value = RoundUp(value, "E60Sum"); if (OnPropertyChanging("E60Sum", _e60Sum, value)) { _e60Sum = value; OnPropertyChanged("E60Sum"); } } }

        private decimal? _e70Sum;
        [Caption("9", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc = true), Caption("Skupaj 9", 3, ShortDoc = true)]
        [XmlElement(Order = 15)]
        public decimal? E70Sum { get { return _e70Sum; } set { value = RoundUp(value, "E70Sum"); if (OnPropertyChanging("E70Sum", _e70Sum, value)) { _e70Sum = value; OnPropertyChanged("E70Sum"); } } }

        /// <summary>
        /// The column 10 total repeats the 10 = 8 - 9 formula as its index-1 caption. As with the
        /// row values, the relation is only stated and never computed here.
        /// </summary>
        private decimal? _e80Sum;
        [Caption("10", 0, ShortCut = true), Format(FormatTypeEnum.Currency), Caption("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc = true), Caption("Skupaj 10", 3, ShortDoc = true), Caption("10 = 8 - 9", 1)]
        [XmlElement(Order = 16)]
        public decimal? E80Sum { get { return _e80Sum; } set { value = RoundUp(value, "E80Sum"); if (OnPropertyChanging("E80Sum", _e80Sum, value)) { _e80Sum = value; OnPropertyChanged("E80Sum"); } } }

        /// <summary>
        /// Returns the fixed identifier "071" for this attachment type, overriding
        /// AttachmentBaseClass. It is the same for every instance and independent of the row data.
        /// </summary>
        public override string CobolId => "071";
    }
}
