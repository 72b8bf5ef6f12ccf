/*
 * Models one tax-return attachment as a table of supplier rows, each holding a name, tax number,
 * three-character country code and a nullable currency amount. Every property setter follows one
 * pattern: it passes the property name, old value and new value to OnPropertyChanging, and only
 * when that returns true does it store the value and call OnPropertyChanged. Caption, Format,
 * Lookup and XmlElement attributes carry labels, length limits and element order for code that
 * reads them. CobolId supplies the attachment's fixed code.
 */
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddpo.V005
{
    /// <summary>
    /// Index 1 is the attachment label and the only caption flagged for both document kinds.
    /// </summary>
    [Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", 0)]
    [Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev z območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 odstotka, pri čemer to niso države članice EU in ne države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", 2)]
    [Caption("Priloga 14", 1, Doc = true, ShortDoc = true)]
    public class Att14 : AttachmentBaseClass
    {
        /// <summary>
        /// An empty subclass that gives the row list a concrete, anonymous XML type for the Table
        /// property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        { }

        /// <summary>
        /// ICountryRow is implemented through CountryCode, so shared country handling reaches rows
        /// only through that property.
        /// </summary>
        [XmlType("Att14TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, ICountryRow
        {
            string _supplierName;
            string _taxNo;
            string _countryCode;

            /// <summary>
            /// The setter does not test the 93-character limit; only the Format attribute records
            /// it.
            /// </summary>
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            [Caption("Naziv dobavitelja", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 0)]
            public string SupplierName
			{
                get { return _supplierName; }
				set
				{
					// A false result from OnPropertyChanging keeps the old name and raises no
					// change notification.
					if (OnPropertyChanging("SupplierName", _supplierName, value))
					{
						_supplierName = value;
                        OnPropertyChanged("SupplierName");
					}
				}
			}

			/// <summary>
			/// Unlike CountryCode, the tax number is not marked Required and has no minimum length.
			/// </summary>
			[Format(FormatTypeEnum.String, MaxChars = 20)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
            [XmlElement(Order = 1)]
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
			/// The country must be exactly three characters and is required, picked from the
			/// countries lookup.
			/// </summary>
			[Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Caption("Država", 1, ShortDoc = true)]
            [Caption("Država oz. dobavitelj", 0, Doc = true)]
            [Lookup(LookupTypeEnum.Country)]
            [XmlElement(Order = 2)]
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
            /// Stays null until assigned, so an untouched row carries no amount.
            /// </summary>
            decimal? _e10;

			/// <summary>
			/// Order 3 places the amount after the name, tax number and country in each serialized
			/// row.
			/// </summary>
			[XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju", 0, Doc = true)]
            [Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc = true)]
            public decimal? E10
			{
                get { return _e10; }
				set
				{
                    // Rounding happens before the change check, so listeners see the rounded
                    // amount, not the raw input.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
					{
						_e10 = value;
                        OnPropertyChanged("E10");
                    }
				}
			}
        }

        /// <summary>
        /// The table starts empty, so the attachment serialises with no rows until rows are added.
        /// </summary>
        TableData _table = new TableData();

        /// <summary>
        /// Order 0 makes the row array the first element of the attachment.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // A veto keeps the current table and raises no change notification.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// The digits match the attachment number in the "Priloga 14" caption.
        /// </summary>
        public override string CobolId => "014";
    }

}
