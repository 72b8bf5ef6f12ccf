/*
 * Holds one return attachment as objects that XmlSerializer can write and read. The attachment
 * owns a list of rows. Each row carries a supplier name, a tax number, a three-character country
 * code and one amount. Each setter passes the old and new value to OnPropertyChanging, stores the
 * value only when that call returns true, and then raises OnPropertyChanged with the same property
 * name. The E10 setter runs its value through RoundUp before that check. Caption, Format and
 * Lookup attributes carry labels and input limits, and XmlElement Order fixes the element sequence
 * inside a row.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V004
{
	/// <summary>
	/// Caption 2 holds the full legal wording, and caption 0 the short title.
	/// </summary>
	[Caption("Podatki v zvezi z opravljenimi nabavami storitev in neopredmetenih dolgoročnih sredstev od dobaviteljev z območij oz. držav, v katerih je splošna oz. povprečna nominalna stopnja obdavčitev dobička družb nižja od 12,5 odstotka, pri čemer to niso države članice EU in ne države, s katerimi ima Republika Slovenija podpisane pogodbe o izogibanju dvojnega obdavčevanja ",2)]
	[Caption("PODATKI V ZVEZI Z OPRAVLJENIMI NABAVAMI STORITEV IN NEOPREDMETENIH DOLGOROČNIH SREDSTEV Z OBMOČIJ OZ. DRŽAV Z DAVČNO UGODNEJŠIM REŽIMOM", 0)]
	[Caption("Priloga 14", 1, ShortDoc = true, Doc = true)]
	public class Att14 : AttachmentBaseClass
	{
		/// <summary>
		/// The table starts empty, so the attachment serializes with no rows until rows are added.
		/// </summary>
		private TableData _table = new TableData();

		/// <summary>
		/// XmlArray writes the whole list as one wrapper element named after this property, with
		/// one child element per row, and Order 0 places it first.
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
			// A constant string, identical for every instance and independent of how many rows the
			// table holds.
			get { return "014"; }
		}

		/// <summary>
		/// An empty subclass that adds nothing to BaseList&lt;RowData&gt; apart from the XmlType
		/// attribute.
		/// </summary>
		[XmlType(AnonymousType = true)]
		public class TableData : BaseList<RowData>
		{
		}

		/// <summary>
		/// The explicit XML type name is needed because the row classes of the other attachments in
		/// this namespace are also called RowData. Unlike those row types, this one also implements
		/// ICountryRow.
		/// </summary>
		[XmlType("Att14TableRowData", AnonymousType = true)]
		public class RowData : BaseClass, ICountryRow
		{
			private string _supplierName;
			private string _taxNo;
			private string _countryCode;
			private decimal? _e10;

			/// <summary>
			/// SupplierName allows 93 characters, unlike the 100 used for text elsewhere in these
			/// attachments.
			/// </summary>
			[XmlElement(Order = 0)]
			[Caption("Naziv dobavitelja", 0, ShortDoc = true, Doc = true)]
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

			[XmlElement(Order = 1)]
			[Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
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
			/// The setter does not check the length or the lookup. Those limits live only in the
			/// attributes, so any string, including null, is stored if OnPropertyChanging accepts
			/// it.
			/// </summary>
			[XmlElement(Order = 2)]
			[Caption("Država", 1, ShortDoc = true)]
			[Caption("Država oz. dobavitelj", 0, Doc = true)]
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

			[XmlElement(Order = 3)]
			[Caption("Kumulat. vr. nabav stor. in neopred. OS v dav. obd.", 1, ShortDoc = true)]
			[Caption("Kumulativna vrednost nabav storitev in neopredmetenih osnovnih sredstev v davčnem obdobju", 0, Doc = true)]
			[Format(FormatTypeEnum.Decimal)]
			public decimal? E10
			{
				get { return _e10; }
				set
				{
					// The amount is rounded before the change check, so the stored cumulative
					// value is always the rounded figure.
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
