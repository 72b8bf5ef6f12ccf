/*
 * Holds one attachment of a tax return as a serializable data model: eight period rows from the
 * oldest (N7) to the current (N), each of the nested PeriodAtt07aData type, followed by nine
 * nullable decimal totals. Every setter follows the same path. Decimal values first pass through
 * the base class's RoundUp with the property name. OnPropertyChanging then receives the name, the
 * old value and the new value, and only when it returns true is the field replaced and
 * OnPropertyChanged raised. The XmlElement Order values fix the serialized sequence: period rows
 * at 0 to 7, totals at 8 to 16, and within each row the two dates before the amounts. The captions
 * carry column numbers and the formulas between columns, but no code here computes any amount, so
 * each value is whatever its setter last accepted.
 */
namespace Quataza.Classes.Ddpo.V007
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    
    /// <summary>
    /// Priloga 7a
    /// 
    /// PODATEK POD ZAP. ŠT. 15.6 OBRAČUNA
    /// PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po prvem stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H
    /// </summary>
    [Quataza.Common.CaptionAttribute("Priloga 7a", 1, Doc=true, ShortDoc=true)]
    [Quataza.Common.CaptionAttribute("PODATEK POD ZAP. ŠT. 15.6 OBRAČUNA", 2)]
    [Quataza.Common.CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po prvem " +
        "stavku prvega odstavka 55. člena ZDDPO-2 v povezavi s 7. členom ZDDPO-2H", 0)]
    public class Att07a : AttachmentBaseClass
    {
        /// <summary>
        /// Backing field of the column 2 total, E10Sum. It starts null, and null stays distinct
        /// from zero until a setter stores a value.
        /// </summary>
        private Decimal? _e10Sum;
        
        /// <summary>
        /// Backing field of the column 3 total, E20Sum. Like every total here, it is never derived
        /// from the period rows by this class.
        /// </summary>
        private Decimal? _e20Sum;
        
        /// <summary>
        /// Backing field of the column 4 total, E30Sum. The caption formula subtracts this column
        /// when building column 8.
        /// </summary>
        private Decimal? _e30Sum;
        
        /// <summary>
        /// Backing field of the column 5 total, E40Sum.
        /// </summary>
        private Decimal? _e40Sum;
        
        /// <summary>
        /// Backing field of the column 6 total, E50Sum.
        /// </summary>
        private Decimal? _e50Sum;
        
        /// <summary>
        /// Backing field of the column 7 total. Its name breaks the tens pattern (E55 rather than
        /// E60), so the column number for any total is taken from its caption, not from its name.
        /// </summary>
        private Decimal? _e55Sum;
        
        /// <summary>
        /// Backing field of the column 8 total, E60Sum.
        /// </summary>
        private Decimal? _e60Sum;
        
        /// <summary>
        /// Backing field of the column 9 total, E70Sum.
        /// </summary>
        private Decimal? _e70Sum;
        
        /// <summary>
        /// Backing field of the column 10 total, E80Sum. The caption formula on that property gives
        /// 10 = 8 - 9.
        /// </summary>
        private Decimal? _e80Sum;
        
        /// <summary>
        /// Created eagerly, like the other seven rows, so each period getter returns a usable row
        /// straight after construction and callers can fill in amounts without first assigning a
        /// row.
        /// </summary>
        private Att07a.PeriodAtt07aData _n7 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-6, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n6 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-5, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n5 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-4, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n4 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-3, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n3 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-2, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n2 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for period n-1, created with the object.
        /// </summary>
        private Att07a.PeriodAtt07aData _n1 = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// Row for the current period n, created with the object. It is serialized last among the
        /// rows, at Order 7.
        /// </summary>
        private Att07a.PeriodAtt07aData _n = new Att07a.PeriodAtt07aData();
        
        /// <summary>
        /// n-7
        /// </summary>
        [Quataza.Common.CaptionAttribute("n-7", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=0)]
        public Att07a.PeriodAtt07aData N7
        {
            // Returns the stored instance itself. Editing its properties changes this attachment's
            // row directly and raises change events on the row, not a change of "N7" here.
            get
            {
                return this._n7;
            }
            // Replaces the whole row. The setter does not reject null, so a null row is stored if
            // the change check allows it, and N7 then returns null.
            set
            {
                // The old row is passed next to the new one so the base class can compare them or
                // veto the change. When the check returns false, the field keeps the old row and
                // no change event is raised.
                if (this.OnPropertyChanging("N7", this._n7, value))
                {
                    this._n7 = value;
                    // Raised only after the assignment, so a listener that reads N7 during the
                    // notification already sees the new row.
                    this.OnPropertyChanged("N7");
                }
            }
        }
        
        /// <summary>
        /// n-6
        /// </summary>
        [XmlElement(Order=1)]
        [Quataza.Common.CaptionAttribute("n-6", 0, Doc=true, ShortDoc=true)]
        public Att07a.PeriodAtt07aData N6
        {
            // Returns the live n-6 row rather than a copy.
            get
            {
                return this._n6;
            }
            // Same veto-then-store sequence as N7. Only a true result from the change check
            // replaces the row.
            set
            {
                if (this.OnPropertyChanging("N6", this._n6, value))
                {
                    this._n6 = value;
                    // Notification comes after the field update, so handlers read the new value.
                    this.OnPropertyChanged("N6");
                }
            }
        }
        
        /// <summary>
        /// n-5
        /// </summary>
        [Quataza.Common.CaptionAttribute("n-5", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=2)]
        public Att07a.PeriodAtt07aData N5
        {
            // Returns the live n-5 row.
            get
            {
                return this._n5;
            }
            // Replaces the n-5 row through the shared change check.
            set
            {
                if (this.OnPropertyChanging("N5", this._n5, value))
                {
                    this._n5 = value;
                    this.OnPropertyChanged("N5");
                }
            }
        }
        
        /// <summary>
        /// n-4
        /// </summary>
        [XmlElement(Order=3)]
        [Quataza.Common.CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
        public Att07a.PeriodAtt07aData N4
        {
            // Returns the live n-4 row.
            get
            {
                return this._n4;
            }
            // Replaces the n-4 row through the shared change check. Assigning the row already
            // stored still goes through the check, and whether that counts as a change is decided
            // by the base class.
            set
            {
                if (this.OnPropertyChanging("N4", this._n4, value))
                {
                    this._n4 = value;
                    this.OnPropertyChanged("N4");
                }
            }
        }
        
        /// <summary>
        /// n-3
        /// </summary>
        [Quataza.Common.CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=4)]
        public Att07a.PeriodAtt07aData N3
        {
            // Returns the live n-3 row.
            get
            {
                return this._n3;
            }
            // Replaces the n-3 row. A vetoed change leaves the old row in place and raises no
            // notification.
            set
            {
                if (this.OnPropertyChanging("N3", this._n3, value))
                {
                    this._n3 = value;
                    this.OnPropertyChanged("N3");
                }
            }
        }
        
        /// <summary>
        /// n-2
        /// </summary>
        [XmlElement(Order=5)]
        [Quataza.Common.CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
        public Att07a.PeriodAtt07aData N2
        {
            // Returns the live n-2 row.
            get
            {
                return this._n2;
            }
            // Replaces the n-2 row through the shared change check.
            set
            {
                if (this.OnPropertyChanging("N2", this._n2, value))
                {
                    this._n2 = value;
                    this.OnPropertyChanged("N2");
                }
            }
        }
        
        /// <summary>
        /// n-1
        /// </summary>
        [Quataza.Common.CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
        [XmlElement(Order=6)]
        public Att07a.PeriodAtt07aData N1
        {
            // Returns the live n-1 row.
            get
            {
                return this._n1;
            }
            // Replaces the n-1 row through the shared change check.
            set
            {
                if (this.OnPropertyChanging("N1", this._n1, value))
                {
                    this._n1 = value;
                    this.OnPropertyChanged("N1");
                }
            }
        }
        
        /// <summary>
        /// n
        /// </summary>
        [XmlElement(Order=7)]
        [Quataza.Common.CaptionAttribute("n", 0, Doc=true, ShortDoc=true)]
        public Att07a.PeriodAtt07aData N
        {
            // Returns the live row for the current period n.
            get
            {
                return this._n;
            }
            // Replaces the current-period row through the shared change check.
            set
            {
                if (this.OnPropertyChanging("N", this._n, value))
                {
                    this._n = value;
                    this.OnPropertyChanged("N");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj
        /// </summary>
        [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("Skupaj", 3)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj", 1, Doc=true)]
        [XmlElement(Order=8)]
        public Decimal? E10Sum
        {
            // Returns the stored column 2 total as last accepted. It is not summed from N7 through
            // N on read.
            get
            {
                return this._e10Sum;
            }
            // Unlike the row setters, each total setter first reassigns the incoming value with
            // the result of RoundUp.
            set
            {
                // Adjusting the value before OnPropertyChanging means the veto check, the stored
                // field and the notification all see the same adjusted value. The raw input is
                // never stored.
                value = this.RoundUp(value, "E10Sum");
                // The property name passed here must match the property so the base class and
                // listeners can tell which column changed. It is the same string that goes to
                // RoundUp and OnPropertyChanged.
                if (this.OnPropertyChanging("E10Sum", this._e10Sum, value))
                {
                    this._e10Sum = value;
                    this.OnPropertyChanged("E10Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja
        /// </summary>
        [XmlElement(Order=9)]
        [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc=true)]
        public Decimal? E20Sum
        {
            // Returns the stored column 3 total.
            get
            {
                return this._e20Sum;
            }
            // Adjusts through RoundUp, then goes through the same veto-then-store sequence as
            // E10Sum.
            set
            {
                // The name argument lets RoundUp handle each column by name.
                value = this.RoundUp(value, "E20Sum");
                if (this.OnPropertyChanging("E20Sum", this._e20Sum, value))
                {
                    this._e20Sum = value;
                    this.OnPropertyChanged("E20Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobj
        /// </summary>
        [XmlElement(Order=10)]
        [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 4", 2, ShortDoc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega " +
            "obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc=true)]
        public Decimal? E30Sum
        {
            // Returns the stored column 4 total.
            get
            {
                return this._e30Sum;
            }
            // Same adjust, check and store sequence as the other totals.
            set
            {
                value = this.RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja
        /// </summary>
        [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 5", 3, ShortDoc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [XmlElement(Order=11)]
        [Quataza.Common.CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela davčne olajšave iz preteklega " +
            "obdobja zaradi spremembe po odločbi", 2, Doc=true)]
        public Decimal? E40Sum
        {
            // Returns the stored column 5 total.
            get
            {
                return this._e40Sum;
            }
            // Adjusts and stores the column 5 total after the change check.
            set
            {
                value = this.RoundUp(value, "E40Sum");
                if (this.OnPropertyChanging("E40Sum", this._e40Sum, value))
                {
                    this._e40Sum = value;
                    this.OnPropertyChanged("E40Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
        /// </summary>
        [Quataza.Common.CaptionAttribute("Skupaj 6", 2, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - Prenos olajšave zaradi prenosa premoženja, združitve ali delit" +
            "ve", 1, Doc=true)]
        [XmlElement(Order=12)]
        public Decimal? E50Sum
        {
            // Returns the stored column 6 total.
            get
            {
                return this._e50Sum;
            }
            // Adjusts and stores the column 6 total after the change check.
            set
            {
                value = this.RoundUp(value, "E50Sum");
                if (this.OnPropertyChanging("E50Sum", this._e50Sum, value))
                {
                    this._e50Sum = value;
                    this.OnPropertyChanged("E50Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca
        /// </summary>
        [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 7", 2, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("Skupaj - Povečanje davčne olajšave zaradi vložitve sredstev zavezanca," +
            " ki preneha opravljati dejavnost, v pravno osebo ", 1, Doc=true)]
        [XmlElement(Order=13)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        public Decimal? E55Sum
        {
            // Returns the stored column 7 total, kept under the name E55Sum.
            get
            {
                return this._e55Sum;
            }
            // Adjusts and stores the column 7 total. The string "E55Sum" must stay in step with
            // the property name if the property is ever renamed.
            set
            {
                value = this.RoundUp(value, "E55Sum");
                if (this.OnPropertyChanging("E55Sum", this._e55Sum, value))
                {
                    this._e55Sum = value;
                    this.OnPropertyChanged("E55Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Skupaj neizkoriščeni del davčne olajšave
        /// </summary>
        [Quataza.Common.CaptionAttribute("8", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 8", 3, ShortDoc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true)]
        [XmlElement(Order=14)]
        public Decimal? E60Sum
        {
            // Returns the stored column 8 total. The row caption 8 = 2 + 3 - 4 + 5 + 6 + 7 is not
            // applied here, so this value agrees with the columns only if a caller assigns it that
            // way.
            get
            {
                return this._e60Sum;
            }
            // Adjusts and stores the column 8 total after the change check.
            set
            {
                value = this.RoundUp(value, "E60Sum");
                if (this.OnPropertyChanging("E60Sum", this._e60Sum, value))
                {
                    this._e60Sum = value;
                    this.OnPropertyChanged("E60Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Koriščenje davčne olajšave v davčnem obdobju n
        /// </summary>
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("Skupaj - Koriščenje davčne olajšave v davčnem obdobju n", 2, Doc=true)]
        [Quataza.Common.CaptionAttribute("9", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 9", 3, ShortDoc=true)]
        [XmlElement(Order=15)]
        public Decimal? E70Sum
        {
            // Returns the stored column 9 total.
            get
            {
                return this._e70Sum;
            }
            // Adjusts and stores the column 9 total after the change check.
            set
            {
                value = this.RoundUp(value, "E70Sum");
                if (this.OnPropertyChanging("E70Sum", this._e70Sum, value))
                {
                    this._e70Sum = value;
                    this.OnPropertyChanged("E70Sum");
                }
            }
        }
        
        /// <summary>
        /// Skupaj - Neizkoriščeni del davčne olajšave
        /// </summary>
        [XmlElement(Order=16)]
        [Quataza.Common.CaptionAttribute("10", 0, ShortCut=true)]
        [Quataza.Common.CaptionAttribute("Skupaj 10", 3, ShortDoc=true)]
        [Quataza.Common.CaptionAttribute("Skupaj - Neizkoriščeni del davčne olajšave", 2, Doc=true)]
        [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
        [Quataza.Common.CaptionAttribute("10 = 8 - 9", 1)]
        public Decimal? E80Sum
        {
            // Returns the stored column 10 total. By its caption 10 = 8 - 9 this would equal
            // E60Sum - E70Sum, for example 1150 - 400 = 750, but the getter only reads the field.
            get
            {
                return this._e80Sum;
            }
            // Adjusts and stores the column 10 total. It is not recomputed when E60Sum or E70Sum
            // change.
            set
            {
                value = this.RoundUp(value, "E80Sum");
                if (this.OnPropertyChanging("E80Sum", this._e80Sum, value))
                {
                    this._e80Sum = value;
                    this.OnPropertyChanged("E80Sum");
                }
            }
        }
        
        /// <summary>
        /// A fixed identifier that overrides the base class member and is the same for every
        /// instance. Because the property has only a getter, XmlSerializer does not write it.
        /// </summary>
        public override string CobolId
        {
            get
            {
                return "071";
            }
        }
        
        /// <summary>
        /// The XmlType attribute sets the name used for this nested type in XML. One instance
        /// describes one tax period: two dates followed by the nine amount columns, in Order 0 to
        /// 10.
        /// </summary>
        [XmlTypeAttribute("PeriodAtt07aData")]
        public class PeriodAtt07aData : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            /// <summary>
            /// Start date of the period, shown as column 1. Dates skip RoundUp and go straight to
            /// the change check.
            /// </summary>
            private Nullable<System.DateTime> _periodStart;
            
            /// <summary>
            /// End date of the period. No relation to PeriodStart is checked in this class, so each
            /// date is stored on its own.
            /// </summary>
            private Nullable<System.DateTime> _periodEnd;
            
            /// <summary>
            /// Amount of column 2 for this period. Summing this field over the eight rows is what
            /// E10Sum is captioned to total, but the outer class does not do that summing.
            /// </summary>
            private Decimal? _e10;
            
            /// <summary>
            /// Amount of column 3 for this period.
            /// </summary>
            private Decimal? _e20;
            
            /// <summary>
            /// Amount of column 4 for this period. It is the only column subtracted in the column 8
            /// formula.
            /// </summary>
            private Decimal? _e30;
            
            /// <summary>
            /// Amount of column 5 for this period. The formula adds it, so a negative entry lowers
            /// column 8.
            /// </summary>
            private Decimal? _e40;
            
            /// <summary>
            /// Amount of column 6 for this period.
            /// </summary>
            private Decimal? _e50;
            
            /// <summary>
            /// Amount of column 7 for this period. As in the outer class, the field name uses 55
            /// while the caption number is 7.
            /// </summary>
            private Decimal? _e55;
            
            /// <summary>
            /// Amount of column 8 for this period, stored rather than computed.
            /// </summary>
            private Decimal? _e60;
            
            /// <summary>
            /// Amount of column 9 for this period.
            /// </summary>
            private Decimal? _e70;
            
            /// <summary>
            /// Amount of column 10 for this period, stored rather than computed.
            /// </summary>
            private Decimal? _e80;
            
            /// <summary>
            /// Obdobje od
            /// </summary>
            [Quataza.Common.CaptionAttribute("Davčno obdobje", 0)]
            [Quataza.Common.CaptionAttribute("Od", 2)]
            [Quataza.Common.CaptionAttribute("Obdobje od", 3, ShortDoc=true, Doc=true)]
            [Quataza.Common.CaptionAttribute("1", 1)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
            [XmlElementAttribute(Order=0)]
            public Nullable<System.DateTime> PeriodStart
            {
                // Returns the stored start date. Its format attribute marks it for display without
                // a time part, but the stored DateTime keeps whatever time was assigned.
                get
                {
                    return this._periodStart;
                }
                // Dates go straight to OnPropertyChanging with old and new values. There is no
                // RoundUp step, unlike the decimal columns.
                set
                {
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        // Raised only after the new date is stored.
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }
            
            /// <summary>
            /// Obdobje do
            /// </summary>
            [XmlElementAttribute(Order=1)]
            [Quataza.Common.CaptionAttribute("Obdobje do", 1, ShortDoc=true, Doc=true)]
            [Quataza.Common.CaptionAttribute("Do", 0)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.DateWithoutTime)]
            public Nullable<System.DateTime> PeriodEnd
            {
                // Returns the stored end date.
                get
                {
                    return this._periodEnd;
                }
                // Same veto-then-store path as PeriodStart.
                set
                {
                    if (this.OnPropertyChanging("PeriodEnd", this._periodEnd, value))
                    {
                        this._periodEnd = value;
                        this.OnPropertyChanged("PeriodEnd");
                    }
                }
            }
            
            /// <summary>
            /// 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja
            /// </summary>
            [XmlElementAttribute(Order=2)]
            [Quataza.Common.CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc=true)]
            public Decimal? E10
            {
                // Returns the stored column 2 amount.
                get
                {
                    return this._e10;
                }
                // Each amount setter runs RoundUp first, so the change check compares the adjusted
                // value with the current field.
                set
                {
                    // The property name tells RoundUp which column it is handling. The returned
                    // value replaces the input for the rest of the setter.
                    value = this.RoundUp(value, "E10");
                    // A false result leaves the field unchanged and raises no notification, so a
                    // rejected value simply vanishes without an error.
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }
            
            /// <summary>
            /// Neizkoriščeni del davčne olajšave preteklega obdobja
            /// </summary>
            [Quataza.Common.CaptionAttribute("Neizkoriščeni del davčne olajšave preteklega obdobja", 1, Doc=true)]
            [XmlElementAttribute(Order=3)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            public Decimal? E20
            {
                // Returns the stored column 3 amount.
                get
                {
                    return this._e20;
                }
                // Adjusts through RoundUp, then stores only if the change check allows it.
                set
                {
                    value = this.RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }
            
            /// <summary>
            /// Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let
            /// </summary>
            [XmlElementAttribute(Order=4)]
            [Quataza.Common.CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja" +
                " zaradi odtujitve ali prenosa izven Slovenije pred potekom treh let", 1, Doc=true)]
            public Decimal? E30
            {
                // Returns the stored column 4 amount.
                get
                {
                    return this._e30;
                }
                // Adjusts and stores the column 4 amount.
                set
                {
                    value = this.RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }
            
            /// <summary>
            /// Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spremembe po odločbi
            /// </summary>
            [XmlElementAttribute(Order=5)]
            [Quataza.Common.CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja" +
                " zaradi spremembe po odločbi", 1, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            public Decimal? E40
            {
                // Returns the stored column 5 amount.
                get
                {
                    return this._e40;
                }
                // Adjusts and stores the column 5 amount.
                set
                {
                    value = this.RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }
            
            /// <summary>
            /// Prenos olajšave zaradi prenosa premoženja, združitve ali delitve
            /// </summary>
            [Quataza.Common.CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Prenos olajšave zaradi prenosa premoženja, združitve ali delitve", 1, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=6)]
            public Decimal? E50
            {
                // Returns the stored column 6 amount.
                get
                {
                    return this._e50;
                }
                // Adjusts and stores the column 6 amount.
                set
                {
                    value = this.RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
            
            /// <summary>
            /// Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravljati dejavnost, v pravno osebo 
            /// </summary>
            [XmlElementAttribute(Order=7)]
            [Quataza.Common.CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneh" +
                "a opravljati dejavnost, v pravno osebo ", 1, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            public Decimal? E55
            {
                // Returns the stored column 7 amount.
                get
                {
                    return this._e55;
                }
                // Adjusts and stores the column 7 amount under the name "E55".
                set
                {
                    value = this.RoundUp(value, "E55");
                    if (this.OnPropertyChanging("E55", this._e55, value))
                    {
                        this._e55 = value;
                        this.OnPropertyChanged("E55");
                    }
                }
            }
            
            /// <summary>
            /// Skupaj neizkoriščeni del davčne olajšave
            /// </summary>
            [Quataza.Common.CaptionAttribute("8", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("8 = 2 + 3 - 4 + 5 + 6 + 7", 2)]
            [XmlElementAttribute(Order=8)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [Quataza.Common.CaptionAttribute("8=2+3-4+5+6+7", 3)]
            public Decimal? E60
            {
                // The caption formula 8 = 2 + 3 - 4 + 5 + 6 + 7 maps to E10 + E20 - E30 + E40 +
                // E50 + E55. For example, 1000 + 200 - 50 + 0 + 0 + 0 = 1150. This getter only
                // returns the field, so that result appears only if it is assigned.
                get
                {
                    return this._e60;
                }
                // Adjusts and stores column 8. Changing any of columns 2 to 7 does not touch this
                // value.
                set
                {
                    value = this.RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }
            
            /// <summary>
            /// Koriščenje davčne olajšave v davčnem obdobju n
            /// </summary>
            [XmlElementAttribute(Order=9)]
            [Quataza.Common.CaptionAttribute("9", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Koriščenje davčne olajšave v davčnem obdobju n", 1, Doc=true)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            public Decimal? E70
            {
                // Returns the stored column 9 amount. Its position at Order 9 in XML places it
                // between columns 8 and 10.
                get
                {
                    return this._e70;
                }
                // Adjusts and stores the column 9 amount.
                set
                {
                    value = this.RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
            
            /// <summary>
            /// Neizkoriščeni del davčne olajšave
            /// </summary>
            [Quataza.Common.CaptionAttribute("10", 0, ShortCut=true, ShortDoc=true)]
            [Quataza.Common.CaptionAttribute("Neizkoriščeni del davčne olajšave", 1, Doc=true)]
            [Quataza.Common.CaptionAttribute("10 = 8 - 9", 2)]
            [Quataza.Common.FormatAttribute(Quataza.Common.FormatTypeEnum.Decimal)]
            [XmlElementAttribute(Order=10)]
            public Decimal? E80
            {
                // The caption 10 = 8 - 9 maps to E60 - E70. With E60 at 1150 and E70 at 400 it
                // gives 750, yet the getter returns only what was last stored.
                get
                {
                    return this._e80;
                }
                // Adjusts and stores column 10. It is not kept in step with E60 or E70 by this
                // class.
                set
                {
                    value = this.RoundUp(value, "E80");
                    if (this.OnPropertyChanging("E80", this._e80, value))
                    {
                        this._e80 = value;
                        this.OnPropertyChanged("E80");
                    }
                }
            }
        }
    }
}
