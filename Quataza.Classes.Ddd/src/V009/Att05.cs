/*
 * Holds the treaty exemption attachment as a single table property, using the same guarded setter
 * and XML ordering as the income statement attachment, with a fixed CobolId kept out of the XML.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common.V009;

namespace Quataza.Classes.Ddd.V009
{
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    [Caption("Priloga 5", 1, Doc = true, ShortDoc=true)]
    public class Att05 : AttachmentBaseClass
    {
        public Att05() : base()
        {
        }

        /// <summary>
        /// The table starts as an empty DoubleTaxTableData, so a new attachment never exposes null
        /// here; replacing the table goes through OnPropertyChanging and is dropped if that call
        /// returns false.
        /// </summary>
        private DoubleTaxTableData _table = new DoubleTaxTableData();
        [Caption("", 0, ShortCut = true)]
        [Caption("TABELA", 1, Doc = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public DoubleTaxTableData Table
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

		[XmlIgnore]
        public override string CobolId
        {
            get { return "004"; }
        }
    }
}
