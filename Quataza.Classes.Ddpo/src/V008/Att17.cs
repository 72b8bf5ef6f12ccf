/*
 * Models one attachment as an object that serializes to XML: Att17 owns a TableData list, and each
 * RowData item holds a related resident's name and tax number, relation flags A to C, a
 * no-adjustment flag and two nullable amounts. Every setter passes the property name, old value
 * and new value to the base OnPropertyChanging, and stores and announces the value through
 * OnPropertyChanged only when that call returns true. The two amount setters first pass the value
 * through RoundUp under their own name. The XmlArray and XmlElement Order values fix the element
 * sequence, and the Caption and Format attributes attach labels and limits to each member.
 */
namespace Quataza.Classes.Ddpo.V008
{
    using System;
    using System.Xml.Serialization;
    
    
    [Quataza.Common.CaptionAttribute("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 17", 1, Doc=true, ShortDoc=true)]
    public partial class Att17 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// The table starts empty and never null after construction, unless a null is set and
        /// accepted.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// The table is written as an XML array at Order 0, and its items use the row type name
        /// Att17TableRowData.
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order=0)]
        public TableData Table
        {
            get
            {
                return this._table;
            }
            set
            {
                // OnPropertyChanging gets both the current list and the new one; when it returns
                // false, the current list stays in place and no change notice follows.
                if (base.OnPropertyChanging("Table", _table, value))
                {
                    this._table = value;
                    // The notice is raised only after the field is assigned, so a handler that
                    // reads Table gets the new list.
                    base.OnPropertyChanged("Table");
                }
            }
        }
        
        /// <summary>
        /// Three-digit text identifier for this attachment.
        /// </summary>
        public override string CobolId
        {
            get
            {
                // The identifier is returned as a string, so "017" keeps its leading zero; as a
                // number it would become 17.
                return "017";
            }
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the attachment before
        /// it fills the properties.
        /// </summary>
        public Att17() : 
                base()
        {
        }

        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public partial class TableData : Quataza.Common.BaseList<RowData>
        {
        }

        [System.Xml.Serialization.XmlType("Att17TableRowData", AnonymousType=true)]
        public partial class RowData : Quataza.Common.BaseClass
        {
            
            /// <summary>
            /// Resident rows have no country field, so the tax number follows the name at Order 1.
            /// </summary>
            private string _relatedPersonName;

            private string _taxNo;

            private bool _relationA;

            private bool _relationB;

            private bool _relationC;

            private bool _noAdjustment;

            /// <summary>
            /// The amounts are nullable, so an amount left empty (null) stays distinct from an
            /// amount of 0.
            /// </summary>
            private System.Nullable<decimal> _e10;

            private System.Nullable<decimal> _e20;

            /// <summary>
            /// XmlSerializer uses this parameterless constructor to create each row while it reads
            /// the table.
            /// </summary>
            public RowData() : 
                    base()
            {
            }

            /// <summary>
            /// The 93-character limit is only declared in FormatAttribute; the setter checks no
            /// length and passes any string, null included, to OnPropertyChanging.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Naziv povezane osebe", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=93)]
            [System.Xml.Serialization.XmlElement(Order=0)]
            public string RelatedPersonName
            {
                get
                {
                    return this._relatedPersonName;
                }
                set
                {
                    if (base.OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
                    {
                        this._relatedPersonName = value;
                        base.OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// Resident tax numbers are limited to 8 characters, compared with 20 in Att15 and
            /// Att16.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Davčna številka", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=8)]
            [System.Xml.Serialization.XmlElement(Order=1)]
            public string TaxNo
            {
                get
                {
                    return this._taxNo;
                }
                set
                {
                    if (base.OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        this._taxNo = value;
                        base.OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Only flags A to C exist here; the group caption on A heads them.
            /// </summary>
            [Quataza.Common.CaptionAttribute("A", 0)]
            [Quataza.Common.CaptionAttribute("Oznaka povezanosti", 2)]
            [Quataza.Common.CaptionAttribute("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=2)]
            public bool RelationA
            {
                get
                {
                    return this._relationA;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationA", _relationA, value))
                    {
                        this._relationA = value;
                        base.OnPropertyChanged("RelationA");
                    }
                }
            }

            /// <summary>
            /// The flags are independent bools, and no setter clears another flag, so A, B and C
            /// can all be true in the same row.
            /// </summary>
            [Quataza.Common.CaptionAttribute("B", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost B", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=3)]
            public bool RelationB
            {
                get
                {
                    return this._relationB;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationB", _relationB, value))
                    {
                        this._relationB = value;
                        base.OnPropertyChanged("RelationB");
                    }
                }
            }

            /// <summary>
            /// C is the last relation flag at Order 4; NoAdjustment follows at Order 5, before the
            /// amounts.
            /// </summary>
            [Quataza.Common.CaptionAttribute("C", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost C", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=4)]
            public bool RelationC
            {
                get
                {
                    return this._relationC;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationC", _relationC, value))
                    {
                        this._relationC = value;
                        base.OnPropertyChanged("RelationC");
                    }
                }
            }

            /// <summary>
            /// This flag sits between the relation flags and the amounts, at Order 5. It is a plain
            /// bool, so it defaults to false.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Ni prilagoditve davčne osnove", 0, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=5)]
            public bool NoAdjustment
            {
                get
                {
                    return this._noAdjustment;
                }
                set
                {
                    if (base.OnPropertyChanging("NoAdjustment", _noAdjustment, value))
                    {
                        this._noAdjustment = value;
                        base.OnPropertyChanged("NoAdjustment");
                    }
                }
            }

            /// <summary>
            /// With no country field and with NoAdjustment placed before the amounts, E10 lands at
            /// Order 6 here and E20 at Order 7; renumbering any Order changes the XML layout.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order=6)]
            public System.Nullable<decimal> E10
            {
                get
                {
                    return this._e10;
                }
                set
                {
                    // The amount is rounded before the change check, so the check and the stored
                    // value always use the rounded figure.
                    value = base.RoundUp(value, "E10");
                    // When the change is refused, the rounded value is dropped and _e10 keeps its
                    // earlier value.
                    if (base.OnPropertyChanging("E10", _e10, value))
                    {
                        this._e10 = value;
                        base.OnPropertyChanged("E10");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order=7)]
            public System.Nullable<decimal> E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    // Rounded under the key "E20", then checked, stored and announced in that
                    // order.
                    value = base.RoundUp(value, "E20");
                    // The property name passed to OnPropertyChanging is the same key that RoundUp
                    // received, so both calls refer to E20.
                    if (base.OnPropertyChanging("E20", _e20, value))
                    {
                        this._e20 = value;
                        base.OnPropertyChanged("E20");
                    }
                }
            }
        }
    }
}
