/*
 * Models a second attachment as a flat list of dated rows plus one stored total, using the same
 * write path as the other attachment classes: decimal setters round through RoundUp,
 * OnPropertyChanging decides whether the field changes, and OnPropertyChanged follows an accepted
 * write. Each row holds a required period, two amounts and a third column whose caption defines it
 * as column 2 minus column 3. No member calculates that column or the total; both are stored as
 * set after rounding. XmlSerializer writes Table before E30Sum, and each row's fields in Order 0
 * to 4.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddpo.V002
{
        /// <summary>
        /// Root of this attachment; CobolId returns the fixed "011", and the caption with argument
        /// 3 holds the footnote text that the "**" in RowData.E20's caption points to.
        /// </summary>
        [Caption("Priloga 11", 1, Doc = true, ShortDoc = true)]
        [Caption("PODATKI V ZVEZI S POVEČANJEM ALI ZMANJŠANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (65. člen ZDDPO-2)", 0)]
        [Caption("PODATKI POD ZAP. ŠT. 19. OBRAČUNA DDPO", 2)]
        [Caption("** Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvezi z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu.", 3)]        
        public class Att11 : AttachmentBaseClass
        {
                /// <summary>
                /// Starts as an empty list, so a fresh Att11 does not expose null; unlike the other
                /// members it carries no Caption.
                /// </summary>
                private TableData _table = new TableData();
                [XmlArray(Order = 0)]
                public TableData Table
                {
                        get { return _table; }
                        set
                        {
                                if (OnPropertyChanging("Table", _table, value))
                                {
                                        _table = value;
                                        OnPropertyChanged("Table");
                                }
                        }
                }

                /// <summary>
                /// Stored sum for column 4; it is not recomputed from the rows' E30 values when
                /// Table or its rows change.
                /// </summary>
                private decimal? _e30Sum;
                [Caption("4", 0, ShortCut = true)]
                [Caption("Skupaj - Povečanje ali zmanjšanje davka", 1, Doc = true, ShortDoc = true)]
                [XmlElement(Order = 1)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E30Sum
                {
                        get { return _e30Sum; }
                        set
                        {
                        	value = RoundUp(value,"E30Sum");
                                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                                {
                                        _e30Sum = value;
                                        OnPropertyChanged("E30Sum");
                                }
                        }
                }

                /// <summary>
                /// There is no XmlIgnore here, but as a get-only property it is left out by
                /// XmlSerializer anyway.
                /// </summary>
                public override string CobolId
                {
                        get { return "011"; }
                }

        /// <summary>
        /// List type behind Table; the empty public constructor is what XmlSerializer uses to
        /// create it.
        /// </summary>
        [XmlType(AnonymousType = true)]
        public class TableData : BaseList<RowData>
        {
                public TableData()
                {
                }
        }

        /// <summary>
        /// Gets an explicit XML type name, Att11TableRowData, instead of the simple class name
        /// RowData; the two period dates are marked Required, but neither setter checks them for
        /// null or order.
        /// </summary>
        [XmlType("Att11TableRowData", AnonymousType = true)]
        public class RowData : BaseClass, IPeriodRow, IDataObject
        {
                private DateTime? _periodStart;
                [Caption("1", 0, ShortCut = true)]
                [Caption("Obdobje odbitka tujega davka - Od", 1)]
                [Caption("Obdobje odbitka tujega davka", 4, Doc = true)]
                [Caption("Od", 3)]                
                [Caption("Obdobje od", 2, ShortDoc = true)]
                [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
                [XmlElement(Order = 0)]
                public DateTime? PeriodStart
                {
                        get { return _periodStart; }
                        set
                        {
                                if (OnPropertyChanging("PeriodStart", _periodStart, value))
                                {
                                        _periodStart = value;
                                        OnPropertyChanged("PeriodStart");
                                }
                        }
                }

                private DateTime? _periodEnd;
                /// <summary>
                /// Both dates carry a ShortCut caption of "1", so the period takes one column; each
                /// amount's number maps to its shortcut as number / 10 + 1, so E10 is "2" and E30
                /// is "4".
                /// </summary>
                [Caption("1", 3, ShortCut = true)]
                [Caption("Do", 0)]
                [Caption("Obdobje do", 2, ShortDoc = true, Doc = true)]
                [Format(FormatTypeEnum.DateWithoutTime, Required = true)]
                [XmlElement(Order = 1)]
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

                private decimal? _e10;
                [Caption("2", 0, ShortCut = true)]
                [Caption("Priznani odbitek v obdobju odbitka tujega davka", 1, Doc = true)]
                [Caption("Prizn. odbitek", 2, ShortDoc = true)]
                [XmlElement(Order = 2)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E10
                {
                        get { return _e10; }
                        set
                        {
                        	value = RoundUp(value,"E10");
                                if (OnPropertyChanging("E10", _e10, value))
                                {
                                        _e10 = value;
                                        OnPropertyChanged("E10");
                                }
                        }
                }

                private decimal? _e20;
                /// <summary>
                /// The "**" at the end of this caption refers to the footnote caption on Att11.
                /// </summary>
                [Caption("3", 0, ShortCut = true)]
                [Caption("Možni odbitek tujega davka ob upoštevanju sprememb**", 1)]
                [Caption("Možni odbitek tujega davka ob upoštevanju sprememb", 2, Doc = true)]
                [Caption("Možni obitek", 3, ShortDoc = true)]
                [XmlElement(Order = 3)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E20
                {
                        get { return _e20; }
                        set
                        {
                        	value = RoundUp(value,"E20");
                                if (OnPropertyChanging("E20", _e20, value))
                                {
                                        _e20 = value;
                                        OnPropertyChanged("E20");
                                }
                        }
                }

                private decimal? _e30;
                /// <summary>
                /// The caption gives column 4 as column 2 minus column 3, that is E10 − E20, so 500
                /// − 300 = 200, and the result is negative when E20 is larger; the setter does not
                /// compute or check this and stores the given value after RoundUp.
                /// </summary>
                [Caption("4 = 2-3", 0)]
                [Caption("4", 2, ShortCut = true)]
                [Caption("Povečanje ali zmanjšanje davka ", 1, Doc = true, ShortDoc = true)]
                [XmlElement(Order = 4)]
                [Format(FormatTypeEnum.Decimal)]
                public decimal? E30
                {
                        get { return _e30; }
                        set
                        {
                        	value = RoundUp(value,"E30");
                                if (OnPropertyChanging("E30", _e30, value))
                                {
                                        _e30 = value;
                                        OnPropertyChanged("E30");
                                }
                        }
                }
        } // RowData
        } // Att11
} // Quataza.Classes.Ddpo.V002
