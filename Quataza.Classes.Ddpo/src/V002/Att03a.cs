/*
 * Defines the XML data model for attachment 3a: a root object holds a list of rows, and each row
 * carries a date, a choice of what the form relates to, two tables of typed value rows and three
 * summary value blocks. Every property setter calls OnPropertyChanging first and stores the value
 * and raises OnPropertyChanged only when that call returns true, so the base class decides whether
 * a change takes effect. The currency setters in ResourceData pass the value through RoundUp
 * before that check. XmlElement and XmlArray Order values fix the sequence of elements in the
 * serialized output, independent of the order of declaration.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V002
{
	#region XML root class

	/// <summary>
	/// Header captions for the whole form; the second argument gives each caption its index, and
	/// the column headings here line up with the captions of the same indices on the row and value
	/// properties below.
	/// </summary>
	[Caption ("PODATKI V ZVEZI Z RAZKRITJEM SKRITIH REZERV", 0)]
	[Caption ("Priloga 3a", 1, Doc = true, ShortDoc = true)]

	[Caption ("Zap.št.", 2)]
	[Caption ("1", 3)]
	[Caption ("2", 4)]
	[Caption ("3", 5)]
	[Caption ("4 (2-3)", 6)]
	[Caption ("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", 7)]
	[Caption ("4 (3-2)", 8)]
	public class Att03a : AttachmentBaseClass
	{
		/// <summary>
		/// Starts as an empty list, so a new attachment serializes without a null check, but the
		/// setter accepts null as any other value.
		/// </summary>
		[XmlArray (Order = 0)]
		[Caption ("Seznam prilog 3a, ki so različne glede na tip delitve.", Doc = true, ShortDoc = true)]
		public ListData List { get { return _list; } set { if (OnPropertyChanging ("List", _list, value)) { _list = value; OnPropertyChanged ("List"); } } } private ListData _list = new ListData();

		/// <summary>
		/// Fixed identifier returned for this attachment type; Att04 returns a different one.
		/// </summary>
		public override string CobolId { get { return "009"; } }

		#region XML elements

		/// <summary>
		/// Anonymous so the list is not emitted as a separate named XML type.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public class ListData : BaseList<RowData> {}



		/// <summary>
		/// Priloga 3a. Ena vrstica za vsako prilogo 3a, ki je različna glede na tip delitve.
		/// </summary>
		[XmlType ("Att03aRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{

			#region Position 1

			/// <summary>
			/// Obrazec se nanaša na
			/// </summary>
			[Caption ("Obrazec se nanaša na (obkrožite v primeru delitve)", 0)]
			[Caption ("Obrazec se nanaša na (glede na delitev)", 1, Doc = true, ShortDoc = true)]
			[XmlElement (Order = 1)]
			public FormRelatingToTypeEnum FormRelatingToType { get { return _formRelatingToType; } set { if (OnPropertyChanging ("FormRelatingToType", _formRelatingToType, value)) { _formRelatingToType = value; OnPropertyChanged ("FormRelatingToType"); } } } private FormRelatingToTypeEnum _formRelatingToType = FormRelatingToTypeEnum.None;
			#endregion


			#region Position 0

			/// <summary>
			/// Po stanju na dan
			/// </summary>
			[Caption ("Po stanju na dan združitve oz. delitve dne", 0, Doc = true, ShortDoc = true)]
			[Caption ("Po stanju na dan", 1, ShortDoc = true)]
			[XmlElement (Order = 0)]
			[Format (FormatTypeEnum.DateWithoutTime, Required = true)]
			public DateTime? Date { get { return _date; } set { if (OnPropertyChanging ("Date", _date, value)) { _date = value; OnPropertyChanged ("Date"); } } } private DateTime? _date;
			#endregion

			#region Position 2

			/// <summary>
			/// Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[XmlArray (Order = 2)]
			[Caption ("Sredstva, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Doc = true, ShortDoc = true)]
			public TableResourceData Resource { get { return _resource; } set { if (OnPropertyChanging ("Resource", _resource, value)) { _resource = value; OnPropertyChanged ("Resource"); } } } private TableResourceData _resource = new TableResourceData();
			#endregion

			#region Position 3

			/// <summary>
			/// SKUPAJ 1 do 7
			/// </summary>
			[XmlElement (Order = 3)]
			[Caption ("SKUPAJ (1 do 7)", Doc = true, ShortDoc = true)]
			public ResourceData Sum1 { get { return _sum1; } set { if (OnPropertyChanging ("Sum1", _sum1, value)) { _sum1 = value; OnPropertyChanged ("Sum1"); } } } private ResourceData _sum1 = new ResourceData();
			#endregion

			#region Position 4

			/// <summary>
			/// Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// </summary>
			[Caption ("Obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Doc = true, ShortDoc = true)]
			[XmlArray (Order = 4)]
			public TableObligationToResourceData ObligationToResource { get { return _obligationToResource; } set { if (OnPropertyChanging ("ObligationToResource", _obligationToResource, value)) { _obligationToResource = value; OnPropertyChanged ("ObligationToResource"); } } } private TableObligationToResourceData _obligationToResource = new TableObligationToResourceData();
			#endregion

			#region Position 5

			/// <summary>
			/// SKUPAJ 9 + 10
			/// </summary>
			[XmlElement (Order = 5)]
			[Caption ("SKUPAJ (9+10)", Doc = true, ShortDoc = true)]
			public ResourceData Sum2 { get { return _sum2; } set { if (OnPropertyChanging ("Sum2", _sum2, value)) { _sum2 = value; OnPropertyChanged ("Sum2"); } } } private ResourceData _sum2 = new ResourceData();
			#endregion

			#region Position 6

			/// <summary>
			/// Skupaj 8 + 11
			/// </summary>
			[XmlElement (Order = 6)]
			[Caption ("SKUPAJ (8+11)", Doc = true, ShortDoc = true)]
			public ResourceData TotalSum { get { return _totalSum; } set { if (OnPropertyChanging ("TotalSum", _totalSum, value)) { _totalSum = value; OnPropertyChanged ("TotalSum"); } } } private ResourceData _totalSum = new ResourceData();
			#endregion

		}
		#endregion

		#region Position 2 others

		/// <summary>
		/// Tabela pod 2.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public class TableResourceData : BaseList<RowResourceData> { }


		/// <summary>
		/// Vrstice tabele pod 2.
		/// </summary>
		[XmlType ("Att03aTableRowResourceData", AnonymousType = true)]
		public class RowResourceData : ResourceData
		{

			#region Position 0
			/// <summary>
			/// Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// 
			/// 1 - Zemljišča
			/// 2 - Zgradbe
			/// 3 - Oprema in nadomestni deli
			/// 4 - Neopredmetena sredstva
			/// 5 - Naložbene nepremičnine
			/// 6 - Dolgoročne in kratkoročne finančne naložbe 
			/// 7 - Druga sredstva
			/// </summary>
			[Caption ("Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Doc = true, ShortDoc = true)]
			[Caption ("1", 1)]
			[Caption ("1", 2)]
			[XmlElement (Order = 0)]
			public ResourceTypeEnum Type { get { return _type; } set { if (OnPropertyChanging ("Type", _type, value)) { _type = value; OnPropertyChanged ("Type"); } } }
			/// <summary>
			/// Left at the enum default 0 until Type is set, since ResourceTypeEnum members start
			/// at 1.
			/// </summary>
			private ResourceTypeEnum _type;
			#endregion
		}


		/// <summary>
		/// Shared by the table rows and by Sum1, Sum2 and TotalSum, so all of them carry the same
		/// three amounts. Its elements use Order 1 to 3, which leaves Order 0 for the Type property
		/// added by RowResourceData and RowObligationToResourceData. Each setter rounds the
		/// incoming value with RoundUp before comparing and storing it, so the change notification
		/// and the stored field always see the rounded amount. A null amount is passed to RoundUp
		/// like any other value. ReserveOrLoss is stored as given and is not computed here from
		/// FairValue and TaxValue.
		/// </summary>
		[XmlType ("ResourceData")]
		public class ResourceData : BaseClass
		{
			#region Position 0

			/// <summary>
			/// Poštena vrednost
			/// 
			/// 2
			/// </summary>
			[Caption ("Poštena vrednost", Doc = true, ShortDoc = true)]
			[Caption ("2", 1)]
			[Caption ("2", 2)]
			[XmlElement (Order = 1)]
			[Format (FormatTypeEnum.Currency)]
			public decimal? FairValue { get { return _fairValue; } set { value = RoundUp (value, "FairValue"); if (OnPropertyChanging ("FairValue", _fairValue, value)) { _fairValue = value; OnPropertyChanged ("FairValue"); } } } private decimal? _fairValue;
			#endregion

			#region Position 1

			/// <summary>
			/// Davčna vrednost
			/// 
			/// 3
			/// </summary>
			[Caption ("Davčna vrednost", Doc = true, ShortDoc = true)]
			[Caption ("3", 1)]
			[Caption ("3", 2)]
			[XmlElement (Order = 2)]
			[Format (FormatTypeEnum.Currency)]
			public decimal? TaxValue { get { return _taxValue; } set { value = RoundUp (value, "TaxValue"); if (OnPropertyChanging ("TaxValue", _taxValue, value)) { _taxValue = value; OnPropertyChanged ("TaxValue"); } } } private decimal? _taxValue;
			#endregion

			#region Position 2

			/// <summary>
			/// Skrite rezerve oz. skrite izgube
			/// 
			/// 4 (2-3)
			/// 4 (3-2)
			/// </summary>
			[Caption ("Skrite rezerve oz. skrite izgube", Doc = true, ShortDoc = true)]
			[Caption ("4(2-3)", 1)]
			[Caption ("4(3-2)", 2)]
			[XmlElement (Order = 3)]
			[Format (FormatTypeEnum.Currency)]
			public decimal? ReserveOrLoss { get { return _reserveOrLoss; } set { value = RoundUp (value, "ReserveOrLoss"); if (OnPropertyChanging ("ReserveOrLoss", _reserveOrLoss, value)) { _reserveOrLoss = value; OnPropertyChanged ("ReserveOrLoss"); } } } private decimal? _reserveOrLoss;
			#endregion
		}

		#endregion

		#region Position 4 others

		/// <summary>
		/// Tabela pod 4.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public class TableObligationToResourceData : BaseList<RowObligationToResourceData> { }


		/// <summary>
		/// Vrstice tabele pod 4.
		/// </summary>
		[XmlType ("Att03aTableRowObligationToResourceData", AnonymousType = true)]
		public class RowObligationToResourceData : ResourceData
		{

			#region Position 0
			/// <summary>
			/// Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube
			/// 
			/// 9 - Dolgoročne obveznosti
			/// 10 - Druge obveznosti do virov sredstev
			/// </summary>
			[Caption ("Vrsta obveznosti do virov sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube", Doc = true, ShortDoc = true)]
			[Caption ("1", 1)]
			[Caption ("1", 2)]
			[XmlElement (Order = 0)]
			public ObligationToResourceTypeEnum Type { get { return _type; } set { if (OnPropertyChanging ("Type", _type, value)) { _type = value; OnPropertyChanged ("Type"); } } }
			/// <summary>
			/// Left at the enum default 0 until Type is set, since ObligationToResourceTypeEnum
			/// members start at 1.
			/// </summary>
			private ObligationToResourceTypeEnum _type;
			#endregion
		}
		#endregion

		#region Enums

		/// <summary>
		/// Numbered from 1; RowData initializes its field to None explicitly, so a new row reads as
		/// no division.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public enum FormRelatingToTypeEnum
		{
			/// <summary>
			/// Captions double as the display text for each choice.
			/// </summary>
			[Caption ("Ni delitve", Doc = true)]
			None = 1,
			[Caption ("Preostalo premoženje", Doc = true)]
			RemainingProperty = 2,
			[Caption ("Preneseno premoženje", Doc = true)]
			TransferredProperty = 3,
		}

		/// <summary>
		/// The member names carry the form row numbers 9 and 10 while the underlying values are 1
		/// and 2. XmlSerializer writes enum member names, so the XML holds Type9 or Type10 and
		/// renaming a member changes the serialized output.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public enum ObligationToResourceTypeEnum
		{
			/// <summary>
			/// The caption repeats the form row number so the choice shows as it appears on the
			/// form.
			/// </summary>
			[Caption ("9 - Dolgoročne obveznosti", Doc = true)]
			Type9 = 1,
			[Caption ("10 - Druge obveznosti do virov sredstev", Doc = true)]
			Type10 = 2,
		}

		/// <summary>
		/// Underlying values 1 to 7 match the digit in each member name and in its caption, unlike
		/// ObligationToResourceTypeEnum.
		/// </summary>
		[XmlType (AnonymousType = true)]
		public enum ResourceTypeEnum
		{
			/// <summary>
			/// As with the other enums, XmlSerializer writes the member name, so renaming it
			/// changes the XML.
			/// </summary>
			[Caption ("1 - Zemljišča", Doc = true)]
			Type1 = 1,
			[Caption ("2 - Zgradbe", Doc = true)]
			Type2 = 2,
			[Caption ("3 - Oprema in nadomestni deli", Doc = true)]
			Type3 = 3,
			[Caption ("4 - Neopredmetena sredstva", Doc = true)]
			Type4 = 4,
			[Caption ("5 - Naložbene nepremičnine", Doc = true)]
			Type5 = 5,
			/// <summary>
			/// The caption text ends with a trailing space, which is shown as given.
			/// </summary>
			[Caption ("6 - Dolgoročne in kratkoročne finančne naložbe ", Doc = true)]
			Type6 = 6,
			[Caption ("7 - Druga sredstva", Doc = true)]
			Type7 = 7,
		}

		#endregion
	}

	#endregion
}
