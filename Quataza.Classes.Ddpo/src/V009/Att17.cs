/*
 * Models attachment 17 as one TableData list of RowData rows. Each row holds a related party's
 * name, a tax number of at most 8 characters, three relation flags A to C, a NoAdjustment flag and
 * two nullable decimal amounts, E10 and E20. Unlike attachments 15 and 16, the row has no country
 * code. All setters share the guarded pattern: OnPropertyChanging decides, and only when it
 * returns true is the field written and OnPropertyChanged raised, with the amounts passed through
 * RoundUp first.
 */
namespace Quataza.Classes.Ddpo.V009
{
    using Quataza.Common;
    
    /// <summary>
    /// PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI - PRILOGA 17 - PODATKI V ZVEZI S TRANSAKCIJAMI MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2
    /// </summary>
    [Caption("Priloga 17", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]    
    [Caption("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]    
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
    public class Att17: AttachmentBaseClass
    {
        /// <summary>
        /// Starting with an empty list means code reading Table on a new Att17 does not meet null
        /// unless the setter has replaced the list.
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
                // The replacement list is assigned and announced only after OnPropertyChanging
                // approves it. The old list is left untouched otherwise.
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
        /// Att17 - TableRowData
        /// </summary>
        [System.Xml.Serialization.XmlType("Att17TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// The XML type name Att17TableRowData keeps this nested RowData distinct from its
            /// namesakes in attachments 15 and 16. There is no country field, so the element orders
            /// run from 0 to 7.
            /// </summary>
            private string _relatedPersonName;
            private string _taxNo;
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private bool _noAdjustment;
            private decimal? _e10;
            private decimal? _e20;

            /// <summary>
            /// RelatedPersonName
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String, MaxChars = 93)]
            public string RelatedPersonName
            {
                get { return _relatedPersonName; }
                set
                {
                    // The Format limit of 93 characters is declared but not enforced by this
                    // setter.
                    if (OnPropertyChanging("RelatedPersonName", _relatedPersonName, value))
                    {
                        _relatedPersonName = value;
                        OnPropertyChanged("RelatedPersonName");
                    }
                }
            }

            /// <summary>
            /// TaxNo
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 1)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.String, MaxChars = 8)]
            public string TaxNo
            {
                get { return _taxNo; }
                set
                {
                    // This tax number is limited to 8 characters in Format, against 20 in
                    // attachments 15 and 16. The setter itself still stores any length.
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
            [System.Xml.Serialization.XmlElement(Order = 2)]
            [Caption("Povezanost A", 1, Doc = true, ShortDoc = true)]
            [Caption("A", 0)]
            [Caption("Oznaka povezanosti", 2)]
            public bool RelationA
            {
                get { return _relationA; }
                set
                {
                    // The caption order here differs from the other attachments, but each caption
                    // carries its own index argument, so the attribute order in the source is not
                    // what positions them. A, B and C are independent flags.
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
            [System.Xml.Serialization.XmlElement(Order = 3)]
            [Caption("Povezanost B", 1, Doc = true, ShortDoc = true)]
            [Caption("B", 0)]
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
            [System.Xml.Serialization.XmlElement(Order = 4)]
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
            /// NoAdjustment
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 5)]
            [Caption("Ni prilagoditve davčne osnove", 0, Doc = true, ShortDoc = true)]
            public bool NoAdjustment
            {
                get { return _noAdjustment; }
                set
                {
                    // NoAdjustment is a plain bool beside the relation flags, so it defaults to
                    // false. No rule here links it to the flags or to the amounts.
                    if (OnPropertyChanging("NoAdjustment", _noAdjustment, value))
                    {
                        _noAdjustment = value;
                        OnPropertyChanged("NoAdjustment");
                    }
                }
            }

            /// <summary>
            /// E10
            /// </summary>
            [System.Xml.Serialization.XmlElement(Order = 6)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The value is rounded before the change check, so both OnPropertyChanging and
                    // the stored field work with RoundUp's result.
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
            [System.Xml.Serialization.XmlElement(Order = 7)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            [Format(Quataza.Common.FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // This setter repeats the steps of E10 for the second amount: round, then the
                    // guarded store and notify.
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
                // Returns the fixed code "017", the same number as the "Priloga 17" caption,
                // through an override of the base member.
                return "017";
            }
        }
    }
}
