/*
 * Models an investment attachment form made of two location codes, two fixed RowData lines for
 * equipment and intangible assets, and three currency totals, all XML-serializable in Order 0 to
 * 6. Every setter gates assignment and notification on OnPropertyChanging, and every currency
 * setter passes the value through RoundUp first. The E20Sum, E30Sum and E40Sum totals are stored
 * as assigned, and nothing here adds up the two rows.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	/// <summary>
	/// The caption flagged for both Doc and ShortDoc points to AttZSRR2, but the class remains
	/// fully editable and serializable.
	/// </summary>
	[Quataza.Common.CaptionAttribute ("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)", 0)]
	[Quataza.Common.CaptionAttribute ("Neveljavna priloga; podatki gredo v AttZSRR2", 1, Doc = true, ShortDoc = true)]
	public class AttPomur2: AttachmentBaseClass
	{
		private string _community;
		[System.Xml.Serialization.XmlElement (Order = 0)]
		[Quataza.Common.CaptionAttribute ("Šifra občine", 0, ShortDoc = true)]
		[Quataza.Common.CaptionAttribute ("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true)]
		public string Community
		{
			get { return _community; }
			set
			{
				if (OnPropertyChanging ("Community", _community, value))
				{
					_community = value;
					OnPropertyChanged ("Community");
				}
			}
		}

		private string _settlement;
		[System.Xml.Serialization.XmlElement (Order = 1)]
		[Quataza.Common.CaptionAttribute ("Šifra naselja", 0, ShortDoc = true)]
		[Quataza.Common.CaptionAttribute ("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{
				if (OnPropertyChanging ("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged ("Settlement");
				}
			}
		}

		/// <summary>
		/// Unlike the table in AttPomur1, there are exactly two rows, each with its own element.
		/// Both are created eagerly so they are non-null on a new instance.
		/// </summary>
		private RowData _equipment = new RowData ();
		[System.Xml.Serialization.XmlElement (Order = 2)]
		[Quataza.Common.CaptionAttribute ("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
		public RowData Equipment
		{
			get { return _equipment; }
			set
			{
				if (OnPropertyChanging ("Equipment", _equipment, value))
				{
					_equipment = value;
					OnPropertyChanged ("Equipment");
				}
			}
		}

		/// <summary>
		/// Same eager creation as Equipment, so code can write IntangibleAssets.E20 without a null
		/// check.
		/// </summary>
		private RowData _intangibleAssets = new RowData ();
		[System.Xml.Serialization.XmlElement (Order = 3)]
		[Quataza.Common.CaptionAttribute ("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
		public RowData IntangibleAssets
		{
			get { return _intangibleAssets; }
			set
			{
				if (OnPropertyChanging ("IntangibleAssets", _intangibleAssets, value))
				{
					_intangibleAssets = value;
					OnPropertyChanged ("IntangibleAssets");
				}
			}
		}

		/// <summary>
		/// Its caption labels it the column 2 total. With Equipment.E20 at 500.00 and
		/// IntangibleAssets.E20 at 300.00 that total is 800.00, but the setter only rounds and
		/// stores what it is given.
		/// </summary>
		private decimal? _e20Sum;
		[System.Xml.Serialization.XmlElement (Order = 4)]
		[Format (FormatTypeEnum.Currency)]
		[Quataza.Common.CaptionAttribute ("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Quataza.Common.CaptionAttribute ("2", 0, ShortCut = true)]
		[Quataza.Common.CaptionAttribute ("Skupaj stolpec 2.", 2, ShortDoc = true)]
		public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp (value, "E20Sum"); if (OnPropertyChanging ("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged ("E20Sum"); } } }

		/// <summary>
		/// The column 3 total follows the same pattern: rounded, veto-checked, then stored.
		/// </summary>
		private decimal? _e30Sum;
		[System.Xml.Serialization.XmlElement (Order = 5)]
		[Format (FormatTypeEnum.Currency)]
		[Quataza.Common.CaptionAttribute ("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Quataza.Common.CaptionAttribute ("3", 0, ShortCut = true)]
		[Quataza.Common.CaptionAttribute ("Skupaj stolpec 3.", 2, ShortDoc = true)]
		public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp (value, "E30Sum"); if (OnPropertyChanging ("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged ("E30Sum"); } } }

		private decimal? _e40Sum;
		[System.Xml.Serialization.XmlElement (Order = 6)]
		[Format (FormatTypeEnum.Currency)]
		[Quataza.Common.CaptionAttribute ("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Quataza.Common.CaptionAttribute ("4", 0, ShortCut = true)]
		[Quataza.Common.CaptionAttribute ("Skupaj stolpec 4.", 2, ShortDoc = true)]
		public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp (value, "E40Sum"); if (OnPropertyChanging ("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged ("E40Sum"); } } }

		/// <summary>
		/// An explicit XML type name keeps this nested RowData apart from other nested types that
		/// are also called RowData.
		/// </summary>
		[XmlType ("AttPomur2RowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			private decimal? _e20;
			/// <summary>
			/// Order starts at 2 to match the column numbers in the captions. XmlSerializer only
			/// uses the relative order, so the gap has no effect.
			/// </summary>
			[System.Xml.Serialization.XmlElement (Order = 2)]
			[Format (FormatTypeEnum.Currency)]
			[Quataza.Common.CaptionAttribute ("Znesek investicije v davčnem obdobju", 1, Doc = true)]
			[Quataza.Common.CaptionAttribute ("2", 0, ShortCut = true, ShortDoc = true)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp (value, "E20"); if (OnPropertyChanging ("E20", _e20, value)) { _e20 = value; OnPropertyChanged ("E20"); } } }

			/// <summary>
			/// The caption formula 3 = 2*0,7 means an E20 of 500.00 corresponds to an E30 of
			/// 350.00. The setter does not compute it from E20.
			/// </summary>
			private decimal? _e30;
			[System.Xml.Serialization.XmlElement (Order = 3)]
			[Format (FormatTypeEnum.Currency)]
			[Quataza.Common.CaptionAttribute ("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
			[Quataza.Common.CaptionAttribute ("3 = 2*0,7", 0, ShortCut = true, ShortDoc = true)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp (value, "E30"); if (OnPropertyChanging ("E30", _e30, value)) { _e30 = value; OnPropertyChanged ("E30"); } } }

			private decimal? _e40;
			[System.Xml.Serialization.XmlElement (Order = 4)]
			[Format (FormatTypeEnum.Currency)]
			[Quataza.Common.CaptionAttribute ("Znesek koriščenja davčne olajšave", 1, Doc = true)]
			[Quataza.Common.CaptionAttribute ("4", 0, ShortCut = true, ShortDoc = true)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp (value, "E40"); if (OnPropertyChanging ("E40", _e40, value)) { _e40 = value; OnPropertyChanged ("E40"); } } }
		}

		/// <summary>
		/// A fixed identifier for this attachment type, distinct from the 801 that AttPomur1
		/// returns.
		/// </summary>
		public override string CobolId { get { return "802"; } }
	}
}
