/*
 * Wraps the treaty-exempt income table of attachment 5 in a single DoubleTaxTableData property.
 * The property changes through the same OnPropertyChanging and OnPropertyChanged pair as the other
 * attachment, and CobolId reports a fixed code that is excluded from the XML.
 */
using Quataza.Common;
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Classes.Common.V005;

namespace Quataza.Classes.Ddd.V005
{
    [Caption("Priloga 5", 1, ShortDoc = true, Doc = true), Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0), Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    public class Att05 : AttachmentBaseClass
    {

        /// <summary>
        /// The table starts as a new DoubleTaxTableData, so it stays non-null until a setter call
        /// that OnPropertyChanging accepts replaces it.
        /// </summary>
        DoubleTaxTableData _table = new DoubleTaxTableData();
        [Caption("", 0, ShortCut = true), Caption("TABELA", 1, ShortDoc = true, Doc = true), XmlElement(Order = 0)]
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
