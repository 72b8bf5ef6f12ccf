/*
 * Holds the attachment on transfer prices in dealings between related persons under article 16 as
 * a table of rows written to XML in a fixed order. Att16 owns one Table, a TableData list of
 * RowData entries. Each row has the party's name, a required three-character country code, a tax
 * number, four relation flags A to D and two cumulative turnover amounts, for receivables and for
 * liabilities. Each setter stores a value only when OnPropertyChanging accepts it, and the amounts
 * are passed through RoundUp first.
 */
namespace Quataza.Classes.Ddpo.V003
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Common.Enumerators;

    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2
    /// </summary>
    /// <completionlist cref="Quataza.Classes.Ddpo.V003.Att16"/>
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 16", 1, ShortDoc = true, Doc = true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    public class Att16 : AttachmentBaseClass
    {
        /// <summary>
        /// Created empty with the attachment, so callers can add rows straight away.
        /// </summary>
        private Att16.TableData _table = new Att16.TableData();
        /// <summary>
        /// Serialized as a single wrapper element holding the rows, first in element order.
        /// </summary>
        [XmlArray(Order = 0)]
        public Att16.TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

        /// <summary>
        /// Returns 016, the fixed identifier this attachment gives to the base class.
        /// </summary>
        public override string CobolId { get { return "016"; } }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<Att16.RowData>
        {
        }

        /// <summary>
        /// Named explicitly in XML so it does not clash with the other attachments' nested RowData
        /// types.
        /// </summary>
        [XmlType("Att16TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _relatedPersonName;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
            public string RelatedPersonName { get { return _relatedPersonName; } set { if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value)) { _relatedPersonName = value; OnPropertyChanged("RelatedPersonName"); } } }

            /// <summary>
            /// Must be exactly three characters and is required, with values drawn from the country
            /// lookup; these limits live in the attributes, not in the setter.
            /// </summary>
            private string _countryCode;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Lookup(LookupTypeEnum.Country)]
            [Caption("Država sedeža", 0, Doc = true)]
            [Caption("Država", 1, ShortDoc = true)]
            public string CountryCode { get { return _countryCode; } set { if (OnPropertyChanging("CountryCode", _countryCode, value)) { _countryCode = value; OnPropertyChanged("CountryCode"); } } }

            private string _taxNo;
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.String, MaxChars = 20)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

            /// <summary>
            /// Only four relation flags here, A to D, each an independent boolean; the group
            /// caption sits on the first one at index 2.
            /// </summary>
            private bool _relationA;
            [XmlElement(Order = 3)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
            public bool RelationA { get { return _relationA; } set { if (OnPropertyChanging("RelationA", _relationA, value)) { _relationA = value; OnPropertyChanged("RelationA"); } } }

            private bool _relationB;
            [XmlElement(Order = 4)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
            public bool RelationB { get { return _relationB; } set { if (OnPropertyChanging("RelationB", _relationB, value)) { _relationB = value; OnPropertyChanged("RelationB"); } } }

            private bool _relationC;
            [XmlElement(Order = 5)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
            public bool RelationC { get { return _relationC; } set { if (OnPropertyChanging("RelationC", _relationC, value)) { _relationC = value; OnPropertyChanged("RelationC"); } } }

            private bool _relationD;
            [XmlElement(Order = 6)]
            [Caption("D", 0)]
            [Caption("Povezanost D", 1, Doc = true, ShortDoc = true)]
            public bool RelationD { get { return _relationD; } set { if (OnPropertyChanging("RelationD", _relationD, value)) { _relationD = value; OnPropertyChanged("RelationD"); } } }

            /// <summary>
            /// Rounded by RoundUp before the change check, so an amount equal to the stored one
            /// after rounding is compared in its rounded form.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

            /// <summary>
            /// Same path as E10: rounding, then OnPropertyChanging, then storing and notification.
            /// </summary>
            private decimal? _e20;
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
        }
    }
}
