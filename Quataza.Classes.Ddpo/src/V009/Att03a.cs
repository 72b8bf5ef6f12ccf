/*
 * Defines the serializable data for attachment 3a. One Att03a holds a list of RowData entries, and
 * each entry describes one status change: a TransformationTypeEnum, a date, which part of a
 * division the form covers, a table of asset rows, a table of liability rows and three stored
 * totals. Asset and liability rows both inherit the three decimal columns of ResourceData and add
 * a Type enum that picks the row. Every setter calls the inherited OnPropertyChanging and assigns
 * only when it returns true, then calls OnPropertyChanged. The XmlElement and XmlArray Order
 * values fix the element sequence XmlSerializer uses.
 */
using System;
using System.Xml.Serialization;

using W = Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// The Caption attributes carry the attachment's labels keyed by an integer index; indexes 6
    /// and 8 hold the two sign variants of column 4 that ResourceData.ReserveOrLoss also carries as
    /// its index 1 and 2 captions.
    /// </summary>
    [W.Caption("Priloga 3a", 1, Doc = true, ShortDoc = true)]
    [W.Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", 0)]
    [W.Caption("Zap.št.", 2)]
    [W.Caption("1", 3)]
    [W.Caption("2", 4)]
    [W.Caption("3", 5)]
    [W.Caption("4 (2-3)", 6)]
    [W.Caption("4 (3-2)", 8)]
    [W.Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 7)]
    public class Att03a : W.AttachmentBaseClass
	{
		/// <summary>
		/// Serialized as a wrapper element holding one element per RowData, and placed first in the
		/// attachment.
		/// </summary>
		[XmlArray(Order = 0)]
        [W.Caption("Seznam prilog 3a, ki so različne glede na tip delitve", 0, ShortDoc = true, Doc = true)]
        public ListData List
		{
			get { return _list;  }
			set
			{
				// A refused change leaves the old list in place and raises no OnPropertyChanged;
				// every setter in this file follows the same pattern.
				if (OnPropertyChanging("List", _list, value))
				{
					_list = value;
					OnPropertyChanged("List");
				}
			}
		}
		/// <summary>
		/// Returns a fixed identifier for this attachment; Att04 returns its own value in the same
		/// override.
		/// </summary>
		public override string CobolId { get { return "009"; } }

		/// <summary>
		/// Starts as an empty list, so List is not null unless a caller assigns null through the
		/// setter.
		/// </summary>
		private ListData _list = new ListData();
		
		public Att03a()
		{
		}
		/// <summary>
		/// AnonymousType = true tells XmlSerializer not to emit this type as a separate named
		/// schema type; the other nested types marked this way are treated the same.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : W.BaseList<RowData>
		{
			public ListData()
			{
			}
		}
        /// <summary>
        /// One status-change entry; its Order values 0 to 7 serialize Type, Date,
        /// FormRelatingToType, Resource, Sum1, ObligationToResource, Sum2 and TotalSum in that
        /// sequence.
        /// </summary>
        [XmlType("Att03aRowData", AnonymousType = true)]
		public class RowData : W.BaseClass
		{
            [XmlElement(Order = 0)]
            [W.Caption("Vrsta statusne spremembe", 1, ShortDoc = true, Doc = true)]
            [W.Caption("Po stanju na dan", 0)]
            public TransformationTypeEnum TransformationType
            {
                get
                {
                    return _transformationType;
                }
                set
                {
                    if (OnPropertyChanging("TransformationType", _transformationType, value))
                    {
                        _transformationType = value;
                        OnPropertyChanged("TransformationType");
                    }
                }
            }
			/// <summary>
			/// Defaults to TransformationTypeEnum.None because that member has the value 0.
			/// </summary>
			private TransformationTypeEnum _transformationType;

            /// <summary>
            /// Nullable so an entry can exist before its date is known; the Format attribute marks
            /// it required and date-only, but the setter itself accepts null and any time of day.
            /// </summary>
            [W.Caption("dne", 0, ShortDoc = true, Doc = true)]
            [W.Caption("Datum združitve ali delitve", 1, ShortDoc = true)]
            [W.Format(W.FormatTypeEnum.DateWithoutTime, Required = true)]
            [XmlElement(Order = 1)]
            public DateTime? Date
            {
                get { return _date; }
                set
                {
                    if (OnPropertyChanging("Date", _date, value))
                    {
                        _date = value;
                        OnPropertyChanged("Date");
                    }
                }
            }
			private DateTime? _date;

			[W.Caption(@"Obrazec se nanaša na (obkrožite v primeru delitve)")]
			[XmlElement(Order = 2)]
            [W.Caption(@"Obrazec se nanaša na (v primeru delitve)", 1, ShortDoc = true, Doc = true)]
			public FormRelatingToTypeEnum FormRelatingToType
			{
				get { return _formRelatingToType; }
				set
				{
					if (OnPropertyChanging("FormRelatingToType", _formRelatingToType, value))
					{
						_formRelatingToType = value;
						OnPropertyChanged("FormRelatingToType");
					}
				}
			}
			/// <summary>
			/// Initialised explicitly because FormRelatingToTypeEnum has no member with value 0, so
			/// an uninitialised field would hold an unnamed value.
			/// </summary>
			private FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;

			[XmlArray(Order = 3)]
            [W.Caption(@"Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc = true, Doc = true)]
			public TableResourceData Resource
			{
				get { return _resource; }
				set
				{
					if (OnPropertyChanging("Resource", _resource, value))
					{
						_resource = value;
						OnPropertyChanged("Resource");
					}
				}
			}
			/// <summary>
			/// Asset rows, one per ResourceTypeEnum member by caption; nothing here limits the row
			/// count or stops two rows from sharing a Type.
			/// </summary>
			private TableResourceData _resource = new TableResourceData();

            /// <summary>
            /// Stored as assigned; no code in this class adds up the Resource rows, so keeping this
            /// total in line with them is left to the caller.
            /// </summary>
            [XmlElement(Order = 4)]
            [W.Caption(@"SKUPAJ (1 do 7)", ShortDoc = true, Doc = true)]
            public ResourceData Sum1
            {
                get
                {
                    return _sum1;
                }
                set
                {
                    if (OnPropertyChanging("Sum1", _sum1, value))
                    {
                        _sum1 = value;
                        OnPropertyChanged("Sum1");
                    }
                }
            }
            private ResourceData _sum1 = new ResourceData();

            /// <summary>
            /// Liability rows keyed by ObligationToResourceTypeEnum; like Resource, this table
            /// accepts duplicate types.
            /// </summary>
            [W.Caption(@"Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc = true, Doc = true)]
            [XmlArray(Order = 5)]
            public TableObligationToResourceData ObligationToResource
            {
                get
                {
                    return _obligationToResource;
                }
                set
                {
                    if (OnPropertyChanging("ObligationToResource", _obligationToResource, value))
                    {
                        _obligationToResource = value;
                        OnPropertyChanged("ObligationToResource");
                    }
                }
            }
            private TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();

            /// <summary>
            /// The caption sums rows 9 and 10, the two ObligationToResourceTypeEnum members; as
            /// with Sum1, the value is stored and not computed.
            /// </summary>
            [W.Caption(@"SKUPAJ (9+10)", ShortDoc = true, Doc = true)]
            [XmlElement(Order = 6)]
            public ResourceData Sum2
            {
                get
                {
                    return _sum2;
                }
                set
                {
                    if (OnPropertyChanging("Sum2", _sum2, value))
                    {
                        _sum2 = value;
                        OnPropertyChanged("Sum2");
                    }
                }
            }
            private ResourceData _sum2 = new ResourceData();

            /// <summary>
            /// The caption combines Sum1 and Sum2; this class only stores the value and does not
            /// check it against them.
            /// </summary>
            [W.Caption(@"SKUPAJ (8+11)", ShortDoc = true, Doc = true)]
            [XmlElement(Order = 7)]
            public ResourceData TotalSum
            {
                get
                {
                    return _totalSum;
                }
                set
                {
                    if (OnPropertyChanging("TotalSum", _totalSum, value))
                    {
                        _totalSum = value;
                        OnPropertyChanged("TotalSum");
                    }
                }
            }
            private ResourceData _totalSum = new ResourceData();
		}
        
        [XmlType(AnonymousType = true)]
		public class TableResourceData : W.BaseList<RowResourceData>
		{
			public TableResourceData()
			{
			}
		}
        
        /// <summary>
        /// Member values 1 to 7 match the leading row numbers in the captions, and there is no
        /// member with value 0.
        /// </summary>
        [XmlType(AnonymousType = true)]
		public enum ResourceTypeEnum
        {
            [W.Caption("1 - Zemljišča", Doc = true)] Type1 = 1,
            [W.Caption("2 - Zgradbe", Doc = true)] Type2 = 2,
            [W.Caption("3 - Oprema in nadomestni deli", Doc = true)] Type3 = 3,
            [W.Caption("4 - Neopredmetena sredstva", Doc = true)] Type4 = 4,
            [W.Caption("5 - Naložbene nepremičnine", Doc = true)] Type5 = 5,
            [W.Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", Doc = true)] Type6 = 6,
            [W.Caption("7 - Druga sredstva", Doc = true)] Type7 = 7
		}
        
        /// <summary>
        /// Holds the three value columns shared by the table rows and the totals. Orders start at 1
        /// so that subclasses can put their Type element at Order 0, ahead of these columns.
        /// </summary>
        [XmlType("ResourceData")]
        public class ResourceData : W.BaseClass
        {
            [XmlElement(Order = 1)]
            [W.Caption("Poštena vrednost", ShortDoc = true, Doc = true)]
            [W.Caption("2", 1)]
            [W.Caption("2", 2)]
            [W.Format(W.FormatTypeEnum.Decimal)]
            public decimal? FairValue
            {
                get 
                {
                   return _fairValue;
                }
                set 
                {
                    // RoundUp runs before the change check, so both the comparison and the stored
                    // value use its result rather than the raw input; TaxValue and ReserveOrLoss
                    // do the same.
                    value = RoundUp(value, "FairValue");
                    if (OnPropertyChanging("FairValue", _fairValue, value))
                    {
                        _fairValue = value;
                        OnPropertyChanged("FairValue");
                    }
                }
            }
			private decimal? _fairValue;

			[XmlElement(Order = 2)]
            [W.Format(W.FormatTypeEnum.Decimal)]
            [W.Caption("Davčna vrednost", ShortDoc = true, Doc = true)]
            [W.Caption("3", 1)]
            [W.Caption("3", 2)]
			public decimal? TaxValue
			{
                get
                {
                    return _taxValue;
                }
				set 
				{
                    value = RoundUp(value, "TaxValue");
					if (OnPropertyChanging("TaxValue", _taxValue, value))
					{
						_taxValue = value;
						OnPropertyChanged("TaxValue");
					}
				}
			}
			private decimal? _taxValue;

			/// <summary>
			/// Held as a separate column. The captions describe it as column 2 minus 3, or 3 minus
			/// 2; for example, FairValue 100 and TaxValue 80 give 20 under 4(2-3). The class
			/// neither derives nor checks it.
			/// </summary>
			[XmlElement(Order = 3)]
            [W.Caption("Skrite rezerve oz. skrite izgube", ShortDoc = true, Doc = true)]
            [W.Caption("4(2-3)", 1)]
            [W.Caption("4(3-2)", 2)]
            [W.Format(W.FormatTypeEnum.Decimal)]
            public decimal? ReserveOrLoss
            {
                get
                {
                    return _reserveOrLoss;
                }
                set
                {
                    value = RoundUp(value, "ReserveOrLoss");
                    if (OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value))
                    {
                        _reserveOrLoss = value;
                        OnPropertyChanged("ReserveOrLoss");
                    }
                }
            }
            private decimal? _reserveOrLoss;
        }
        

        /// <summary>
        /// Adds the row's Type as element Order 0, so it serializes before the inherited value
        /// columns.
        /// </summary>
        [XmlType("Att03aTableRowResourceData", AnonymousType = true)]
        public class RowResourceData : ResourceData
        {
            [W.Caption("1", 2)]
            [XmlElement(Order = 0)]
            [W.Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc = true, Doc = true)]
            [W.Caption("1", 1)]
            public ResourceTypeEnum Type
            {
                get
                {
                    return _type;
                }
                set
                {
                    if (OnPropertyChanging("Type", _type, value))
                    {
                        _type = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
            /// <summary>
            /// Starts at 0, which ResourceTypeEnum does not name, so Type must be set before
            /// writing, since XmlSerializer rejects an undefined enum value.
            /// </summary>
            private ResourceTypeEnum _type;                     

		}

        [XmlType(AnonymousType = true)]
        public class TableObligationToResourceData : W.BaseList<RowObligationToResourceData>
        {
        }

        /// <summary>
        /// Values 1 and 2 stand for rows 9 and 10 of the captions, so the numeric value differs
        /// from the row number; XmlSerializer writes the member names Type9 and Type10.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum ObligationToResourceTypeEnum
        {
            [W.Caption("9 - Dolgoročne obveznosti", Doc = true)] Type9 = 1,
            [W.Caption("10 - Druge obveznosti do virov sredstev", Doc = true)] Type10 = 2
        }

        [XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
        public class RowObligationToResourceData : ResourceData
        {
            [W.Caption("1", 1)]
            [XmlElement(Order = 0)]
            [W.Caption("1", 2)]
            [W.Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc = true, Doc = true)]
            public ObligationToResourceTypeEnum Type
            {
                get
                {
                    return _type;
                }
                set
                {
                    if (OnPropertyChanging("Type", _type, value))
                    {
                        _type = value;
                        OnPropertyChanged("Type");
                    }
                }
            }
            /// <summary>
            /// Also starts at 0, a value its enum does not name, so Type must be set before the row
            /// is serialized.
            /// </summary>
            private ObligationToResourceTypeEnum _type;
        }

        /// <summary>
        /// None is for entries without a division; RemainingProperty and TransferredProperty choose
        /// which part of a division the form covers.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum FormRelatingToTypeEnum
        {
            [W.Caption("Ni delitve", Doc = true)]
            None = 1,
            [W.Caption("Preostalo premoženje", Doc = true)]
            RemainingProperty = 2,
            [W.Caption("Preneseno premoženje", Doc = true)]
            TransferredProperty = 3

        }


        /// <summary>
        /// Only Join and Segmentation carry a second caption at index 1; None has just the Doc
        /// caption.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public enum TransformationTypeEnum
        {
            [W.Caption("Ni definirano", Doc = true)]
            None = 0,
            [W.Caption("Združitev", Doc = true)]
            [W.Caption("združitve", 1)]
            Join = 1,
            [W.Caption("Delitev", Doc = true)]
            [W.Caption("delitve", 1)]
            Segmentation = 2,
        }
    }
}
