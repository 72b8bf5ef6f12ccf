/*
 * Defines the data for attachment 15 as a table of rows, where each row holds a related party's
 * name, a three-character country code, a tax number, seven separate relation flags A to G and two
 * nullable decimal amounts, E10 and E20. An Att15 object owns one TableData list of RowData,
 * created empty along with the object. Every property setter takes the same path: it passes the
 * property name, the old value and the new value to the inherited OnPropertyChanging, and only
 * when that returns true does it store the value and raise OnPropertyChanged. XmlSerializer
 * attributes fix the element order, while the Caption, Format and Lookup attributes only attach
 * labels and limits as metadata, and no setter here checks them.
 */
namespace Quataza.Classes.Ddpo.V009
{
    using Quataza.Common;
    
    /// <summary>
    /// PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI - PRILOGA 15 - PODATKI V ZVEZI S TRANSAKCIJAMI MED POVEZANIMI OSEBAMI PO 19. ČL. ZDDPO-2
    /// </summary>
    [Caption("Priloga 15", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI S POSOJILI  MED POVEZANIMI OSEBAMI", 0)]    
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami po 19. čl. ZDDPO-2", 2)]
    public class Att15: AttachmentBaseClass
    {
        /// <summary>
        /// The field is initialised here so a new attachment starts with an empty, non-null row
        /// list instead of null. The Table setter can later swap in another list, including null as
        /// far as this code goes.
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
                // The new list is stored only when OnPropertyChanging returns true. Otherwise the
                // old list stays and no OnPropertyChanged is raised, so any veto of the change is
                // decided in the inherited method, not here.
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
        /// Att15 - TableRowData
        /// </summary>
        [System.Xml.Serialization.XmlType("Att15TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// RowData is mapped under the XML type name Att15TableRowData, which keeps it apart
            /// from the identically named nested RowData classes of the other attachments in this
            /// namespace. Its fields start as null strings and false flags, and the two amounts
            /// start as null, which is distinct from zero.
            /// </summary>
            private string _relatedPersonName;
            private string _countryCode;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _relationD;
            private bool _relationE;
            private bool _relationF;
            private bool _relationG;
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
                    // The name follows the same guarded pattern as Table. The 93-character limit
                    // in Format is not applied in this setter, so a longer string is stored
                    // exactly as given.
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
                    // Format marks this value as required and exactly 3 characters long, and
                    // Lookup ties it to the country list. The setter still stores whatever
                    // OnPropertyChanging accepts, including null or a value of the wrong length,
                    // so any check against these attributes has to happen where the attributes are
                    // read.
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
                    // The tax number is stored unchanged. Its 20-character limit is only declared
                    // metadata at this point.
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
                    // Each relation is its own bool, so any combination of A to G can be true at
                    // once, and a row with all seven false is not rejected here. Only RelationA
                    // carries the extra group caption that heads the flag columns.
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
                    if (OnPropertyChanging("RelationD", _relationD, value))
                    {
                        _relationD = value;
                        OnPropertyChanged("RelationD");
                    }
                }
            }

            /// <summary>
            /// RelationE
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("E", 0)]
            [Caption("Povezanost E", 1, ShortDoc = true, Doc = true)]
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

            /// <summary>
            /// RelationF
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 8)]
            [Caption("F", 0)]
            [Caption("Povezanost F", 1, ShortDoc = true, Doc = true)]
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

            /// <summary>
            /// RelationG
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 9)]
            [Caption("G", 0)]
            [Caption("Povezanost G", 1, ShortDoc = true, Doc = true)]
            public bool RelationG
            {
                get { return _relationG; }
                set
                {
                    // RelationG is the last flag at Order 9, and the amounts follow at 10 and 11.
                    // A member added to this row needs its own Order value, because XmlSerializer
                    // refuses a class that mixes ordered and unordered elements.
                    if (OnPropertyChanging("RelationG", _relationG, value))
                    {
                        _relationG = value;
                        OnPropertyChanged("RelationG");
                    }
                }
            }

            /// <summary>
            /// E10
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 10)]
            [Caption("Skupna vrednost prejetih posojil", 0, Doc = true)]
            [Caption("Skup. vr. prejetih posojil", 1, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // RoundUp runs before OnPropertyChanging, so the comparison with the old value
                    // and the stored value both use RoundUp's result, not the raw input. The field
                    // name is passed to RoundUp along with the value, and a null amount is handed
                    // to RoundUp just like a number.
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
            [System.Xml.Serialization.XmlElement(Order = 11)]
            [Caption("Skupna vrednost danih posojil", 0, Doc = true)]
            [Caption("Skup. vr. danih posojil", 1, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // The order is the same as for E10: round, then ask OnPropertyChanging, then
                    // store and notify. As a result, listeners of OnPropertyChanged only ever see
                    // the value that came back from RoundUp.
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
                // Returns the constant "015", which matches the number in the class's "Priloga 15"
                // caption. The property overrides a base member, so each attachment class supplies
                // its own fixed code.
                return "015";
            }
        }
    }
}
