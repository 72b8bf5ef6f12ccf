/*
 * Holds the data for a self-report tax attachment: the taxpayer, the kind and period of the
 * return, two reason flags, a case number, a table of under-declared obligations and a payment
 * date. Each setter first calls OnPropertyChanging with the property name, the old value and the
 * new one, and stores the value and calls OnPropertyChanged only when that returns true. Row
 * amounts are passed through RoundUp before that check, while strings, flags and dates are stored
 * as given. The XmlElement and XmlArray Order values 0 to 9 fix the element sequence. Nothing here
 * computes the totals or checks values against each other.
 */
using System;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009 {

	/// <remarks/>
	[CaptionAttribute("Obrazec Samoprijava-1 (55./140.a čl. ZDavP-2)", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("Obrazec Samoprijava-1", 2)]
	[CaptionAttribute("Podatki v zvezi s predložitvijo obračuna davka na podlagi samoprijave oziroma v postopku DIN (ne velja za DDV in DFS ter REK in OPSV)", 0)]
	public class AttZDavP4 : AttachmentBaseClass {
		/// <summary>
		/// Field order here does not matter for XML; the Order values 0 to 9 on the properties fix
		/// the element sequence.
		/// </summary>
		private string _zavezanec;
		/// <summary>
		/// The tax number is kept as a plain string; the TaxNo format on its property shapes how it
		/// is shown, and the setter does no checking of its own.
		/// </summary>
		private string _taxNo;
		private string _settlement;
		/// <summary>
		/// Both period bounds are nullable so an unset bound stays empty, and no code here checks
		/// that the start comes before the end.
		/// </summary>
		private System.DateTime? _periodStart;
		private System.DateTime? _periodEnd;
		/// <summary>
		/// The two reasons are independent booleans; the caption asks for one option, but nothing
		/// in this class enforces it.
		/// </summary>
		private bool _is55Samoprijava;
		private bool _is140InspNadzor;
		private string _stZadeve;
		/// <summary>
		/// The table is created up front so rows can be added without first assigning a list.
		/// </summary>
		private AttZDavP4.TableData _table = new TableData();
		private System.DateTime? _paymentDate;

		/// <remarks/>
		[CaptionAttribute("Zavezanec za davek:", 0, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.String)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string Zavezanec {
			get {
				return this._zavezanec;
			}
			set {
				// The property name appears as a string literal in both calls, so renaming the
				// property means changing these literals by hand to keep them in step.
				if (OnPropertyChanging("Zavezanec", _zavezanec, value)) {
					this._zavezanec = value;
					OnPropertyChanged("Zavezanec");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("Davčna številka:", 0, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.TaxNo)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string TaxNo {
			get {
				return this._taxNo;
			}
			set {
				if (OnPropertyChanging("TaxNo", _taxNo, value)) {
					this._taxNo = value;
					OnPropertyChanged("TaxNo");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("Vrsta in obdobje obračuna:", 1)]
		[CaptionAttribute("Vrsta obračuna:", 0, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.String)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public string Settlement {
			get {
				return this._settlement;
			}
			set {
				// Although named Settlement, the captions mark this as the kind of return ("Vrsta
				// obračuna"), held as free text.
				if (OnPropertyChanging("Settlement", _settlement, value)) {
					this._settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("Za obdobje:", 0)]
		[CaptionAttribute("Obdobje od", 1, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public System.DateTime? PeriodStart {
			get {
				return this._periodStart;
			}
			set {
				if (OnPropertyChanging("PeriodStart", _periodStart, value)) {
					this._periodStart = value;
					OnPropertyChanged("PeriodStart");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("do", 0)]
		[CaptionAttribute("Obdobje do:", 1, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public System.DateTime? PeriodEnd {
			get {
				return this._periodEnd;
			}
			set {
				if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) {
					this._periodEnd = value;
					OnPropertyChanged("PeriodEnd");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("Obračun na podlagi 55. člena ZDavP-2 (samoprijava)", 0)]
		[CaptionAttribute("Obračun na podlagi 55. člena ZDavP-2 (samoprijava)", 1, Doc = true)]
		[CaptionAttribute("55.člen - samoprijava", 2, ShortDoc = true)]
		[CaptionAttribute("Razlog predložitve", 3)]
		[CaptionAttribute("(označiti eno od možnosti):", 4)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public bool Is55Samoprijava {
			// Because the flag is a plain bool rather than a nullable one, an untouched flag reads
			// as false and is still written to XML.
			get {
				return this._is55Samoprijava;
			}
			set {
				if (OnPropertyChanging("Is55Samoprijava", _is55Samoprijava, value)) {
					this._is55Samoprijava = value;
					OnPropertyChanged("Is55Samoprijava");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("Obračun na podlagi 140.a člena ZDavP-2 v postopku davčnega inšpekcijskega nadzora", 0)]
		[CaptionAttribute("Obračun na podlagi 140.a člena ZDavP-2 v postopku davčnega inšpekcijskega nadzora", 1, Doc = true)]
		[CaptionAttribute("140.a člen - Inšp.nadzor", 2, ShortDoc = true)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public bool Is140InspNadzor {
			get {
				return this._is140InspNadzor;
			}
			set {
				if (OnPropertyChanging("Is140InspNadzor", _is140InspNadzor, value)) {
					this._is140InspNadzor = value;
					OnPropertyChanged("Is140InspNadzor");
				}
			}
		}

		/// <remarks/>
		[CaptionAttribute("v zadevi št.:", 0)]
		[CaptionAttribute("Številka zadeve:", 1, Doc = true)]
		[CaptionAttribute("Št. zadeve", 2, ShortDoc = true)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public string StZadeve {
			// The case number is free text, and nothing ties it to which of the two reason flags
			// is set.
			get {
				return this._stZadeve;
			}
			set {
				if (OnPropertyChanging("StZadeve", _stZadeve, value)) {
					this._stZadeve = value;
					OnPropertyChanged("StZadeve");
				}
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
		public AttZDavP4.TableData Table {
			get {
				return this._table;
			}
			set {
				// Replacing the whole table raises a single "Table" change. This setter does not
				// reject null, so whether a null replaces the starting empty list depends only on
				// OnPropertyChanging.
				if (OnPropertyChanging("Table", _table, value)) {
					this._table = value;
					OnPropertyChanged("Table");
				}
			}
		}


		/// <remarks/>
		[CaptionAttribute("Opozorilo: Obveznost je treba v celoti plačati hkrati s predložitvijo obračuna davka na podlagi samoprijave ali na podlagi 140.a člena ZDavP-2.", 1)]
		[CaptionAttribute("Datum plačila:", 0, Doc = true, ShortDoc = true)]
		[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public System.DateTime? PaymentDate {
			// The Format attribute for this date sets Required = false, so it may stay null even
			// though the caption says payment is due together with the return.
			get {
				return this._paymentDate;
			}
			set {
				if (OnPropertyChanging("PaymentDate", _paymentDate, value)) {
					this._paymentDate = value;
					OnPropertyChanged("PaymentDate");
				}
			}
		}

		/// <summary>
		/// Fixed identifier for this attachment, distinct from the "898" of the CbCR notice.
		/// </summary>
		public override string CobolId { get { return "899"; } }

		/// <remarks/>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
		public class TableData : BaseList<RowData> {}

		/// <remarks/>
		[System.Xml.Serialization.XmlTypeAttribute("AttZDavP4TableRowData", AnonymousType = true)]
		public class RowData : BaseClass {
			/// <summary>
			/// The row class gets its own XML type name, "AttZDavP4TableRowData", so it does not
			/// clash with other nested row types of the same class name during serialization. Each
			/// row matches one line of the table, with columns 1 to 5 at element Order 0 to 4.
			/// </summary>
			private string _kindOfObligation;
			/// <summary>
			/// Nullable amounts keep an empty cell distinct from zero.
			/// </summary>
			private decimal? _e20;
			private System.DateTime? _e30Date;
			private decimal? _e40;
			private decimal? _e50;

			/// <remarks/>
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.String)]
			[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
			public string KindOfObligation {
				get {
					return this._kindOfObligation;
				}
				set {
					if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value)) {
						this._kindOfObligation = value;
						OnPropertyChanged("KindOfObligation");
					}
				}
			}

			/// <remarks/>
			[CaptionAttribute("2", 1)]
			[CaptionAttribute("Premalo obračunan znesek obveznosti", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
			public decimal? E20 {
				get {
					return this._e20;
				}
				set {
					// Rounding runs before the change check, so a value that rounds to the stored
					// one raises no change, and only rounded values are ever stored.
					value = RoundUp(value, "E20");
					if (OnPropertyChanging("E20", _e20, value)) {
						this._e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			/// <remarks/>
			[CaptionAttribute("3", 1)]
			[CaptionAttribute("Datum, od katerega tečejo obresti", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.DateWithoutTime)]
			[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
			public System.DateTime? E30Date {
				get {
					return this._e30Date;
				}
				set {
					// Dates skip RoundUp, and the setter does not strip the time of day, so a time
					// part passed in is kept even though the column uses the DateWithoutTime
					// format.
					if (OnPropertyChanging("E30Date", _e30Date, value)) {
						this._e30Date = value;
						OnPropertyChanged("E30Date");
					}
				}
			}

			/// <remarks/>
			[CaptionAttribute("4", 1)]
			[CaptionAttribute("Znesek obračunanih obresti", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
			public decimal? E40 {
				get {
					return this._e40;
				}
				set {
					// Interest in column 4 is rounded the same way as E20, so if a caller adds the
					// two to fill E50, both parts are already rounded before the sum.
					value = RoundUp(value, "E40");
					if (OnPropertyChanging("E40", _e40, value)) {
						this._e40 = value;
						OnPropertyChanged("E40");
					}
				}
			}

			/// <remarks/>
			[CaptionAttribute("5", 1)]
			[CaptionAttribute("Skupaj (2+4)", 0, Doc = true, ShortDoc = true)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
			public decimal? E50 {
				get {
					return this._e50;
				}
				set {
					// E50 is captioned as the sum of E20 and E40, but it is stored as given and
					// never computed or checked here; for example 100.00 and 3.25 give 103.25 only
					// if the caller sets it.
					value = RoundUp(value, "E50");
					if (OnPropertyChanging("E50", _e50, value)) {
						this._e50 = value;
						OnPropertyChanged("E50");
					}
				}
			}
		}
	}
}
