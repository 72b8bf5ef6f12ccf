/*
 * Describes another attachment as XmlSerializer-ready objects. A list of related-party rows sits
 * under one Table element. Each row has a name, a country code, a tax number, independent yes/no
 * relation flags and two amounts. Each setter asks OnPropertyChanging before storing and calls
 * OnPropertyChanged after. The two amount setters first pass their value through RoundUp together
 * with their own property name. Because the flags stop at D, the amounts sit at element Order 7
 * and 8, and that numbering must stay contiguous if a field is added.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// Same layout as attachment 15, but with only four relation flags, A to D, and with E10 and
    /// E20 holding cumulative turnover.
    /// </summary>
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 16", 1, ShortDoc = true, Doc = true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    public class Att16 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list so that serialization always writes a table element.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// XmlArray writes every row inside one element named after this property. Order 0 places
        /// that element ahead of any other ordered member of the attachment.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // A false return from OnPropertyChanging keeps the current table and skips
                // OnPropertyChanged.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// All list behaviour comes from BaseList&lt;RowData&gt;. The subclass adds only the
        /// XmlType attribute, and AnonymousType keeps the list from appearing as a named type in
        /// the schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The distinct XML type name avoids a clash with the other RowData classes in this
        /// namespace.
        /// </summary>
        [XmlType("Att16TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// A new row starts with all four flags false and every string and amount null. The
            /// flags are not exclusive, so any combination of them can be true on one row.
            /// </summary>
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            private decimal? _e10;
            private decimal? _e20;

            /// <summary>
            /// The 93-character limit exists only in the Format attribute. The setter stores longer
            /// text unchanged whenever OnPropertyChanging accepts it.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            public string RelatedPersonName
            {
                get { return _relatedPersonName; }
                set
                {
                    if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
                    {
                        _relatedPersonName = value;
                        OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// Required, with a length of exactly 3, and limited to the CountryCodes lookup.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Država sedeža", 0, Doc = true)]
            [Caption("Država", 1, ShortDoc = true)]
            [Lookup(LookupTypeEnum.Country)]
            [Format(FormatTypeEnum.String, Required = true, MinChars = 3, MaxChars = 3)]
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
            /// Allows at most 20 characters.
            /// </summary>
            [XmlElement(Order = 2)]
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
            /// The flags take Order 3 to 6, directly after the tax number. Inserting a new flag
            /// means renumbering every later Order, including both amounts.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
            [Caption("A", 0)]
            public bool RelationA
            {
                get { return _relationA; }
                set
                {
                    if (OnPropertyChanging("RelationA", _relationA, value))
                    {
                        _relationA = value;
                        OnPropertyChanged("RelationA");
                    }
                }
            }

            /// <summary>
            /// Assigning the value a flag already holds still calls OnPropertyChanging. Whether
            /// that counts as a change is decided there, not in this setter.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
            public bool RelationB
            {
                get { return _relationB; }
                set
                {
                    if (OnPropertyChanging("RelationB", _relationB, value))
                    {
                        _relationB = value;
                        OnPropertyChanged("RelationB");
                    }
                }
            }

            /// <summary>
            /// Follows the same gate-then-store pattern as the other flags, with no link to the
            /// values of A, B or D.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, Doc = true, ShortDoc = true)]
            public bool RelationC
            {
                get { return _relationC; }
                set
                {
                    if (OnPropertyChanging("RelationC", _relationC, value))
                    {
                        _relationC = value;
                        OnPropertyChanged("RelationC");
                    }
                }
            }

            /// <summary>
            /// D is the last flag in this attachment, so the next element, at Order 7, is E10.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("D", 0)]
            [Caption("Povezanost D", 1, Doc = true, ShortDoc = true)]
            public bool RelationD
            {
                get { return _relationD; }
                set
                {
                    if (OnPropertyChanging("RelationD", _relationD, value))
                    {
                        _relationD = value;
                        OnPropertyChanged("RelationD");
                    }
                }
            }

            /// <summary>
            /// Cumulative turnover of receivables.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounded by RoundUp before the change check, so an input that rounds to the
                    // stored value raises no change.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Cumulative turnover of liabilities.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // The string passed to RoundUp must be this property's own name. A setter
                    // copied from E10 that still passed "E10" would round this amount under the
                    // other field's name.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
        }

        /// <summary>
        /// Fixed code that identifies this attachment as 016.
        /// </summary>
        public override string CobolId
        {
            // The code does not depend on the rows or on any other state of the attachment.
            get { return "016"; }
        }
    }
}
