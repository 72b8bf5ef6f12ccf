/*
 * Holds a second attachment with the same shape as Att15, whose captions concern transfer pricing
 * between related persons. It differs in its code, its captions, its four relation flags A to D
 * and the captions of its two amounts. Each setter follows the same OnPropertyChanging and
 * OnPropertyChanged protocol, and the amounts pass through RoundUp before the change check.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo
{
    namespace V005
    {
        /// <summary>
        /// Three captions with distinct numeric tags, and only the one tagged 1 sets the ShortDoc
        /// and Doc flags.
        /// </summary>
        [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
        [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]
        [Caption("Priloga 16", 1, ShortDoc = true, Doc = true)]
        public class Att16 : AttachmentBaseClass
        {
            /// <summary>
            /// Initialized to an empty list, so Table is non-null until a setter replaces it.
            /// </summary>
            private TableData _table = new TableData();

            [XmlArray(Order = 0)]
            public TableData Table
            {
                get { return _table; }
                set
                {
                    // A false result from OnPropertyChanging leaves the current list in place and
                    // raises no OnPropertyChanged.
                    if (OnPropertyChanging("Table", _table, value))
                    {
                        _table = value;
                        OnPropertyChanged("Table");
                    }
                }
            }

            /// <summary>
            /// Overrides the base member with the constant "016", which is independent of any row
            /// data.
            /// </summary>
            public override string CobolId
            {
                get { return "016"; }
            }

            /// <summary>
            /// Empty subclass of BaseList&lt;RowData&gt; that gives this attachment's rows their
            /// own collection type.
            /// </summary>
            [XmlType(AnonymousType = true)]
            public class TableData : BaseList<RowData>
            {
            }

            /// <summary>
            /// The name "Att16TableRowData" keeps this nested RowData from clashing in
            /// XmlSerializer with the equally named row classes of Att15 and Att17.
            /// </summary>
            [XmlType("Att16TableRowData", AnonymousType = true)]
            public class RowData : BaseClass
            {
                /// <summary>
                /// There are only four relation flags here, so the XML orders of the amounts shift
                /// down compared with Att15.
                /// </summary>
                private string _relatedPersonName;
                private string _countryCode;
                private string _taxNo;
                private Boolean _relationA;
                private Boolean _relationB;
                private Boolean _relationC;
                private Boolean _relationD;
                private decimal? _e10;
                private decimal? _e20;

                /// <summary>
                /// 60 + 30 + 3 is a constant expression, so the maximum length is 93 characters.
                /// </summary>
                [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 0)]
                [Format(FormatTypeEnum.String, MaxChars = 60 + 30 + 3)]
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
                /// Exactly three characters are required, since MinChars equals MaxChars, and the
                /// value is tied to the Country lookup. It is the only Required field in the row.
                /// </summary>
                [Caption("Država", 1, ShortDoc = true)]
                [Caption("Država sedeža", 0, Doc = true)]
                [XmlElement(Order = 1)]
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
                /// Limited to 20 characters and optional according to its attributes, so it is
                /// longer than the 8-character tax number in Att17.
                /// </summary>
                [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.String, MaxChars = 20)]
                [XmlElement(Order = 2)]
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
                /// The group caption tagged 2 sits only on the first flag, and flags A to D take
                /// XML orders 3 to 6.
                /// </summary>
                [Caption("Oznaka povezanosti", 2)]
                [Caption("A", 0)]
                [Caption("Povezanost A", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 3)]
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

                [Caption("B", 0)]
                [Caption("Povezanost B", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 4)]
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

                [Caption("C", 0)]
                [Caption("Povezanost C", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 5)]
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

                [Caption("D", 0)]
                [Caption("Povezanost D", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 6)]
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
                /// The amount is nullable, so an unset row serializes no value rather than zero,
                /// and its XML order is 7, directly after RelationD.
                /// </summary>
                [Caption("Kumulativni promet terjatev", 0, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 7)]
                public decimal? E10
                {
                    get { return _e10; }
                    set
                    {
                        // The value is reassigned from RoundUp before OnPropertyChanging runs, so
                        // the comparison and the stored field both use the adjusted amount.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }

                [Caption("Kumulativni promet obveznosti", 0, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 8)]
                public decimal? E20
                {
                    get { return _e20; }
                    set
                    {
                        // Same rounding step as E10, keyed with its own name "E20".
                        value = RoundUp(value, "E20");
                        if (OnPropertyChanging("E20", _e20, value))
                        {
                            _e20 = value;
                            OnPropertyChanged("E20");
                        }
                    }
                }
            }
        }
    }
}
