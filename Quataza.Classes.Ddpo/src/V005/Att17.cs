/*
 * Holds a third attachment whose captions concern transfer pricing with resident related persons,
 * in the same list-of-rows shape as Att15 and Att16. Its rows drop the country field, cap the tax
 * number at 8 characters, keep three relation flags and add a NoAdjustment flag. Setters use the
 * same OnPropertyChanging and OnPropertyChanged protocol, and the two amounts are passed through
 * RoundUp first.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo
{
    namespace V005
    {
        /// <summary>
        /// The two literals joined by + form a single compile-time constant, as an attribute
        /// argument must be. This class carries four captions tagged 0 to 3.
        /// </summary>
        [Caption("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
        [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI" +
            " REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]
        [Caption("Priloga 17", 1, ShortDoc = true, Doc = true)]
        [Caption("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]
        public class Att17 : AttachmentBaseClass
        {
            /// <summary>
            /// Begins as an empty list, so callers can add rows without creating the table first.
            /// </summary>
            private TableData _table = new TableData();

            [XmlArray(Order = 0)]
            public TableData Table
            {
                get { return _table; }
                set
                {
                    // The replacement list is stored only when OnPropertyChanging returns true,
                    // and then OnPropertyChanged("Table") follows.
                    if (OnPropertyChanging("Table", _table, value))
                    {
                        _table = value;
                        OnPropertyChanged("Table");
                    }
                }
            }

            /// <summary>
            /// Returns the fixed code "017", which is independent of the rows.
            /// </summary>
            public override string CobolId
            {
                get { return "017"; }
            }

            /// <summary>
            /// Concrete list type for the rows, and all of its behavior comes from
            /// BaseList&lt;RowData&gt;.
            /// </summary>
            [XmlType(AnonymousType = true)]
            public class TableData : BaseList<RowData>
            {
            }

            /// <summary>
            /// The distinct XML type name avoids a clash with the other attachments' nested RowData
            /// classes under XmlSerializer.
            /// </summary>
            [XmlType("Att17TableRowData", AnonymousType = true)]
            public class RowData : BaseClass
            {
                /// <summary>
                /// There is no country field, so TaxNo moves up to XML order 1 and every later
                /// element shifts with it.
                /// </summary>
                private string _relatedPersonName;
                private string _taxNo;
                private bool _relationA;
                private bool _relationB;
                private bool _relationC;
                private bool _noAdjustment;
                private decimal? _e10;
                private decimal? _e20;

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
                /// MaxChars = 8 is much tighter than the 20 allowed in Att15 and Att16, and the
                /// field has no Required flag.
                /// </summary>
                [Caption("Davčna številka", 0, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 1)]
                [Format(FormatTypeEnum.String, MaxChars = 8)]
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
                /// Only three relation flags exist here, at XML orders 2 to 4, with the group
                /// caption tagged 2 on the first one.
                /// </summary>
                [Caption("Oznaka povezanosti", 2)]
                [Caption("A", 0)]
                [Caption("Povezanost A", 1, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 2)]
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
                [XmlElement(Order = 3)]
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
                [XmlElement(Order = 4)]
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
                /// An independent flag at XML order 5, placed between the relation flags and the
                /// amounts, and false by default.
                /// </summary>
                [Caption("Ni prilagoditve davčne osnove", 0, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 5)]
                public bool NoAdjustment
                {
                    get { return _noAdjustment; }
                    set
                    {
                        if (OnPropertyChanging("NoAdjustment", _noAdjustment, value))
                        {
                            _noAdjustment = value;
                            OnPropertyChanged("NoAdjustment");
                        }
                    }
                }

                /// <summary>
                /// Putting XmlElement before Format changes nothing, because attribute order on a
                /// member carries no meaning, and the XML position comes from Order = 6.
                /// </summary>
                [Caption("Kumulativni promet terjatev", 0, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 6)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E10
                {
                    get { return _e10; }
                    set
                    {
                        // RoundUp's result overwrites value before the change check, so only the
                        // adjusted amount can reach _e10.
                        value = RoundUp(value, "E10");
                        if (OnPropertyChanging("E10", _e10, value))
                        {
                            _e10 = value;
                            OnPropertyChanged("E10");
                        }
                    }
                }

                [Caption("Kumulativni promet obveznosti", 0, ShortDoc = true, Doc = true)]
                [XmlElement(Order = 7)]
                [Format(FormatTypeEnum.Currency)]
                public decimal? E20
                {
                    get { return _e20; }
                    set
                    {
                        // Same adjustment step for the last element of the row, at XML order 7.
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
