/*
 * Holds one attachment of a form, whose captions concern loans between related persons, as an
 * XML-serializable object. Att15 owns a single list of rows. Each RowData describes one related
 * person through name, country and tax number text, seven yes/no relation flags and two nullable
 * currency amounts. Every setter offers the old and new values to OnPropertyChanging, and only
 * when that returns true does it store the value and call OnPropertyChanged. The currency setters
 * first pass the incoming value through RoundUp. The Caption, Format and Lookup attributes attach
 * titles, format limits and a country lookup as metadata.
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
        /// The attachment carries three captions, each tagged with a different number, and only the
        /// one tagged 1 sets the ShortDoc and Doc flags.
        /// </summary>
        [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
        [Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
        [Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
        public class Att15 : AttachmentBaseClass
        {
            /// <summary>
            /// Starts as an empty TableData rather than null, so a newly created attachment already
            /// has a usable row list.
            /// </summary>
            private TableData _table = new TableData();

            /// <summary>
            /// XmlArray writes the list as one wrapping element with a child per row, and Order = 0
            /// fixes its position in the element order.
            /// </summary>
            [XmlArray(Order = 0)]
            public TableData Table
            {
                get { return _table; }
                // The setter has no null check, so null goes straight to OnPropertyChanging. If
                // that call returns false, the old list stays and no change notification follows.
                set
                {
                    if (OnPropertyChanging("Table", _table, value))
                    {
                        _table = value;
                        OnPropertyChanged("Table");
                    }
                }
            }

            /// <summary>
            /// Overrides the base member with the fixed code "015", which does not depend on the
            /// rows or on any other state.
            /// </summary>
            public override string CobolId
            {
                get { return "015"; }
            }

            /// <summary>
            /// This empty subclass only gives the row collection a concrete type of its own, and
            /// all list behavior is inherited from BaseList.
            /// </summary>
            [XmlType(AnonymousType = true)]
            public class TableData : BaseList<RowData>
            {
            }

            /// <summary>
            /// The explicit XML type name keeps this nested RowData apart from the identically
            /// named RowData classes of the other attachments. XmlSerializer rejects two types that
            /// share one XML name in the same namespace.
            /// </summary>
            [XmlType("Att15TableRowData", AnonymousType = true)]
            public class RowData : BaseClass
            {
                /// <summary>
                /// The bool flags default to false and the amounts to null, so a new row has no
                /// relation marked and no amount entered.
                /// </summary>
                private string _relatedPersonName;
                private string _countryCode;
                private string _taxNo;
                private Boolean _relationA;
                private Boolean _relationB;
                private Boolean _relationC;
                private Boolean _relationD;
                private Boolean _relationE;
                private Boolean _relationF;
                private Boolean _relationG;
                private decimal? _e10;
                private decimal? _e20;

                /// <summary>
                /// The limit is a constant sum, so MaxChars is 93. The setter itself does no length
                /// check.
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
                /// This is the row's only Required field. MinChars and MaxChars are both 3, so a
                /// value must be exactly three characters, and a two-letter code would fail
                /// MinChars.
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
                /// Free text of at most 20 characters with no Required flag, so nothing in its
                /// attributes demands a value.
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
                /// Only RelationA carries the extra group caption tagged 2, and it heads the flags
                /// A to G at XML orders 3 to 9. Each flag is an independent bool, and no setter
                /// stops several from being true at once.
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

                [Caption("E", 0)]
                [Caption("Povezanost E", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 7)]
                public bool RelationE
                {
                    get { return _relationE; }
                    set
                    {
                        if (OnPropertyChanging("RelationE", _relationE, value))
                        {
                            _relationE = value;
                            OnPropertyChanged("RelationE");
                        }
                    }
                }

                [Caption("F", 0)]
                [Caption("Povezanost F", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 8)]
                public bool RelationF
                {
                    get { return _relationF; }
                    set
                    {
                        if (OnPropertyChanging("RelationF", _relationF, value))
                        {
                            _relationF = value;
                            OnPropertyChanged("RelationF");
                        }
                    }
                }

                [Caption("G", 0)]
                [Caption("Povezanost G", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 9)]
                public bool RelationG
                {
                    get { return _relationG; }
                    set
                    {
                        if (OnPropertyChanging("RelationG", _relationG, value))
                        {
                            _relationG = value;
                            OnPropertyChanged("RelationG");
                        }
                    }
                }

                [Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
                [Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 10)]
                public decimal? E10
                {
                    get { return _e10; }
                    set
                    {
                        // RoundUp gets the value and the property name, and its result replaces
                        // value before the change check. OnPropertyChanging and the backing field
                        // therefore see the adjusted figure, and moving this line below the check
                        // would store the raw input.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }

                /// <summary>
                /// The second amount has the same setter pattern as E10, and at XML order 11 it is
                /// the last element of the row.
                /// </summary>
                [Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
                [Caption("Skupna vrednost danih posojil", 0, Doc = true)]
                [Format(FormatTypeEnum.Currency)]
                [XmlElement(Order = 11)]
                public decimal? E20
                {
                    get { return _e20; }
                    set
                    {
                        // The name argument given to RoundUp must match this property, so it is
                        // "E20" here and not "E10".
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
