/*
 * Holds the double-taxation-treaty attachment as one table property that raises change
 * notifications and is written as the first XML element. It also carries a fixed identifier that
 * is kept out of the XML.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V010
{
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
    public class Att05 : AttachmentBaseClass 
	{        
	private Classes.Common.V010.DoubleTaxTableData _table = new Classes.Common.V010.DoubleTaxTableData();
	[Caption("TABELA", 1, Doc = true, ShortDoc = true)]
	[Caption("", 0, ShortCut = true)]
   	[XmlElement(Order=0)]
	public Classes.Common.V010.DoubleTaxTableData Table 
	{
	    get { return _table;}
	    // The new table is stored and announced only when OnPropertyChanging returns true;
	    // otherwise the previous instance stays in place.
	    set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
	}
	[XmlIgnore]
        public override string CobolId { get { return "004"; } }
    }
}
