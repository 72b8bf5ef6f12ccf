/*
 * Models attachment 14 as a serializable object holding one table. Each row records a supplier
 * name, tax number, country code and a cumulative purchase amount for the tax period. Row setters
 * follow the base-class pattern: the value is stored and OnPropertyChanged raised only when
 * OnPropertyChanging returns true, and the amount is first passed through RoundUp. Rows implement
 * ICountryRow alongside BaseClass. CountryCode carries a country lookup and a required
 * three-character format.
 */
namespace Quataza.Classes.Ddpo.V007 {
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Enumerators;
    using Quataza.Common.Interfaces;
    using System;
    
    
    [Caption("Priloga 14", 1, ShortDoc=true, Doc=true)]
    [Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", 0)]
    [Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev z območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 odstotka, pri čemer to niso države članice EU in ne države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", 2)]
    public class Att14 : AttachmentBaseClass {
        
        /// <summary>
        /// Starts as an empty list. This attachment keeps no totals alongside the table.
        /// </summary>
        private TableData _table  = new TableData();
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        
        /// <summary>
        /// Fixed identifier for this attachment, matching the attachment number in the class
        /// caption.
        /// </summary>
        public override string CobolId {
            get {
                return "014";
            }
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class TableData : BaseList<RowData> {
        }
        
        /// <summary>
        /// The explicit XML type name keeps this RowData apart from the nested RowData classes in
        /// Att12 and Att13.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute("Att14TableRowData", AnonymousType=true)]
        public class RowData : BaseClass, ICountryRow {
            
            private string _supplierName;
            
            private string _taxNo;
            
            private string _countryCode;
            
            private System.Nullable<decimal> _e10;
            
            /// <summary>
            /// SupplierName allows up to 93 characters and TaxNo up to 20, per their Format
            /// attributes. Neither setter checks length itself.
            /// </summary>
            [Caption("Naziv dobavitelja", 0, ShortDoc=true, Doc=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            [Format(FormatTypeEnum.String, MaxChars=93)]
            public string SupplierName {
                get {
                    return _supplierName;
                }
                set {
                    if (OnPropertyChanging("SupplierName", _supplierName, value)) {
                        _supplierName = value;
                        OnPropertyChanged("SupplierName");
                    }
                }
            }
            
            [Caption("Davčna številka", 0, ShortDoc=true, Doc=true)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            [Format(FormatTypeEnum.String, MaxChars=20)]
            public string TaxNo {
                get {
                    return _taxNo;
                }
                set {
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }
            
            /// <summary>
            /// Format requires exactly three characters and marks the field required, and Lookup
            /// ties it to the country list. The setter checks none of this and stores whatever
            /// string passes OnPropertyChanging.
            /// </summary>
            [Caption("Država oz. dobavitelj", 0, Doc = true)]
            [Caption("Država", 1, ShortDoc=true)]
            [Format(FormatTypeEnum.String, MinChars=3, MaxChars=3, Required=true)]
            [Lookup(LookupTypeEnum.Country)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public string CountryCode {
                get {
                    return _countryCode;
                }
                set {
                    if (OnPropertyChanging("CountryCode", _countryCode, value)) {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }
            
            [Caption("Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju", 0, Doc = true)]
            [Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public System.Nullable<decimal> E10 {
                get {
                    return _e10;
                }
                set {
                    // RoundUp runs before the change check, so the stored amount is the adjusted
                    // value, not the raw input.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
        }
    }
}
