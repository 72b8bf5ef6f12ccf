/*
 * Defines attachment 16 as a serializable model with the same shape as attachment 15: one table of
 * related-party rows, each holding a name, a three-character country code, a tax number, relation
 * flags A to D, and two nullable decimal totals for cumulative receivables and liabilities
 * turnover. A setter stores a value only after OnPropertyChanging approves it, and then it raises
 * OnPropertyChanged; the two decimal setters pass the value through RoundUp before that check.
 * Because rows carry four flags instead of seven, E10 and E20 move up to element orders 7 and 8,
 * and CobolId returns "016".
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
    /// Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami po 16. členu ZDDPO-2
    /// </summary>
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 16", 1, ShortDoc=true, Doc=true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    public class Att16 : AttachmentBaseClass
    {                        
        #region Private fields 
            
        /// <summary>
        /// A new attachment starts with an empty table, so rows can be added straight away.
        /// </summary>
        private TableData _table = new TableData();
        #endregion Private fields 

        #region Public properties
        
        /// <summary>
        /// Order is kept on every serialized member because XmlSerializer does not allow it on only
        /// some of them.
        /// </summary>
        [XmlArray(Order=0)]
        public TableData Table 
        { 
            get { return _table; }
            set   { 
                    // A false result from OnPropertyChanging keeps the current table and raises no
                    // notification.
                    if(OnPropertyChanging("Table",_table, value))
                    {
                        _table = value; 
                        OnPropertyChanged("Table"); 
                    }
             }
        }

        /// <summary>
        /// Fixed identifier for attachment 16, three characters long with leading zero, independent
        /// of the table contents.
        /// </summary>
        public override string CobolId
        {
            get { return "016"; }
        }
        
        #endregion Public properties    
        
        #region Constructor(s)
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Att16()
            : base()
        {            
        }

        #endregion Constructor(s)
        
        #region Data class definitions
        
        #region TableData

        /// <summary>
        /// All list behaviour is inherited from BaseList&lt;RowData&gt;; this type only adds a
        /// constructor and the anonymous XML type marking.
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
        /// The name Att16TableRowData separates this nested RowData from the same-named row classes
        /// of attachments 15 and 17 in XML type naming.
        /// </summary>
        [XmlType("Att16TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Private fields 
            
            /// <summary>
            /// Up to 93 characters per its Format attribute; the setter does not check the length.
            /// </summary>
            private string _relatedPersonName;
            /// <summary>
            /// Required and exactly three characters according to the attributes, and looked up
            /// against countries, but any string reaches the field through the setter.
            /// </summary>
            private string _countryCode;
            private string _taxNo;
            /// <summary>
            /// Only four relation flags, A to D, exist here; they default to false and serialize at
            /// orders 3 to 6.
            /// </summary>
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            /// <summary>
            /// Nullable, so an unset total stays null instead of becoming zero.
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
                        // Same approve-then-store-then-notify sequence as every other setter; a
                        // rejected code leaves the previous one untouched.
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
                get { return _relationA; }
                set   { 
                        // RelationA carries the extra caption at index 2 that flags B to D lack.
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
                        // RelationD is the last flag, and E10 follows directly at Order 7.
                        if(OnPropertyChanging("RelationD",_relationD, value))
                        {
                            _relationD = value; 
                            OnPropertyChanged("RelationD"); 
                        }
                 }
            }

            /// <summary>
            /// Kumulativni promet terjatev
            /// </summary>
            [XmlElement(Order=7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            public decimal? E10 
            { 
                get { return _e10; }
                set   { 
                        // The incoming value, null included, is replaced by RoundUp's result for
                        // "E10" before the change check, so an unchanged rounded value is compared
                        // as such.
                        value = RoundUp(value, "E10");
                        if(OnPropertyChanging("E10",_e10, value))
                        {
                            // Holds the rounded value, so a read returns RoundUp's output rather
                            // than necessarily the assigned number.
                            _e10 = value; 
                            OnPropertyChanged("E10"); 
                        }
                 }
            }

            /// <summary>
            /// Kumulativni promet obveznosti
            /// </summary>
            [XmlElement(Order=8)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            public decimal? E20 
            { 
                get { return _e20; }
                set   { 
                        // Rounded the same way as E10, with its own property name passed to
                        // RoundUp.
                        value = RoundUp(value, "E20");
                        if(OnPropertyChanging("E20",_e20, value))
                        {
                            // Stored only after OnPropertyChanging accepts the rounded value, and
                            // OnPropertyChanged follows the store.
                            _e20 = value; 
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
