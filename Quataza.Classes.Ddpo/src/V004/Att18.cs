/*
 * Models attachment 18 (Priloga 18) of the DDPO form as an XML-serializable object: a table of
 * rows for each business year's profit-sharing payout to workers, plus one total for the possible
 * tax relief. Each property setter follows the same path: decimal inputs first go through RoundUp
 * with the property's name, then OnPropertyChanging gets the old and new values, and the field is
 * written and OnPropertyChanged raised only if it returns true. The Caption attributes hold the
 * form's Slovenian labels and column numbers, and XmlElement/XmlArray Order values fix the
 * serialized element sequence.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;


namespace Quataza.Classes.Ddpo.V004
{
    /// <summary>
    /// The class carries three captions: the unordered one is the full form heading, Order 1 is the
    /// attachment label used in Doc and ShortDoc output, and Order 2 names the DDPO return items
    /// this attachment feeds.
    /// </summary>
    [Caption("PODATKI V ZVEZI S SPREMLJANJEM IZPLAČIL UDELEŽBE PRI DOBIČKU DELAVCEM IN PODATKI V ZVEZI Z OLAJŠAVO ZA PRIPADAJOČI ZNESEK DOBIČKA, KI SE IZPLAČA DELAVCEM V SKLADU Z ZUDDob")]
    [Caption("Priloga 18", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 6.43 IN POD ZAP. ŠT. 15.9 OBRAČUNA DDPO", Order = 2)]
    public class Att18 : AttachmentBaseClass
    {
        /// <summary>
        /// Order 0 puts the row table first in the serialized output, ahead of SumE90 at Order 1;
        /// XmlSerializer needs an Order on every serialized member once any member has one.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // The field is replaced and OnPropertyChanged raised only when OnPropertyChanging
                // approves the change, so a rejected change leaves the old table in place and
                // sends no change notification.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Initialised eagerly, so a newly created attachment has an empty row list instead of
        /// null.
        /// </summary>
        TableData _table = new TableData();


        /// <summary>
        /// The caption gives the form's rule for column 10: (column 6 + column 7) times 0.7 or 1.
        /// For example, 1000 and 50 give 735 at 70 percent or 1050 at 100 percent. This setter only
        /// stores the value it is given and does not derive it from the rows.
        /// </summary>
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 1)]
        [Caption("10=(6+7)*0,7 ali 1", Order = 1)]
        [Caption("Znesek možne olajšave (70 oz. 100 odstotkov pripadajočega zneska dobička)", Order = 0, Doc = true, ShortDoc = true)]
        public decimal? SumE90
        {
            get { return _sumE90; }
            set
            {
                // Rounding runs before the change check, so OnPropertyChanging compares and the
                // field stores the adjusted value, not the raw input; the property name is passed
                // to RoundUp along with the value.
                value = RoundUp(value, "SumE90");
                if (OnPropertyChanging("SumE90", _sumE90, value))
                {
                    _sumE90 = value;
                    OnPropertyChanged("SumE90");
                }
            }
        }
        decimal? _sumE90;


        /// <summary>
        /// A list type with no members of its own; AnonymousType keeps it from being emitted as a
        /// named XML schema type.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {}


        /// <summary>
        /// Overrides the default XML type name, which would otherwise be the bare class name
        /// RowData.
        /// </summary>
        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Captions are placed by their Order value, not by where they appear in the source:
            /// here Order 3 ("Od") comes before Order 2 in the source but is still the third label.
            /// Both period properties share column number "1", so together they fill one form
            /// column as its from and to parts.
            /// </summary>
            [XmlElement(Order = 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje od)", 
                Order = 0, ShortDoc = true, Doc = true)]
            [Caption("1", Order = 1)]
            [Caption("Od", Order = 3)]
            [Caption("Obdobje od", Order = 2)]
            public DateTime? PeriodStart
            {
                get { return _periodStart; }
                set
                {
                    // Dates are not passed through RoundUp; DateWithoutTime is only a formatting
                    // hint, and the setter stores any time part as given.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodStart;


            [XmlElement(Order = 1)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("Poslovno leto, za katero je bila izplačana udeležba pri dobičku delavcem po pogodbi o udeležbi pri dobičku (Obdobje do)",
                Order = 0, ShortDoc = true, Doc = true)]
            [Caption("1", Order = 1)]
            [Caption("Obdobje do", Order = 2)]
            [Caption("Do", Order = 3)]
            public DateTime? PeriodEnd
            {
                get { return _periodEnd; }
                set
                {
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private DateTime? _periodEnd;


            /// <summary>
            /// Columns 2, 3, 4, 6, 7 and 10 of a row are nullable decimals that each go through
            /// RoundUp before the change check, so null stays a possible value meaning "not filled
            /// in".
            /// </summary>
            [XmlElement(Order = 2)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("2", Order = 1)]
            [Caption("Znesek čistega dobička poslovnega leta", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            private decimal? _e10;


            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("3", Order = 1)]
            [Caption("Znesek čistega dobička, ki je namenjen delitvi delavcem v skladu z ZUDDob", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E20
            {
                get { return _e20; }
                set
                {
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private decimal? _e20;


            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", Order = 1)]
            [Caption("10 odstotkov zneska letnih bruto plač, izplačanih v družbi v poslovnem letu", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E30
            {
                get { return _e30; }
                set
                {
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e30;


            /// <summary>
            /// Column 5 is a head count, so it is an int? and skips RoundUp, although its Format
            /// attribute still names the Decimal format type.
            /// </summary>
            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("5", Order = 1)]
            [Caption("Število delavcev, ki so pridobili pravico do izplačila udeležbe pri dobičku za to poslovno leto", 
                Order = 0, Doc = true, ShortDoc = true)]
            public int? E40
            {
                get { return _e40; }
                set
                {
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            private int? _e40;


            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("6", Order = 1)]
            [Caption("Skupni znesek pripadajočega dela dobička, za katerega se lahko uveljavlja davčna olajšava", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E50
            {
                get { return _e50; }
                set
                {
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            private decimal? _e50;


            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("7", Order = 1)]
            [Caption("Skupni znesek obresti po drugem odstavku 13. člena ZUDDob", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E60
            {
                get { return _e60; }
                set
                {
                    value = RoundUp(value, "E60");
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            private decimal? _e60;


            /// <summary>
            /// Columns 8 and 9 hold the date workers gain the right to the profit share and the
            /// date it is paid; nothing here checks the order of the two dates.
            /// </summary>
            [XmlElement(Order = 8)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("8", Order = 1)]
            [Caption("Datum sklepa o sprejetju letnega poročila, ko delavci pridobijo pravico do pripadajočega zneska dobička", 
                Order = 0, Doc = true, ShortDoc = true)]
            public DateTime? E70
            {
                get { return _e70; }
                set
                {
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            private DateTime? _e70;


            [XmlElement(Order = 9)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("9", Order = 1)]
            [Caption("Datum izplačila udeležbe pri dobičku delavcem", Order = 0, Doc = true, ShortDoc = true)]
            public DateTime? E80
            {
                get { return _e80; }
                set
                {
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            private DateTime? _e80;


            /// <summary>
            /// The same rule as SumE90, applied to one row: with E50 = 2000 and E60 = 100, the form
            /// expects 1470 at 70 percent or 2100 at 100 percent. The setter stores whatever is
            /// assigned and neither computes it nor checks it against E50 and E60.
            /// </summary>
            [XmlElement(Order = 10)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("10=(6+7)*0,7 ali 1", Order = 1)]
            [Caption("Znesek možne olajšave (70 oziroma 100 odstotkov pripadajočega zneska dobička)", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E90
            {
                get { return _e90; }
                set
                {
                    value = RoundUp(value, "E90");
                    if (OnPropertyChanging("E90", _e90, value))
                    {
                        _e90 = value;
                        OnPropertyChanged("E90");
                    }
                }
            }
            private decimal? _e90;
        }


        /// <summary>
        /// Fixed three-digit identifier that matches the attachment number 18 in the captions.
        /// </summary>
        public override string CobolId { get { return "018"; } }
    }
}
