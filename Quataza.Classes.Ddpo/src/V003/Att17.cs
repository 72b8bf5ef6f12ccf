/*
 * Holds the attachment on transfer prices between related persons under article 17 as a table of
 * rows written to XML in a fixed order. Att17 owns one Table, a TableData list of RowData entries.
 * A row has no country code, and its tax number is capped at 8 characters; it carries three
 * relation flags A to C, a no-adjustment flag and two cumulative turnover amounts. Setters store a
 * value only when OnPropertyChanging accepts it, and the amounts go through RoundUp first.
 */
namespace Quataza.Classes.Ddpo.V003
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Common.Enumerators;

    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Podatki v zvezi s transakcijami med povezanimi osebami po 17. čl. ZDDPO-2
    /// </summary>
    /// <completionlist cref="Quataza.Classes.Ddpo.V003.Att17"/>
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 17. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 17", 1, Doc = true, ShortDoc = true)]
    [Caption("POVEZANIMI OSEBAMI PO 17. ČLENU ZDDPO-2", 2)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 17. čl. ZDDPO-2", 3)]
    public class Att17 : AttachmentBaseClass
    {
        /// <summary>
        /// Created empty, so rows can be added without first assigning a list.
        /// </summary>
        private Att17.TableData _table = new Att17.TableData();
        [XmlArray(Order = 0)]
        public Att17.TableData Table { get { return _table; } set { if (OnPropertyChanging("Table", _table, value)) { _table = value; OnPropertyChanged("Table"); } } }

        /// <summary>
        /// Returns 017 as this attachment's fixed identifier.
        /// </summary>
        public override string CobolId { get { return "017"; } }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<Att17.RowData>
        {
        }

        /// <summary>
        /// The distinct XML type name keeps this row from clashing with the same-named nested row
        /// types of Att15 and Att16.
        /// </summary>
        [XmlType("Att17TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            private string _relatedPersonName;
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            [Caption("Naziv povezane osebe", 0, Doc = true, ShortDoc = true)]
            public string RelatedPersonName { get { return _relatedPersonName; } set { if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value)) { _relatedPersonName = value; OnPropertyChanged("RelatedPersonName"); } } }

            /// <summary>
            /// Capped at 8 characters and optional, and this row has no country field.
            /// </summary>
            private string _taxNo;
            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.String, MaxChars = 8)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
            public string TaxNo { get { return _taxNo; } set { if (OnPropertyChanging("TaxNo", _taxNo, value)) { _taxNo = value; OnPropertyChanged("TaxNo"); } } }

            /// <summary>
            /// Three independent flags, A to C, with the group caption on the first; any
            /// combination may be set.
            /// </summary>
            private bool _relationA;
            [XmlElement(Order = 2)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
            public bool RelationA { get { return _relationA; } set { if (OnPropertyChanging("RelationA", _relationA, value)) { _relationA = value; OnPropertyChanged("RelationA"); } } }

            private bool _relationB;
            [XmlElement(Order = 3)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
            public bool RelationB { get { return _relationB; } set { if (OnPropertyChanging("RelationB", _relationB, value)) { _relationB = value; OnPropertyChanged("RelationB"); } } }

            private bool _relationC;
            [XmlElement(Order = 4)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
            public bool RelationC { get { return _relationC; } set { if (OnPropertyChanging("RelationC", _relationC, value)) { _relationC = value; OnPropertyChanged("RelationC"); } } }

            /// <summary>
            /// Serialized after the relation flags at Order 5; shown code derives nothing from it.
            /// </summary>
            private bool _noAdjustment;
            [XmlElement(Order = 5)]
            [Caption("Ni prilagoditve davčne osnove", 0, Doc = true, ShortDoc = true)]
            public bool NoAdjustment { get { return _noAdjustment; } set { if (OnPropertyChanging("NoAdjustment", _noAdjustment, value)) { _noAdjustment = value; OnPropertyChanged("NoAdjustment"); } } }

            /// <summary>
            /// Rounded by RoundUp before the change check, so the stored value and notification use
            /// the rounded amount.
            /// </summary>
            private decimal? _e10;
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            public decimal? E10 { get { return _e10; } set { value = RoundUp(value, "E10"); if (OnPropertyChanging("E10", _e10, value)) { _e10 = value; OnPropertyChanged("E10"); } } }

            private decimal? _e20;
            /// <summary>
            /// Same rounding and notification path as E10.
            /// </summary>
            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            public decimal? E20 { get { return _e20; } set { value = RoundUp(value, "E20"); if (OnPropertyChanging("E20", _e20, value)) { _e20 = value; OnPropertyChanged("E20"); } } }
        }
    }
}
