/*
 * Defines the row type used for each of Att06's eight periods: a start date, an end date and five
 * nullable amounts for the columns numbered 2 to 6. Each amount setter first replaces the value
 * with RoundUp's result for that property name. Every setter then calls OnPropertyChanging with
 * the old and new value, and only on a true result stores the value and raises OnPropertyChanged.
 * XmlSerializer writes the row's elements in Order 0 to 6, dates first. The amounts are stored as
 * given; the caption relations 4 = 2 + 3 and 6 = 4 – 5 are not computed here.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Ddd.V001
{
    partial class Att06 : AttachmentBaseClass
    {
        /// <summary>
        /// Nested in Att06 and derived from BaseClass, from which it inherits the
        /// OnPropertyChanging, OnPropertyChanged and RoundUp calls that every setter uses; it also
        /// implements INPeriodRow.
        /// </summary>
        public class PeriodAtt006Data : BaseClass, INPeriodRow
        {
            #region PeriodStart  private DateTime? _periodStart

            ///<summary>1
            ///Davčno obdobje od</summary>
            [XmlElement(Order = 0)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodStart
            {
                get
                {
                    return _periodStart;
                }
                set
                {
                    // Dates skip RoundUp and go straight to the change check, so the stored value
                    // is exactly the DateTime passed in, time part included.
                    if (OnPropertyChanging("PeriodStart", _periodStart, value))
                    {
                        _periodStart = value;
                        OnPropertyChanged("PeriodStart");
                    }
                }
            }
            private DateTime? _periodStart;
		    #endregion

            #region PeriodEnd  private DateTime? _periodEnd

            ///<summary>1
            ///Davčno obdobje do</summary>
            [XmlElement(Order = 1)]
            [Caption("Do", 0)]
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            public DateTime? PeriodEnd
            {
                get
                {
                    return _periodEnd;
                }
                set
                {
                    // Set independently of PeriodStart; each date raises its own change
                    // notification under its own property name.
                    if (OnPropertyChanging("PeriodEnd", _periodEnd, value))
                    {
                        _periodEnd = value;
                        OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            private DateTime? _periodEnd;
		    #endregion

            #region E10  private decimal? _e10

            ///<summary>2
            ///Nepokrita davčna izguba iz preteklih davčnih obdobij</summary>
            [XmlElement(Order = 2)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Nepokrita davčna izguba iz preteklih davčnih obdobij", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E10
            {
                get
                {
                    return _e10;
                }
                set
                {
                    // The change check and the field receive RoundUp's result for E10, not the
                    // caller's number.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }
            /// <summary>
            /// Null by default, so a new row has no amounts until each one is set.
            /// </summary>
            private decimal? _e10;
		    #endregion

            #region E20  private decimal? _e20

            ///<summary>3
            ///Sprememba višine davčne izgube zaradi odločbe v postopku nadzora</summary>
            [XmlElement(Order = 3)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba višine davčne izgube zaradi odločbe v postopku nadzora", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E20
            {
                get
                {
                    return _e20;
                }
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
		    #endregion

            #region E30  private decimal? _e30

            ///<summary>4
            ///Skupaj nepokrita davčna izguba</summary>
            [XmlElement(Order = 4)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Skupaj nepokrita davčna izguba", 2, Doc = true)]
            [Caption("4 = 2 + 3", 1)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E30
            {
                get
                {
                    return _e30;
                }
                set
                {
                    // Not derived from E10 and E20: with E10 1500.00 and E20 -500.00 the caption 4
                    // = 2 + 3 expects 1000.00, but the setter keeps whatever is assigned.
                    value = RoundUp(value, "E30");
                    if (OnPropertyChanging("E30", _e30, value))
                    {
                        _e30 = value;
                        OnPropertyChanged("E30");
                    }
                }
            }
            private decimal? _e30;
		    #endregion

            #region E40  private decimal? _e40

            ///<summary>5
            ///Pokrivanje davčne izgube v dav. obdobju n</summary>
            [XmlElement(Order = 5)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Pokrivanje davčne izgube v dav. obdobju n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E40
            {
                get
                {
                    return _e40;
                }
                set
                {
                    value = RoundUp(value, "E40");
                    // A false result from OnPropertyChanging keeps the previous E40 and suppresses
                    // OnPropertyChanged.
                    if (OnPropertyChanging("E40", _e40, value))
                    {
                        _e40 = value;
                        OnPropertyChanged("E40");
                    }
                }
            }
            private decimal? _e40;
		    #endregion

            #region E50  private decimal? _e50

            ///<summary>6
            ///Ostanek nepokrite davčne izgube</summary>
            [XmlElement(Order = 6)]
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("6 = 4 – 5", 1)]
            [Caption("Ostanek nepokrite davčne izgube", 2 , Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            public decimal? E50
            {
                get
                {
                    return _e50;
                }
                set
                {
                    // Under the caption 6 = 4 – 5, E30 1000.00 and E40 400.00 give a remaining
                    // loss of 600.00; this setter only stores the value it is given.
                    value = RoundUp(value, "E50");
                    if (OnPropertyChanging("E50", _e50, value))
                    {
                        _e50 = value;
                        OnPropertyChanged("E50");
                    }
                }
            }
            private decimal? _e50;
		    #endregion

        }
    }
}
