/*
 * Models the investment relief attachment: header codes, two fixed rows for equipment and for
 * intangible assets, and three column totals. Each row holds the amount invested, the possible
 * relief and the relief used. Setters round amounts with RoundUp, assign only when
 * OnPropertyChanging allows it, and then raise OnPropertyChanged. XmlSerializer writes the header,
 * then the two rows, then the totals, in the Order given.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V006
{
    [Caption("Priloga 2 Pomurje (investicije)", 1, Doc = true, ShortDoc = true)]
    [Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
    public class AttPomur2 : AttachmentBaseClass
    {
		/// <summary>
		/// Named AttPomur2RowData so its XML type name differs from the nested RowData of
		/// AttPomur1. Order starts at 2 to match the column numbers in the captions; XmlSerializer
		/// cares only about relative order.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			private decimal? _e20;
			private decimal? _e30;
			private decimal? _e40;

			[Format(FormatTypeEnum.Currency)]
			[Caption("2", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Znesek investicije v davčnem obdobju", 1, Doc = true)]
			[XmlElement(Order = 2)]
			public decimal? E20 { get { return _e20; } set { value = this.RoundUp(value, "E20"); if (this.OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
			/// <summary>
			/// Per its caption, this is 70 percent of E20. For example, an investment of 10,000.00
			/// gives 7,000.00. The setter only rounds and stores the value it is given.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[Caption("3", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
			[XmlElement(Order = 3)]
			public decimal? E30 { get { return _e30; } set { value = this.RoundUp(value, "E30"); if (this.OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
			/// <summary>
			/// The relief actually used for this row, rounded the same way.
			/// </summary>
			[Format(FormatTypeEnum.Currency)]
			[Caption("4", 0, ShortCut = true, ShortDoc = true)]
			[Caption("Znesek koriščenja davčne olajšave", 1, Doc = true)]
			[XmlElement(Order = 4)]
			public decimal? E40 { get { return _e40; } set { value = this.RoundUp(value, "E40"); if (this.OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
		}
		/// <summary>
		/// Both rows are created up front, so Equipment and IntangibleAssets start non-null and
		/// appear as two fixed elements rather than a list.
		/// </summary>
		private RowData _equipment = new RowData();
        private RowData _intangibleAssets = new RowData();
        string _community;
        string _settlement;
        decimal? _e20Sum;
        decimal? _e30Sum;
        decimal? _e40Sum;

        /// <summary>
        /// The municipality and settlement codes are written before the two rows.
        /// </summary>
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
        [Caption("Šifra občine", 0, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public string Community { get { return _community; } set { if (this.OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }
        [Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
        [Caption("Šifra naselja", 0, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public string Settlement { get { return _settlement; } set { if (this.OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }
        [Caption("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public RowData Equipment { get { return _equipment; } set { if (this.OnPropertyChanging("Equipment", _equipment, value)) { _equipment = value; OnPropertyChanged("Equipment"); } } }
        [Caption("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public RowData IntangibleAssets { get { return _intangibleAssets; } set { if (this.OnPropertyChanging("IntangibleAssets", _intangibleAssets, value)) { _intangibleAssets = value; OnPropertyChanged("IntangibleAssets"); } } }
        /// <summary>
        /// The total of column 2 across both rows. For example, 10,000.00 for equipment plus
        /// 2,000.00 for intangibles gives 12,000.00. It is stored, not computed here.
        /// </summary>
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
		[Caption("2", 0, ShortCut = true)]
		[XmlElement(Order = 4)]
        public decimal? E20Sum { get { return _e20Sum; } set { value = this.RoundUp(value, "E20Sum"); if (this.OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Caption("3", 0, ShortCut = true)]
		[XmlElement(Order = 5)]
		public decimal? E30Sum { get { return _e30Sum; } set { value = this.RoundUp(value, "E30Sum"); if (this.OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }
        [Format(FormatTypeEnum.Currency)]
		[Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Caption("4", 0, ShortCut = true)]
		[XmlElement(Order = 6)]
		public decimal? E40Sum { get { return _e40Sum; } set { value = this.RoundUp(value, "E40Sum"); if (this.OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }
		/// <summary>
		/// Read-only, so XmlSerializer skips it. It overrides the base member with the fixed value
		/// 802.
		/// </summary>
		public override string CobolId { get { return "802"; } }
	}
}
