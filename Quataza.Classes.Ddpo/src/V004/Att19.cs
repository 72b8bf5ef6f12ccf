/*
 * Models attachment 19 (Priloga 19) of the DDPO form: a table of venture-capital-company
 * investments with their acquisition and disposal dates and the profit or loss on disposal, plus
 * three totals. Setters use the same guarded pattern throughout: decimal inputs first go through
 * RoundUp with the property's name, then OnPropertyChanging decides whether the field is written
 * and OnPropertyChanged raised. Strings and dates are stored unchanged. XmlArray/XmlElement Order
 * values fix the element sequence, and Caption attributes give the form labels and column numbers.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;


namespace Quataza.Classes.Ddpo.V004
{
    [Caption("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)")]
    [Caption("Priloga 19", Order = 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA DDPO", Order = 2)]
    public class Att19 : AttachmentBaseClass
    {
        /// <summary>
        /// The row table is serialized first, at Order 0, and the three totals follow in Order 1 to
        /// 3.
        /// </summary>
        [XmlArray(Order = 0)]
        public TableData Table
        {
            get { return _table; }
            set
            {
                // When OnPropertyChanging returns false, the old list stays and no change
                // notification is raised.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so code that reads Table on a new attachment gets no null.
        /// </summary>
        TableData _table = new TableData();


        /// <summary>
        /// Holds the total of column 4 across the rows. The value is assigned from outside; nothing
        /// in this class sums E40 over Table, so the total can differ from the rows if they change
        /// later.
        /// </summary>
        [XmlElement(Order = 1)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("4", Order = 1)]
        [Caption("Skupaj znesek naložb v družbo tveganega kapitala", Order = 0, Doc = true, ShortDoc = true)]
        public decimal? SumE40
        {
            get { return _sumE40; }
            set
            {
                // Rounding comes before the change check, so a value that rounds to the current
                // one is compared in its rounded form.
                value = RoundUp(value, "SumE40");
                if (OnPropertyChanging("SumE40", _sumE40, value))
                {
                    _sumE40 = value;
                    OnPropertyChanged("SumE40");
                }
            }
        }
        decimal? _sumE40;


        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("7", Order = 1)]
        [Caption("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 
            Order = 0, Doc = true, ShortDoc = true)]
        public decimal? SumE70
        {
            get { return _sumE70; }
            set
            {
                value = RoundUp(value, "SumE70");
                if (OnPropertyChanging("SumE70", _sumE70, value))
                {
                    _sumE70 = value;
                    OnPropertyChanged("SumE70");
                }
            }
        }
        decimal? _sumE70;


        /// <summary>
        /// Profit and loss totals sit in separate columns 7 and 8, not one signed net figure, so a
        /// maintainer should not offset one against the other here.
        /// </summary>
        [XmlElement(Order = 3)]
        [Format(FormatTypeEnum.Decimal)]
        [Caption("8", Order = 1)]
        [Caption("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 
            Order = 0, Doc = true, ShortDoc = true)]
        public decimal? SumE80
        {
            get { return _sumE80; }
            set
            {
                value = RoundUp(value, "SumE80");
                if (OnPropertyChanging("SumE80", _sumE80, value))
                {
                    _sumE80 = value;
                    OnPropertyChanged("SumE80");
                }
            }
        }
        decimal? _sumE80;


        /// <summary>
        /// An empty subclass of BaseList; it exists to give the row list a serializable type of its
        /// own.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> {}


        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {
            /// <summary>
            /// Free-text company name. It goes through no rounding and no length limit in the
            /// setter, and null is passed to OnPropertyChanging like any other value.
            /// </summary>
            [XmlElement(Order = 1)]
            [Format]
            [Caption("2", Order = 1)]
            [Caption("Naziv družbe tveganega kapitala", Order = 0, ShortDoc = true, Doc = true)]
            public string E20
            {
                get { return _e20; }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }
            private string _e20;


            /// <summary>
            /// The eight-character limit for the tax number is declared only through the Format
            /// attribute; the setter itself does not check length or digits.
            /// </summary>
            [XmlElement(Order = 2)]
            [Format(MaxChars=8)]
            [Caption("3", Order = 1)]
            [Caption("Davčna številka družbe tveganega kapitala", Order = 0, ShortDoc = true, Doc = true)]
            public string E30
            {
                get { return _e30; }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private string _e30;


            /// <summary>
            /// Investment amount for column 4; RoundUp runs first, with the property name, so the
            /// stored value is the adjusted one.
            /// </summary>
            [XmlElement(Order = 3)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4", Order = 1)]
            [Caption("Znesek naložbe v družbo tveganega kapitala", Order = 0, ShortDoc = true, Doc = true)]
            public decimal? E40
            {
                get { return _e40; }
                set
                {
                    value = RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            private decimal? _e40;


            /// <summary>
            /// Acquisition date (column 5) and disposal date (column 6) are stored as given;
            /// nothing here checks that disposal follows acquisition.
            /// </summary>
            [XmlElement(Order = 4)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("5", Order = 1)]
            [Caption("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", Order = 0, ShortDoc = true, Doc = true)]
            public DateTime? E50
            {
                get { return _e50; }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            private DateTime? _e50;


            [XmlElement(Order = 5)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [Caption("6", Order = 1)]
            [Caption("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", Order = 0, ShortDoc = true, Doc = true)]
            public DateTime? E60
            {
                get { return _e60; }
                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        _e60 = value;
                        OnPropertyChanged("E60");
                    }
                }
            }
            private DateTime? _e60;


            /// <summary>
            /// A row's gain goes in column 7 and its loss in column 8, each rounded the same way as
            /// the other amounts; both may be set or left null independently.
            /// </summary>
            [XmlElement(Order = 6)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("7", Order = 1)]
            [Caption("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E70
            {
                get { return _e70; }
                set
                {
                    value = RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        _e70 = value;
                        OnPropertyChanged("E70");
                    }
                }
            }
            private decimal? _e70;


            [XmlElement(Order = 7)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("8", Order = 1)]
            [Caption("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", Order = 0, Doc = true, ShortDoc = true)]
            public decimal? E80
            {
                get { return _e80; }
                set
                {
                    value = RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        _e80 = value;
                        OnPropertyChanged("E80");
                    }
                }
            }
            private decimal? _e80;
        }
        /// <summary>
        /// Fixed identifier "019", which matches the attachment number in the captions.
        /// </summary>
        public override string CobolId { get { return "019"; } }
    }
}
