/*
 * Holds one attachment as a table of supplier rows, each with a supplier name, a tax number, a
 * country code and one cumulative decimal value. Each setter passes the old and new values to
 * OnPropertyChanging and assigns and raises OnPropertyChanged only when that call returns true.
 * The XmlElement and XmlArray Order values fix the element order when the attachment is
 * serialized, with the table first and each row's fields in the order name, tax number, country,
 * value.
 */
using System.Linq;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V003
{
    /// <summary>
    /// Attachment listing purchases of services and intangible assets from suppliers in
    /// jurisdictions with a lower tax rate.
    /// </summary>
    [Caption("Priloga 14", 1, ShortDoc = true, Doc = true),
    Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI  STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV  IZ OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", 0),
    Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev iz območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 %, pri tem pa to niso države članice EU in niso države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", 2)]
    public class Att14 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so rows can be added at once; only an explicit set can replace
        /// it or make it null.
        /// </summary>
        private TableData _table = new TableData();
        [XmlArray(Order=0)]
        public TableData Table
        {
            get { return this._table; }
            set
            {
                // If OnPropertyChanging returns false, the old table stays and no change
                // notification is raised.
                if (OnPropertyChanging("Table", this._table, value))
                {
                    this._table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        public override string CobolId
        {
            // Fixed code returned for this attachment type; it does not depend on the table's
            // contents.
            get { return "014"; }
        }

        /// <summary>
        /// Anonymous type, so the list is written under its member's element rather than as a named
        /// schema type.
        /// </summary>
        [XmlType(AnonymousType=true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// Implements ICountryRow so that code working with country rows can handle these rows as
        /// well.
        /// </summary>
        [XmlType("Att14TableRowData", AnonymousType=true)]
        public class RowData : BaseClass, ICountryRow
        {
            private string _supplierName;
            /// <summary>
            /// The 93-character cap is only declared here; the setter below stores longer text as
            /// given.
            /// </summary>
            [XmlElement(Order=0),
            Format(FormatTypeEnum.String, MaxChars = 93),
            Caption("Naziv dobavitelja", 0, Doc = true, ShortDoc = true)]
            public string SupplierName
            {
                get { return this._supplierName; }
                set { if (this.OnPropertyChanging("SupplierName", this._supplierName, value)) { this._supplierName = value; this.OnPropertyChanged("SupplierName"); } }
            }
            private string _taxNo;
            /// <summary>
            /// Allows up to 20 characters with no minimum and no Required flag, so unlike
            /// CountryCode it may be left empty.
            /// </summary>
            [XmlElement(Order=1),
            Format(FormatTypeEnum.String, MaxChars = 20),
            Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            public string TaxNo
            {
                get { return this._taxNo; }
                set { if (this.OnPropertyChanging("TaxNo", this._taxNo, value)) { this._taxNo = value; this.OnPropertyChanged("TaxNo"); } }
            }
            private string _countryCode;
            /// <summary>
            /// The country code must be exactly three characters and is required; Lookup tells the
            /// field to take its value from the country list.
            /// </summary>
            [XmlElement(Order = 2),
            Caption("Država oz. dobavitelj", 0, Doc = true),
            Caption("Država", 1, ShortDoc = true),
            Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true),
            Lookup(LookupTypeEnum.Country)]
            public string CountryCode
            {
                get { return this._countryCode; }
                set { if (this.OnPropertyChanging("CountryCode", this._countryCode, value)) { this._countryCode = value; this.OnPropertyChanged("CountryCode"); } }
            }
            private decimal? _e10;
            /// <summary>
            /// Order 3 puts the value after the three text fields; a new member here needs its own
            /// Order as well.
            /// </summary>
            [XmlElement(Order=3),
            Format(FormatTypeEnum.Decimal),
            Caption("Kumulativna vrednost nabav storitev in neopredmetenih OS v davčnem obdobju", 0, Doc = true),
            Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc = true)]
            public decimal? E10
            {
                // Only the cumulative purchase value is rounded through RoundUp; the text fields
                // are stored unchanged.
                get { return this._e10; }
                // The rounded value, not the raw input, is what OnPropertyChanging compares and
                // what gets stored.
                set { value=this.RoundUp(value, "E10"); if (this.OnPropertyChanging("E10", this._e10, value)) { this._e10 = value; this.OnPropertyChanged("E10"); } }
            }
        }
    }
}
