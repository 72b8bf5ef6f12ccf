/*
 * Wraps the treaty-exemption table in a single Table element that is non-null by default.
 * Replacing it goes through the inherited change hooks, as with the income statement rows, and the
 * class reports its own fixed code.
 */
using Quataza.Classes.Common.V002;
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V002
{
    /// <summary>
    /// PRILOGA 5 - PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA
    /// </summary>
    [CaptionAttribute("Priloga 5", 1, Doc=true, ShortDoc=true)]
    [CaptionAttribute("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    public class Att05 : AttachmentBaseClass
    {
        /// <summary>
        /// The table exists from construction, so callers can fill it without assigning one first.
        /// Assigning null through the setter is not checked here.
        /// </summary>
        private DoubleTaxTableData _table = new DoubleTaxTableData();
        /// <summary>
        /// Order 0 on the only element still satisfies XmlSerializer's rule that ordered members
        /// must all carry an Order.
        /// </summary>
        [XmlElement(Order = 0)]
        [CaptionAttribute("", 0, ShortCut=true)]
        [CaptionAttribute("TABELA", 1, Doc = true, ShortDoc = true)]
        public DoubleTaxTableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

        /// <summary>
        /// The empty ShortCut caption above leaves only "TABELA" as a visible label for the table.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                // A fixed string, the same for every instance and independent of the table's
                // contents.
                return "004";
            }
        }
    }
}
