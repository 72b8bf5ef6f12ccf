/*
 * Models the attachment captioned Priloga 3a as an XML-serializable object graph: the attachment
 * holds a list of rows, and each row is a status-change record with a date, a division-side
 * selector, two tables of asset and liability lines, and three subtotal blocks. Every property
 * setter follows one pattern. It passes the old and new value to OnPropertyChanging, and it
 * assigns the field and raises OnPropertyChanged only when that call returns true, so a refusal
 * leaves the field unchanged. The amounts live in ResourceData, which both table row types extend,
 * and each amount goes through RoundUp before the change check. The Order values on XmlElement and
 * XmlArray fix the element sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V005
{
	/// <summary>
	/// PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV
	/// </summary>
	[CaptionAttribute("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV")]
	[CaptionAttribute("Priloga 3a", 1, Doc = true, ShortDoc = true)]
	[CaptionAttribute("4 (3-2)", 8)]
	[CaptionAttribute("Zap.št.", 2)]
	[CaptionAttribute("1", 3)]
	[CaptionAttribute("2", 4)]
	[CaptionAttribute("3", 5)]
	[CaptionAttribute("4 (2-3)", 6)]
	[CaptionAttribute("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 7)]
	public class Att03a : AttachmentBaseClass
	{
		/// <summary>
		/// Seznam prilog 3a, ki so različne glede na tip delitve.
		/// </summary>
		[CaptionAttribute("Seznam prilog 3a, ki so različne glede na tip delitve.", ShortDoc=true, Doc=true)]
		[XmlArray(Order = 0)]
		public ListData List
		{
			get { return _list; }
			set
			{
				// A false return keeps the current list instance; OnPropertyChanged is raised only
				// after the assignment, so listeners read the new value.
				if (OnPropertyChanging("List", _list, value))
				{
					_list = value;
					OnPropertyChanged("List");
				}
			}
		}

		/// <summary>
		/// Created eagerly so a new attachment starts with an empty row list instead of null, and
		/// callers can add rows without assigning List first.
		/// </summary>
		private ListData _list = new ListData();

		/// <summary>
		/// Empty subclass that closes BaseList over RowData, giving the serializer a concrete
		/// non-generic collection type to map.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class ListData : BaseList<RowData>
		{
		}

		/// <summary>
		/// Selects which side of a division a row describes; None is meant for rows where no
		/// division takes place.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum FormRelatingToTypeEnum
		{
			/// <summary>
			/// Ni delitve
			/// </summary>
			[CaptionAttribute("Ni delitve", Doc = true)]
			None = 1,
			/// <summary>
			/// Preostalo premoženje
			/// </summary>
			[CaptionAttribute("Preostalo premoženje", Doc = true)]
			RemainingProperty = 2,
			/// <summary>
			/// Preneseno premoženje
			/// </summary>
			[CaptionAttribute("Preneseno premoženje", Doc = true)]
			TransferredProperty = 3,
		}

		/// <summary>
		/// One status-change record; the explicit XML type name carries the attachment prefix
		/// instead of the bare nested class name.
		/// </summary>
		[XmlType("Att03aRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			/// <summary>
			/// Vrsta statusne spremembe
			/// 
			/// Izberite ustrezen odgovor.
			/// </summary>
			[CaptionAttribute("Vrsta statusne spremembe", 1, ShortDoc=true, Doc=true)]
			[CaptionAttribute("Po stanju na dan")]
			[XmlElement(Order = 0)]
			public TransformationTypeEnum TransformationType
			{
				get { return _transformationType; }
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
			/// Needs no initializer because TransformationTypeEnum.None has value 0, the field
			/// default.
			/// </summary>
			private TransformationTypeEnum _transformationType;

			/// <summary>
			/// dne
			/// </summary>
			[FormatAttribute(FormatTypeEnum.DateWithoutTime, Required=true)]
			[CaptionAttribute("Datum združitve ali delitve", 1, ShortDoc=true)]
			[CaptionAttribute("dne", ShortDoc=true, Doc=true)]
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
			/// <summary>
			/// Nullable so an unfilled date stays absent; FormatAttribute marks it required and
			/// date-only, but the setter itself accepts null.
			/// </summary>
			private DateTime? _date;

			/// <summary>
			/// Obrazec se nanaša na (v primeru delitve)
			/// 
			/// Ustrezen odgovor označite s križcem (X).
			/// </summary>
			[CaptionAttribute("Obrazec se nanaša na (obkrožite v primeru delitve)")]
			[CaptionAttribute("Obrazec se nanaša na (v primeru delitve)", 1, ShortDoc=true, Doc=true)]
			[XmlElement(Order = 2)]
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
			/// The enum starts at 1, so the field default of 0 would match no member; initializing
			/// to None keeps a new row on a defined value.
			/// </summary>
			private FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;

			/// <summary>
			/// Asset lines, each tagged with a ResourceTypeEnum category and carrying the three
			/// inherited amounts; written as a wrapped array at position 3.
			/// </summary>
			[CaptionAttribute("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc=true, Doc=true)]
			[XmlArray(Order = 3)]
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
			private TableResourceData _resource = new TableResourceData();

			/// <summary>
			/// Caption labels this as the total of categories 1 to 7, but it is stored and set like
			/// any other property; nothing in this class sums Resource into it.
			/// </summary>
			[CaptionAttribute("SKUPAJ (1 do 7)", ShortDoc=true, Doc=true)]
			[XmlElement(Order = 4)]
			public ResourceData Sum1
			{
				get { return _sum1; }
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
			/// Liability lines, each tagged with an ObligationToResourceTypeEnum category; written
			/// as a wrapped array at position 5.
			/// </summary>
			[CaptionAttribute("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc=true, Doc=true)]
			[XmlArray(Order = 5)]
			public TableObligationToResourceData ObligationToResource
			{
				get { return _obligationToResource; }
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

			[CaptionAttribute("SKUPAJ (9+10)", ShortDoc=true, Doc=true)]
			[XmlElement(Order = 6)]
			public ResourceData Sum2
			{
				get { return _sum2; }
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

			[CaptionAttribute("SKUPAJ (8+11)", ShortDoc=true, Doc=true)]
			[XmlElement(Order = 7)]
			public ResourceData TotalSum
			{
				get { return _totalSum; }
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

		/// <summary>
		/// Closes BaseList over RowResourceData for the asset table.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableResourceData : BaseList<RowResourceData>
		{
		}

		/// <summary>
		/// Amount block shared by both table row types and the three subtotal properties, so one
		/// XML type named ResourceData describes every set of amounts.
		/// </summary>
		[XmlType("ResourceData")]
		public class ResourceData : BaseClass
		{
			/// <summary>
			/// Poštena vrednost
			/// </summary>
			[CaptionAttribute("Poštena vrednost", ShortDoc=true, Doc=true)]
			[CaptionAttribute("2", 1)]
			[CaptionAttribute("2", 2)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 1)]
			public decimal? FairValue
			{
				get { return _fairValue; }
				set
				{
					// Rounding runs before OnPropertyChanging, so the comparison and any listener
					// see the rounded amount; the property name is passed along with the value.
					value = RoundUp(value, "FairValue");
					if (OnPropertyChanging("FairValue", _fairValue, value))
					{
						_fairValue = value;
						OnPropertyChanged("FairValue");
					}
				}
			}
			private decimal? _fairValue;

			/// <summary>
			/// Davčna vrednost
			/// </summary>
			[CaptionAttribute("Davčna vrednost", ShortDoc=true, Doc=true)]
			[CaptionAttribute("3", 1)]
			[CaptionAttribute("3", 2)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 2)]
			public decimal? TaxValue
			{
				get { return _taxValue; }
				set
				{
					// Same rounding-then-check order as FairValue.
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
			/// Skrite rezerve oz. skrite izgube
			/// </summary>
			[CaptionAttribute("Skrite rezerve oz. skrite izgube", ShortDoc=true, Doc=true)]
			[CaptionAttribute("4(3-2)", 2)]
			[CaptionAttribute("4(2-3)", 1)]
			[FormatAttribute(FormatTypeEnum.Currency)]
			[XmlElement(Order = 3)]
			public decimal? ReserveOrLoss
			{
				// Caption variant 1 labels this column 2-3 and variant 2 labels it 3-2, matching
				// the two column-4 captions on the attachment; the amount is entered directly, not
				// computed from FairValue and TaxValue.
				get { return _reserveOrLoss; }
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
		/// Asset table row: adds the category at element order 0 in front of the amounts inherited
		/// from ResourceData.
		/// </summary>
		[XmlType("Att03aTableRowResourceData", AnonymousType = true)]
		public class RowResourceData : ResourceData
		{
			/// <summary>
			/// Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// 
			/// Ustrezen odgovor označite s križcem (X).
			/// </summary>
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc=true, Doc=true)]
			[CaptionAttribute("1", 2)]
			[XmlElement(Order = 0)]
			public ResourceTypeEnum Type
			{
				get { return _type; }
				set
				{
					if (OnPropertyChanging("Type", _type, value))
					{
						_type = value;
						OnPropertyChanged("Type");
					}
				}
			}
			private ResourceTypeEnum _type;

		}

		/// <summary>
		/// Asset categories; each numeric value equals the number that starts its caption.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum ResourceTypeEnum
		{
			[CaptionAttribute("1 - Zemljišča", Doc = true)]
			Type1 = 1,
			[CaptionAttribute("2 - Zgradbe", Doc = true)]
			Type2 = 2,
			[CaptionAttribute("3 - Oprema in nadomestni deli", Doc = true)]
			Type3 = 3,
			[CaptionAttribute("4 - Neopredmetena sredstva", Doc = true)]
			Type4 = 4,
			[CaptionAttribute("5 - Naložbene nepremičnine", Doc = true)]
			Type5 = 5,
			[CaptionAttribute("6 - Dolgoročne in kratkoročne finančne naložbe ", Doc = true)]
			Type6 = 6,
			[CaptionAttribute("7 - Druga sredstva", Doc = true)]
			Type7 = 7,
		}

		/// <summary>
		/// Closes BaseList over RowObligationToResourceData for the liability table.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableObligationToResourceData : BaseList<RowObligationToResourceData>
		{
		}

		/// <summary>
		/// Liability table row: adds the category to the inherited amounts.
		/// </summary>
		[XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
		public class RowObligationToResourceData : ResourceData
		{
			/// <summary>
			/// Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// 
			/// Ustrezen odgovor označite s križcem (X).
			/// </summary>
			[CaptionAttribute("1", 1)]
			[CaptionAttribute("1", 2)]
			[CaptionAttribute("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", ShortDoc=true, Doc=true)]
			[XmlElement(Order = 0)]
			public ObligationToResourceTypeEnum Type
			{
				get { return _type; }
				set
				{
					if (OnPropertyChanging("Type", _type, value))
					{
						_type = value;
						OnPropertyChanged("Type");
					}
				}
			}
			private ObligationToResourceTypeEnum _type;

		}

		/// <summary>
		/// Names and captions use 9 and 10 while the underlying values are 1 and 2; XmlSerializer
		/// writes enum member names, so the XML carries Type9 or Type10, not the numbers.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum ObligationToResourceTypeEnum
		{
			[CaptionAttribute("9 - Dolgoročne obveznosti", Doc = true)]
			Type9 = 1,
			[CaptionAttribute("10 - Druge obveznosti do virov sredstev", Doc = true)]
			Type10 = 2,
		}

		/// <summary>
		/// Join and Segmentation each carry an extra index-1 caption beside their documentation
		/// caption; None, value 0, is what a new row starts with.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public enum TransformationTypeEnum
		{
			/// <summary>
			/// Not defined
			/// </summary>
			[CaptionAttribute("Ni definirano", Doc = true)]
			None = 0,
			/// <summary>
			/// Združitev
			/// </summary>
			[CaptionAttribute("združitve", 1)]
			[CaptionAttribute("Združitev", Doc = true)]
			Join = 1,
			/// <summary>
			/// Delitev
			/// </summary>
			[CaptionAttribute("delitve", 1)]
			[CaptionAttribute("Delitev", Doc = true)]
			Segmentation = 2,
		}

		/// <summary>
		/// COBOL-ID priloge
		/// </summary>
		public override string CobolId { get { return "009"; } }
	}
}
