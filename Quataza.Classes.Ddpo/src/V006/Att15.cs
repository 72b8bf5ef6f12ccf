/*
 * Defines attachment 15 of the form as a serializable data model: an attachment object that holds
 * one table, and each row of that table records a related party's name, country code, tax number,
 * seven yes/no relation flags A to G, and two nullable decimal totals for loans received and loans
 * given. Every property setter follows the same sequence: it calls OnPropertyChanging with the
 * property name, the old value and the new value, and only when that returns true does it store
 * the value and then call OnPropertyChanged. The two decimal setters first pass the incoming value
 * through RoundUp, so both the change check and the stored field see RoundUp's result. XML
 * attributes fix element order, while the Caption, Format and Lookup attributes carry display
 * texts and input limits for other code to read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using System.CodeDom.Compiler;
using Quataza.Common;
using Quataza.Common.Enumerators;



namespace Quataza.Classes.Ddpo.V006 {  
    // type 'AttachmentBaseClass'
    /// <summary>
    /// Podatki v zvezi s posojili med povezanimi osebami
    /// </summary>
    [Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
    [Caption("Priloga 15", 1, ShortDoc=true, Doc=true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    public class Att15 : AttachmentBaseClass
    {                        
        #region Private fields 
            
        /// <summary>
        /// Starts as an empty table, so a newly built attachment has a list ready for rows without
        /// creating one first.
        /// </summary>
        private TableData _table = new TableData();
        #endregion Private fields 

        #region Public properties
        
        /// <summary>
        /// XmlArray writes the table as one wrapping element with one child element per row; Order
        /// is set because XmlSerializer rejects a class where only some serialized members declare
        /// Order.
        /// </summary>
        [XmlArray(Order=0)]
        public TableData Table 
        { 
            get { return _table; }
            set   { 
                    // When OnPropertyChanging returns false, the assignment is dropped without
                    // error: the old table stays in place and no change notification is raised.
                    if(OnPropertyChanging("Table",_table, value))
                    {
                        // Only the reference is swapped, so rows of the previous table are not
                        // carried into the new one.
                        _table = value; 
                        OnPropertyChanged("Table"); 
                    }
             }
        }

        /// <summary>
        /// A fixed three-character identifier for this attachment, equal to its number padded with
        /// zeros; it never depends on row data.
        /// </summary>
        public override string CobolId
        {
            get { return "015"; }
        }
        
        #endregion Public properties    
        
        #region Constructor(s)
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Att15()
            : base()
        {            
        }

        #endregion Constructor(s)
        
        #region Data class definitions
        
        #region TableData

        /// <summary>
        /// The class only adds a constructor, so all list behaviour comes from
        /// BaseList&lt;RowData&gt;; AnonymousType marks it as an anonymous type for XML schema
        /// purposes.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
            #region Constructor(s)
            
            /// <summary>
            /// Constructor
            /// </summary>
            public TableData()
                : base()
            {            
            }

            #endregion Constructor(s)
        }

        #endregion TableData

        #region RowData

        /// <summary>
        /// The explicit XML type name keeps this nested RowData apart from the RowData classes
        /// nested in the other attachments, which share the same class name.
        /// </summary>
        [XmlType("Att15TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Private fields 
            
            /// <summary>
            /// Limited to 93 characters by the Format attribute, but the setter itself stores any
            /// string, including null, without checking its length.
            /// </summary>
            private string _relatedPersonName;
            /// <summary>
            /// Declared as required, exactly three characters long and bound to the country lookup;
            /// the setter does not enforce these rules, so a two-character code is stored as given.
            /// </summary>
            private string _countryCode;
            /// <summary>
            /// Up to 20 characters by its Format attribute, which is more room than the 8 that
            /// attachment 17 allows for the same field.
            /// </summary>
            private string _taxNo;
            /// <summary>
            /// The seven relation flags default to false, and each one is serialized as its own
            /// element in letter order, Order 3 through 9.
            /// </summary>
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private bool _relationE;
            private bool _relationF;
            private bool _relationG;
            /// <summary>
            /// Nullable, so a row can leave a total unset, and an unset total stays distinct from
            /// an explicit zero.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;
            #endregion Private fields 

            #region Public properties
            
            /// <summary>
            /// Naziv povezane osebe
            /// </summary>
            [XmlElement(Order=0)]
            [Format(FormatTypeEnum.String, MaxChars=93)]
            [Caption("Naziv povezane osebe", 0, ShortDoc=true, Doc=true)]
            public string RelatedPersonName 
            { 
                get { return _relatedPersonName; }
                set   { 
                        if(OnPropertyChanging("RelatedPersonName",_relatedPersonName, value))
                        {
                            // The field is written before OnPropertyChanged runs, so any handler
                            // that reads RelatedPersonName already sees the new name.
                            _relatedPersonName = value; 
                            OnPropertyChanged("RelatedPersonName"); 
                        }
                 }
            }

            /// <summary>
            /// Država sedeža
            /// </summary>
            [XmlElement(Order=1)]
            [Caption("Država sedeža", 0, Doc=true)]
            [Caption("Država", 1, ShortDoc=true)]
            [Format(FormatTypeEnum.String, Required=true, MinChars=3, MaxChars=3)]
            [Lookup(LookupTypeEnum.Country)]
            public string CountryCode 
            { 
                get { return _countryCode; }
                set   { 
                        // The three-character and required rules live only in the attributes
                        // above; this path accepts any string or null.
                        if(OnPropertyChanging("CountryCode",_countryCode, value))
                        {
                            _countryCode = value; 
                            OnPropertyChanged("CountryCode"); 
                        }
                 }
            }

            /// <summary>
            /// Davčna številka
            /// </summary>
            [XmlElement(Order=2)]
            [Format(FormatTypeEnum.String, MaxChars=20)]
            [Caption("Davčna številka", 0, ShortDoc=true, Doc=true)]
            public string TaxNo 
            { 
                get { return _taxNo; }
                set   { 
                        if(OnPropertyChanging("TaxNo",_taxNo, value))
                        {
                            _taxNo = value; 
                            OnPropertyChanged("TaxNo"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost A
            /// </summary>
            [XmlElement(Order=3)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [Caption("Oznaka povezanosti", 2)]
            public bool RelationA 
            { 
                // RelationA is the only flag with a third caption at index 2, which flags B to G
                // do not have.
                get { return _relationA; }
                set   { 
                        // For a bool, OnPropertyChanging receives the old and new flag, so setting
                        // false on a default row still passes both values through the check.
                        if(OnPropertyChanging("RelationA",_relationA, value))
                        {
                            _relationA = value; 
                            OnPropertyChanged("RelationA"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost B
            /// </summary>
            [XmlElement(Order=4)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, Doc=true, ShortDoc=true)]
            public bool RelationB 
            { 
                get { return _relationB; }
                set   { 
                        if(OnPropertyChanging("RelationB",_relationB, value))
                        {
                            _relationB = value; 
                            OnPropertyChanged("RelationB"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost C
            /// </summary>
            [XmlElement(Order=5)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, Doc=true, ShortDoc=true)]
            public bool RelationC 
            { 
                get { return _relationC; }
                set   { 
                        if(OnPropertyChanging("RelationC",_relationC, value))
                        {
                            _relationC = value; 
                            OnPropertyChanged("RelationC"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost D
            /// </summary>
            [XmlElement(Order=6)]
            [Caption("D", 0)]
            [Caption("Povezanost D", 1, Doc=true, ShortDoc=true)]
            public bool RelationD 
            { 
                get { return _relationD; }
                set   { 
                        if(OnPropertyChanging("RelationD",_relationD, value))
                        {
                            _relationD = value; 
                            OnPropertyChanged("RelationD"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost E
            /// </summary>
            [XmlElement(Order=7)]
            [Caption("E", 0)]
            [Caption("Povezanost E", 1, Doc=true, ShortDoc=true)]
            public bool RelationE 
            { 
                get { return _relationE; }
                set   { 
                        if(OnPropertyChanging("RelationE",_relationE, value))
                        {
                            _relationE = value; 
                            OnPropertyChanged("RelationE"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost F
            /// </summary>
            [XmlElement(Order=8)]
            [Caption("F", 0)]
            [Caption("Povezanost F", 1, Doc=true, ShortDoc=true)]
            public bool RelationF 
            { 
                get { return _relationF; }
                set   { 
                        if(OnPropertyChanging("RelationF",_relationF, value))
                        {
                            _relationF = value; 
                            OnPropertyChanged("RelationF"); 
                        }
                 }
            }

            /// <summary>
            /// Povezanost G
            /// </summary>
            [XmlElement(Order=9)]
            [Caption("G", 0)]
            [Caption("Povezanost G", 1, Doc=true, ShortDoc=true)]
            public bool RelationG 
            { 
                get { return _relationG; }
                set   { 
                        // RelationG is the last flag at Order 9, and the decimal totals follow at
                        // orders 10 and 11.
                        if(OnPropertyChanging("RelationG",_relationG, value))
                        {
                            _relationG = value; 
                            OnPropertyChanged("RelationG"); 
                        }
                 }
            }

            /// <summary>
            /// Skupna vrednost prejetih posojil
            /// </summary>
            [XmlElement(Order=10)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupna vrednost prejetih posojil", 0, Doc=true)]
            [Caption("Skup. vr. prejetih posojil", 1, ShortDoc=true)]
            public decimal? E10 
            { 
                get { return _e10; }
                set   { 
                        // RoundUp receives the raw value, null included, together with the
                        // property name, and its result overwrites value before anything else sees
                        // it.
                        value = RoundUp(value, "E10");
                        if(OnPropertyChanging("E10",_e10, value))
                        {
                            // What is stored is RoundUp's result, so reading E10 back returns that
                            // result rather than necessarily the number that was assigned.
                            _e10 = value; 
                            OnPropertyChanged("E10"); 
                        }
                 }
            }

            /// <summary>
            /// Skupna vrednost danih posojil
            /// </summary>
            [XmlElement(Order=11)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Skupna vrednost danih posojil", 0, Doc=true)]
            [Caption("Skup. vr. danih posojil", 1, ShortDoc=true)]
            public decimal? E20 
            { 
                get { return _e20; }
                set   { 
                        // The same rounding step as E10, with "E20" passed in so RoundUp is told
                        // which property is being set.
                        value = RoundUp(value, "E20");
                        if(OnPropertyChanging("E20",_e20, value))
                        {
                            _e20 = value; 
                            // Raised only after the rounded total is stored, matching the order
                            // used by every other setter here.
                            OnPropertyChanged("E20"); 
                        }
                 }
            }
            #endregion Public properties    
        }
        #endregion RowData
        #endregion Data class definitions        
    }
}
