/*
 * Holds the investment-relief attachment: location codes, two fixed rows for equipment and
 * intangible assets, and three column totals. The setters follow the same pattern as the
 * employment attachment: amounts go through RoundUp, and the field changes only when
 * OnPropertyChanging returns true, followed by OnPropertyChanged. XmlElement Order sets the
 * serialized sequence, and the class reports its own CobolId.
 */
using System.Xml.Serialization;
using Quataza.Common;
using SCA = Quataza.Common;
using SC = Quataza.Common;

namespace Quataza.Classes.Ddd.V009 {
	/// <summary>
	/// Rows here are two named properties rather than a list, so there are always exactly two rows.
	/// </summary>
	[SCA.Caption("Neveljavna priloga; podatki gredo v AttZSRR2", 1
				, ShortDoc = true, Doc = true)]
	[SCA.Caption("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	public class AttPomur2 : AttachmentBaseClass {
		/// <summary>
		/// The explicit XML type name sets this nested class apart from the other RowData class,
		/// which has the same C# name.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass {
			/// <summary>
			/// Orders in this row start at 2; XmlSerializer uses them only for relative sequence,
			/// so E20, E30 and E40 still come out in that order.
			/// </summary>
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[SCA.Caption("Znesek investicije v davčnem obdobju", 1
						, Doc = true)]
			[SCA.Caption("2", 0
						, ShortCut = true, ShortDoc = true)]
			[XmlElement(Order = 2)]
			public decimal? E20 
			{ 
				get { return _e20; }
				set { value = RoundUp(value, "E20"); if (this.OnPropertyChanging("E20", _e20, value)) { _e20 = value; this.OnPropertyChanged("E20"); } }
			}
			private decimal? _e20;

			/// <summary>
			/// The caption gives possible relief as 70 percent of E20, for example 10000.000
			/// invested gives 7000.000; the setter only rounds and stores, so nothing here ties it
			/// to E20.
			/// </summary>
			[SCA.Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1
						, Doc = true)]
			[SCA.Caption("3", 0
						, ShortCut = true, ShortDoc = true)]
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E30 
			{ 
				get { return _e30; }
				set { value = RoundUp(value, "E30"); if (this.OnPropertyChanging("E30", _e30, value)) { _e30 = value; this.OnPropertyChanged("E30"); } }
			}
			private decimal? _e30;

			/// <summary>
			/// Relief actually claimed for the row, entered apart from E30; no cap against E30 is
			/// applied here.
			/// </summary>
			[SCA.Caption("Znesek koriščenja davčne olajšave", 1
						, Doc = true)]
			[SCA.Caption("4", 0
						, ShortCut = true, ShortDoc = true)]
			[SC.Format(SC.FormatTypeEnum.Decimal)]
			[XmlElement(Order = 4)]
			public decimal? E40 
			{ 
				get { return _e40; }
				set { value = RoundUp(value, "E40"); if (this.OnPropertyChanging("E40", _e40, value)) { _e40 = value; this.OnPropertyChanged("E40"); } }
			}
			private decimal? _e40;
		}

		[SCA.Caption("Šifra občine", 0
					, ShortDoc = true)]
		[SCA.Caption("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0
					, Doc = true)]
		[XmlElement(Order = 0)]
		public string Community 
		{ 
			get { return _community; }
			set { if (this.OnPropertyChanging("Community", _community, value)) { _community = value; this.OnPropertyChanged("Community"); } }
		}
		private string _community;

		[SCA.Caption("Šifra naselja", 0
					, ShortDoc = true)]
		[SCA.Caption("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0
					, Doc = true)]
		[XmlElement(Order = 1)]
		public string Settlement 
		{ 
			get { return _settlement; }
			set { if (this.OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; this.OnPropertyChanged("Settlement"); } }
		}
		private string _settlement;

		/// <summary>
		/// Starts as an empty row so its amounts can be read or set without a null check; the
		/// setter can still replace it, null included.
		/// </summary>
		[SCA.Caption("Nove začetne investicije v opremo", 0
					, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 2)]
		public RowData Equipment 
		{ 
			get { return _equipment; }
			set { if (this.OnPropertyChanging("Equipment", _equipment, value)) { _equipment = value; this.OnPropertyChanged("Equipment"); } }
		}
		private RowData _equipment = new RowData();

		[SCA.Caption("Nove začetne investicije v neopredmetena sredstva", 0
					, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 3)]
		public RowData IntangibleAssets 
		{ 
			get { return _intangibleAssets; }
			set { if (this.OnPropertyChanging("IntangibleAssets", _intangibleAssets, value)) { _intangibleAssets = value; this.OnPropertyChanged("IntangibleAssets"); } }
		}
		private RowData _intangibleAssets = new RowData();

		/// <summary>
		/// Captioned as the column-2 total over Equipment and IntangibleAssets; the class does not
		/// add the rows, so this holds whatever was last set, rounded.
		/// </summary>
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[SCA.Caption("Skupaj - Znesek investicije v davčnem obdobju", 1
					, Doc = true)]
		[SCA.Caption("2", 0
					, ShortCut = true)]
		[SCA.Caption("Skupaj stolpec 2.", 2
					, ShortDoc = true)]
		[XmlElement(Order = 4)]
		public decimal? E20Sum 
		{ 
			get { return _e20Sum; }
			set { value = RoundUp(value, "E20Sum"); if (this.OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; this.OnPropertyChanged("E20Sum"); } }
		}
		private decimal? _e20Sum;

		[SCA.Caption("3", 0
					, ShortCut = true)]
		[SCA.Caption("Skupaj stolpec 3.", 2
					, ShortDoc = true)]
		[SCA.Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1
					, Doc = true)]
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[XmlElement(Order = 5)]
		public decimal? E30Sum 
		{ 
			get { return _e30Sum; }
			set { value = RoundUp(value, "E30Sum"); if (this.OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; this.OnPropertyChanged("E30Sum"); } }
		}
		private decimal? _e30Sum;

		[SCA.Caption("Skupaj stolpec 4.", 2
					, ShortDoc = true)]
		[SCA.Caption("4", 0
					, ShortCut = true)]
		[SCA.Caption("Skupaj - Koriščenje dačne olajšave", 1
					, Doc = true)]
		[SC.Format(SC.FormatTypeEnum.Decimal)]
		[XmlElement(Order = 6)]
		public decimal? E40Sum 
		{ 
			get { return _e40Sum; }
			set { value = RoundUp(value, "E40Sum"); if (this.OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; this.OnPropertyChanged("E40Sum"); } }
		}
		private decimal? _e40Sum;

        /// <summary>
        /// Fixed identifier for this attachment type, distinct from the one AttPomur1 returns.
        /// </summary>
        public override string CobolId { get {
            return "802"; } }
	}

}
