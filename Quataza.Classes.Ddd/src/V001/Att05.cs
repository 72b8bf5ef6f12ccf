/*
 * Models the attachment for treaty-exempt income as a single Table property holding a
 * DoubleTaxTableData, with the shared change-notification setter and a fixed CobolId kept out of
 * the XML.
 */
using System.Xml.Serialization;
using Quataza.Classes.Common.V001;
using Quataza.Common;

namespace Quataza.Classes.Ddd.V001
{
	/// <summary>
	/// PODATEK POD ZAP. ŠT. 2.2 IN 6.6 OBRAČUNA
	/// </summary>
	[Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.6 OBRAČUNA", 2)]
	[Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
	[Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
	public class Att05 : AttachmentBaseClass
	{
		[Caption("", 0, ShortCut = true), Caption("TABELA", 1, Doc = true, ShortDoc = true)]
		[XmlElement(Order = 0)]
		public DoubleTaxTableData Table
		{
			get { return _table; }
			// The field changes, and OnPropertyChanged fires, only when OnPropertyChanging returns
			// true.
			set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
		}
		private DoubleTaxTableData _table = new DoubleTaxTableData();

		[XmlIgnore]
		public override string CobolId { get { return "004"; } }
		
	}
}
