/*
 * Holds the data of one attachment form as an object that can be serialized and observed: header
 * dates and flags, a table of obligation rows with three amounts each, and two closing dates.
 * Every setter passes the property name, the current value and the proposed value to
 * OnPropertyChanging. It stores the value and raises OnPropertyChanged only when that call returns
 * true, so the base class sees each edit and can refuse it. The XmlElement and XmlArray orders 0
 * to 9 fix the sequence the XmlSerializer writes, with the row table at 7.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V006
{
	/// <summary>
	/// Privitek 4 k ZDavP-2.
	/// </summary>
	[Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
	[Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
	public class AttZDavP4 : AttachmentBaseClass
	{
		#region Temeljni podatki

		private string _settlement;
		/// <summary>
		/// Samoprijava na podlagi obračuna.
		/// </summary>
		[Caption("Samoprijava na podlagi obračuna:", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		[Format(FormatTypeEnum.String)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{ 
				// When OnPropertyChanging returns false, the field keeps its old value and no
				// change notification is raised; the same pattern repeats in every setter below.
				if (OnPropertyChanging("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}

		/// <summary>
		/// Null stands for no date given; the Format attribute declares the value optional and
		/// without a time part.
		/// </summary>
		private DateTime? _periodStart;
		/// <summary>
		/// Za obdobje, ki se začne (datum).
		/// </summary>
		[Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
		[Caption("Za obdobje od:", 0)]
		[XmlElement(Order = 1)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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

		/// <summary>
		/// Stored independently of PeriodStart: nothing here compares the two, so any pair of dates
		/// is kept as assigned.
		/// </summary>
		private DateTime? _periodEnd;
		/// <summary>
		/// Za obdobje, ki se konča (datum).
		/// </summary>
		[Caption("Obdobje do:", 1, Doc = true, ShortDoc = true)]
		[Caption("do", 0)]
		[XmlElement(Order = 2)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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

		private DateTime? _deadline;
		/// <summary>
		/// Rok za predložitev obračuna.
		/// </summary>
		[Caption("Rok za predložitev obračuna je potekel:", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 3)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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

		/// <summary>
		/// A plain bool rather than a nullable one, so a new instance reports false and there is no
		/// unset state, unlike the date fields around it.
		/// </summary>
		private bool _wasReceived;
		/// <summary>
		/// Ali je bil obračun vložen za obravnavano obdobje?
		/// </summary>
		[Caption("Obračun davka za to obdobje je bil oddan:", 0, Doc = true, ShortDoc = true)]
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

		/// <summary>
		/// Nothing ties this date to WasReceived; a date can be stored while WasReceived is false
		/// and the other way round.
		/// </summary>
		private DateTime? _submited;
		/// <summary>
		/// Datum predložitve obračuna.
		/// </summary>
		[Caption("Obračun je bil predložen dne:", 0, Doc = true, ShortDoc = true)]
		[Caption("je bil predložen dne:", 1)]
		[XmlElement(Order = 5)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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

		/// <summary>
		/// Carries four captions indexed 0 to 3; index 2, the only one flagged Doc and ShortDoc,
		/// joins the texts of indexes 1 and 3, so wording changes should be kept in step across
		/// them.
		/// </summary>
		private DateTime? _dueDate;
		/// <summary>
		/// Rok za plačilo oziroma vračilo davka.
		/// </summary>
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
		[Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
		[XmlElement(Order = 6)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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
		/// An empty subclass that gives the row list a concrete type for serialization;
		/// AnonymousType keeps it from being described as a named XML type.
		/// </summary>
		[XmlType(AnonymousType=true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// Gives the row type its own XML type name instead of the bare class name RowData, which
		/// AttZSRR1 also uses for its nested row class.
		/// </summary>
		[XmlType("AttZDavP4TableRowData", AnonymousType=true)]
		public class RowData : BaseClass
		{

			private string _kindOfObligation;
			/// <summary>
			/// Vrsta obveznosti, na katero se nanaša obračun.
			/// </summary>
			[Caption("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
			[Caption("1", 1)]
			[XmlElement(Order = 0)]
			[Format(FormatTypeEnum.String)]
			public string KindOfObligation
			{
				get { return _kindOfObligation; }
				set
				{ 
					if (OnPropertyChanging("KindOfObligation", _kindOfObligation, value))
					{
						_kindOfObligation = value;
						OnPropertyChanged("KindOfObligation");
					}
				}
			}

			private decimal? _e10;
			/// <summary>
			/// Premalo obračunan davek.
			/// </summary>
			[Caption("Premalo obračunan davek", 0, Doc = true, ShortDoc = true)]
			[Caption("2", 1)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// The incoming amount is replaced by RoundUp's result before the change check,
					// so the comparison and the stored field both use the adjusted amount, never
					// the raw input.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

			private decimal? _e20;
			/// <summary>
			/// Obračunane obresti.
			/// </summary>
			[Caption("Obračunane obresti", 0, Doc = true, ShortDoc = true)]
			[Caption("3", 1)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Currency)]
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

			/// <summary>
			/// Shown as the total of columns 2 and 3 but stored on its own: the setter does not add
			/// E10 and E20, so with E10 100.00 and E20 5.00 a caller must set E30 to 105.00 itself.
			/// </summary>
			private decimal? _e30;
			/// <summary>
			/// Skupaj davek in obresti.
			/// </summary>
			[Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
			[Caption("4", 1)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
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
		/// Created up front so callers can add rows without first creating the list; the setter can
		/// still swap in another list.
		/// </summary>
		private TableData _table = new TableData();
		/// <summary>
		/// Order 7 puts the table after DueDate (6) and before SelfReportDate (8), closing the
		/// first region of the element sequence.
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
		#endregion

		#region Podatki o obračunu na podlagi samoprijave

		/// <summary>
		/// Like the other dates in this class, optional and stored as given, with no check against
		/// Submited or Deadline.
		/// </summary>
		private DateTime? _selfReportDate;
		/// <summary>
		/// Datum predložitve obračuna na podlagi samoprijave.
		/// </summary>
		[Caption("Obračun na podlagi samoprijave je predložen dne:", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 8)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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

		private DateTime? _paymentDate;
		/// <summary>
		/// Datum plačila.
		/// </summary>
		[Caption("Obveznost je plačana dne:", 0, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 9)]
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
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
		#endregion
		/// <summary>
		/// A fixed identifier for this attachment type that the base class contract requires; it
		/// does not depend on any field, and AttZSRR1 returns a different constant.
		/// </summary>
		public override string CobolId { get { return "899"; } }
	}
}
