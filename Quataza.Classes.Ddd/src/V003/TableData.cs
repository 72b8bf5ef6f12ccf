/*
 * Gives the attachment's row list its own anonymous XML type and adds nothing to BaseList of
 * RowData.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    public partial class Att13
    {
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {

        }
    }
}
