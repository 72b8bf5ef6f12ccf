/*
 * Holds two tax-return attachments as plain data objects. Each value goes through a property
 * setter that asks the base class for permission before it stores the value, and tells the base
 * class about the change afterwards. Decimal amounts are first passed through RoundUp, so the
 * value that is checked, stored and reported is the one RoundUp returns. Att08a has six period
 * rows and one flat set of totals. Att08a1 has a project count, two nested cost tables and one
 * grand total. No value is derived from another here: totals such as row 6 or row 8 are stored
 * exactly as a caller assigns them.
 */
namespace Quataza.Classes.Ddd.V008
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Attachment with six per-period rows, from the oldest (N5) to the current period (N),
    /// followed by one total for each value column. The class-level captions give the titles used
    /// when the attachment is shown or documented.
    /// </summary>
    [CaptionAttribute("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ (prvi stavek prvega odstavka 61. člena ZDoh-2)", 0)]
    [CaptionAttribute("Priloga 8a", 1, Doc=true, ShortDoc=true)]
    [CaptionAttribute("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA  oz. PRENOS NEIZKORIŠČENEGA DELA DAVČNE OLAJŠAVE", 2)]
    public class Att08a : AttachmentBaseClass
    {
        /// <summary>
        /// The backing field starts as an empty row rather than null, so a new Att08a can be filled
        /// through N5.E10 and similar paths at once. A caller can still assign null through the
        /// setter.
        /// </summary>
        Att08a.PeriodAtt008aData _n5 = new PeriodAtt008aData();

        /// <summary>
        /// Element order 0 puts the oldest period first in the XML. When an XmlElementAttribute
        /// member sets Order, XmlSerializer needs every element in the type to set it, so a new
        /// property needs its own unique Order value.
        /// </summary>
        [CaptionAttribute("n-5", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Att08a.PeriodAtt008aData N5
        {
            // The getter returns the stored row object itself. Edits made through it, such as
            // N5.E10 = 5, raise notifications on the row object and not a change of N5 on this
            // attachment.
            get{ return this._n5;}
            set
            {
                // The assignment goes ahead only when the base class accepts the change. On a
                // false result, the field keeps its old row and no changed notification is raised.
                if (this.OnPropertyChanging("N5", this._n5, value))
                {
                    this._n5 = value;
                    this.OnPropertyChanged("N5");
                }
            }
        }

        /// <summary>
        /// Row for period n-4, second in the serialized order. It is set up the same way as N5.
        /// </summary>
        Att08a.PeriodAtt008aData _n4 = new PeriodAtt008aData();

        [CaptionAttribute("n-4", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Att08a.PeriodAtt008aData N4
        {
            get{ return this._n4;}
            set
            {
                // The literal "N4" must match the property name, because the compiler does not
                // check it. A mismatch would report the change under the wrong name.
                if (this.OnPropertyChanging("N4", this._n4, value))
                {
                    this._n4 = value;
                    this.OnPropertyChanged("N4");
                }
            }
        }

        /// <summary>
        /// Row for period n-3. It starts as an empty instance and is third in element order.
        /// </summary>
        Att08a.PeriodAtt008aData _n3 = new PeriodAtt008aData();

        [CaptionAttribute("n-3", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Att08a.PeriodAtt008aData N3
        {
            get{ return this._n3;}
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
        /// Row for period n-2. It starts as an empty instance and is fourth in element order.
        /// </summary>
        Att08a.PeriodAtt008aData _n2 = new PeriodAtt008aData();

        [CaptionAttribute("n-2", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Att08a.PeriodAtt008aData N2
        {
            get{ return this._n2;}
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
        /// Row for period n-1, the period just before the current one.
        /// </summary>
        Att08a.PeriodAtt008aData _n1 = new PeriodAtt008aData();

        [CaptionAttribute("n-1", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Att08a.PeriodAtt008aData N1
        {
            get{ return this._n1;}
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
        /// Row for the current period n. It is the last of the six rows and comes before the total
        /// fields in the XML.
        /// </summary>
        Att08a.PeriodAtt008aData _n = new PeriodAtt008aData();

        [CaptionAttribute("n", 0, Doc=true, ShortDoc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Att08a.PeriodAtt008aData N
        {
            get{ return this._n;}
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
        /// Total of column 2 across the periods. Null means no value has been entered, which is
        /// different from an entered zero.
        /// </summary>
        decimal? _e10Sum;

        [CaptionAttribute("2", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc=true)]
        [CaptionAttribute("Skupaj 2", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal? E10Sum
        {
            get{ return this._e10Sum;}
            set
            {
                // Rounding happens before the change check. The value that is compared, stored and
                // announced is therefore the one RoundUp returns, not the raw input.
                value = RoundUp(value, "E10Sum");
                if (this.OnPropertyChanging("E10Sum", this._e10Sum, value))
                {
                    this._e10Sum = value;
                    this.OnPropertyChanged("E10Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 3 across the periods. It is stored as assigned and is not added up from
        /// the rows.
        /// </summary>
        decimal? _e20Sum;

        [CaptionAttribute("3", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc=true)]
        [CaptionAttribute("Skupaj 3", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal? E20Sum
        {
            get{ return this._e20Sum;}
            set
            {
                // As with every decimal setter here, the same property-name literal is passed to
                // RoundUp and to both notification calls. Renaming the property means updating all
                // three.
                value = RoundUp(value, "E20Sum");
                if (this.OnPropertyChanging("E20Sum", this._e20Sum, value))
                {
                    this._e20Sum = value;
                    this.OnPropertyChanged("E20Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 4. Like the other totals, it is not checked against the per-period E30
        /// values.
        /// </summary>
        decimal? _e30Sum;

        [CaptionAttribute("4", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc=true)]
        [CaptionAttribute("Skupaj 4", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal? E30Sum
        {
            get{ return this._e30Sum;}
            set
            {
                // The result of RoundUp replaces value before OnPropertyChanging sees it. A
                // rejected change therefore leaves the old rounded value in place.
                value = RoundUp(value, "E30Sum");
                if (this.OnPropertyChanging("E30Sum", this._e30Sum, value))
                {
                    this._e30Sum = value;
                    this.OnPropertyChanged("E30Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 5. It sits at element order 9, between the column-4 and column-6 totals.
        /// </summary>
        decimal? _e40Sum;

        [CaptionAttribute("5", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
        [CaptionAttribute("Skupaj 5", 2, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal? E40Sum
        {
            get{ return this._e40Sum;}
            set
            {
                value = RoundUp(value, "E40Sum");
                if (this.OnPropertyChanging("E40Sum", this._e40Sum, value))
                {
                    this._e40Sum = value;
                    this.OnPropertyChanged("E40Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 6. Its caption gives the relation 6 = 2 + 3 + 4 + 5, but the setter
        /// stores any value it receives and nothing here recomputes it from E10Sum to E40Sum.
        /// </summary>
        decimal? _e50Sum;

        [CaptionAttribute("6", 0, ShortCut=true)]
        [CaptionAttribute("6 = 2 + 3 + 4 + 5", 1)]
        [CaptionAttribute("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true)]
        [CaptionAttribute("Skupaj 6", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal? E50Sum
        {
            get{ return this._e50Sum;}
            set
            {
                // With totals 1000.00, 200.00, 0.00 and 50.00 in columns 2 to 5, the captioned
                // relation gives 1250.00. A caller that assigns a different figure gets that
                // figure stored unchanged.
                value = RoundUp(value, "E50Sum");
                if (this.OnPropertyChanging("E50Sum", this._e50Sum, value))
                {
                    this._e50Sum = value;
                    this.OnPropertyChanged("E50Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 7. Per its caption, this is the relief used in the current period n.
        /// </summary>
        decimal? _e60Sum;

        [CaptionAttribute("7", 0, ShortCut=true)]
        [CaptionAttribute("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc=true)]
        [CaptionAttribute("Skupaj 7", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal? E60Sum
        {
            get{ return this._e60Sum;}
            set
            {
                value = RoundUp(value, "E60Sum");
                if (this.OnPropertyChanging("E60Sum", this._e60Sum, value))
                {
                    this._e60Sum = value;
                    this.OnPropertyChanged("E60Sum");
                }
            }
        }

        /// <summary>
        /// Total of column 8. Its caption gives 8 = 6 - 7: with E50Sum at 1250.00 and E60Sum at
        /// 400.00 that is 850.00. The code does not compute this and does not enforce it.
        /// </summary>
        decimal? _e70Sum;

        [CaptionAttribute("8", 0, ShortCut=true)]
        [CaptionAttribute("8 = 6 - 7", 1)]
        [CaptionAttribute("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc=true)]
        [CaptionAttribute("Skupaj 8", 3, ShortDoc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal? E70Sum
        {
            get{ return this._e70Sum;}
            set
            {
                // The rounded value goes to OnPropertyChanging, so the old value and the new value
                // are compared in the same rounded form.
                value = RoundUp(value, "E70Sum");
                if (this.OnPropertyChanging("E70Sum", this._e70Sum, value))
                {
                    this._e70Sum = value;
                    this.OnPropertyChanged("E70Sum");
                }
            }
        }

        /// <summary>
        /// Fixed identifier for this attachment, returned by an override of the base-class member.
        /// It has no setter, and XmlIgnore leaves it out of the serialized XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string CobolId
        {
            get{ return "071";}
        }

        /// <summary>
        /// One period row of Att08a: a date range and columns 2 to 8. It derives from BaseClass, so
        /// its setters use the same change-check and notify flow as the attachment itself, and it
        /// implements the three row interfaces listed.
        /// </summary>
        public class PeriodAtt008aData : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            /// <summary>
            /// Start of the tax period. Null means the period has no start date entered.
            /// </summary>
            DateTime? _periodStart;

            [CaptionAttribute("Davčno obdobje", 0)]
            [CaptionAttribute("1", 1)]
            [CaptionAttribute("Od", 2)]
            [CaptionAttribute("Obdobje od", 3, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public DateTime? PeriodStart
            {
                get{ return this._periodStart;}
                set
                {
                    // Dates are not passed through RoundUp. They reach the change check exactly as
                    // assigned, including any time part.
                    if (this.OnPropertyChanging("PeriodStart", this._periodStart, value))
                    {
                        this._periodStart = value;
                        this.OnPropertyChanged("PeriodStart");
                    }
                }
            }

            /// <summary>
            /// End of the tax period. Nothing here checks that it falls on or after PeriodStart.
            /// </summary>
            DateTime? _periodEnd;

            [CaptionAttribute("Do", 0)]
            [CaptionAttribute("Obdobje do", 1, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.DateWithoutTime)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public DateTime? PeriodEnd
            {
                get{ return this._periodEnd;}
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
            /// Column 2 amount for this period. Row totals in Att08a are kept separately and are
            /// not refreshed when this value changes.
            /// </summary>
            decimal? _e10;

            [CaptionAttribute("2", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public decimal? E10
            {
                get{ return this._e10;}
                set
                {
                    // Per-row values use the property name alone ("E10"), not a name qualified by
                    // period. A listener on one row object therefore cannot tell which period it
                    // belongs to from the name.
                    value = RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Column 3 amount for this period: the unused part of the relief carried in from the
            /// earlier period.
            /// </summary>
            decimal? _e20;

            [CaptionAttribute("3", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public decimal? E20
            {
                get{ return this._e20;}
                set
                {
                    value = RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Column 4 amount for this period: the change to the carried-in unused part because of
            /// a decision.
            /// </summary>
            decimal? _e30;

            [CaptionAttribute("4", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public decimal? E30
            {
                get{ return this._e30;}
                set
                {
                    value = RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Column 5 amount for this period: the increase in relief from continued activity.
            /// </summary>
            decimal? _e40;

            [CaptionAttribute("5", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=5)]
            public decimal? E40
            {
                get{ return this._e40;}
                set
                {
                    value = RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Column 6 for this period. Its caption states 6 = 2 + 3 + 4 + 5. For example, E10
            /// 500.00, E20 200.00, E30 50.00 and E40 0.00 give 750.00, but that sum is never
            /// computed here.
            /// </summary>
            decimal? _e50;

            [CaptionAttribute("6", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("6=2+3+4+5", 1)]
            [CaptionAttribute("Skupaj neizkoriščeni del davčne olajšave", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=6)]
            public decimal? E50
            {
                get{ return this._e50;}
                set
                {
                    // A value assigned here is kept as is, even if it differs from E10 + E20 + E30
                    // + E40. Any check for consistency has to happen outside this class.
                    value = RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }

            /// <summary>
            /// Column 7 for this period: relief used in period n.
            /// </summary>
            decimal? _e60;

            [CaptionAttribute("7", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("Koriščenje davčne olajšave v dav. obd. n", 1, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=7)]
            public decimal? E60
            {
                get{ return this._e60;}
                set
                {
                    value = RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Column 8 for this period. Its caption states 8 = 6 - 7: with E50 at 750.00 and E60
            /// at 300.00 that is 450.00, held only if a caller assigns it.
            /// </summary>
            decimal? _e70;

            [CaptionAttribute("8", 0, ShortCut=true, ShortDoc=true)]
            [CaptionAttribute("8 = 6 - 7", 1)]
            [CaptionAttribute("Neizkoriščeni del dav. olajšave", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=8)]
            public decimal? E70
            {
                get{ return this._e70;}
                set
                {
                    // Column 8 uses the same rounding and change-check sequence as every other
                    // amount, so a negative difference is stored like any other value.
                    value = RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Second attachment. It holds a project count, an internal-cost table, an external-cost table
    /// and a grand total in that element order. It uses the same base-class change flow as Att08a.
    /// </summary>
    [CaptionAttribute("Obrazec za uveljavljanje davčne olajšave za vlaganja v raziskave in razvoj", 0)]
    [CaptionAttribute("Priloga Pravilnik (za 8a)", 1, ShortDoc=true)]
    public class Att08a1 : AttachmentBaseClass
    {
        /// <summary>
        /// Whole-number count. It is not rounded, and null means it has not been entered.
        /// </summary>
        int? _numberOfProjects;

        [CaptionAttribute("Število projektov", 0, ShortCut=true, ShortDoc=true)]
        [CaptionAttribute("Število projektov oziroma programov", 1, Doc=true)]
        [FormatAttribute(FormatTypeEnum.Int)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int? NumberoOfProjects
        {
            get{ return this._numberOfProjects;}
            set
            {
                // The notification name and the XML element name both follow the property name
                // NumberoOfProjects, not the field name. Renaming the property would change the
                // serialized element name.
                if (this.OnPropertyChanging("NumberoOfProjects", this._numberOfProjects, value))
                {
                    this._numberOfProjects = value;
                    this.OnPropertyChanged("NumberoOfProjects");
                }
            }
        }

        /// <summary>
        /// Internal-cost table. It starts as an empty instance, so Table1.E10 can be set on a fresh
        /// object.
        /// </summary>
        Att08a1.Table1Data _table1 = new Table1Data();

        [CaptionAttribute("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc=true, Doc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Att08a1.Table1Data Table1
        {
            get{ return this._table1;}
            set
            {
                // Replacing the whole table raises a change of Table1. Edits to fields inside the
                // table raise notifications on the table object only.
                if (this.OnPropertyChanging("Table1", this._table1, value))
                {
                    this._table1 = value;
                    this.OnPropertyChanged("Table1");
                }
            }
        }

        /// <summary>
        /// External-cost table. Like Table1, it starts as an empty instance and is replaced only
        /// through the setter.
        /// </summary>
        Att08a1.Table2Data _table2 = new Table2Data();

        [CaptionAttribute("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc=true, Doc=true)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Att08a1.Table2Data Table2
        {
            get{ return this._table2;}
            set
            {
                if (this.OnPropertyChanging("Table2", this._table2, value))
                {
                    this._table2 = value;
                    this.OnPropertyChanged("Table2");
                }
            }
        }

        /// <summary>
        /// Grand total, row 9. It is stored separately and is not derived from Table1.E50 or
        /// Table2.E80.
        /// </summary>
        decimal? _e90;

        [CaptionAttribute("9", 0)]
        [CaptionAttribute("SKUPAJ RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 1, ShortDoc=true, Doc=true)]
        [FormatAttribute(FormatTypeEnum.Decimal)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal? E90
        {
            get{ return this._e90;}
            set
            {
                // Rounded before the change check, like every decimal in both attachments.
                value = RoundUp(value, "E90");
                if (this.OnPropertyChanging("E90", this._e90, value))
                {
                    this._e90 = value;
                    this.OnPropertyChanged("E90");
                }
            }
        }

        /// <summary>
        /// Fixed identifier for Att08a1. It overrides the base member and is left out of XML by
        /// XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string CobolId
        {
            get{ return "711";}
        }

        /// <summary>
        /// Rows 1 to 5 of the internal-cost section. AnonymousType=true stops XmlSerializer from
        /// naming this as a separate type in a generated schema. The element order inside it starts
        /// again at 0.
        /// </summary>
        [CaptionAttribute("NOTRANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc=true, Doc=true)]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Table1Data : BaseClass
        {
            /// <summary>
            /// Row 1 amount. Null leaves the row blank.
            /// </summary>
            decimal? _e10;

            [CaptionAttribute("1", 0)]
            [CaptionAttribute("Stroški materiala", 1, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public decimal? E10
            {
                get{ return this._e10;}
                set
                {
                    // Rows 1 to 4 are inputs, and row 5 is stored on its own. Changing this value
                    // does not update E50.
                    value = RoundUp(value, "E10");
                    if (this.OnPropertyChanging("E10", this._e10, value))
                    {
                        this._e10 = value;
                        this.OnPropertyChanged("E10");
                    }
                }
            }

            /// <summary>
            /// Row 2 amount: service costs.
            /// </summary>
            decimal? _e20;

            [CaptionAttribute("2", 0)]
            [CaptionAttribute("Stroški storitev", 1, ShortDoc=true, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public decimal? E20
            {
                get{ return this._e20;}
                set
                {
                    value = RoundUp(value, "E20");
                    if (this.OnPropertyChanging("E20", this._e20, value))
                    {
                        this._e20 = value;
                        this.OnPropertyChanged("E20");
                    }
                }
            }

            /// <summary>
            /// Row 3 amount: labour costs.
            /// </summary>
            decimal? _e30;

            [CaptionAttribute("3", 0)]
            [CaptionAttribute("Stroški dela", 1, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public decimal? E30
            {
                get{ return this._e30;}
                set
                {
                    value = RoundUp(value, "E30");
                    if (this.OnPropertyChanging("E30", this._e30, value))
                    {
                        this._e30 = value;
                        this.OnPropertyChanged("E30");
                    }
                }
            }

            /// <summary>
            /// Row 4 amount: purchase of equipment.
            /// </summary>
            decimal? _e40;

            [CaptionAttribute("4", 0)]
            [CaptionAttribute("Nakup raziskovalno-razvojne opreme", 1, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=3)]
            public decimal? E40
            {
                get{ return this._e40;}
                set
                {
                    value = RoundUp(value, "E40");
                    if (this.OnPropertyChanging("E40", this._e40, value))
                    {
                        this._e40 = value;
                        this.OnPropertyChanged("E40");
                    }
                }
            }

            /// <summary>
            /// Row 5, the total for the internal section. No formula caption is given, and the code
            /// keeps whatever value is assigned.
            /// </summary>
            decimal? _e50;

            [CaptionAttribute("5", 0)]
            [CaptionAttribute("Skupaj notranje raziskovalno-razvojne dejavnosti", 1, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=4)]
            public decimal? E50
            {
                get{ return this._e50;}
                set
                {
                    value = RoundUp(value, "E50");
                    if (this.OnPropertyChanging("E50", this._e50, value))
                    {
                        this._e50 = value;
                        this.OnPropertyChanged("E50");
                    }
                }
            }
        }

        /// <summary>
        /// Rows 6 to 8 of the external-cost section. It is anonymous in the XML schema like
        /// Table1Data. Its property names continue the row numbering (E60 to E80), while Order
        /// starts again at 0.
        /// </summary>
        [CaptionAttribute("ZUNANJE RAZISKOVALNO-RAZVOJNE DEJAVNOSTI", 0, ShortDoc=true, Doc=true)]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        public class Table2Data : BaseClass
        {
            /// <summary>
            /// Row 6 amount. A short caption and a long caption are held at separate indexes for
            /// the two documentation forms.
            /// </summary>
            decimal? _e60;

            [CaptionAttribute("6", 0)]
            [CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci", 1, ShortDoc=true)]
            [CaptionAttribute("Stroški pogodb z zunanjimi strokovnjaki in raziskovalci, ki delajo na raziskovalno-razvojnih projektih oziroma programih", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public decimal? E60
            {
                get{ return this._e60;}
                set
                {
                    value = RoundUp(value, "E60");
                    if (this.OnPropertyChanging("E60", this._e60, value))
                    {
                        this._e60 = value;
                        this.OnPropertyChanged("E60");
                    }
                }
            }

            /// <summary>
            /// Row 7 amount: contracts made with registered research organisations and other
            /// registered persons.
            /// </summary>
            decimal? _e70;

            [CaptionAttribute("7", 0)]
            [CaptionAttribute("Stroški pogodb za izvajanje", 1, ShortDoc=true)]
            [CaptionAttribute("Stroški pogodb za izvajanje raziskovalno-razvojnih aktivnosti, sklenjenih z raziskovalno-razvojnimi organizacijami in drugimi osebami, ki so registrirane za opravljanje raziskovalno-razvojnih dejavnosti", 2, Doc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public decimal? E70
            {
                get{ return this._e70;}
                set
                {
                    value = RoundUp(value, "E70");
                    if (this.OnPropertyChanging("E70", this._e70, value))
                    {
                        this._e70 = value;
                        this.OnPropertyChanged("E70");
                    }
                }
            }

            /// <summary>
            /// Row 8, the total for the external section. It is stored as assigned and is not
            /// computed from E60 and E70.
            /// </summary>
            decimal? _e80;

            [CaptionAttribute("8", 0)]
            [CaptionAttribute("Skupaj zunanje raziskovalno-razvojne dejavnosti", 1, Doc=true, ShortDoc=true)]
            [FormatAttribute(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElementAttribute(Order=2)]
            public decimal? E80
            {
                get{ return this._e80;}
                set
                {
                    // The last value in the document to pass through RoundUp before the change
                    // check. Its name literal must stay "E80" to match the property.
                    value = RoundUp(value, "E80");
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
