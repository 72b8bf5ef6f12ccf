/*
 * Models attachment 15 as a table of rows, one per related person, each holding a name, a tax
 * number, four yes/no relation flags and two amounts formatted as integers. Each property setter
 * first asks OnPropertyChanging whether the new value may be taken, and only then stores it and
 * raises OnPropertyChanged, so the stored field and the change notification move together. The
 * XmlArray and XmlElement order values fix the sequence in which the table and each row's fields
 * are written when the object is serialized to XML.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using Quataza.Common;


namespace Quataza.Classes.Ddpo.V001
{
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 12. ČLENU ZDDPO-1")]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 12. čl. ZDDPO-1", 2)]
    [Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// Serialized as an XML array whose items are the RowData entries; Order 0 puts it first
        /// among the attachment's own elements.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // A false return from OnPropertyChanging vetoes the change: the old table is kept
                // and no change notification is raised.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Fixed identifier for this attachment, a three-digit string with leading zeros that
        /// matches the attachment number in the caption.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "015";
            }
        }

        #region --- private parts ---
        /// <summary>
        /// Starts as an empty list, so rows can be added to a new attachment without the caller
        /// first creating the table.
        /// </summary>
        TableData _table = new TableData();
        #endregion

        /// <summary>
        /// An anonymous XML type, so the list is described inline under the Table element rather
        /// than as a separately named schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name keeps this nested RowData apart from the RowData classes
        /// nested in other attachments, which share the same simple class name.
        /// </summary>
        [XmlType("Att15TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Order values 0 to 7 across this row's properties set the element sequence in the
            /// serialized XML, so any new property needs its own order value placed within that
            /// sequence.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", ShortDoc = true, Doc = true)]
            [Format(MaxChars = 93)]
            public string RelatedPersonName
            {
                get { return _relatedPersonName; }
                set
                {
                    if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
                    {
                        _relatedPersonName = value;
                        OnPropertyChanged("RelatedPersonName");
                    }
                }
            }
            [XmlElement(Order = 1)]
            [Caption("Davčna številka", ShortDoc = true, Doc = true)]
            [Format(MaxChars = 20)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            /// <summary>
            /// The flags A to D are independent bools, so a row may mark any combination of
            /// relation types, including none of them.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Povezanost A", 1, ShortDoc = true, Doc = true)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("A")]
            public bool RelationA
            {
                get { return _relationA; }
                set
                {
                    if (OnPropertyChanging("RelationA", _relationA, value))
                    {
                        _relationA = value;
                        OnPropertyChanged("RelationA");
                    }
                }
            }
            [XmlElement(Order = 3)]
            [Caption("Povezanost B", 1, ShortDoc = true, Doc = true)]
            [Caption("B")]
            public bool RelationB
            {
                get { return _relationB; }
                set
                {
                    if (OnPropertyChanging("RelationB", _relationB, value))
                    {
                        _relationB = value;
                        OnPropertyChanged("RelationB");
                    }
                }
            }
            [Caption("Povezanost C", 1, ShortDoc = true, Doc = true)]
            [Caption("C")]
            [XmlElement(Order = 4)]
            public bool RelationC
            {
                get { return _relationC; }
                set
                {
                    if (OnPropertyChanging("RelationC", _relationC, value))
                    {
                        _relationC = value;
                        OnPropertyChanged("RelationC");
                    }
                }
            }
            [Caption("Povezanost D", 1, ShortDoc = true, Doc = true)]
            [Caption("D")]
            [XmlElement(Order = 5)]
            public bool RelationD
            {
                get { return _relationD; }
                set
                {
                    if (OnPropertyChanging("RelationD", _relationD, value))
                    {
                        _relationD = value;
                        OnPropertyChanged("RelationD");
                    }
                }
            }
            /// <summary>
            /// The amounts are nullable, so an empty cell stays null rather than being stored as
            /// zero.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Kumulativni promet terjatev", ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp runs before the change check, so OnPropertyChanging compares the
                    // rounded value and the field stores it; E20 below follows the same order.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            [Caption("Kumulativni promet obveznosti", ShortDoc = true, Doc = true)]
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            #region --- private parts ---
            /// <summary>
            /// Backing fields for the properties above. In this class they are assigned only inside
            /// the setters, so every stored change goes through the change check and notification.
            /// </summary>
            string _relatedPersonName;
            string _taxNo;
            bool _relationA;
            bool _relationB;
            bool _relationC;
            bool _relationD;
            decimal? _e10;
            decimal? _e20;
            #endregion
        }
    }
}
