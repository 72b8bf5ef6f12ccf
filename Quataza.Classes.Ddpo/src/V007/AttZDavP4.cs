/*
 * Describes one attachment to a tax return, consisting of a header of dates, a text field and a
 * received flag, followed by a table of rows that each hold an obligation kind and three amounts.
 * Each property setter calls OnPropertyChanging with the name, the old value and the new value.
 * Only a true result stores the value and raises OnPropertyChanged. XmlElement and XmlArray Order
 * values fix the element sequence when XmlSerializer writes or reads the object. CobolId returns a
 * fixed identifier for this attachment type.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V007
{
	[CaptionAttribute("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, ShortDoc = true, Doc = true)]
	[Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
	public class AttZDavP4 : AttachmentBaseClass
	{
		/// <summary>
		/// Anonymous XML type for the list of RowData items, serialized through the Table property.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// One table row: an obligation kind in column 1 and three nullable amounts in columns 2 to
		/// 4, in XML order 0 to 3.
		/// </summary>
		[XmlType("AttZDavP4TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// The amount fields are nullable, so an amount that was never filled stays null and is
			/// kept apart from an entered zero.
			/// </summary>
			private string _kindOfObligation;
			private decimal? _e10;
			private decimal? _e20;
			private decimal? _e30;

			[Caption("1", 1)]
			[Caption("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			public string KindOfObligation
			{
				get { return _kindOfObligation; }
				set
				{
					// If OnPropertyChanging returns false, the field keeps its old value and no
					// OnPropertyChanged notification is raised. Every setter in this file follows
					// this pattern.
					if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value))
					{
						_kindOfObligation = value;
						OnPropertyChanged("KindOfObligation");
					}
				}
			}

			[Caption("2", 1)]
			[Caption("Premalo obračunan davek", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// RoundUp runs before the change check, so OnPropertyChanging and the stored
					// field both see the processed value. E20 and E30 use the same order.
					value = RoundUp(value, "E10");

					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			[Caption("3", 1)]
			[Caption("Obračunane obresti", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 2)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");

					if (OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

			[Caption("4", 1)]
			[Caption("Skupaj", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 3)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					// E30 is the column captioned as the total, but the setter stores whatever is
					// assigned and does not add E10 and E20. For example, a caller that sets E10
					// to 100 and E20 to 5 must set E30 to 105 itself.
					value = RoundUp(value, "E30");

					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
		}

		/// <summary>
		/// _table starts as an empty list, so Table is not null on a new instance and rows can be
		/// added without assigning a list first.
		/// </summary>
		private string _settlement;
		private DateTime? _periodStart;
		private DateTime? _periodEnd;
		private DateTime? _deadline;
		/// <summary>
		/// Unlike the nullable dates, this flag has no unset state: it starts as false and cannot
		/// be told apart from an explicit "not received".
		/// </summary>
		private bool _wasReceived;
		private DateTime? _submited;
		private DateTime? _dueDate;
		private DateTime? _selfReportDate;
		private TableData _table = new TableData();
		private DateTime? _paymentDate;

		[Caption("Samoprijava na podlagi obračuna:", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.String)]
		[XmlElement(Order = 0)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{
				if (OnPropertyChanging("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}

		[Caption("Za obdobje od:", 0)]
		[Caption("Obdobje od", 1, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime,Required=false)]
		[XmlElement(Order = 1)]
		public DateTime? PeriodStart
		{
			get { return _periodStart; }
			set
			{
				if (OnPropertyChanging("PeriodStart", _periodStart, value))
				{
					_periodStart = value;
					OnPropertyChanged("PeriodStart");
				}
			}
		}

		[Caption("do", 0)]
		[Caption("Obdobje do:", 1, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 2)]
		public DateTime? PeriodEnd
		{
			get { return _periodEnd; }
			set
			{
				if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
				{
					_periodEnd = value;
					OnPropertyChanged("PeriodEnd");
				}
			}
		}

		[Caption("Rok za predložitev obračuna je potekel:", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 3)]
		public DateTime? Deadline
		{
			get { return _deadline; }
			set
			{
				if (OnPropertyChanging("Deadline", _deadline, value))
				{
					_deadline = value;
					OnPropertyChanged("Deadline");
				}
			}
		}

		[Caption("Obračun davka za to obdobje je bil oddan:", 0, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 4)]
		public bool WasReceived
		{
			get { return _wasReceived; }
			set
			{
				if (OnPropertyChanging("WasReceived", _wasReceived, value))
				{
					_wasReceived = value;
					OnPropertyChanged("WasReceived");
				}
			}
		}

		[Caption("Obračun je bil predložen dne:", 0, ShortDoc = true, Doc = true)]
		[Caption("je bil predložen dne:", 1)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 5)]
		public DateTime? Submited
		{
			get { return _submited; }
			set
			{
				if (OnPropertyChanging("Submited", _submited, value))
				{
					_submited = value;
					OnPropertyChanged("Submited");
				}
			}
		}

		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
		[Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2,
			ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 6)]
		public DateTime? DueDate
		{
			get { return _dueDate; }
			set
			{
				if (OnPropertyChanging("DueDate", _dueDate, value))
				{
					_dueDate = value;
					OnPropertyChanged("DueDate");
				}
			}
		}

		/// <summary>
		/// The rows are written as child elements of one array element at position 7, between
		/// DueDate (6) and SelfReportDate (8).
		/// </summary>
		[XmlArray(Order = 7)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				if (OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

		[Caption("Obračun na podlagi samoprijave je predložen dne:", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 8)]
		public DateTime? SelfReportDate
		{
			get { return _selfReportDate; }
			set
			{
				if (OnPropertyChanging("SelfReportDate", _selfReportDate, value))
				{
					_selfReportDate = value;
					OnPropertyChanged("SelfReportDate");
				}
			}
		}

		[Caption("Obveznost je plačana dne:", 0, ShortDoc = true, Doc = true)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 9)]
		public DateTime? PaymentDate
		{
			get { return _paymentDate; }
			set
			{
				if (OnPropertyChanging("PaymentDate", _paymentDate, value))
				{
					_paymentDate = value;
					OnPropertyChanged("PaymentDate");
				}
			}
		}

		/// <summary>
		/// The value is a constant, so every instance reports the same identifier regardless of its
		/// contents.
		/// </summary>
		public override string CobolId
		{
			get { return "899"; }
		}
	}
}
