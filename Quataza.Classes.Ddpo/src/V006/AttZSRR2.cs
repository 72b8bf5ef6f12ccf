/*
 * Holds one regional investment attachment: the municipality and settlement codes of the place of
 * activity, two rows of amounts (equipment and intangible assets) and three column totals. Every
 * setter here first asks OnPropertyChanging with the old and new value and writes only on a true
 * return, then raises OnPropertyChanged. Amount setters pass the value through RoundUp, keyed by
 * the property name, before that check. The totals are stored as given, so keeping E20Sum equal to
 * the two rows' E20 is up to the caller.
 */
using System.Xml.Serialization;
using S = Quataza.Common;

namespace Quataza.Classes.Ddpo.V006 {

	[S.Caption ("Obrazec za uveljavljanje davčne olajšave za investiranje na problemskih območjih z visoko brezposelnostjo – PRILOGA 2 Uredbe o dodeljevanju regionalnih državnih pomoči (28. člen ZSRR-2)", Order = 0)]
	[S.Caption ("Priloga 2 ZSRR-2 (investicije)", ShortDoc = true, Order = 1, Doc = true)]
	public class AttZSRR2: S.AttachmentBaseClass {

		/// <summary>
		/// Both location codes are plain strings with no length or format check in their setters,
		/// so null or a code of any length is stored as given.
		/// </summary>
		private string _community;
		private string _settlement;

		[XmlElement (Order = 0)]
		[S.Caption ("Šifra občine", ShortDoc = true)]
		[S.Caption ("Kraj opravljanja ekonomske aktivnosti - šifra občine", Doc = true)]
		public string Community {
			get { return _community; }
			set {
				if (OnPropertyChanging ("Community", _community, value)) {
					_community = value;
					OnPropertyChanged ("Community");
				}
			}
		}

		[XmlElement (Order = 1)]
		[S.Caption ("Šifra naselja", ShortDoc = true)]
		[S.Caption ("Kraj opravljanja ekonomske aktivnosti - šifra naselja", Doc = true)]
		public string Settlement {
			get { return _settlement; }
			set {
				if (OnPropertyChanging ("Settlement", _settlement, value)) {
					_settlement = value;
					OnPropertyChanged ("Settlement");
				}
			}
		}

		/// <summary>
		/// Replacing the whole row goes through the veto hook with the old and new references.
		/// Editing E20 on the existing row is announced by the row itself, not by this property.
		/// </summary>
		[XmlElement (Order = 2)]
		[S.Caption ("Nove začetne investicije v opremo", ShortDoc = true, Doc = true)]
		public RowData Equipment {
			get { return _equipment; }
			set {
				if (OnPropertyChanging ("Equipment", _equipment, value)) {
					_equipment = value;
					OnPropertyChanged ("Equipment");
				}
			}
		}
		/// <summary>
		/// Created with the instance, so a new attachment already has both rows and code can write
		/// Equipment.E20 without a null check. The setter above still lets a null row through.
		/// </summary>
		private RowData _equipment = new RowData ();

		[XmlElement (Order = 3)]
		[S.Caption ("Nove začetne investicije v neopredmetena sredstva", ShortDoc = true, Doc = true)]
		public RowData IntangibleAssets {
			get { return _intangibleAssets; }
			set {
				if (OnPropertyChanging ("IntangibleAssets", _intangibleAssets, value)) {
					_intangibleAssets = value;
					OnPropertyChanged ("IntangibleAssets");
				}
			}
		}
		private RowData _intangibleAssets = new RowData ();

		/// <summary>
		/// The totals are kept apart from the rows. For example, Equipment.E20 = 6,000 and
		/// IntangibleAssets.E20 = 4,000 call for E20Sum = 10,000, but no code here adds them.
		/// </summary>
		private decimal? _e20Sum;

		[XmlElement (Order = 4)]
		[S.Format (S.FormatTypeEnum.Currency)]
		[S.Caption ("Skupaj stolpec 2.", Order = 2, ShortDoc = true)]
		[S.Caption ("Skupaj - Znesek investicije v davčnem obdobju", Order = 1, Doc = true)]
		[S.Caption ("2", ShortCut = true)]
		public decimal? E20Sum {
			get { return _e20Sum; }
			set {
				value = RoundUp (value, "E20Sum");
				if (OnPropertyChanging ("E20Sum", _e20Sum, value)) {
					_e20Sum = value;
					OnPropertyChanged ("E20Sum");
				}
			}
		}

		/// <summary>
		/// Per its caption, column 3 is 70 percent of the amount invested, so an E20Sum of 10,000
		/// calls for 7,000. E30Sum is still stored as given, not derived.
		/// </summary>
		private decimal? _e30Sum;

		[XmlElement (Order = 5)]
		[S.Format (S.FormatTypeEnum.Currency)]
		[S.Caption ("Skupaj stolpec 3.", Order = 2, ShortDoc = true)]
		[S.Caption ("Skupaj - Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", Order = 1, Doc = true)]
		[S.Caption ("3", ShortCut = true)]
		public decimal? E30Sum {
			get { return _e30Sum; }
			set {
				value = RoundUp (value, "E30Sum");
				if (OnPropertyChanging ("E30Sum", _e30Sum, value)) {
					_e30Sum = value;
					OnPropertyChanged ("E30Sum");
				}
			}
		}

		private decimal? _e40Sum;

		[XmlElement (Order = 6)]
		[S.Format (S.FormatTypeEnum.Currency)]
		[S.Caption ("Skupaj stolpec 4.", Order = 2, ShortDoc = true)]
		[S.Caption ("Skupaj - Koriščenje dačne olajšave", Order = 1, Doc = true)]
		[S.Caption ("4", ShortCut = true)]
		public decimal? E40Sum {
			get { return _e40Sum; }
			set {
				value = RoundUp (value, "E40Sum");
				if (OnPropertyChanging ("E40Sum", _e40Sum, value)) {
					_e40Sum = value;
					OnPropertyChanged ("E40Sum");
				}
			}
		}

		/// <summary>
		/// A fixed literal for this attachment class, the same for every instance. Being get-only,
		/// it offers XmlSerializer no setter and is not written as an element.
		/// </summary>
		public override string CobolId {
			get {
				return "812";
			}
		}

		/// <summary>
		/// One row of the attachment, holding the amounts for columns 2, 3 and 4. Its Order values
		/// start at 2 to match the column numbers; the serializer uses only their relative order.
		/// </summary>
		[XmlType ("AttPomur2RowData", AnonymousType = true)]
		public class RowData: S.BaseClass {

			private decimal? _e20;

			[XmlElement (Order = 2)]
			[S.Format (S.FormatTypeEnum.Currency)]
			[S.Caption ("Znesek investicije v davčnem obdobju", Doc = true, Order = 1)]
			[S.Caption ("2", ShortCut = true, ShortDoc = true)]
			public decimal? E20 {
				get { return _e20; }
				set {
					// The row columns follow the same round, ask, then write order as the totals.
					// A rejected edit leaves the previous amount in the column.
					value = RoundUp (value, "E20");
					if (OnPropertyChanging ("E20", _e20, value)) {
						_e20 = value;
						OnPropertyChanged ("E20");
					}
				}
			}

			private decimal? _e30;

			[XmlElement (Order = 3)]
			[S.Format (S.FormatTypeEnum.Currency)]
			[S.Caption ("Znesek možne davčne olajšave (70 odstotkov investiranega zneska)", Doc = true, Order = 1)]
			[S.Caption ("3", ShortCut = true, ShortDoc = true)]
			public decimal? E30 {
				get { return _e30; }
				set {
					value = RoundUp (value, "E30");
					if (OnPropertyChanging ("E30", _e30, value)) {
						_e30 = value;
						OnPropertyChanged ("E30");
					}
				}
			}

			private decimal? _e40;

			[XmlElement (Order = 4)]
			[S.Format (S.FormatTypeEnum.Currency)]
			[S.Caption ("Znesek koriščenja davčne olajšave", Doc = true, Order = 1)]
			[S.Caption ("4", ShortCut = true, ShortDoc = true)]
			public decimal? E40 {
				get { return _e40; }
				set {
					value = RoundUp (value, "E40");
					if (OnPropertyChanging ("E40", _e40, value)) {
						_e40 = value;
						OnPropertyChanged ("E40");
					}
				}
			}
		}
	}
}
