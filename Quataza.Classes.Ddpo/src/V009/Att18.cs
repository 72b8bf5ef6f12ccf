/*
 * Holds one tax-return attachment as a list of profit-sharing rows plus one stored total, for XML
 * serialization and property-change notification. The attachment owns a row list. Each row holds
 * two period dates, several rounded money amounts, a worker count and two dates. Every setter
 * follows the same path: decimal values first pass through RoundUp, then OnPropertyChanging
 * decides whether the new value is accepted, and only then is the field written and
 * OnPropertyChanged raised. XML element order is fixed by the Order values: the row list comes
 * first and the total follows it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// Several Caption attributes sit on one target and are told apart by their second argument,
    /// here 0, 1 and 2. The ShortDoc and Doc flags are set only on the index 1 caption.
    /// </summary>
    [Caption("Priloga 18", 1, ShortDoc = true, Doc=true)]
    [Caption("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA", 2)]


    public class Att18 : AttachmentBaseClass
    {


        /// <summary>
        /// The row list serializes through XmlArray as a wrapper element with one child per row.
        /// Order 0 puts it before SumE90. With XmlSerializer, once one member of a type sets Order,
        /// every serialized member of that type must set it too, so any new member needs an Order
        /// value.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get
            {
                return _table;
            }
            set
            {
                // OnPropertyChanging receives the name, the old value and the new value. When it
                // returns false, the assignment is dropped without notice and no changed event
                // fires, so the caller's value silently does not take effect.
                if (OnPropertyChanging("Table", _table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Starting with an empty list means a new attachment serializes an empty table rather than
        /// no table. The setter does not check for null, so assigning null still replaces the list.
        /// </summary>
        private TableData _table = new TableData();



        /// <summary>
        /// Adds no members and only gives BaseList&lt;RowData&gt; a concrete type for the
        /// serializer. AnonymousType keeps it from becoming a named type in a generated schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }

        /// <summary>
        /// The explicit XML type name decouples the schema name from the nested class name RowData.
        /// Renaming the class leaves the XML unchanged.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {



            /// <summary>
            /// Nullable, so a row whose start date was never entered stays null instead of taking
            /// DateTime's minimum value. Order 0 makes it the first element inside each row.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 0, ShortDoc = true, Doc = true)]

            [Caption("1", 1)]

            [Caption("Obdobje od", 2)]
            [Caption("Od", 3)]



            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodStart;



            /// <summary>
            /// Nothing here checks that the end date is on or after PeriodStart. Both setters
            /// accept any value independently.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)", 0, ShortDoc = true, Doc = true)]

            [Caption("1", 1)]

            [Caption("Obdobje do", 2)]
            [Caption("Do", 3)]

            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private DateTime? _periodEnd;




            /// <summary>
            /// Decimal amounts are nullable, so a blank column is kept apart from an entered zero.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Znesek čistega dobička poslovnega leta", 0, ShortDoc = true, Doc = true)]

            [Caption("2", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // Rounding runs before the change check. The comparison against the old value
                    // and the stored value both use the rounded result, and the property name
                    // tells RoundUp which column it is handling.
                    value = this.RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e10;



            /// <summary>
            /// Stored as entered after rounding. No relation to E10 is checked, though the caption
            /// describes it as the part of that profit meant for workers.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", 0, ShortDoc = true, Doc = true)]

            [Caption("3", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    value = this.RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e20;



            /// <summary>
            /// Like the other amounts, the value is only stored after rounding; nothing derives it
            /// from wage data.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", 0, ShortDoc = true, Doc = true)]

            [Caption("4", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e30;



            /// <summary>
            /// An integer count, so it skips RoundUp and goes straight to the change check.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 0, ShortDoc = true, Doc = true)]

            [Caption("5", 1)]

            [Format(FormatTypeEnum.Int)]
            public int? E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }
            private int? _e40;



            /// <summary>
            /// The caption numbers this column 6, which is one of the inputs to column 10 (E90).
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", 0, ShortDoc = true, Doc = true)]

            [Caption("6", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    value = this.RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
            private decimal? _e50;



            /// <summary>
            /// Column 7, the second input to E90's caption formula.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", 0, ShortDoc = true, Doc = true)]

            [Caption("7", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E60
            {
                get
                {
                    return _e60;
                }
                set
                {
                    value = this.RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }
            private decimal? _e60;



            /// <summary>
            /// Dates pass through unrounded. The Format attribute marks them as date-only, but the
            /// setter keeps whatever time part the DateTime carries.
            /// </summary>
            [XmlElement(Order = 8)]
            [Caption("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 0, ShortDoc = true, Doc = true)]

            [Caption("8", 1)]

            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
            private DateTime? _e70;



            /// <summary>
            /// No ordering against E70 is enforced; the two dates are set independently.
            /// </summary>
            [XmlElement(Order = 9)]
            [Caption("Datum izplačila udeležbe pri dobičku delavcem", 0, ShortDoc = true, Doc = true)]

            [Caption("9", 1)]

            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E80
            {
                get
                {
                    return _e80;
                }
                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }
            private DateTime? _e80;



            /// <summary>
            /// The caption formula is column 10 = (6 + 7) × 0.7 or × 1. With E50 = 1000 and E60 =
            /// 200, that gives 840 at 0.7 or 1200 at 1. Nothing in this class computes it; the
            /// setter only rounds and stores the value it is given.
            /// </summary>
            [XmlElement(Order = 10)]
            [Caption("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", 0, ShortDoc = true, Doc = true)]

            [Caption("10=(6+7)*0,7 ali 1", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E90
            {
                get
                {
                    return _e90;
                }
                set
                {
                    value = this.RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        this._e90 = value;
                        this.OnPropertyChanged("E90");
                    }
                }
            }
            private decimal? _e90;

        }





        /// <summary>
        /// A single attachment-level total placed after the table by Order 1. It is not summed from
        /// the rows here, so it stays whatever was last set, even if the rows' E90 values change.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", 0, ShortDoc = true, Doc = true)]

        [Caption("10=(6+7)*0,7 ali 1", 1)]

        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE90
        {
            get
            {
                return _sumE90;
            }
            set
            {
                // Same rounding and change-check sequence as the row amounts, keyed by the name
                // "SumE90".
                value = this.RoundUp(value, "SumE90");
                if (OnPropertyChanging("SumE90", _sumE90, value))
                {
                    this._sumE90 = value;
                    this.OnPropertyChanged("SumE90");
                }
            }
        }
        private decimal? _sumE90;







        /// <summary>
        /// Returns a fixed three-character code for this attachment. It is a read-only property, so
        /// XmlSerializer leaves it out of the XML.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "018";
            }
        }

    }

}
