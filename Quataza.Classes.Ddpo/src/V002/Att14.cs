/*
 * Holds the data of tax return attachment 14: a list of supplier rows, each with a name, a tax
 * number, a three-character country code and one cumulative purchase amount. Att14 owns the row
 * list through Table and reports its fixed identifier through CobolId. Each row setter calls
 * OnPropertyChanging first and stores the value and raises OnPropertyChanged only when that call
 * returns true. The amount is passed through RoundUp before that check.
 */
using System.Linq;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Enumerators;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common.Util;

namespace Quataza.Classes.Ddpo.V002
{
	[Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev iz območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 %, pri tem pa to niso države članice EU in niso države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ", 2)]
	[Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI  STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV  IZ OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", 0)]
    [Caption("Priloga 14", 1, ShortDoc = true, Doc = true)]
	public class Att14 : AttachmentBaseClass
	{
		/// <summary>
		/// The table starts as an empty list so rows can be added without assigning it first.
		/// </summary>
		TableData  _table = new TableData();

		[XmlArray(Order = 0)]
		public TableData Table
		{
			// Returns the list itself. Rows added through this reference land in the same list
			// that is serialized under XmlArray at order 0, and adding them does not pass through
			// the setter below, so no "Table" notification comes from here.
			get { return _table; }
			// Replacing the whole list is gated by OnPropertyChanging. A null passes straight to
			// the field, after which Table returns null instead of the empty list created with the
			// attachment.
			set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } }
		}

		public override string CobolId
		{
			// Identifier of this attachment in the same three-digit form as the other attachments.
			get { return "014"; }
		}

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// A row for one supplier, serialized as Att14TableRowData. It implements ICountryRow so
        /// shared code can reach its CountryCode.
        /// </summary>
        [XmlType("Att14TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, ICountryRow
        {
            /// <summary>
            /// Null until set. The 93-character limit in the Format attribute below is metadata
            /// only, and the setter stores a longer name unchanged.
            /// </summary>
            private string _supplierName;
 	        [Caption("Naziv dobavitelja", 0, ShortDoc = true, Doc = true)]
            [XmlElement(Order = 0)]
            [Format(MaxChars = 93)]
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

            /// <summary>
            /// TaxNo carries no Required flag in its Format, unlike CountryCode, so a row can
            /// describe a supplier without a tax number.
            /// </summary>
            private string _taxNo;
 	        [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            [Format(MaxChars = 20)]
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
            /// Its Format asks for exactly three characters and marks the value Required, and the
            /// Lookup attribute ties it to the country list. The setter still stores any string,
            /// including null or one of the wrong length.
            /// </summary>
            private string _countryCode;
            [XmlElement(Order = 2)]
	        [Caption("Država oz. dobavitelj", 0, Doc = true)]
	        [Caption("Država", 1, ShortDoc = true)]
	        [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Lookup(LookupTypeEnum.Country)]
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
            /// The only amount in a row. This attachment keeps no column total, unlike Att13, which
            /// stores separate totals for its columns.
            /// </summary>
            private decimal? _e10;
            [Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc = true)]
            [Caption("Kumulativna vrednost nabav storitev in neopredmetenih OS v davčnem obdobju", 0, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            [XmlElement(Order = 3)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The cumulative purchase value is rounded before the change check and
                    // storage, the same as the money fields in the other attachments.
                    value = RoundUp(value, "E10");

                    // Because value was rounded first, assigning an amount that rounds to the
                    // stored one reaches OnPropertyChanging with equal old and new values.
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
