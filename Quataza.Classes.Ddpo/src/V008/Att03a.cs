/*
 * Holds attachment 3a as an object tree for XML serialization, with no calculation of its own. The
 * root keeps a list of rows. Each row records the kind of status change and its date, which part
 * of the property the form covers, a table of asset rows and their subtotal, a table of obligation
 * rows and their subtotal, and a grand total. Asset rows, obligation rows and the three totals
 * share one value shape: fair value, tax value, and hidden reserve or loss. Every setter passes
 * through OnPropertyChanging before storing and calls OnPropertyChanged after. The XmlElement and
 * XmlArray Order values fix the element sequence within each class.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Classes.Common.V008;


namespace Quataza.Classes.Ddpo.V008
{
	#region Their attachment: "03a" with ID 009

	/// <remarks/>
	[Caption("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", Order = 0)]
	[Caption("Priloga 3a", Order = 1, Doc = true, ShortDoc = true)]
	[Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 7)]
	[Caption("Zap.št.", Order = 2)]
	[Caption("1", Order = 3)]
	[Caption("2", Order = 4)]
	[Caption("3", Order = 5)]
	[Caption("4 (2-3)", Order = 6)]
	[Caption("4 (3-2)", Order = 8)]
	public class Att03a: AttachmentBaseClass
	{
		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public enum FormRelatingToTypeEnum
		{
			/// <remarks/>
			[Caption("Ni delitve", Doc = true)]
			None = 1,

			/// <remarks/>
			[Caption("Preostalo premoženje", Doc = true)]
			RemainingProperty = 2,

			/// <remarks/>
			[Caption("Preneseno premoženje", Doc = true)]
			TransferredProperty = 3,
		}   // End of FormRelatingToTypeEnum Class

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public enum TransformationTypeEnum
		{
			/// <remarks/>
			[Caption("Ni definirano", Doc = true)]
			None = 0,

			/// <remarks/>
			[Caption("združitve", Order = 1)]
			[Caption("Združitev", Doc = true)]
			Join = 1,

			/// <remarks/>
			[Caption("delitve", Order = 1)]
			[Caption("Delitev", Doc = true)]
			Segmentation = 2,

		}   // End of TransformationTypeEnum Class

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public enum ResourceTypeEnum
		{
			/// <remarks/>
			[Caption("1 - Zemljišča", Doc = true)]
			Type1 = 1,

			/// <remarks/>
			[Caption("2 - Zgradbe", Doc = true)]
			Type2 = 2,

			/// <remarks/>
			[Caption("3 - Oprema in nadomestni deli", Doc = true)]
			Type3 = 3,

			/// <remarks/>
			[Caption("4 - Neopredmetena sredstva", Doc = true)]
			Type4 = 4,

			/// <remarks/>
			[Caption("5 - Naložbene nepremičnine", Doc = true)]
			Type5 = 5,

			/// <remarks/>
			[Caption("6 - Dolgoročne in kratkoročne finančne naložbe ", Doc = true)]
			Type6 = 6,

			/// <remarks/>
			[Caption("7 - Druga sredstva", Doc = true)]
			Type7 = 7,
		}   // End of ResourceTypeEnum Class

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public enum ObligationToResourceTypeEnum
		{
			/// <remarks/>
			[Caption("9 - Dolgoročne obveznosti", Doc = true)]
			Type9 = 1,

			/// <remarks/>
			[Caption("10 - Druge obveznosti do virov sredstev", Doc = true)]
			Type10 = 2,
		}   // End of ObligationToResourceTypeEnum Class

		/// <remarks/>
		[Caption("Seznam prilog 3a, ki so različne glede na tip delitve", Order = 0, ShortDoc = true, Doc = true)]
		[XmlArray(Order = 0)]
		public ListData List 
		{
			get { return _list; }
			// The field changes only when OnPropertyChanging returns true. OnPropertyChanged runs
			// after the field already holds the new list. A false result keeps the old list and
			// raises nothing. Every setter in both classes follows this gate.
			set { if (OnPropertyChanging("List", _list, value)) { _list = value; OnPropertyChanged("List"); } }
		}
		/// <summary>
		/// Starts as an empty list, so rows can be added to a new attachment without creating the
		/// list first.
		/// </summary>
		ListData _list = new ListData();

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public class ListData: BaseList<RowData>
		{
		}   // End of ListData Class

		/// <remarks/>
		[XmlType("Att03aRowData", AnonymousType = true)]
		public class RowData: BaseClass
		{
			/// <remarks/>
			[Caption("Po stanju na dan", Order = 0)]
			[Caption("Vrsta statusne spremembe", Order = 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 0)]
			public TransformationTypeEnum TransformationType
			{
				get { return _transformationType; }
				set { if (OnPropertyChanging("TransformationType", _transformationType, value)) { _transformationType = value; OnPropertyChanged("TransformationType"); } }
			}
			/// <summary>
			/// Has no initializer, so it starts at 0, which is TransformationTypeEnum.None.
			/// </summary>
			TransformationTypeEnum _transformationType;

			/// <remarks/>
			[Caption("dne", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("Datum združitve ali delitve", ShortDoc = true, Order = 1)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.DateWithoutTime, Required = true)]
			public DateTime? Date
			{
				get { return _date; }
				// The Format attribute marks the date as required and date-only, but the setter
				// does not check it. Null is stored like any other value.
				set { if (OnPropertyChanging("Date", _date, value)) { _date = value; OnPropertyChanged("Date"); } }
			}
			/// <summary>
			/// Null until a date is assigned.
			/// </summary>
			DateTime? _date;

			/// <remarks/>
			[Caption("Obrazec se nanaša na (obkrožite v primeru delitve)", Order = 0)]
			[Caption("Obrazec se nanaša na (v primeru delitve)", Order = 1, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 2)]
			public FormRelatingToTypeEnum FormRelatingToType
			{
				get { return _formRelatingToType; }
				set { if (OnPropertyChanging("FormRelatingToType", _formRelatingToType, value)) { _formRelatingToType = value; OnPropertyChanged("FormRelatingToType"); } }
			}
			/// <summary>
			/// Set explicitly because FormRelatingToTypeEnum defines no member for 0. Without the
			/// initializer the field would start at 0 rather than None, which is 1.
			/// </summary>
			FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;

			/// <remarks/>
			[Caption("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
			[XmlArray(Order = 3)]
			public TableResourceData Resource
			{
				get { return _resource; }
				set { if (OnPropertyChanging("Resource", _resource, value)) { _resource = value; OnPropertyChanged("Resource"); } }
			}
			/// <summary>
			/// The asset table starts empty and non-null, like the obligation table and the three
			/// totals, so a new row serializes without null checks.
			/// </summary>
			TableResourceData _resource = new TableResourceData();

			/// <remarks/>
			[Caption("SKUPAJ (1 do 7)", Order = 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 4)]
			public ResourceData Sum1
			{
				get { return _sum1; }
				set { if (OnPropertyChanging("Sum1", _sum1, value)) { _sum1 = value; OnPropertyChanged("Sum1"); } }
			}
			/// <summary>
			/// Stored as given. No code here adds up the Resource rows to fill this subtotal, and
			/// the same holds for Sum2 and TotalSum.
			/// </summary>
			ResourceData _sum1 = new ResourceData();

			/// <remarks/>
			[Caption("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
			[XmlArray(Order = 5)]
			public TableObligationToResourceData ObligationToResource
			{
				get { return _obligationToResource; }
				set { if (OnPropertyChanging("ObligationToResource", _obligationToResource, value)) { _obligationToResource = value; OnPropertyChanged("ObligationToResource"); } }
			}
			/// <summary>
			/// Obligation rows reuse the ResourceData value shape and carry their own Type enum.
			/// </summary>
			TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();

			/// <remarks/>
			[Caption("SKUPAJ (9+10)", Order = 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 6)]
			public ResourceData Sum2
			{
				get { return _sum2; }
				set { if (OnPropertyChanging("Sum2", _sum2, value)) { _sum2 = value; OnPropertyChanged("Sum2"); } }
			}
			ResourceData _sum2 = new ResourceData();

			/// <remarks/>
			[Caption("SKUPAJ (8+11)", Order = 0, ShortDoc = true, Doc = true)]
			[XmlElement(Order = 7)]
			public ResourceData TotalSum
			{
				get { return _totalSum; }
				set { if (OnPropertyChanging("TotalSum", _totalSum, value)) { _totalSum = value; OnPropertyChanged("TotalSum"); } }
			}
			/// <summary>
			/// A plain ResourceData with no Type, since a total row needs no category.
			/// </summary>
			ResourceData _totalSum = new ResourceData();
		}   // End of RowData Class

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public class TableResourceData : BaseList<RowResourceData>
		{
		}   // End of TableResourceData Class

		/// <remarks/>
		[XmlType("ResourceData")]
		public class ResourceData : BaseClass
		{
			/// <remarks/>
			[Caption("Poštena vrednost", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("2", Order = 1)]
			[Caption("2", Order = 2)]
			[XmlElement(Order = 1)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? FairValue
			{
				get {
					return _fairValue;
				}
				set {
					// Rounding happens before the change check. OnPropertyChanging therefore
					// compares the old field with the rounded value, and only that rounded value
					// is stored. TaxValue and ReserveOrLoss use the same order.
					value = RoundUp(value, "FairValue");

					if (OnPropertyChanging("FairValue", _fairValue, value)) {
						_fairValue = value;
						OnPropertyChanged("FairValue");
					}
				}
			}
			/// <summary>
			/// Null until set.
			/// </summary>
			decimal? _fairValue;

			/// <remarks/>
			[Caption("Davčna vrednost", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("3", Order = 1)]
			[Caption("3", Order = 2)]
			[XmlElement(Order = 2)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? TaxValue
			{
				get {
					return _taxValue;
				}
				set {
					value = RoundUp(value, "TaxValue");

					if (OnPropertyChanging("TaxValue", _taxValue, value)) {
						_taxValue = value;
						OnPropertyChanged("TaxValue");
					}
				}
			}
			decimal? _taxValue;

			/// <remarks/>
			[Caption("Skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("4(2-3)", Order = 1)]
			[Caption("4(3-2)", Order = 2)]
			[XmlElement(Order = 3)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? ReserveOrLoss
			{
				get {
					return _reserveOrLoss;
				}
				set {
					// Stored as supplied after rounding. The setter does not derive this value
					// from FairValue and TaxValue, so callers must keep it consistent with them.
					value = RoundUp(value, "ReserveOrLoss");

					if (OnPropertyChanging("ReserveOrLoss", _reserveOrLoss, value)) {
						_reserveOrLoss = value;
						OnPropertyChanged("ReserveOrLoss");
					}
				}
			}
			decimal? _reserveOrLoss;
		}   // End of ResourceData Class

		/// <remarks/>
		[XmlType("Att03aTableRowResourceData", AnonymousType = true)]
		public class RowResourceData: ResourceData
		{
			/// <remarks/>
			[Caption("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("1", Order = 1)]
			[Caption("1", Order = 2)]
			[XmlElement(Order = 0)]
			public ResourceTypeEnum Type
			{
				get { return _type; }
				set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
			}
			/// <summary>
			/// Has no initializer, so it starts at 0, which names no ResourceTypeEnum member until
			/// a type is assigned.
			/// </summary>
			ResourceTypeEnum _type;
		}   // End of RowResourceData Class

		/// <remarks/>
		[XmlType(AnonymousType = true)]
		public class TableObligationToResourceData : BaseList<RowObligationToResourceData>
		{
		}   // End of TableObligationToResourceData Class

		/// <remarks/>
		[XmlType("Att03aTableRowObligationToResourceData", AnonymousType = true)]
		public class RowObligationToResourceData: ResourceData
		{
			/// <remarks/>
			[Caption("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Order = 0, ShortDoc = true, Doc = true)]
			[Caption("1", Order = 1)]
			[Caption("1", Order = 2)]
			[XmlElement(Order = 0)]
			public ObligationToResourceTypeEnum Type
			{
				get { return _type; }
				set { if (OnPropertyChanging("Type", _type, value)) { _type = value; OnPropertyChanged("Type"); } }
			}
			/// <summary>
			/// The underlying values are 1 and 2 while the captions read 9 and 10, so an int cast
			/// gives 1 or 2, not the caption number. The field also starts at 0, which matches
			/// neither member.
			/// </summary>
			ObligationToResourceTypeEnum _type;
		}   // End of RowObligationToResourceData Class

		/// <remarks/>
		public override String CobolId { get { return "009"; } }

	}   // End of Att03a Class

	#endregion

}   // End of namespace
