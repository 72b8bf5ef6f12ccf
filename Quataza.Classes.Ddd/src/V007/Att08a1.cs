/*
 * Holds the state and row groups of the second form, which splits research and development costs
 * into internal rows 1 to 5 and external rows 6 to 8. Table1Data and Table2Data are nested under
 * Att08a1 and reached through its Table1 and Table2 properties. Each field setter passes the value
 * through RoundUp with its own name, then through OnPropertyChanging, and only then stores it and
 * raises OnPropertyChanged. The subtotal rows E50 and E80 are plain stored values, like the rest.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;



namespace Quataza.Classes.Ddd.V007
{
    public partial class Att08a1
    {
        /// <summary>
        /// The count and the overall total start null, meaning not yet filled in.
        /// </summary>
        private int? _numberOfProjects;
        private decimal? _e90;
        /// <summary>
        /// Both tables exist from construction, so callers can set row values through Table1 and
        /// Table2 on a fresh form without creating the tables first.
        /// </summary>
        private Table1Data _table1 = new Table1Data();
        private Table2Data _table2 = new Table2Data();


        /// <summary>
        /// AnonymousType makes XmlSerializer describe this type inline in a generated schema
        /// instead of as a named type; the XML element itself still takes its name from the Table1
        /// property.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public class Table1Data : BaseClass
        {
            /// <summary>
            /// Names here start again at E10 within this table and share only their spelling with
            /// the E10 of PeriodAtt008aData. The RoundUp and notification keys are the local
            /// property names, so both pass the same string.
            /// </summary>
            [Caption("1", 0)]
            [Caption("Stroški materiala", 1, ShortDoc=true, Doc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 0)]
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

            [Caption("2", 0)]
            [Caption("Stroški storitev", 1, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 1)]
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

            [Caption("3", 0)]
            [Caption("Stroški dela", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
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

            [Caption("4", 0)]
            [Caption("Nakup raziskovalno-razvojne opreme", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=3)]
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

            /// <summary>
            /// Row 5 is captioned as the internal total. For example, materials 100, services 200,
            /// labour 300 and equipment 400 call for 1000, which the setter stores only when it is
            /// assigned.
            /// </summary>
            [Caption("5", 0)]
            [Caption("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc=true, ShortDoc=true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=4)]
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



            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            
        }


        /// <summary>
        /// Table2 continues the row numbering at 6, so the captions 1 to 9 stay unique across both
        /// tables and E90.
        /// </summary>
        [XmlType(AnonymousType = true)]
        [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        public class Table2Data : BaseClass
        {
            /// <summary>
            /// Rows 6 and 7 each carry a short caption flagged ShortDoc and a longer one flagged
            /// Doc.
            /// </summary>
            [Caption("6", 0)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc = true)]
            [Caption("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=0)]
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

            [Caption("7", 0)]
            [Caption("Stroški pogodb za izvajanje", 1, ShortDoc = true)]
            [Caption("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=1)]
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

            /// <summary>
            /// Row 8 is the external total. With contracts of 250 and 750 in E60 and E70 the form
            /// expects 1000, but the value is stored as assigned.
            /// </summary>
            [Caption("8", 0)]
            [Caption("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, Doc = true, ShortDoc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order=2)]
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



            /// <summary>
            /// The backing fields start null until set through the properties.
            /// </summary>
            private decimal? _e60;
            private decimal? _e70;
            private decimal? _e80;
        }
    }

    
}
