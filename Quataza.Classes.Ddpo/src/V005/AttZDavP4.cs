/*
 * Describes the self-report attachment: header fields for the report, its period, deadlines and
 * submission, plus a table of obligations. Each row holds the kind of obligation and three
 * currency amounts. The XmlElement Order values, not the order of declaration, set the serialized
 * sequence, so the table is written between DueDate and SelfReportDate. Setters follow the shared
 * pattern: optional RoundUp, then OnPropertyChanging as a gate, then storing the value and raising
 * OnPropertyChanged.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	[Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc=true, ShortDoc=true)]
	[Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
	public class AttZDavP4: AttachmentBaseClass
	{
		#region TableData

		/// <summary>
		/// This adds no members to BaseList&lt;RowData&gt;. It exists so the obligation list has
		/// its own anonymous XML type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData: BaseList<RowData>
		{}
		
		#endregion

		#region RowData
		
		/// <summary>
		/// Row elements use Orders 0 to 3, and each matches its caption column number minus one.
		/// </summary>
		[XmlType("AttZDavP4TableRowData", AnonymousType=true)]
		public class RowData: BaseClass
		{
			/// <summary>
			/// The kind of obligation is free text with no length limit in its Format attribute.
			/// </summary>
			string _kindOfObligation;
			[XmlElement(Order=0)]
			[Caption("1", 1)]
			[Caption("Vrsta obveznosti", 0, ShortDoc=true, Doc=true)]
			[Format(FormatTypeEnum.String)]
			public string KindOfObligation   { get { return _kindOfObligation; } set { if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value)) { _kindOfObligation = value; OnPropertyChanged("KindOfObligation"); } } }

			decimal? _e10;
			[XmlElement(Order=1)]
			[Caption("2", 1)]
			[Caption("Premalo obračunan davek", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }
		
			decimal? _e20;
			[XmlElement(Order=2)]
			[Caption("3", 1)]
			[Caption("Obračunane obresti", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
		
			/// <summary>
			/// The caption calls this column the total, but E30 is not derived from E10 and E20.
			/// With E10 = 100 and E20 = 5, E30 stays whatever was set, not 105.
			/// </summary>
			decimal? _e30;
			[XmlElement(Order=3)]
			[Caption("4", 1)]
			[Caption("Skupaj", 0, Doc=true, ShortDoc=true)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E30 { get { return _e30; } set { value = RoundUp(value, "E30"); if (OnPropertyChanging("E30", _e30, value)) { _e30 = value; OnPropertyChanged("E30"); } } }
		}
		
		#endregion

		#region Table Data

		/// <summary>
		/// The table starts empty, so the array is always present in the output even before any row
		/// is added.
		/// </summary>
		TableData _table = new TableData();
		/// <summary>
		/// Order 7 puts the table after DueDate (Order 6) and before SelfReportDate (Order 8), even
		/// though it is declared first.
		/// </summary>
		[XmlArray(Order=7)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
		
		#endregion

		/// <summary>
		/// Settlement is free text and comes first in the serialized output at Order 0.
		/// </summary>
		string _settlement;
		[XmlElement(Order=0)]
		[Caption("Samoprijava na podlagi obračuna:", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.String)]
		public string Settlement { get { return _settlement; } set { if (OnPropertyChanging("Settlement", _settlement, value)) { _settlement = value; OnPropertyChanged("Settlement"); } } }

		/// <summary>
		/// Both period dates are optional (Required=false) and nullable. Nothing enforces that the
		/// start date comes before the end date.
		/// </summary>
		DateTime? _periodStart;
		[XmlElement(Order=1)]
		[Caption("Za obdobje od:", 0)]
		[Caption("Obdobje od", 1, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? PeriodStart { get { return _periodStart; } set { if (OnPropertyChanging("PeriodStart", _periodStart, value)) { _periodStart = value; OnPropertyChanged("PeriodStart"); } } }
		
		DateTime? _periodEnd;
		[XmlElement(Order=2)]
		[Caption("do", 0)]
		[Caption("Obdobje do:", 1, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? PeriodEnd { get { return _periodEnd; } set { if (OnPropertyChanging("PeriodEnd", _periodEnd, value)) { _periodEnd = value; OnPropertyChanged("PeriodEnd"); } } }
		
		DateTime? _deadline;
		[XmlElement(Order=3)]
		[Caption("Rok za predložitev obračuna je potekel:", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? Deadline { get { return _deadline; } set { if (OnPropertyChanging("Deadline", _deadline, value)) { _deadline = value; OnPropertyChanged("Deadline"); } } }
		
		/// <summary>
		/// WasReceived is a non-nullable bool, so it defaults to false and always has a value to
		/// serialize. It is the only header field without a Format attribute.
		/// </summary>
		bool _wasReceived;
		[XmlElement(Order=4)]
		[Caption("Obračun davka za to obdobje je bil oddan:", 0, Doc=true, ShortDoc=true)]
		public bool WasReceived { get { return _wasReceived; } set { if (OnPropertyChanging("WasReceived", _wasReceived, value)) { _wasReceived = value; OnPropertyChanged("WasReceived"); } } }
		
		/// <summary>
		/// Submited is optional and nullable. Nothing ties it to WasReceived, so it can be set
		/// while WasReceived is false.
		/// </summary>
		DateTime? _submited;
		[XmlElement(Order=5)]
		[Caption("Obračun je bil predložen dne:", 0, Doc=true, ShortDoc=true)]
		[Caption("je bil predložen dne:", 1)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? Submited { get { return _submited; } set { if (OnPropertyChanging("Submited", _submited, value)) { _submited = value; OnPropertyChanged("Submited"); } } }

		/// <summary>
		/// DueDate carries four caption levels. Only level 2 is flagged Doc and ShortDoc; level 3
		/// holds the trailing part of the sentence.
		/// </summary>
		DateTime? _dueDate;
		[XmlElement(Order=6)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc=true, ShortDoc=true)]
		[Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? DueDate { get { return _dueDate; } set { if (OnPropertyChanging("DueDate", _dueDate, value)) { _dueDate = value; OnPropertyChanged("DueDate"); } } }
		
		/// <summary>
		/// The self-report date and the payment date come after the table, at Orders 8 and 9.
		/// </summary>
		DateTime? _selfReportDate;
		[XmlElement(Order=8)]
		[Caption("Obračun na podlagi samoprijave je predložen dne:", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? SelfReportDate { get { return _selfReportDate; } set { if (OnPropertyChanging("SelfReportDate", _selfReportDate, value)) { _selfReportDate = value; OnPropertyChanged("SelfReportDate"); } } }
		
		DateTime? _paymentDate;
		[XmlElement(Order=9)]
		[Caption("Obveznost je plačana dne:", 0, Doc=true, ShortDoc=true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required=false)]
		public DateTime? PaymentDate { get { return _paymentDate; } set { if (OnPropertyChanging("PaymentDate", _paymentDate, value)) { _paymentDate = value; OnPropertyChanged("PaymentDate"); } } }
		
		/// <summary>
		/// The class overrides CobolId with its own fixed string.
		/// </summary>
		public override string CobolId { get { return "899"; } }
	}
}
