using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;
namespace Quataza.Classes.Ddpo.V008
{

    /// <summary>
    /// Priloga 14
    /// PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM
    /// </summary>
    [Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev z območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 odstotka, pri čemer to niso države članice EU in ne države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", Order = 2)]
    [Caption("Priloga 14", Order = 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", Order = 0)]
    public class Att14 : AttachmentBaseClass
    {
        /// <summary>
        /// The list starts empty, so a return without low-tax suppliers simply has no rows.
        /// </summary>
        private TableData _table = new TableData();
        /// <summary>
        /// Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenimi dolgoročnimi sredstvi od dobaviteljev iz držav izven EU z davčno ugodnejšim režimom
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        public override string CobolId
        {
            get
            {
                return "014";
            }
        }

        /// <summary>
        /// Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenimi dolgoročnimi sredstvi z območij oz. držav z davčno ugodnejšim režimom
        /// </summary>
        [XmlType(AnonymousType = true)]
	    public class TableData : BaseList<RowData>
	    {
	    }

        /// <summary>
        /// Podatki o dobavitelju in kumulativni vrednosti nabav storitev in neopredmetenih dolgoročnih sredstev
        /// </summary>
        [XmlType(TypeName = "Att14TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, ICountryRow
        {
            /// <summary>
            /// Supplier name and tax number have no Required flag in their format; only the country
            /// code is marked required.
            /// </summary>
            private string _supplierName;
            [XmlElement(Order = 0)]
            [Caption("Naziv dobavitelja", Order = 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            public string SupplierName
            {
                get { return _supplierName; }
                set
                {
                    if (OnPropertyChanging("SupplierName", _supplierName, value))
                    {
                        _supplierName = value;
                        OnPropertyChanged("SupplierName");
                    }
                }
            }

            private string _taxNo;
            /// <summary>
            /// Davčna številka
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Davčna številka", Order = 0, ShortDoc = true, Doc =true )]
            [Format(FormatTypeEnum.String, MaxChars = 20)]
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
            /// The country code must be exactly three characters and come from the country lookup;
            /// a two-letter code does not meet the format.
            /// </summary>
            private string _countryCode;
            /// <summary>
            /// Država oz. dobavitelj 
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Država oz. dobavitelj", Order = 0, Doc = true)]
            [Caption("Država", Order = 1, ShortDoc = true)]
            [Lookup(LookupTypeEnum.Country)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            public string CountryCode
            {
                get { return _countryCode; }
                set
                {
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }


            /// <summary>
            /// The value is one total per supplier for the tax period, not one line per purchase.
            /// </summary>
            private decimal? _e10;
            /// <summary>
            /// Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju", Order = 0, Doc = true)]
            [Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", Order = 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounding happens before the change check, so rounded-equal values go through
                    // the guard as unchanged.
                    value = RoundUp(value, "E10");

                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
        }
    }
}
