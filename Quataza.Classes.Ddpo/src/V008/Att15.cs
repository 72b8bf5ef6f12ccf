/*
 * Defines a serializable attachment model. An Att15 object holds one list of rows, and each row
 * records a related person's name, a three-character country code, a tax number, seven independent
 * yes/no flags and two nullable decimal amounts. Every setter follows the same path: it asks the
 * base class OnPropertyChanging whether the change may proceed, stores the value only when that
 * returns true, then calls OnPropertyChanged. The two amount setters first pass the incoming value
 * through the base class RoundUp, so a rounded value is what gets checked and stored. XmlArray and
 * XmlElement Order values fix the sequence of elements in the serialized XML.
 */
namespace Quataza.Classes.Ddpo.V008
{
    using System;
    using System.Xml.Serialization;
    
    
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
    [Quataza.Common.CaptionAttribute("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    [Quataza.Common.CaptionAttribute("Priloga 15", 1, ShortDoc=true, Doc=true)]
    public partial class Att15 : Quataza.Common.AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list rather than null, so rows can be added to a new attachment
        /// straight away and readers of Table need no null check until a setter replaces it.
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
                // When OnPropertyChanging returns false the old list stays and no notification is
                // raised; otherwise the new list is taken as given, including null, since nothing
                // here rejects it.
                if (base.OnPropertyChanging("Table", _table, value))
                {
                    this._table = value;
                    // Raised only after the field is updated, so any handler that reads Table
                    // during the notification already sees the new list.
                    base.OnPropertyChanged("Table");
                }
            }
        }
        
        /// <summary>
        /// As a get-only property it is skipped by XmlSerializer; it returns the same fixed string
        /// for every instance.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "015";
            }
        }
        /// <summary>
        /// Adds no setup of its own; the field initializer has already created the empty Table by
        /// the time this body runs.
        /// </summary>
        public Att15() : 
                base()
        {
        }

        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public partial class TableData : Quataza.Common.BaseList<RowData>
        {
        }

        [System.Xml.Serialization.XmlType("Att15TableRowData", AnonymousType=true)]
        public partial class RowData : Quataza.Common.BaseClass
        {
            
            /// <summary>
            /// The XmlType name Att15TableRowData on RowData keeps this nested row type's XML name
            /// apart from the RowData nested in Att16, which XmlSerializer would otherwise refuse
            /// when both types are used together.
            /// </summary>
            private string _relatedPersonName;

            private string _countryCode;

            private string _taxNo;

            /// <summary>
            /// The seven flags A to G are separate bools, so any combination, including none or all
            /// of them, can be set at once; each starts as false.
            /// </summary>
            private bool _relationA;

            private bool _relationB;

            private bool _relationC;

            private bool _relationD;

            private bool _relationE;

            private bool _relationF;

            private bool _relationG;

            /// <summary>
            /// Nullable so that an amount never entered stays null and can be told apart from an
            /// entered zero; both amounts start as null.
            /// </summary>
            private System.Nullable<decimal> _e10;

            private System.Nullable<decimal> _e20;

            public RowData() : 
                    base()
            {
            }

            /// <summary>
            /// The 93-character limit is only declared by the FormatAttribute; this setter stores a
            /// longer string, or null, unchanged.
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
            /// Format declares exactly three characters, since MinChars and MaxChars are both 3,
            /// and marks the field required, while Lookup ties it to the country list; the setter
            /// checks none of this, so a null or wrong-length code is stored as given.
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
            /// A free string capped at 20 characters only by its FormatAttribute; nothing here
            /// checks it against CountryCode.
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
            /// Only this first flag carries a caption at index 2 besides its letter caption at 0
            /// and long caption at 1; the other six flags carry just indices 0 and 1.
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
            /// XmlElement Order runs from 3 on RelationA to 9 on RelationG, continuing after TaxNo
            /// at 2; XmlSerializer writes the elements in this sequence, so renumbering one changes
            /// the XML layout.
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

            [Quataza.Common.CaptionAttribute("E", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost E", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=7)]
            public bool RelationE
            {
                get
                {
                    return this._relationE;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationE", _relationE, value))
                    {
                        this._relationE = value;
                        base.OnPropertyChanged("RelationE");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("F", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost F", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=8)]
            public bool RelationF
            {
                get
                {
                    return this._relationF;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationF", _relationF, value))
                    {
                        this._relationF = value;
                        base.OnPropertyChanged("RelationF");
                    }
                }
            }

            /// <summary>
            /// RelationG is the last flag at Order 9; the two amounts follow at 10 and 11.
            /// </summary>
            [Quataza.Common.CaptionAttribute("G", 0)]
            [Quataza.Common.CaptionAttribute("Povezanost G", 1, Doc=true, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=9)]
            public bool RelationG
            {
                get
                {
                    return this._relationG;
                }
                set
                {
                    if (base.OnPropertyChanging("RelationG", _relationG, value))
                    {
                        this._relationG = value;
                        base.OnPropertyChanged("RelationG");
                    }
                }
            }

            /// <summary>
            /// The FormatAttribute declares a decimal type, and the long and short captions sit at
            /// indices 0 and 1, the reverse of the single-caption layout used on the flags.
            /// </summary>
            [Quataza.Common.CaptionAttribute("Skupna vrednost prejetih posojil", 0, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("Skup. vr. prejetih posojil", 1, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=10)]
            public System.Nullable<decimal> E10
            {
                get
                {
                    return this._e10;
                }
                set
                {
                    // RoundUp runs before OnPropertyChanging, so the change check receives the
                    // rounded value and the field stores it, never the raw input; RoundUp is given
                    // the property name along with the value, and null is passed through it too.
                    value = base.RoundUp(value, "E10");
                    if (base.OnPropertyChanging("E10", _e10, value))
                    {
                        this._e10 = value;
                        base.OnPropertyChanged("E10");
                    }
                }
            }

            [Quataza.Common.CaptionAttribute("Skupna vrednost danih posojil", 0, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("Skup. vr. danih posojil", 1, ShortDoc=true)]
            [System.Xml.Serialization.XmlElement(Order=11)]
            public System.Nullable<decimal> E20
            {
                get
                {
                    return this._e20;
                }
                set
                {
                    // Same order as E10: round, check, store, notify; so reading E20 right after
                    // setting it can return a different number than the caller passed in.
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
