/*
 * Defines an attachment whose Table holds one row per related person: a name, a three-character
 * country code, a tax number, seven independent relation flags A to G, and two nullable decimal
 * totals captioned as received and given loans. Every property setter goes through
 * OnPropertyChanging and OnPropertyChanged from the base classes, and stores the value only when
 * OnPropertyChanging returns true. Attributes supply captions, formats, a country lookup and the
 * XML element order used in serialization.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
    [Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]
    [Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    public class Att15 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty list, so a newly created attachment exposes a non-null Table. The
        /// setter below does not reject null, so assigning null replaces it.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// Serialized as an XML array of RowData items, in the first position among the
        /// attachment's ordered members.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // Assignment and the change notification happen only when OnPropertyChanging
                // returns true. Otherwise the old list stays in place and nothing is raised. Every
                // property in this file repeats this guard.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Adds no members. It gives the table a concrete, non-generic list type of RowData, marked
        /// anonymous for XML schema generation.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The explicit XML type name Att15TableRowData differs from the nested class name RowData,
        /// so serialization identifies the row type by that name.
        /// </summary>
        [XmlType("Att15TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// The seven relation flags are independent booleans, each defaulting to false. No code
            /// here limits how many of them may be true.
            /// </summary>
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private bool _relationE;
            private bool _relationF;
            private bool _relationG;
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            /// <summary>
            /// Nullable, so a row can carry no amount. A null assignment is handed to RoundUp like
            /// any other value.
            /// </summary>
            private decimal? _e10;
            private decimal? _e20;

            /// <summary>
            /// The Order values 0 to 11 fix the element sequence, so TaxNo is written before the
            /// relation flags even though the fields are declared in a different order. A new
            /// property's Order must fit this sequence.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.String, MaxChars = 93)]
            public string RelatedPersonName
            {
                get { return _relatedPersonName; }
                // The setter stores any string, including null or one longer than the declared
                // MaxChars. The length limit appears only in the Format attribute.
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
            /// The Format attribute declares this value as required and exactly three characters
            /// long, and the Lookup attribute ties it to the country list. The setter checks
            /// neither rule itself.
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
            /// Only RelationA carries the extra caption at index 2, which the other flags lack.
            /// They have captions at indices 0 and 1 only.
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

            [XmlElement(Order = 7)]
            [Caption("E", 0)]
            [Caption("Povezanost E", 1, Doc = true, ShortDoc = true)]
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

            [XmlElement(Order = 8)]
            [Caption("F", 0)]
            [Caption("Povezanost F", 1, Doc = true, ShortDoc = true)]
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

            [XmlElement(Order = 9)]
            [Caption("G", 0)]
            [Caption("Povezanost G", 1, Doc = true, ShortDoc = true)]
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

            [XmlElement(Order = 10)]
            [Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
            [Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The incoming value is replaced by what RoundUp returns for this property
                    // name before the change check. As a result, OnPropertyChanging receives the
                    // adjusted value alongside the stored one.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [XmlElement(Order = 11)]
            [Caption("Skupna vrednost danih posojil", 0, Doc = true)]
            [Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // Same adjustment as E10, keyed by the name E20.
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
        /// Returns a fixed three-character string for this attachment, overriding the base class
        /// member.
        /// </summary>
        public override string CobolId
        {
            get { return "015"; }
        }
    }
}
