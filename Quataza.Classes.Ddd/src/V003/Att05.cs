/*
 * Holds an attachment whose only content is a DoubleTaxTableData table, which XmlSerializer writes
 * as element Table. Its setter follows the same OnPropertyChanging-then-OnPropertyChanged pattern
 * as Att04, and CobolId is a fixed constant excluded from the XML.
 */
namespace Quataza.Classes.Ddd.V003
{
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Classes.Common;
    using Quataza.Classes.Common.V003;

    [CaptionAttribute("Priloga 5", 1, ShortDoc = true, Doc = true)]
    [CaptionAttribute("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    public class Att05 : AttachmentBaseClass
    {
        private DoubleTaxTableData _table = new DoubleTaxTableData();

        [XmlElement(Order = 0)]
        [CaptionAttribute("", 0, ShortCut = true)]
        [CaptionAttribute("TABELA", 1, Doc = true, ShortDoc = true)]
        public DoubleTaxTableData Table
        {
            get
            {
                return this._table;
            }

            set
            {
                // The table is replaced only when OnPropertyChanging returns true. Otherwise the
                // instance created with the field stays, so the getter never returns null unless
                // null was assigned.
                if (this.OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }

        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "004";
            }
        }
    }
}
