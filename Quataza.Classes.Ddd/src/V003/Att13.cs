/*
 * Holds attachment 13 as a single list of family-member rows that serializes as one XML array,
 * plus a fixed CobolId of 013 kept out of the XML. The nested TableData and RowData types hold the
 * rows.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    [Caption("ZA NASLEDNJE VZDRŽEVANE DRUŽINSKE ČLANE:", 2)]
    [Caption("OBVESTILO O UVELJAVLJANJU OLAJŠAVE ZA VZDRŽEVANE DRUŽINSKE ČLANE PRI IZRAČUNU AKONTACIJE DOHODNINE", 0)]
    [Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
    public partial class Att13 : AttachmentBaseClass
    {

        /// <summary>
        /// Created at construction, so rows can be added without first assigning Table.
        /// </summary>
        private TableData _table = new TableData();

        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // Replacing the whole list goes through OnPropertyChanging like any scalar value.
                // If it is refused, the old list and its rows stay in place.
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
            get
            {
                return "013";
            }
        }

    }
}
