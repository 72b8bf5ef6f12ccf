/*
 * Holds the investment relief attachment. It records the place of economic activity, one fixed row
 * for equipment, one for intangible assets, and column totals over those two rows. Each row and
 * each total carries three amounts: column 2 is the investment, column 3 the possible relief and
 * column 4 the relief used. Every decimal setter runs RoundUp before OnPropertyChanging decides
 * whether the value is stored and OnPropertyChanged raised. The totals are plain stored values, so
 * callers must keep E20Sum, E30Sum and E40Sum equal to the sums of the two rows.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007 {
	[CaptionAttribute("OBRAZEC ZA UVELJAVLJANJE DAVČNE OLAJŠAVE ZA INVESTIRANJE - POMURJE (6. člen Zakona o razvojni podpori v Pomurski regiji v obdobju 2010-2015)")]
	[CaptionAttribute("Priloga 2 Pomurje (investicije)", 1, Doc = true, ShortDoc = true)]
	public class AttPomur2 : AttachmentBaseClass {
		/// <summary>
		/// Both rows are created with the attachment, so a new instance never has a null Equipment
		/// or IntangibleAssets, and the form always has its two lines.
		/// </summary>
		private RowData _equipment = new RowData();
		private RowData _intangibleAssets = new RowData();

		public AttPomur2() { }

		private string _community;
		[CaptionAttribute("Kraj opravljanja ekonomske aktivnosti - šifra občine", 0, Doc = true), CaptionAttribute("Šifra občine", 0, ShortDoc = true), XmlElement(Order = 0)]
		public string Community { get { return _community; } set { if (OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } } }

		private string _settlement;
		[CaptionAttribute("Kraj opravljanja ekonomske aktivnosti - šifra naselja", 0, Doc = true), CaptionAttribute("Šifra naselja", 0, ShortDoc = true), XmlElement(Order = 1)]
		public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }

		/// <summary>
		/// Equipment and IntangibleAssets share the RowData type. Their XML element names come from
		/// the property names, which keeps the two rows apart when serialized.
		/// </summary>
		[XmlElement(Order = 2), CaptionAttribute("Nove začetne investicije v opremo", 0, Doc = true, ShortDoc = true)]
		public RowData Equipment { get { return _equipment; } set { if (OnPropertyChanging("Equipment", _equipment, value)) { _equipment = value; OnPropertyChanged("Equipment"); } } }

		[XmlElement(Order = 3), CaptionAttribute("Nove začetne investicije v neopredmetena sredstva", 0, Doc = true, ShortDoc = true)]
		public RowData IntangibleAssets { get { return _intangibleAssets; } set { if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value)) { _intangibleAssets = value; OnPropertyChanged("IntangibleAssets"); } } }

		/// <summary>
		/// Sum of E20 over both rows, for example 10000.00 for equipment plus 2000.00 for
		/// intangible assets gives 12000.00. The setter stores the value without adding the rows
		/// itself.
		/// </summary>
		private decimal? _e20Sum;
		[XmlElement(Order = 4)
			, CaptionAttribute("2", 0, ShortCut = true)
			, CaptionAttribute("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)
			, CaptionAttribute("Skupaj stolpec 2.", 2, ShortDoc = true)
			, FormatAttribute(FormatTypeEnum.Currency)
		]
		public decimal? E20Sum { get { return _e20Sum; } set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } } }

		/// <summary>
		/// The caption defines this as 70 percent of the invested amount, so an E20Sum of 12000.00
		/// calls for 8400.00 here. The setter does not derive that figure; the caller must supply
		/// it.
		/// </summary>
		private decimal? _e30Sum;
		[XmlElement(Order = 5)
			, CaptionAttribute("3", 0, ShortCut = true)
			, CaptionAttribute("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)
			, CaptionAttribute("Skupaj stolpec 3.", 2, ShortDoc = true)
			, FormatAttribute(FormatTypeEnum.Currency)
		]
		public decimal? E30Sum { get { return _e30Sum; } set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } } }

		/// <summary>
		/// Total relief used over both rows, kept equal to the two E40 values by the caller.
		/// </summary>
		private decimal? _e40Sum;
		[XmlElement(Order = 6)
			, CaptionAttribute("4", 0, ShortCut = true)
			, CaptionAttribute("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)
			, CaptionAttribute("Skupaj stolpec 4.", 2, ShortDoc = true)
			, FormatAttribute(FormatTypeEnum.Currency)
		]
		public decimal? E40Sum { get { return _e40Sum; } set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } } }

		public override string CobolId { get { return "802"; } }

		#region Data objects

		/// <summary>
		/// The explicit XML type name keeps this row type apart from AttPomur1.RowData, which has
		/// the same short name.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass {
			/// <summary>
			/// Order values 2 to 4 match the column captions. Only their relative order sets the
			/// element sequence, so starting at 2 does not change the output.
			/// </summary>
			private decimal? _e20;
			[CaptionAttribute("2", 0, ShortCut = true, ShortDoc = true)
				, CaptionAttribute("Znesek investicije v davčnem obdobju", 1, Doc = true)
				, XmlElement(Order = 2), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			private decimal? _e30;
			[XmlElement(Order = 3), CaptionAttribute("3", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }

			private decimal? _e40;
			[XmlElement(Order = 4), CaptionAttribute("4", 0, ShortCut = true, ShortDoc = true), CaptionAttribute("Znesek koriščenja davčne olajšave", 1, Doc = true), FormatAttribute(FormatTypeEnum.Currency)]
			public decimal? E40 { get { return _e40; } set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", _e40, value)) { _e40 = value; OnPropertyChanged("E40"); } } }
		}

		#endregion // Data objects
	}
}
