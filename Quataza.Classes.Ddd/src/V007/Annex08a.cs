/*
 * Supplies the state behind the main annex form and the row type that its six period properties
 * use. It also opens the second form, Att08a1, which holds a project count, internal and external
 * cost tables and an overall total; its fields are in Annex08a1.cs. PeriodAtt008aData describes
 * one tax period: start and end dates as row 1, then relief amounts E10 to E70 captioned as rows 2
 * to 8. Its setters follow the same round, check, store and notify sequence as the outer classes,
 * so rounding and change notification apply to each field inside a period object as well as to
 * whole-period replacement.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
    public partial class Att08a
    {
        /// <summary>
        /// Each period starts as its own new PeriodAtt008aData, so N5 to N are non-null on a new
        /// form and their fields can be set without creating rows first. The six instances are
        /// separate objects, so editing one period leaves the others unchanged.
        /// </summary>
        private PeriodAtt008aData _n5 = new PeriodAtt008aData();
        private PeriodAtt008aData _n4 = new PeriodAtt008aData();
        private PeriodAtt008aData _n3 = new PeriodAtt008aData();
        private PeriodAtt008aData _n2 = new PeriodAtt008aData();
        private PeriodAtt008aData _n1 = new PeriodAtt008aData();
        private PeriodAtt008aData _n = new PeriodAtt008aData();
        /// <summary>
        /// The totals start as null, which leaves them unset until a value is assigned through the
        /// properties.
        /// </summary>
        private decimal? _e10Sum;
        private decimal? _e20Sum;
        private decimal? _e30Sum;
        private decimal? _e40Sum;
        private decimal? _e50Sum;
        private decimal? _e60Sum;
        private decimal? _e70Sum;

        /// <summary>
        /// One row of the relief table, nested here and so named Att08a.PeriodAtt008aData. It
        /// derives from BaseClass rather than AttachmentBaseClass.
        /// </summary>
        public class PeriodAtt008aData : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            /// <summary>
            /// PeriodStart and PeriodEnd together make up row 1 of the period, captioned Od and Do
            /// under Davčno obdobje. They use the Date format and skip RoundUp, which these setters
            /// apply only to decimals.
            /// </summary>
            [XmlElement(Order = 0)]
            [Caption("Davčno obdobje", 0)]
            [Caption("1", 1)]
            [Caption("Od", 2)]
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.DateWithoutTime)]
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

            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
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

            /// <summary>
            /// E10 to E70 carry captions 2 to 8, the same numbers the outer class gives E10Sum to
            /// E70Sum, so each total lines up with the same-named column across N5 to N.
            /// </summary>
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 2)]
            public decimal? E10
            {
                get { return _e10; }
                set
                {
                    // The change check runs on the rounded value, so OnPropertyChanging sees what
                    // will actually be stored.
                    value = RoundUp(value, "E10");
                    if (OnPropertyChanging("E10", _e10, value))
                    {
                        _e10 = value;
                        OnPropertyChanged("E10");
                    }
                }
            }

            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 3)]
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

            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 4)]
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

            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 5)]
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
            /// Row 6 is captioned 6=2+3+4+5 but is stored like any other field. For a period with
            /// E10 at 500, E20 at 120, E30 at -20 and E40 at 0, the form expects 600, and whoever
            /// fills the row must assign it.
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [Caption("6=2+3+4+5", 1)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 6)]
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

            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 7)]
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

            /// <summary>
            /// Row 8 is 6 - 7: with E50 at 600 and E60 at 250, the expected E70 is 350, and the
            /// setter does not compute it.
            /// </summary>
            [Caption("8", 0, ShortCut = true, ShortDoc = true)]
            [Caption("8 = 6 - 7", 1)]
            [Caption("Neizkoriščeni del dav. olajšave", 2, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [XmlElement(Order = 8)]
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
            /// All backing fields start null, meaning unset until assigned through the properties.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private decimal? _e10;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
        }
    }

    

    [Caption("Priloga Pravilnik (za 8a)", 1, ShortDoc = true)]
    [Caption("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
    public partial class Att08a1 : AttachmentBaseClass
    {
        /// <summary>
        /// The project count is an integer, so its setter skips RoundUp and only goes through the
        /// change check. The name string passed to the notifications is NumberoOfProjects, spelled
        /// exactly like the property, while the backing field is _numberOfProjects.
        /// </summary>
        [Caption("Število projektov", 0, ShortCut=true, ShortDoc=true)]
        [Caption("Število projektov oziroma programov", 1, Doc=true)]
        [Format(FormatTypeEnum.Int)]
        [XmlElement(Order = 0)]
        public int? NumberoOfProjects
        {
            get { return _numberOfProjects; }
            set
            {
                if (OnPropertyChanging("NumberoOfProjects", _numberOfProjects, value))
                {
                    _numberOfProjects = value;
                    OnPropertyChanged("NumberoOfProjects");
                }
            }
        }

        /// <summary>
        /// Table1 and Table2 are created in the other part of this class, so both are non-null on a
        /// new form. Assigning a new table replaces that whole group of rows at once, and when
        /// accepted it raises one Table1 notification rather than one per row.
        /// </summary>
        [Caption("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 1)]
        public Table1Data Table1
        {
            get { return _table1; }
            set 
            {
                if (OnPropertyChanging("Table1", _table1, value))
                {
                    _table1 = value;
                    OnPropertyChanged("Table1");
                }
            }
        }

        [Caption("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order = 2)]
        public Table2Data Table2
        {
            get { return _table2; }
            set
            {
                if (OnPropertyChanging("Table2", _table2, value))
                {
                    _table2 = value;
                    OnPropertyChanged("Table2");
                }
            }
        }

        
        /// <summary>
        /// E90 is row 9, captioned as the overall research total after internal rows 1 to 5 and
        /// external rows 6 to 8. It is stored as assigned and is not computed from Table1.E50 or
        /// Table2.E80.
        /// </summary>
        [Caption("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc = true, Doc = true)]
        [Caption("9", 0)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 3)]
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

        /// <summary>
        /// A fixed identifier for this form, different from the main annex's, and excluded from the
        /// XML by XmlIgnore.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "711"; }
        }
    }

    
}
