/*
 * Models attachment 11 of the DDPO form: a table of period rows plus one overall total, serialized
 * by XmlSerializer in the declared Order. Each row holds a period, the recognized deduction for
 * it, the possible deduction after changes and the resulting increase or decrease. As in Att10,
 * decimal setters round with RoundUp, store the value only when OnPropertyChanging allows, and
 * then raise OnPropertyChanged; no column or total is computed here.
 */
using System;

using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V006
{

    /// <summary>
    /// PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)
    /// </summary>
    [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
    [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]
    [Caption("Priloga 11", 1,Doc=true, ShortDoc = true)]
    [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", 2)]
    public class Att11 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as an empty table, so Table is never null for a newly created object.
        /// </summary>
        private Att11.TableData _table = new Att11.TableData();

        /// <summary>
        /// Backing field for E30Sum; it is not summed from the rows' E30 values.
        /// </summary>
        private decimal? _e30Sum;

        [XmlArray(Order = 0)]
        public Att11.TableData Table
        {
            get
            {
                return _table;
            }
            set
            {
                // Replacing the table goes through the change gate without rounding, because the
                // value is a list.
                if (OnPropertyChanging("Table", _table, value))
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Skupaj - Povečanje ali zmanjšanje davka
        /// </summary>
        [XmlElement(Order=1)]
        [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true)]
        [Caption("4", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get
            {
                return _e30Sum;
            }
            set
            {
                // Rounding before the gate means the comparison, the stored total and the
                // notification all use the rounded figure.
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Unlike in Att10, this property has no XmlIgnore, but as a getter-only string it is still
        /// not written by XmlSerializer.
        /// </summary>
        public override string CobolId
        {
            get
            {
                // Always "011" for this attachment.
                return "011";
            }
        }

        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<Att11.RowData>
        {
        }

        /// <summary>
        /// One row for each foreign tax deduction period; PeriodStart and PeriodEnd implement
        /// IPeriodRow.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow
        {
            private DateTime? _periodStart;
            private DateTime? _periodEnd;

            private decimal? _e10;

            private decimal? _e20;

            private decimal? _e30;

            #region IPeriodRow Members

            /// <summary>
            /// Od
            /// </summary>
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [Caption("Obdobje odbitka tujega davka - Od", 1)]
            [Caption("Od", 3)]
            [XmlElement(Order=0)]
            [Caption("Obdobje od", 2, ShortDoc = true)]
            [Caption("1", 0, ShortCut = true)]
            [Caption("Obdobje odbitka tujega davka", 4, Doc=true)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Dates are stored as given; a PeriodEnd before PeriodStart is not rejected,
                    // and the setter does not enforce Required from Format.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// Do
            /// </summary>
            [Caption("1", 3, ShortCut = true)]
            [XmlElement(Order=1)]
            [Format(FormatTypeEnum.DateWithoutTime, Required=true)]
            [Caption("Obdobje do", 2, ShortDoc = true, Doc=true)]
            [Caption("Do", 0)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    // Uses the same gate as PeriodStart, with no rounding and no date check.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            #endregion

            /// <summary>
            /// Priznani odbitek v obdobju odbitka tujega davka
            /// </summary>
            [Caption("Priznani odbitek v obdobju odbitka tujega davka",1, Doc=true)]
            [Caption("Prizn. odbitek", 2, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
            [Caption("2", 0, ShortCut = true)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // Recognized deduction for the period, column 2; rounded and stored as
                    // assigned.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Možni odbitek ob upoštevanju sprememb
            /// </summary>
            [Caption("Možni obitek", 3, ShortDoc = true)]
            [Caption("3", 0, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=3)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
            [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
                set
                {
                    // The caption marked with ** points to the recalculation form named in the
                    // class caption; here the value is only rounded and stored.
                    value = RoundUp(value, "E20");
                    if (OnPropertyChanging("E20", _e20, value))
                    {
                        _e20 = value;
                        OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Povečanje ali zmanjšanje davka
            /// </summary>
            [XmlElement(Order=4)]
            [Caption("4", 2, ShortCut = true)]
            [Format(FormatTypeEnum.Decimal)]
            [Caption("4 = 2-3", 0)]
            [Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    // The caption "4 = 2-3" defines this column as E10 minus E20: 500 and 420 give
                    // 80, and 400 and 450 give -50. The setter does not compute it; it rounds and
                    // stores the assigned value, which may be negative.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }

        }

    }
}
