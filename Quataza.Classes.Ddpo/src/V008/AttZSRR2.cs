/*
 * Holds one tax-relief attachment for XML serialization: two location codes, an equipment row and
 * an intangible-assets row of three amounts each, and three total amounts. Every setter follows
 * one path. Decimal values first go through RoundUp. OnPropertyChanging then decides whether the
 * change is accepted, and only then is the field written and OnPropertyChanged raised. XmlElement
 * Order values fix the element sequence, so the codes come before the rows and the rows before the
 * totals.
 */
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V008
{
	/// <summary>
	/// Priloga 28. člen ZSRR
	/// </summary>
	[Caption("UREDBA RDP (investicije)", 1, Doc = true, ShortDoc = true)]
	[Caption("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo (28. člen Zakona o spodbujanju skladnega regionalnega razvoja) in v Pomurski regiji (6. člen Zakona o razvojni podpori Pomurski regiji v obdobju 2010–2015)", 0)]
	public class AttZSRR2 : AttachmentBaseClass
	{
		/// <summary>
		/// Backing fields for the two location codes; both start null and are stored as given, with
		/// no rounding.
		/// </summary>
		private string _community;
		private string _settlement;

		/// <summary>Kraj opravljanja gospodarske dejavnosti</summary>
		[XmlElement(Order = 0)]
		[Caption("Kraj opravljanja gospodarske dejavnosti - šifra občine", Doc = true)]
		[Caption("Šifra občine", ShortDoc = true)]
		public string Community {
			get { return _community; }
			// If OnPropertyChanging returns false, the old value stays and no change notification
			// is raised.
			set { if (OnPropertyChanging("Community", _community, value)) { _community = value; OnPropertyChanged("Community"); } }
		}

		/// <summary>Kraj opravljanja gospodarske dejavnosti</summary>
		[XmlElement(Order = 1)]
		[Caption("Kraj opravljanja gospodarske dejavnosti - šifra naselja", Doc = true)]
		[Caption("Šifra naselja", ShortDoc = true)]
		public string Settlement {
			get { return _settlement; }
			set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } }
		}

		[Caption("Nove začetne investicije v opremo", ShortDoc = true, Doc = true)]
		[XmlElement(Order = 2)]
		public RowData Equipment {
			get { return _equipment; }
			set { if (OnPropertyChanging("Equipment", _equipment, value)) { _equipment = value; OnPropertyChanged("Equipment"); } }
		}
		/// <summary>
		/// Created up front so Equipment is non-null on a new instance, though the setter still
		/// stores null if OnPropertyChanging allows it.
		/// </summary>
		private RowData _equipment = new RowData();

		[Caption("Nove začetne investicije v neopredmetena sredstva", ShortDoc = true, Doc = true)]
		[XmlElement(Order = 3)]
		public RowData IntangibleAssets {
			get { return _intangibleAssets; }
			set { if (OnPropertyChanging("IntangibleAssets", _intangibleAssets, value)) { _intangibleAssets = value; OnPropertyChanged("IntangibleAssets"); } }
		}
		private RowData _intangibleAssets = new RowData();

		/// <summary>Skupaj stolpec 2</summary>
		[XmlElement(Order = 4)]
		[Caption("Skupaj - Znesek investicije v davčnem obdobju", 1, Doc = true)]
		[Caption("Skupaj stolpec 2.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[Caption("2", ShortCut = true)]
		public decimal? E20Sum {
			get { return _e20Sum; }
			// Rounding happens before the change check, so both OnPropertyChanging and the stored
			// field see the rounded value, never the raw input.
			set { value = RoundUp(value, "E20Sum"); if (OnPropertyChanging("E20Sum", _e20Sum, value)) { _e20Sum = value; OnPropertyChanged("E20Sum"); } }
		}
		/// <summary>
		/// The totals are set independently of the rows; nothing in this class adds up E20, E30 or
		/// E40 from Equipment and IntangibleAssets.
		/// </summary>
		private decimal? _e20Sum;

		/// <summary>Skupaj stolpec 3</summary>
		[XmlElement(Order = 5)]
		[Caption("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true)]
		[Caption("Skupaj stolpec 3.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[Caption("3", ShortCut = true)]
		public decimal? E30Sum {
			get { return _e30Sum; }
			set { value = RoundUp(value, "E30Sum"); if (OnPropertyChanging("E30Sum", _e30Sum, value)) { _e30Sum = value; OnPropertyChanged("E30Sum"); } }
		}
		private decimal? _e30Sum;

		/// <summary>Skupaj stolpec 4</summary>
		[XmlElement(Order = 6)]
		[Caption("Skupaj - Koriščenje dačne olajšave", 1, Doc = true)]
		[Caption("Skupaj stolpec 4.", 2, ShortDoc = true)]
		[Format(FormatTypeEnum.Decimal)]
		[Caption("4", ShortCut = true)]
		public decimal? E40Sum {
			get { return _e40Sum; }
			set { value = RoundUp(value, "E40Sum"); if (OnPropertyChanging("E40Sum", _e40Sum, value)) { _e40Sum = value; OnPropertyChanged("E40Sum"); } }
		}
		private decimal? _e40Sum;

		/// <summary>
		/// Fixed identifier that this attachment type reports through the base class override.
		/// </summary>
		public override string CobolId => "812";

		/// <summary>
		/// Row type shared by both investment rows, serialized under the explicit type name given
		/// here rather than RowData.
		/// </summary>
		[XmlType("AttPomur2RowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
            /// <summary>
            /// Order values start at 2 to match the column numbers in the shortcut captions;
            /// XmlSerializer uses them only for relative sequence.
            /// </summary>
            [Caption("Znesek investicije v davčnem obdobju", 1, Doc = true), Caption("2", ShortCut = true, ShortDoc = true)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E20 {
				get { return e20; }
				// Same round-then-check pattern as the totals, so row amounts are stored rounded
				// and a rejected change keeps the old value.
				set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", e20, value)) { e20 = value; OnPropertyChanged("E20"); } }
			}
			private decimal? e20;

            [Caption("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", 1, Doc = true), Caption("3", ShortCut = true, ShortDoc = true)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E30 {
				get { return e30; }
				set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", e30, value)) { e30 = value; OnPropertyChanged("E30"); } }
			}
			private decimal? e30;

            [Caption("Znesek koriščenja davčne olajšave", 1, Doc = true), Caption("4", ShortCut = true, ShortDoc = true)]
			[XmlElement(Order = 4)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E40 {
				get { return e40; }
				set { value = RoundUp(value, "E40"); if (OnPropertyChanging("E40", e40, value)) { e40 = value; OnPropertyChanged("E40"); } }
			}
			private decimal? e40;
		}
	}
}
