/*
 * Defines the self-disclosure attachment as an XML-serializable, change-tracked data object. Each
 * setter first calls OnPropertyChanging with the property name, old value and new value. It stores
 * the value and raises OnPropertyChanged only when that call returns true. The XmlElement and
 * XmlArray Order values fix the element sequence from Settlement (0) to PaymentDate (9), with the
 * RowData list as element 7. The three amounts in each table row pass through RoundUp before the
 * change check.
 */
using System;
using System.Xml.Serialization;

using Quataza.Classes.Common;

using Quataza.Common;

namespace Quataza.Classes.Ddd.V005
{
    /// <summary>
    /// The two captions use different indexes, and only the index-1 caption is flagged Doc and
    /// ShortDoc.
    /// </summary>
    [CaptionAttribute("Priloga 4 Pravilnika o izvajanju ZDavP-2", 1, Doc = true, ShortDoc = true)]
    [CaptionAttribute("PODATKI V ZVEZI S PREDLOŽITVIJO OBRAČUNA NA PODLAGI SAMOPRIJAVE", 0)]
    public class AttZDavP4 : AttachmentBaseClass
    {
       /// <summary>
       /// XmlSerializer needs a public parameterless constructor to deserialize the attachment.
       /// </summary>
       public AttZDavP4() {}

    
        /// <summary> Samoprijava na podlagi obračuna: </summary>
        private string _settlement;
        /// <summary>
        ///  Samoprijava na podlagi obračuna:
        /// </summary>
        [XmlElement(Order = 0)]
        [FormatAttribute(FormatTypeEnum.String)]
        [CaptionAttribute("Samoprijava na podlagi obračuna:", 0, Doc = true, ShortDoc = true)]
        public string Settlement
        {
            get { return _settlement; }
            set
            {
                // A vetoed change leaves the field as it was and raises no OnPropertyChanged.
                // Every setter below follows the same pattern.
                if (OnPropertyChanging("Settlement", _settlement, value))
                {
                     _settlement = value;
                    OnPropertyChanged("Settlement");
                }
            }
        }

        /// <summary>
        /// Nullable, so the period start can stay empty, and FormatAttribute marks it as not
        /// required. It has an index-0 and an index-1 caption, like PeriodEnd.
        /// </summary>
        private DateTime? _periodStart;
        [CaptionAttribute("Za obdobje od:", 0)]
        [XmlElement(Order = 1)]
        [CaptionAttribute("Obdobje od", 1, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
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
        [CaptionAttribute("Obdobje do:", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        [CaptionAttribute("do", 0)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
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

        [FormatAttribute(FormatTypeEnum.DateWithoutTime,Required=false)]
        [XmlElement(Order=3)]
        
        [CaptionAttribute("Rok za predložitev obračuna je potekel:", 0, Doc = true, ShortDoc = true)]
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
        /// A plain bool, so unlike the dates around it this field always has a value, and it is
        /// false until set.
        /// </summary>
        private bool _wasReceived;
        [CaptionAttribute("Obračun davka za to obdobje je bil oddan:", 0, Doc = true, ShortDoc = true)]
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
        /// The XML element name comes from the property name, so renaming Submited or any other
        /// serialized property changes the element names in the produced document.
        /// </summary>
        private DateTime? _submited;
        [CaptionAttribute("Obračun je bil predložen dne:", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order = 5)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
        [CaptionAttribute("je bil predložen dne:", 1)]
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

        private DateTime? _dueDate;

        
        /// <summary>
        /// This property has four captions, indexed 0 to 3. Only index 2 is flagged Doc and
        /// ShortDoc.
        /// </summary>
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel (če bi bil obračun vložen zadnji dan roka) dne:", 2, Doc = true, ShortDoc = true)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
        [XmlElement(Order = 6)]
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu je potekel dne:", 0)]
        [CaptionAttribute("Rok za plačilo oziroma vračilo davka po tem obračunu bi potekel dne:", 1)]
        [CaptionAttribute("(če bi bil obračun vložen zadnji dan roka).", 3)]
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
        /// The list is created with the object, so rows can be added to a new attachment without
        /// assigning a list first. Replacing the whole list goes through the same change check.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// XmlArray writes the list as one wrapper element with a child element for each RowData,
        /// placed eighth in the sequence.
        /// </summary>
        [XmlArray(Order=7)]
		public TableData Table
		{
			get { return _table; }
			set
			{
				if(OnPropertyChanging("Table", _table, value))
				{
					_table = value;
					OnPropertyChanged("Table");
				}
			}
		}

        #region [DST060] DŠTP Priloga za DŠTP, kjer je obrazec se ga ne prikazuje (samoprijava)
        /// <summary>
        /// The self-report and payment dates are serialized after the table, as elements 8 and 9.
        /// </summary>
        private DateTime? _selfReportDate;


        [XmlElement(Order = 8)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
        [CaptionAttribute("Obračun na podlagi samoprijave je predložen dne:", 0, Doc=true, ShortDoc=true)]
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

        [XmlElement(Order = 9)]
        [FormatAttribute(FormatTypeEnum.DateWithoutTime, Required = false)]
        [CaptionAttribute("Obveznost je plačana dne:", 0, ShortDoc = true, Doc = true)]
        
        public DateTime? PaymentDate
        {
            // The setter is declared before the getter here, which has no effect on behaviour.
            set
            {
                if (OnPropertyChanging("PaymentDate", _paymentDate, value))
                {
                    _paymentDate = value;
                    OnPropertyChanged("PaymentDate");
                }
            }
            get
            {
                return _paymentDate;
            }
        }

        #endregion

        /// <summary>
		/// Uglato imenovanje tabele s podatki
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : Quataza.Common.BaseList<Ddd.V005.AttZDavP4.RowData>
		{ }

		/// <summary>
		/// The explicit XmlType name gives the nested row type its own name in serialization
		/// instead of the short class name RowData.
		/// </summary>
		[XmlType("AttZDavP4TableRowData" ,AnonymousType=true)]
		public class RowData : BaseClass
		{

			/// <summary>
			/// A:&#xD;
			/// vrsta obveznosti
			/// </summary>
            private string _kindOfObligation;//1
			/// <summary>
			/// A:&#xD;
			/// vrsta obveznosti
			/// </summary>
			[CaptionAttribute("Vrsta obveznosti", 0, ShortDoc = true, Doc = true)]
			[FormatAttribute(FormatTypeEnum.String)]
			[XmlElement(Order = 0)]
			[CaptionAttribute("1", 1)]
			public string KindOfObligation
			{
				get { return _kindOfObligation; }
				set
				{
					if(OnPropertyChanging("KindOfObligation", _kindOfObligation, value))
					{
						_kindOfObligation = value;
						OnPropertyChanged("KindOfObligation");
					}
				}
			}

            /// <summary>
            /// The trailing numbers on the fields match the column numbers given by the index-1
            /// captions.
            /// </summary>
            private decimal? _e10;//2
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[XmlElement(Order = 1)]
			[CaptionAttribute("2", 1)]
			[CaptionAttribute("Premalo obračunan davek", 0, Doc = true, ShortDoc = true)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// The incoming value is replaced by RoundUp's result, keyed by the property
					// name, before the comparison. So OnPropertyChanging sees the adjusted amount,
					// and the field stores it rather than the raw input.
					value = RoundUp(value, "E10");
					if(OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
						OnPropertyChanged("E10");
					}
				}
			}

            private decimal? _e20;//3
			[XmlElement(Order = 2)]
			[CaptionAttribute("3", 1)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[CaptionAttribute("Obračunane obresti", 0, Doc = true, ShortDoc = true)]
			public decimal? E20
			{
				get { return _e20; }
				set
				{
					value = RoundUp(value, "E20");
					if(OnPropertyChanging("E20", _e20, value))
					{
						_e20 = value;
						OnPropertyChanged("E20");
					}
				}
			}

            private decimal? _e30;//4
			[XmlElement(Order = 3)]
			[CaptionAttribute("4", 1)]
			[FormatAttribute(FormatTypeEnum.Decimal)]
			[CaptionAttribute("Skupaj", 0, Doc = true, ShortDoc = true)]
			public decimal? E30
			{
				get { return _e30; }
				set
				{
					// The setter stores only its own value and does not compute E30 from E10 and
					// E20.
					value = RoundUp(value, "E30");
					if(OnPropertyChanging("E30", _e30, value))
					{
						_e30 = value;
						OnPropertyChanged("E30");
					}
				}
			}
		}

        /// <summary>
        /// Overrides the base CobolId with a fixed value that is the same for every instance.
        /// </summary>
        public override string CobolId { 
            get { return "899";
            }
        }

     

    }//class AttZDavP4

}//namespace
