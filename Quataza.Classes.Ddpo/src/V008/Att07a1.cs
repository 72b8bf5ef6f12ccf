/*
 * Root of the Att07a1 attachment, a partial class whose other parts define Table1Data and
 * Table2Data. It writes a project count, the two tables and the final amount E90 to XML in that
 * order. Both tables start as new instances, so a freshly built object has non-null tables, though
 * their setters still accept null.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V008
{
	[Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
	[Caption("Priloga Pravilnik (za 7a)", 1, ShortDoc = true)]
	public partial class Att07a1 : AttachmentBaseClass
	{
		public Att07a1()
		{
		}

		[FormatAttribute(FormatTypeEnum.Int)]
		[Caption("Število projektov oziroma programov", 1, Doc = true)]
		[Caption("Število projektov", 0, ShortCut = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		public int? NumberoOfProjects
		{
			get { return _numberOfProjects; }
			// Unlike the currency setters, this int value does not go through RoundUp. The name
			// string keeps the property's spelling.
			set { if (OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value)) { _numberOfProjects = value; OnPropertyChanged("NumberoOfProjects"); } }
		}
		private int? _numberOfProjects;

		[XmlElement(Order = 1)]
		public Table1Data Table1
		{
			get { return _table1; }
			set { if (OnPropertyChanging("Table1", _table1, value)) { _table1 = value; OnPropertyChanged("Table1"); } }
		}
		private Table1Data _table1 = new Table1Data();

		[XmlElement(Order = 2)]
		public Table2Data Table2
		{
			get { return _table2; }
			set { if (OnPropertyChanging("Table2", _table2, value)) { _table2 = value; OnPropertyChanged("Table2"); } }
		}
		private Table2Data _table2 = new Table2Data();

		[FormatAttribute(FormatTypeEnum.Currency)]
		[Caption("9", 0)]
		[Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
		[XmlElement(Order = 3)]
		public decimal? E90
		{
			get { return _e90; }
			set { value = RoundUp(value, "E90"); if (OnPropertyChanging("E90", _e90, value)) { _e90 = value; OnPropertyChanged("E90"); } }
		}
		private decimal? _e90;

		/// <summary>
		/// XmlIgnore keeps this fixed identifier out of the serialized XML.
		/// </summary>
		[XmlIgnore]
		public override string CobolId { get { return "711"; } }
	}
}
