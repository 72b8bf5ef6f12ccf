/*
 * Models the Pomurje investment tax-relief attachment: two location codes, one fixed row each for
 * equipment and for intangible assets, and totals for the three amount columns. Both rows are
 * RowData instances created along with the attachment. Every setter goes through
 * OnPropertyChanging and OnPropertyChanged, and amounts are first passed through RoundUp.
 * XmlElement Order places the two rows before the sums. The class derives no value, so the caller
 * sets the 70 percent column and the sums.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
    /// <summary>
    /// Class captions: the full title citing article 6 of the Pomurje act at index 0, and the short
    /// attachment name at index 1.
    /// </summary>
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
    [Caption("Priloga 2 Pomurje (investicije)", 1, ShortDoc = true, Doc = true)]
    public class AttPomur2 : AttachmentBaseClass
    {
        /// <summary>
        /// Community
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Šifra občine", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
        public string Community { get { return _community; } set { if (OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }
        /// <summary>
        /// Same guarded setter pattern as the employment attachment: the value is assigned only
        /// when OnPropertyChanging allows it.
        /// </summary>
        private string _community;

        /// <summary>
        /// Settlement
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }
        private string _settlement;

        /// <summary>
        /// Nove začetne investicije v opremo
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Nove začetne investicije v opremo", 0, ShortDoc = true, Doc = true)]
        public RowData Equipment { get { return _equipment; } set { if (OnPropertyChanging("Equipment", _equipment, value)) { _equipment = value; OnPropertyChanged("Equipment"); } } }
        /// <summary>
        /// Created up front so the equipment row exists on a new attachment. This form has exactly
        /// these two fixed rows, not a list.
        /// </summary>
        private RowData _equipment = new RowData();

        /// <summary>
        /// Nove začetne investicije v neopredmetena sredstva
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Nove začetne investicije v neopredmetena sredstva", 0, ShortDoc = true, Doc = true)]
        public RowData IntangibleAssets { get { return _intangibleAssets; } set { if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value)) { _intangibleAssets = value; OnPropertyChanged("IntangibleAssets"); } } }
        /// <summary>
        /// Second fixed row, for intangible assets, serialized right after Equipment (Order 3).
        /// </summary>
        private RowData _intangibleAssets = new RowData();

        /// <summary>
        /// The explicit XML type name keeps this RowData apart from other nested types of the same
        /// name, such as the employment attachment's row, when the serializer names types.
        /// </summary>
        [XmlType("AttPomur2RowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// E20
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]            
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E20 { get { return _e20; } set {  value = this.RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
            /// <summary>
            /// Column 2, the investment in the tax period. Element orders in this row start at 2 to
            /// match the column numbers.
            /// </summary>
            private decimal? _e20;

            /// <summary>
            /// E30
            /// </summary>
            [Caption("3 = 2*0,7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E30 { get { return _e30; } set {  value = this.RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
            /// <summary>
            /// Column 3 is captioned as 2*0,7, i.e. 70 percent of column 2. For example, an
            /// investment of 10 000,00 gives 7 000,00. The setter only rounds and stores the value.
            /// </summary>
            private decimal? _e30;

            /// <summary>
            /// E40
            /// </summary>
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E40 { get { return _e40; } set {  value = this.RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
            /// <summary>
            /// Column 4, the relief actually used for this row.
            /// </summary>
            private decimal? _e40;
        }



        /// <summary>
        /// Skupaj - Znesek investicije v davčnem obdobju
        /// </summary>
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
        [Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
        [XmlElement(Order = 4)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20Sum { get { return _e20Sum; } set {  value = this.RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }
        /// <summary>
        /// Sum of column 2 over both rows. For example, equipment 10 000,00 plus intangible assets
        /// 2 000,00 gives 12 000,00. Nothing in the class keeps it in step with the rows.
        /// </summary>
        private decimal? _e20Sum;

        /// <summary>
        /// Skupaj - Znesek možne davčne olajšave
        /// </summary>
        [Caption("3", 0, ShortCut = true)]
        [Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
        [Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
        [XmlElement(Order = 5)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30Sum { get { return _e30Sum; } set {  value = this.RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }
        /// <summary>
        /// Sum of column 3 over both rows, set by the caller like the other sums.
        /// </summary>
        private decimal? _e30Sum;

        /// <summary>
        /// Skupaj - Koriščenje dačne olajšave
        /// </summary>
        [Caption("4", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
        [Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
        [XmlElement(Order = 6)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40Sum { get { return _e40Sum; } set {  value = this.RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }
        /// <summary>
        /// Sum of column 4, the total relief used on this attachment.
        /// </summary>
        private decimal? _e40Sum;


        /// <summary>
        /// CobolId
        /// </summary>
        public override string CobolId { get { return "802"; } }
    }
}
