/*
 * Models an attachment of resident related-party rows held in a list that starts empty. Each row
 * has a name, a tax number, relation flags, a separate no-adjustment flag and two amounts. Each
 * setter follows the same order: rounding for the two amounts only, then OnPropertyChanging as a
 * gate, then the store and OnPropertyChanged. XmlElement Order values 0 to 7 run without gaps and
 * fix the element sequence. CobolId returns a fixed code.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Enumerators;

namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// Has four captions, with index 2 holding the tail of the full title that index 0 gives.
    /// </summary>
    [Caption("POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 2)]
    [Caption("PODATKI V ZVEZI S TRANSFERNIMI CENAMI PRI POSLOVANJU MED POVEZANIMI OSEBAMI REZIDENTI PO 17. ČLENU ZDDPO-2", 0)]
    [Caption("Priloga 17", 1, Doc = true, ShortDoc = true)]
    [Caption("Podatki v zvezi s transakcijami med povezanimi osebami rezidenti po 17. čl. ZDDPO-2", 3)]
    public class Att17 : AttachmentBaseClass
    {
        /// <summary>
        /// Because the field is initialized here, Table returns null only if null is assigned and
        /// OnPropertyChanging accepts it.
        /// </summary>
        private TableData _table = new TableData();

        /// <summary>
        /// All rows are serialized inside one element named after this property, placed first by
        /// Order 0.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // The setter replaces the whole list object. Adding, removing or editing rows
                // inside the current list never passes through this setter.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// List behaviour such as adding and removing rows comes entirely from
        /// BaseList&lt;RowData&gt;. This subclass contributes only the anonymous XmlType.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
        }

        /// <summary>
        /// The distinct XML type name keeps this row apart from the RowData classes of attachments
        /// 15 and 16.
        /// </summary>
        [XmlType("Att17TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// This row has no CountryCode field and only three relation flags. It adds the
            /// NoAdjustment flag instead.
            /// </summary>
            private bool _relationA;
            private bool _relationB;
            private bool _relationC;
            private string _relatedPersonName;
            private string _taxNo;
            private bool _noAdjustment;
            private decimal? _e10;
            private decimal? _e20;

            /// <summary>
            /// Uses the same 93-character limit as the name columns of attachments 15 and 16. The
            /// limit is declared only in the Format attribute, so the setter stores whatever it is
            /// given.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Naziv povezane osebe", 0, Doc = true, ShortDoc = true)]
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
            /// Limited to 8 characters, unlike the 20 allowed in attachments 15 and 16.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Davčna številka", 0, Doc = true, ShortDoc = true)]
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
            /// With no country element in this row, the flags begin at Order 2, one lower than in
            /// attachment 16. Only this first flag carries the index-2 group caption.
            /// </summary>
            [XmlElement(Order = 2)]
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

            [XmlElement(Order = 3)]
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
            /// C is the last relation flag. NoAdjustment follows it directly at Order 5.
            /// </summary>
            [XmlElement(Order = 4)]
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
            /// Flag for "no tax base adjustment". It is written after the relation flags and before
            /// the amounts.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Ni prilagoditve davčne osnove", 0, Doc = true, ShortDoc = true)]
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
            /// Element Order here is 6 and 7, not 10 and 11, because this row has fewer fields than
            /// the others.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Kumulativni promet terjatev", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // Rounded by RoundUp before the change check, as in the other attachments.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Has the same captions as E20 in attachment 16 but is written at Order 7 instead of
            /// 8, so the two rows do not share an element layout.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Kumulativni promet obveznosti", 0, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    // RoundUp receives the field name, so "E20" here must not be left as "E10".
                    // The wrong name would round this amount under the other field.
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
        /// Fixed code that identifies this attachment as 017.
        /// </summary>
        public override string CobolId
        {
            get { return "017"; }
        }
    }
}
