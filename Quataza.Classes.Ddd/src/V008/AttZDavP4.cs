/*
 * Holds one self-report attachment as bindable properties that an XML serializer writes in a fixed
 * element order. Every setter goes through the base class in the same way. OnPropertyChanging is
 * first asked with the name, the old value and the new value. Only when it returns true is the
 * field written and OnPropertyChanged raised, so a refusing handler leaves the old value in place.
 * Header values such as the period, the deadlines and the filing and payment dates sit on the
 * attachment itself. Per-obligation amounts live in rows of the nested Table list, and those rows
 * round each amount through RoundUp before the change check.
 */
namespace Quataza.Classes.Ddd.V008
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Quataza.Common;

    //Priloga 4 Pravilnika o izvajanju ZDavP-2
    //PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE
    [Caption("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE")]
	[Caption("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
	public class AttZDavP4  : AttachmentBaseClass
	{
       
		#region Variables

		/// <summary>
		/// Free text at element position 0. Because XmlSerializer requires an Order on every
		/// serialized member once any member uses one, a new property here must get its own Order
		/// as well.
		/// </summary>
		private string _settlement;
		[Format(FormatTypeEnum.String)]
		[XmlElement(Order = 0)]
		[Caption("Samoprijava na podlagi obračuna:", Doc = true, ShortDoc = true)]
		public string Settlement
		{
			get { return _settlement; }
			set
			{
				// The string passed here is what change handlers receive. It has to be kept in
				// step with the property name by hand, because renaming the property does not
				// update it.
				if (OnPropertyChanging("Settlement", _settlement, value))
				{
					_settlement = value;
					OnPropertyChanged("Settlement");
				}
			}
		}

		/// <summary>
		/// PeriodStart and PeriodEnd are nullable and declared not required, so either may stay
		/// unset. No setter compares them, so an end before the start is stored as given.
		/// </summary>
		private DateTime? _periodStart;
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 1)]
		[Caption("Za obdobje od:", 0)]
		[Caption("Obdobje od", 1, Doc = true, ShortDoc = true)]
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

		private DateTime? _periodEnd;
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 2)]
		[Caption("do", 0)]
		[Caption("Obdobje do:", 1, Doc = true, ShortDoc = true)]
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
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 3)]
		[Caption("Rok za predložitev obračuna je potekel:", Doc = true, ShortDoc = true)]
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
		/// Unlike the dates, this is a plain bool. It always has a value, an untouched instance
		/// reports false, and there is no unset state to tell apart from a deliberate false.
		/// </summary>
		private Boolean _wasReceived;
		[XmlElement(Order = 4)]
		[Caption("Obračun davka za to obdobje je bil oddan:", Doc = true, ShortDoc = true)]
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
		/// The XML element takes the property name as spelled, so renaming Submited changes the
		/// element name in the output.
		/// </summary>
		private DateTime? _submited;
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 5)]
		[Caption("Obračun je bil predložen dne:", Doc = true, ShortDoc = true)]
		[Caption("je bil predložen dne:", 1)]
		public DateTime? Submited
		{
			get
			{
				return _submited;
			}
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
		/// Four caption texts sit on this member, kept apart by their numeric index. Only index 2
		/// carries the Doc and ShortDoc flags.
		/// </summary>
		private DateTime? _dueDate;
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 6)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
		[Caption("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
		[Caption("(če bi bil obračun vložen zadnji dan roka).", 3)]
		public DateTime? DueDate
		{
			get
			{
				return _dueDate;
			}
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
		/// Starts as an empty list, so rows can be added to a new attachment without creating the
		/// list first. XmlArray writes it as a wrapper element with one child per row, placed
		/// between DueDate and SelfReportDate in the output.
		/// </summary>
		private TableData _table = new TableData();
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

		private DateTime? _selfReportDate;
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 8)]
		[Caption("Obračun na podlagi samoprijave je predložen dne:", Doc = true, ShortDoc = true)]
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
		[Format(FormatTypeEnum.DateWithoutTime, Required = false)]
		[XmlElement(Order = 9)]
		[Caption("Obveznost je plačana dne:", Doc = true, ShortDoc = true)]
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
		/// Returns a fixed identifier for this attachment type, the same for every instance
		/// whatever its data.
		/// </summary>
		public override string CobolId
		{
			get { return "899"; }
		}


		/// <summary>
		/// Adds no members of its own; all list behavior comes from BaseList&lt;RowData&gt;.
		/// </summary>
		[XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
		{
			
		}

		/// <summary>
		/// The explicit XML type name separates this row type from the other nested RowData classes
		/// that share the same simple name.
		/// </summary>
		[XmlType("AttZDavP4TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
		{
            #region Variables
            private string _kindOfObligation;
			[XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String)]
			[Caption("Vrsta obveznosti", Doc = true, ShortDoc = true)]
            [Caption("1", 1)]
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
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("Premalo obračunan davek", Doc = true, ShortDoc = true)]
			[Caption("2", 1)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// Rounding happens before OnPropertyChanging. Handlers therefore see the
					// rounded amount, the field stores it, and the comparison with the current
					// value uses the rounded form.
					value = RoundUp(value, "E10");
					if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}
			private decimal? _e20;
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("Obračunane obresti", Doc = true, ShortDoc = true)]
			[Caption("3", 1)]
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
			private decimal? _e30;
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Currency)]
			[Caption("Skupaj", Doc = true, ShortDoc = true)]
			[Caption("4", 1)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					// E30 is set on its own like E10 and E20, and nothing in this class derives it
					// from them.
					value = RoundUp(value, "E30");
					if (OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
            #endregion
        }
    }
}
