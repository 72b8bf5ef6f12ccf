/*
 * Holds the double taxation exemption attachment as a single table property with change
 * notification inherited from AttachmentBaseClass, serialized by XmlSerializer in the same way as
 * the income statement attachment.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Classes.Common.V008;

namespace Quataza.Classes.Ddd.V008
{
    /// <summary>
    /// Priloga 5
    /// </summary>
    [Caption("Priloga 5", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI Z IZVZETJEM PRIHODKOV NA PODLAGI MEDNARODNIH POGODB O IZOGIBANJU DVOJNEGA OBDAVČEVANJA", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.2 IN 6.7 OBRAČUNA ", 2)]
    public class Att05 : AttachmentBaseClass
    {
        /// <summary>
        /// Tabela
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("", 0, ShortCut = true)]
        [Caption("TABELA", 1, Doc = true, ShortDoc = true)]
        public DoubleTaxTableData Table
        {
            get { return _table; }
            // Uses the same veto-then-notify setter as the income statement lines; the table
            // starts as an empty DoubleTaxTableData, so a new instance never begins with a null
            // table.
            set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
        }
        private DoubleTaxTableData _table = new DoubleTaxTableData();

        [XmlIgnore]
        public override string CobolId
        {
            get { return "004"; }
        }
    }
}
