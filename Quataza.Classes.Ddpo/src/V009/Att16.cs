/*
 * Models attachment 16 with the same structure as attachment 15: an Att16 object owns one
 * TableData list of RowData rows. Each row has a related party's name, a three-character country
 * code, a tax number, only four relation flags A to D, and two nullable decimal amounts, E10 and
 * E20. Every setter passes the name, old value and new value to the inherited OnPropertyChanging,
 * and it writes the field and raises OnPropertyChanged only when that call returns true. Because
 * the row has fewer flags, the amounts sit at XML element orders 7 and 8.
 */
namespace Quataza.Classes.Ddpo.V009
{
    using Quataza.Common;
    
    /// <summary>
    /// PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI - PRILOGA 16 - PODATKI V ZVEZI S TRANSAKCIJAMI MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2
    /// </summary>
    [Caption("Priloga 16", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI PO 16. ČLENU ZDDPO-2", 0)]    
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 16. čl. ZDDPO-2", 2)]
    public class Att16: AttachmentBaseClass
    {
        /// <summary>
        /// The list is created with the object, so a freshly built Att16 serialises with an empty
        /// table rather than a missing one.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// Table
        /// </summary>
        [System.Xml.Serialization.XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // If OnPropertyChanging returns false, the assignment is dropped silently: no
                // exception is thrown and no change notification is raised.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Table
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// Att16 - TableRowData
        /// </summary>
        [System.Xml.Serialization.XmlType("Att16TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// The XML type name Att16TableRowData separates this nested RowData from the RowData
            /// types of the other attachments. The fields default to null, false and null until a
            /// setter writes them.
            /// </summary>
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private decimal? _e10;
            private decimal? _e20;

            /// <summary>
            /// RelatedPersonName
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", 0, ShortDoc = true, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String, MaxChars = 93)]
            public string RelatedPersonName
            {
                get { return _relatedPersonName; }
                set
                {
                    // The name is stored as given. Its 93-character Format limit is metadata that
                    // this setter does not apply.
                    if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
                    {
                        _relatedPersonName = value;
                        OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// CountryCode
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("Država", 1, ShortDoc = true)]
            [Caption("Država sedeža", 0, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String, MinChars = 3, MaxChars = 3, Required = true)]
            [Lookup(Quataza.Common.Enumerators.LookupTypeEnum.Country)]
            public string CountryCode
            {
                get { return _countryCode; }
                set
                {
                    // Required, exactly 3 characters and the country lookup are all declared
                    // through attributes only. This setter accepts null or any length if
                    // OnPropertyChanging lets the value through.
                    if (OnPropertyChanging("CountryCode", _countryCode, value))
                    {
                        _countryCode = value;
                        OnPropertyChanged("CountryCode");
                    }
                }
            }

            /// <summary>
            /// TaxNo
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 2)]
            [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String, MaxChars = 20)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    // The tax number allows up to 20 characters in Format. Like the other limits,
                    // the setter does not check it.
                    if (OnPropertyChanging("TaxNo", _taxNo, value))
                    {
                        _taxNo = value;
                        OnPropertyChanged("TaxNo");
                    }
                }
            }

            /// <summary>
            /// RelationA
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [Caption("Oznaka povezanosti", 2)]
            [Caption("A", 0)]
            [Caption("Povezanost A", 1, ShortDoc = true, Doc = true)]
            public bool RelationA
            {
                get { return _relationA; }
                set
                {
                    // The flags A to D are independent bools with no rule tying them together. A
                    // row may set several of them, or none. RelationA alone carries the group
                    // caption over the flag columns.
                    if (OnPropertyChanging("RelationA", _relationA, value))
                    {
                        _relationA = value;
                        OnPropertyChanged("RelationA");
                    }
                }
            }

            /// <summary>
            /// RelationB
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 4)]
            [Caption("B", 0)]
            [Caption("Povezanost B", 1, ShortDoc = true, Doc = true)]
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
            /// RelationC
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Caption("C", 0)]
            [Caption("Povezanost C", 1, ShortDoc = true, Doc = true)]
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
            /// RelationD
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [Caption("D", 0)]
            [Caption("Povezanost D", 1, ShortDoc = true, Doc = true)]
            public bool RelationD
            {
                get { return _relationD; }
                set
                {
                    // RelationD is the last flag at Order 6. Adding a flag after it means shifting
                    // the Order values of E10 and E20 so the element sequence stays unique and
                    // complete.
                    if (OnPropertyChanging("RelationD", _relationD, value))
                    {
                        _relationD = value;
                        OnPropertyChanged("RelationD");
                    }
                }
            }

            /// <summary>
            /// E10
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The value is rounded through RoundUp before OnPropertyChanging sees it. If
                    // RoundUp maps the input to the value already stored, the check compares two
                    // equal values.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }


            /// <summary>
            /// E20
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 8)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // This setter repeats the E10 steps for the second amount: round, ask, then
                    // store and notify, so E20 only ever holds a RoundUp result or null.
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
        /// CobolId
        /// </summary>
        public override string CobolId
        {
            get
            {
                // Returns the fixed code "016", the same number as the "Priloga 16" caption. It
                // overrides the base class member.
                return "016";
            }
        }
    }
}
