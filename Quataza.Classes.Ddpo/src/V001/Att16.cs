/*
 * Models attachment 16 as a table of related persons. Each row has the same name, tax number and
 * two amount columns as attachment 15, but a single favourable-tax flag replaces the four relation
 * flags. Setters follow a veto-then-notify pattern: OnPropertyChanging can reject a value, and
 * only an accepted value is stored and announced through OnPropertyChanged. The amount setters
 * round the incoming value with RoundUp before that check.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Common;

namespace Quataza.Classes.Ddpo.V001
{
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 13. ČLENU ZDDPO-1")]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 13. čl. ZDDPO-1", 3)]
    [Caption("POVEZANIMI OSEBAMI PO 13. ČLENU ZDDPO-1 ", 2)]
    [Caption("Priloga 16", 1, Doc = true, ShortDoc = true)]
    public class Att16 : AttachmentBaseClass
    {
        /// <summary>
        /// Written as an XML array of RowData items and placed first among the attachment's own
        /// elements.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // If OnPropertyChanging returns false, the current table is left in place and no
                // change notification is raised.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Three-digit identifier with leading zeros, matching the attachment number given in the
        /// caption.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "016";
            }
        }

        #region --- private parts ---
        /// <summary>
        /// An empty list from the start, so callers can add rows without creating the table
        /// themselves.
        /// </summary>
        TableData _table = new TableData();
        #endregion

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The distinct XML type name keeps this RowData apart from the RowData in Att15, since
        /// both nested classes share the same simple name.
        /// </summary>
        [XmlType("Att16TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Order values 0 to 4 on this row fix the element sequence in XML; a new field must be
            /// given a slot in that sequence.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", Doc = true, ShortDoc = true)]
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
            [Caption("Davčna številka", Doc = true, ShortDoc = true)]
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
            /// A single bool, so the serialized row carries only yes or no for this column and has
            /// no separate empty state.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Ugodnejši davčni položaj", Doc = true, ShortDoc = true)]
            public bool BeneficialTax
            {
                get { return _beneficialTax; }
                set
                {
                    if (OnPropertyChanging("BeneficialTax", _beneficialTax, value))
                    {
                        _beneficialTax = value;
                        OnPropertyChanged("BeneficialTax");
                    }
                }
            }
            [XmlElement(Order = 3)]
            [Caption("Kumulativni promet terjatev", Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Int)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The value is rounded before the comparison, so the check, the stored field
                    // and the notification all see the rounded amount; a null amount is still
                    // passed through RoundUp.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            [XmlElement(Order = 4)]
            [Caption("Kumulativni promet obveznosti", Doc = true, ShortDoc = true)]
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
            /// Backing fields, assigned in this class only through the setters above so that no
            /// change skips the veto check.
            /// </summary>
            string _relatedPersonName;
            string _taxNo;
            bool _beneficialTax;
            decimal? _e10;
            decimal? _e20;
            #endregion
        }
    }

}
