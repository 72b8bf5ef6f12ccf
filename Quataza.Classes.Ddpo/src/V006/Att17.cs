/*
 * Defines attachment 17 as a serializable model with one table of related-party rows, each holding
 * a name, a tax number, relation flags A to C, a flag for no adjustment of the tax base, and two
 * nullable decimal turnover totals. Unlike attachments 15 and 16, its rows carry no country code,
 * and the tax number is limited to 8 characters. Each setter stores a value only when
 * OnPropertyChanging returns true and then calls OnPropertyChanged, while E10 and E20 first
 * replace the incoming value with RoundUp's result.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using System.CodeDom.Compiler;
using Quataza.Common;
using Quataza.Common.Enumerators;



namespace Quataza.Classes.Ddpo.V006 {  
    // type 'AttachmentBaseClass'
    /// <summary>
    /// Podatki v zvezi s transfernimi cenami pri poslovanju med povezanimi osebami rezidenti po 17. členu ZDDPO-2
    /// </summary>
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 17", 1, Doc=true, ShortDoc=true)]
    [Caption("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
    public class Att17 : AttachmentBaseClass
    {                        
        #region Private fields 
            
        /// <summary>
        /// Initialised to an empty table, so a fresh attachment never needs a table created before
        /// rows are added.
        /// </summary>
        private TableData _table = new TableData();
        #endregion Private fields 

        #region Public properties
        
        /// <summary>
        /// Order must appear on all serialized members once any member uses it, which is why this
        /// single member still declares Order=0.
        /// </summary>
        [XmlArray(Order=0)]
        public TableData Table 
        { 
            get { return _table; }
            set   { 
                    if(OnPropertyChanging("Table",_table, value))
                    {
                        _table = value; 
                        OnPropertyChanged("Table"); 
                    }
             }
        }

        /// <summary>
        /// Fixed three-character identifier "017", which does not vary with the data.
        /// </summary>
        public override string CobolId
        {
            get { return "017"; }
        }
        
        #endregion Public properties    
        
        #region Constructor(s)
        
        /// <summary>
        /// Constructor
        /// </summary>
        public Att17()
            : base()
        {            
        }

        #endregion Constructor(s)
        
        #region Data class definitions
        
        #region TableData

        /// <summary>
        /// A thin subclass of BaseList&lt;RowData&gt; that exists to give the table its own XML
        /// type; it adds nothing beyond a constructor.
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
        /// Its own XML type name keeps it apart from the RowData classes of attachments 15 and 16,
        /// which have the same class name.
        /// </summary>
        [XmlType("Att17TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            #region Private fields 
            
            private string _relatedPersonName;
            /// <summary>
            /// Only 8 characters are allowed here, against 20 in attachments 15 and 16; the limit
            /// is declared in the attribute and not checked by the setter.
            /// </summary>
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            /// <summary>
            /// Defaults to false and sits after the three relation flags at Order 5, ahead of the
            /// totals.
            /// </summary>
            private bool _noAdjustment;
            /// <summary>
            /// Nullable, so an unset total is kept as null and stays distinct from zero.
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
            [Caption("Naziv povezane osebe", 0, Doc=true, ShortDoc=true)]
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
            /// Davčna številka
            /// </summary>
            [XmlElement(Order=1)]
            [Format(FormatTypeEnum.String, MaxChars=8)]
            [Caption("Davčna številka", 0, Doc=true, ShortDoc=true)]
            public string TaxNo 
            { 
                get { return _taxNo; }
                set   { 
                        // A rejected change leaves the old tax number and raises no notification.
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
            [XmlElement(Order=2)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, Doc=true, ShortDoc=true)]
            [Caption("Oznaka povezanosti", 2)]
            public bool RelationA 
            { 
                // Only RelationA has the extra index-2 caption; flags B and C have two captions
                // each.
                get { return _relationA; }
                set   { 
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
            [XmlElement(Order=3)]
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
            [XmlElement(Order=4)]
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
            /// Ni prilagoditve davčne osnove
            /// </summary>
            [XmlElement(Order=5)]
            [Caption("Ni prilagoditve davčne osnove", 0, Doc=true, ShortDoc=true)]
            public bool NoAdjustment 
            { 
                get { return _noAdjustment; }
                set   { 
                        // Unlike the lettered flags, this flag has a single caption, at index 0.
                        if(OnPropertyChanging("NoAdjustment",_noAdjustment, value))
                        {
                            _noAdjustment = value; 
                            OnPropertyChanged("NoAdjustment"); 
                        }
                 }
            }

            /// <summary>
            /// Kumulativni promet terjatev
            /// </summary>
            [XmlElement(Order=6)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet terjatev", 0, Doc=true, ShortDoc=true)]
            public decimal? E10 
            { 
                get { return _e10; }
                set   { 
                        // RoundUp gets the raw value and "E10", and its result is what
                        // OnPropertyChanging compares and what the field stores.
                        value = RoundUp(value, "E10");
                        if(OnPropertyChanging("E10",_e10, value))
                        {
                            _e10 = value; 
                            OnPropertyChanged("E10"); 
                        }
                 }
            }

            /// <summary>
            /// Kumulativni promet obveznosti
            /// </summary>
            [XmlElement(Order=7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet obveznosti", 0, Doc=true, ShortDoc=true)]
            public decimal? E20 
            { 
                get { return _e20; }
                set   { 
                        // Same rounding step as E10, keyed by the name "E20".
                        value = RoundUp(value, "E20");
                        if(OnPropertyChanging("E20",_e20, value))
                        {
                            _e20 = value; 
                            // Notification comes only after the rounded value is stored, as it
                            // does in every setter of these row classes.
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
