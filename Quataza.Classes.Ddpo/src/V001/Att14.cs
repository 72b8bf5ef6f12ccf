/*
 * Models the related-party interest attachment (Priloga 14) as one table. Each row records a
 * related party's name and tax number, five yes/no relationship markers A to E, a
 * more-favourable-tax-position flag, and the totals of loans received and given. Setters follow
 * the same pattern as the other attachments: amounts pass through RoundUp, and a change is stored
 * only when OnPropertyChanging allows it, followed by OnPropertyChanged.
 */
#region -- namespaces and defines --

using Quataza.Common;
using Quataza.Common.Util;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
#endregion

namespace Quataza.Classes.Ddpo.V001
{
	[Caption("Priloga 14", 1, Doc = true, ShortDoc = true)]
	[Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 15. čl. ZDDPO-1", 2)]
	[Caption("PODATKI V ZVEZI Z OBRESTMI MED POVEZANIMI OSEBAMI")]
	public class Att14 : AttachmentBaseClass
	{
		#region -- overrides --

		/// <summary>
		/// Fixed identifier "014" in the shared three-digit form.
		/// </summary>
		public override string CobolId { get { return "014"; } }
		#endregion

		#region -- table --

		[XmlArray(Order = 0)]
		public TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }
		TableData _table = new TableData();
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
        {
        }

		/// <summary>
		/// Named Att14TableRowData in XML, so it does not share a type name with the other
		/// attachments' RowData classes.
		/// </summary>
		[XmlType("Att14TableRowData", AnonymousType = true)]
		public class RowData : BaseClass
		{
			#region -- columns --

			/// <summary>
			/// The Format attribute limits the name to 93 characters, but the setter itself stores
			/// any length.
			/// </summary>
			private string _relatedPersonName;
			[Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 93)]
			[XmlElement(Order = 0)]
			public string RelatedPersonName { get { return _relatedPersonName; } set { if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value)) { _relatedPersonName = value; OnPropertyChanged("RelatedPersonName"); } } }

			private string _taxNo;
			[Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
			[Format(FormatTypeEnum.String, MaxChars = 20)]
			[XmlElement(Order = 1)]
			public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

			/// <summary>
			/// Markers A to E are separate booleans, so a row can hold any combination, including
			/// none, and each is false until set. Only A carries the extra caption that heads the
			/// group.
			/// </summary>
			private bool _relationA;
			[Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
			[Caption("A", 0)]
			[Caption("Oznaka povezanosti", 2)]
			[XmlElement(Order = 2)]
			public bool RelationA { get { return _relationA; } set { if (OnPropertyChanging("RelationA", _relationA, value)) { _relationA = value; OnPropertyChanged("RelationA"); } } }

			private bool _relationB;
			[Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
			[Caption("B", 0)]
			[XmlElement(Order = 3)]
			public bool RelationB { get { return _relationB; } set { if (OnPropertyChanging("RelationB", _relationB, value)) { _relationB = value; OnPropertyChanged("RelationB"); } } }

			private bool _relationC;
			[Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
			[Caption("C", 0)]
			[XmlElement(Order = 4)]
			public bool RelationC { get { return _relationC; } set { if (OnPropertyChanging("RelationC", _relationC, value)) { _relationC = value; OnPropertyChanged("RelationC"); } } }

			private bool _relationD;
			[Caption("Povezanost D", 1, Doc = true, ShortDoc = true)]
			[Caption("D", 0)]
			[XmlElement(Order = 5)]
			public bool RelationD { get { return _relationD; } set { if (OnPropertyChanging("RelationD", _relationD, value)) { _relationD = value; OnPropertyChanged("RelationD"); } } }

			private bool _relationE;
			[Caption("Povezanost E", 1, Doc = true, ShortDoc = true)]
			[Caption("E", 0)]
			[XmlElement(Order = 6)]
			public bool RelationE { get { return _relationE; } set { if (OnPropertyChanging("RelationE", _relationE, value)) { _relationE = value; OnPropertyChanged("RelationE"); } } }

			/// <summary>
			/// Flag captioned as a more favourable tax position; false unless set, and independent
			/// of the relationship markers.
			/// </summary>
			private bool _beneficialTax;
			[Caption("Ugodnejši davčni položaj", 0, Doc = true, ShortDoc = true)]
			[XmlElement(Order = 7)]
			public bool BeneficialTax { get { return _beneficialTax; } set { if (OnPropertyChanging("BeneficialTax", _beneficialTax, value)) { _beneficialTax = value; OnPropertyChanged("BeneficialTax"); } } }

			/// <summary>
			/// Total loans received; E20 holds loans given. Both are nullable, pass through RoundUp
			/// before the change check, and are stored without being compared to each other.
			/// </summary>
			private decimal? _e10;
			[Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
			[Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
			[XmlElement(Order = 8)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

			private decimal? _e20;
			[Caption("Skupna vrednost danih posojil", 0, Doc = true)]
			[Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
			[XmlElement(Order = 9)]
			[Format(FormatTypeEnum.Currency)]
			public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }

			#endregion

		}
		#endregion
	}
}
