/*
 * Defines a second serializable attachment model built like Att15 but with fewer flags. An Att16
 * holds one list of rows, each with a related person's name, a three-character country code, a tax
 * number, four yes/no flags A to D and two nullable decimal amounts. The class is split into two
 * partial declarations in this file: the first holds only the TableData list type, and the second
 * holds the attributes, fields, properties and RowData. Each setter passes the new value to
 * OnPropertyChanging, stores it only when that returns true and then calls OnPropertyChanged, with
 * the amount setters rounding through RoundUp first.
 */
namespace Quataza.Classes.Ddpo.V008
{
    using System;
    using System.Xml.Serialization;
    
    public partial class Att16
    {
        
        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public partial class TableData : Quataza.Common.BaseList<RowData>
        {
        }
    }
    
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
    [Quataza.Common.CaptionAttribute("Priloga 16", 1, ShortDoc=true, Doc=true)]
    public partial class Att16 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Created empty at construction, so a new attachment already has a usable row list and
        /// Table reads as non-null until a setter replaces it.
        /// </summary>
        private TableData _table = new TableData();

        [System.Xml.Serialization.XmlArray(Order=0)]
        public TableData Table
        {
            get
            {
                return this._table;
            }
            set
            {
                // When OnPropertyChanging returns false neither the field nor any notification
                // changes; null is not filtered out here.
                if (base.OnPropertyChanging("Table", _table, value))
                {
                    this._table = value;
                    // Called after the field is assigned, so handlers see the new list.
                    base.OnPropertyChanged("Table");
                }
            }
        }
        
        /// <summary>
        /// Get-only, so XmlSerializer does not write it; it returns the same fixed string for every
        /// instance.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "016";
            }
        }
        public Att16() : 
                base()
        {
        }

        [System.Xml.Serialization.XmlType("Att16TableRowData", AnonymousType=true)]
        public partial class RowData : Quataza.Common.BaseClass
        {
            
            /// <summary>
            /// The XmlType name Att16TableRowData on RowData keeps its XML name apart from the
            /// RowData nested in Att15, which XmlSerializer would otherwise refuse when both are
            /// used together.
            /// </summary>
            private string _relatedPersonName;

            private string _countryCode;

            private string _taxNo;

            /// <summary>
            /// Only four flags here, A to D, against seven in Att15; each is an independent bool
            /// starting as false, so any combination can be set.
            /// </summary>
            private bool _relationA;

            private bool _relationB;

            private bool _relationC;

            private bool _relationD;

            /// <summary>
            /// Nullable so an amount never entered stays null rather than reading as zero.
            /// </summary>
            private System.Nullable<decimal> _e10;

            private System.Nullable<decimal> _e20;

            public RowData() : 
                    base()
            {
            }

            /// <summary>
            /// The 93-character limit is only declared by the FormatAttribute; the setter stores
            /// longer strings, or null, as given.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Naziv povezane osebe", 0, ShortDoc=true, Doc=true)]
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
            /// Required and exactly three characters by declaration and tied to the country lookup,
            /// but the setter enforces none of it.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Država", 1, ShortDoc=true)]
            [Quataza.Common.Lookup(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
            [Quataza.Common.CaptionAttribute("Država sedeža", 0, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
            [System.Xml.Serialization.XmlElement(Order=1)]
            public string CountryCode
            {
                get
                {
                    return this._countryCode;
                }
                set
                {
                    if (base.OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        this._countryCode = value;
                        base.OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Capped at 20 characters only by its FormatAttribute; nothing here checks it against
            /// CountryCode.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Davčna številka", 0, ShortDoc=true, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.String, MaxChars=20)]
            [System.Xml.Serialization.XmlElement(Order=2)]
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
            /// Only this first flag carries the extra caption at index 2; RelationB to RelationD
            /// carry just indices 0 and 1.
            /// </summary>
            [Quataza.Common.CaptionAttribute("A", 0)]
            [Quataza.Common.CaptionAttribute("Oznaka povezanosti", 2)]
            [Quataza.Common.CaptionAttribute("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=3)]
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
            /// Flag elements take Order 3 to 6, so the amounts follow at 7 and 8 here rather than
            /// at 10 and 11 as in Att15.
            /// </summary>
            [Quataza.Common.CaptionAttribute("B", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost B", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=4)]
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

            [Quataza.Common.CaptionAttribute("C", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost C", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=5)]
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

            [Quataza.Common.CaptionAttribute("D", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost D", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=6)]
            public bool RelationD
            {
                get
                {
                    return this._relationD;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationD", _relationD, value))
                    {
                        this._relationD = value;
                        base.OnPropertyChanged("RelationD");
                    }
                }
            }

            /// <summary>
            /// Unlike Att15's amounts, each caption here is marked for both Doc and ShortDoc, with
            /// a single caption at index 0.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order=7)]
            public System.Nullable<decimal> E10
            {
                get
                {
                    return this._e10;
                }
                set
                {
                    // Rounding happens before the change check, so both OnPropertyChanging and the
                    // field see the rounded value; null is passed through RoundUp as well.
                    value = base.RoundUp(value, "E10");
                    if (base.OnPropertyChanging("E10", _e10, value))
                    {
                        this._e10 = value;
                        base.OnPropertyChanged("E10");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order=8)]
            public System.Nullable<decimal> E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    // Same round-then-check order as E10, so reading E20 after a set can differ
                    // from the value passed in.
                    value = base.RoundUp(value, "E20");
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
