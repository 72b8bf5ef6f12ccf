/*
 * Holds a tax-return attachment listing investments as rows, with three stored totals, for XML
 * serialization and change notification. Each row carries a name, a tax number, an investment
 * amount, acquisition and disposal dates, and separate profit and loss amounts. Totals for
 * investment, profit and loss sit beside the row list. Setters pass decimals through RoundUp, let
 * OnPropertyChanging accept or reject the value, and only then write the field and raise
 * OnPropertyChanged. The Order values fix XML element order: the table first, then the three
 * totals.
 */
using System;
using System.Xml.Serialization;

using Quataza.Common;

namespace Quataza.Classes.Ddpo.V009
{
    /// <summary>
    /// The three class captions are distinguished by their numeric second argument. Only index 1
    /// carries the ShortDoc and Doc flags.
    /// </summary>
    [Caption("Priloga 19", 1, ShortDoc = true, Doc = true)]
    [Caption("PODATKI V ZVEZI Z USTVARJENIMI DOBIČKI IN IZGUBAMI IZ NALOŽB V DRUŽBE TVEGANEGA KAPITALA (šesti odstavek 25. člena ZDDPO-2)", 0)]
    [Caption("PODATEK POD ZAP. ŠT. 2.7 IN 6.36 OBRAČUNA", 2)]

    public class Att19 : AttachmentBaseClass
    {


        /// <summary>
        /// Serialized as a wrapper element holding one child per row, first in the attachment by
        /// Order 0.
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
                // A false result from OnPropertyChanging leaves the existing list in place and
                // raises no changed event.
                if (OnPropertyChanging("Table", _table, value))
                {
                    this._table = value;
                    this.OnPropertyChanged("Table");
                }
            }
        }
        /// <summary>
        /// A new attachment starts with an empty row list. The setter accepts null, which would
        /// later serialize as a missing table.
        /// </summary>
        private TableData _table = new TableData();


        /// <summary>
        /// Exists only to give BaseList&lt;RowData&gt; a concrete serializable type; AnonymousType
        /// keeps it unnamed in a generated schema.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData> { }

        [XmlType("Att18TableRowData", AnonymousType = true)]
        public class RowData : BaseClass
        {




            /// <summary>
            /// Strings are neither rounded nor trimmed; null and empty are stored as given.
            /// </summary>
            [XmlElement(Order = 1)]
            [Caption("Naziv družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]

            [Caption("2", 1)]

            [Format(FormatTypeEnum.String)]
            public string E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            private string _e20;



            /// <summary>
            /// The Format attribute declares at most 8 characters, but this setter stores longer
            /// strings unchanged. Any length limit depends on code that reads the attribute.
            /// </summary>
            [XmlElement(Order = 2)]
            [Caption("Davčna številka družbe tveganega kapitala", 0, ShortDoc = true, Doc = true)]

            [Caption("3", 1)]

            [Format(FormatTypeEnum.String, MaxChars = 8)]
            public string E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            private string _e30;



            /// <summary>
            /// RoundUp runs before the change check, so a value that rounds to the current one can
            /// be treated as unchanged.
            /// </summary>
            [XmlElement(Order = 3)]
            [Caption("Znesek naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]

            [Caption("4", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    value = this.RoundUp(value, "E40");
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }
            private decimal? _e40;



            /// <summary>
            /// Acquisition date, column 5. Nullable, so an unknown date stays null.
            /// </summary>
            [XmlElement(Order = 4)]
            [Caption("Datum pridobitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]

            [Caption("5", 1)]

            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
            private DateTime? _e50;



            /// <summary>
            /// Disposal date, column 6. Nothing here requires it to follow the acquisition date in
            /// E50.
            /// </summary>
            [XmlElement(Order = 5)]
            [Caption("Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]

            [Caption("6", 1)]

            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? E60
            {
                get
                {
                    return _e60;
                }
                set
                {
                    if (OnPropertyChanging("E60", _e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }
            private DateTime? _e60;



            /// <summary>
            /// Profit and loss are kept in two columns, E70 and E80, rather than one signed amount.
            /// A row can hold both, since neither setter looks at the other.
            /// </summary>
            [XmlElement(Order = 6)]
            [Caption("Znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]

            [Caption("7", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E70
            {
                get
                {
                    return _e70;
                }
                set
                {
                    value = this.RoundUp(value, "E70");
                    if (OnPropertyChanging("E70", _e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
            private decimal? _e70;



            /// <summary>
            /// Loss amount, rounded and stored independently of E70.
            /// </summary>
            [XmlElement(Order = 7)]
            [Caption("Znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]

            [Caption("8", 1)]

            [Format(FormatTypeEnum.Decimal)]
            public decimal? E80
            {
                get
                {
                    return _e80;
                }
                set
                {
                    value = this.RoundUp(value, "E80");
                    if (OnPropertyChanging("E80", _e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }
            private decimal? _e80;

        }




        /// <summary>
        /// Total of column 4. For two rows with E40 = 100 and 250, the caption implies 350, but the
        /// setter stores whatever is assigned. No code here sums the rows.
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Skupaj znesek naložb v družbo tveganega kapitala", 0, ShortDoc = true, Doc = true)]

        [Caption("4", 1)]

        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE40
        {
            get
            {
                return _sumE40;
            }
            set
            {
                // Rounded under the name "SumE40" before OnPropertyChanging compares it with the
                // stored total.
                value = this.RoundUp(value, "SumE40");
                if (OnPropertyChanging("SumE40", _sumE40, value))
                {
                    this._sumE40 = value;
                    this.OnPropertyChanged("SumE40");
                }
            }
        }
        private decimal? _sumE40;





        /// <summary>
        /// Total for row column 7 (E70), maintained separately from the rows.
        /// </summary>
        [XmlElement(Order = 2)]
        [Caption("Skupaj znesek dobička, ustvarjenega iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]

        [Caption("7", 1)]

        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE70
        {
            get
            {
                return _sumE70;
            }
            set
            {
                value = this.RoundUp(value, "SumE70");
                if (OnPropertyChanging("SumE70", _sumE70, value))
                {
                    this._sumE70 = value;
                    this.OnPropertyChanged("SumE70");
                }
            }
        }
        private decimal? _sumE70;





        /// <summary>
        /// Total for row column 8 (E80). It follows the rows only if the caller updates it.
        /// </summary>
        [XmlElement(Order = 3)]
        [Caption("Skupaj znesek izgube, ustvarjene iz naložbe v družbo tveganega kapitala ob odsvojitvi lastniškega deleža", 0, ShortDoc = true, Doc = true)]

        [Caption("8", 1)]

        [Format(FormatTypeEnum.Decimal)]
        public decimal? SumE80
        {
            get
            {
                return _sumE80;
            }
            set
            {
                value = this.RoundUp(value, "SumE80");
                if (OnPropertyChanging("SumE80", _sumE80, value))
                {
                    this._sumE80 = value;
                    this.OnPropertyChanged("SumE80");
                }
            }
        }
        private decimal? _sumE80;






        /// <summary>
        /// Fixed code for this attachment, distinct from the neighbouring attachment's "018". It is
        /// read-only, so XmlSerializer does not write it.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "019";
            }
        }


    }


}
