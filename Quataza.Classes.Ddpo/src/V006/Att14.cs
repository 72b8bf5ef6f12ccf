/*
 * Describes one attachment as a table of supplier rows for XML serialization. Each row holds a
 * supplier name, a tax number, a three-character country code and a rounded amount. Every setter,
 * on both the row and the attachment's table, first passes the property name, old value and new
 * value to OnPropertyChanging, and stores the value and calls OnPropertyChanged only when that
 * call returns true. The Caption, Format and Lookup attributes carry labels and limits that other
 * code reads; the setters do not check them.
 */
using System.Xml.Serialization;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006 {
    /// <summary>
    /// Attachment 14: purchases of services and intangible assets from suppliers in low-tax
    /// jurisdictions, one row per supplier.
    /// </summary>
    [Caption("Priloga 14", 1, Doc = true, ShortDoc = true)]
    [Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev z območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 odstotka, pri čemer to niso države članice EU in ne države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", 2)]
    [Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM")]
    public class Att14 : AttachmentBaseClass {
        /// <summary>
        /// Anonymous list type, so the serialized element name comes from the Table property rather
        /// than from this class.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : Quataza.Common.BaseList<RowData> {
        }

        /// <summary>
        /// Row type; ICountryRow marks it as a row that carries a country code.
        /// </summary>
        [XmlType("Att14TableRowData", AnonymousType = true)]
        // ReSharper disable once RedundantNameQualifier
        public class RowData : Quataza.Common.BaseClass, ICountryRow {
            /// <summary>
            /// Plain backing fields; MaxChars on the properties is metadata only, so a longer
            /// string is still stored here as given.
            /// </summary>
            private string _supplierName;
            private string _taxNo;
            private string _countryCode;

            /// <summary>
            /// Naziv dobavitelja
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv dobavitelja", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            public string SupplierName {
                get {
                    return _supplierName;
                }
                set {
                    // The old and new values go to OnPropertyChanging together; when it returns
                    // false the field keeps its old value and no change notification is raised.
                    if (OnPropertyChanging("SupplierName", _supplierName, value)) {
                        _supplierName = value;
                        OnPropertyChanged("SupplierName");
                    }
                }
            }

            /// <summary>
            /// Davčna številka
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 20)]
            public string TaxNo {
                get {
                    return _taxNo;
                }
                set {
                    // Same accept-then-notify step as SupplierName; the 20-character limit is not
                    // checked here.
                    if (OnPropertyChanging("TaxNo", _taxNo, value)) {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// Država oz. dobavitelja
            /// </summary>
            [XmlElement(Order = 2)]
            [Lookup(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
            [Caption("Država oz. dobavitelj", 0, Doc = true)]
            [Caption("Država", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode {
                get {
                    return _countryCode;
                }
                set {
                    // Required and exactly three characters are declared on the attribute, but
                    // this setter stores any string, null included.
                    if (OnPropertyChanging("CountryCode", _countryCode, value)) {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// Total value of purchases for the tax period, rounded before the change check like
            /// the other money fields.
            /// </summary>
            private decimal? _e10;

            /// <summary>
            /// Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju", 0, Doc = true)]
            [Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10 {
                get {
                    return _e10;
                }
                set {
                    // The property name is passed so RoundUp can pick the rule for this field.
                    // Because rounding comes first, a new input that rounds to the stored amount
                    // counts as no change.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value)) {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
        }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// Order=0 makes the row list the first child element; the row properties use their own
        /// Order values 0 to 3 inside each row.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table {
            get {
                return _table;
            }
            set {
                // Replacing the whole list goes through the same check as the row fields, so a
                // rejected list leaves the current rows in place.
                if (OnPropertyChanging("Table", _table, value)) {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Fixed attachment code "014".
        /// </summary>
        public override string CobolId {
            // Overrides the base attachment identifier with a constant three-digit code.
            get {
                return "014";
            }
        }    
    }
}
