/*
 * Holds one tax-return attachment as six per-period rows, ordered from N5 to N, plus a totals row
 * and six nullable amount totals. Every setter in the outer class and the nested row type follows
 * the same sequence. Amounts first pass through RoundUp. OnPropertyChanging then gets the old and
 * new values and may refuse the change. Only if it returns true is the field written and
 * OnPropertyChanged raised. XmlSerializer writes the members in their explicit Order values, so
 * the seven rows come before the summed amounts.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using System;
using System.Xml.Serialization;
namespace Quataza.Classes.Ddd.V007
{
    [Caption("PODATKI V ZVEZI Z NEIZKORIŠČENIM DELOM REGIJSKE OLAJŠAVE ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 5. členu ZDoh-2J", 0)]
    [Caption("Priloga 8b", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATEK POD ZAP. ŠT. 15.5 OBRAČUNA", 2)]
    public class Att08b : AttachmentBaseClass
    {
        /// <summary>
        /// Every row field starts as a new, empty PeriodAtt008bData, so a freshly built attachment
        /// already has all seven row objects. The setters do not reject null, so after an
        /// assignment, code reading N5 through Skupaj cannot assume a row is present.
        /// </summary>
        private Att08b.PeriodAtt008bData _n5 = new PeriodAtt008bData();
        /// <summary>
        /// Once one member of a class uses Order, XmlSerializer requires it on every serialized
        /// member, so any new property here needs its own Order. The values 0 to 12 fix the element
        /// sequence: N5, N4, N3, N2, N1, N, Skupaj, then E20Sum to E70Sum.
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("n-5", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N5
        {
            get => this._n5;
            set
            {
                // OnPropertyChanging acts as a gate. When it returns false the setter exits early,
                // so _n5 keeps its previous row object and no changed notification is raised.
                if (!this.OnPropertyChanging(nameof(N5), this._n5, value))
                    return;
                // The field is written before OnPropertyChanged, so handlers that read N5 during
                // the notification already see the new row.
                this._n5 = value;
                this.OnPropertyChanged(nameof(N5));
            }
        }

        private Att08b.PeriodAtt008bData _n4 = new PeriodAtt008bData();
        [XmlElement(Order = 1)]
        [Caption("n-4", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N4
        {
            get => this._n4;
            set
            {
                if (!this.OnPropertyChanging(nameof(N4), this._n4, value))
                    return;
                this._n4 = value;
                this.OnPropertyChanged(nameof(N4));
            }
        }

        private Att08b.PeriodAtt008bData _n3 = new PeriodAtt008bData();
        [XmlElement(Order = 2)]
        [Caption("n-3", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N3
        {
            get => this._n3;
            set
            {
                if (!this.OnPropertyChanging(nameof(N3), this._n3, value))
                    return;
                this._n3 = value;
                this.OnPropertyChanged(nameof(N3));
            }
        }

        private Att08b.PeriodAtt008bData _n2 = new PeriodAtt008bData();
        [XmlElement(Order = 3)]
        [Caption("n-2", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N2
        {
            get => this._n2;
            set
            {
                if (!this.OnPropertyChanging(nameof(N2), this._n2, value))
                    return;
                this._n2 = value;
                this.OnPropertyChanged(nameof(N2));
            }
        }

        private Att08b.PeriodAtt008bData _n1 = new PeriodAtt008bData();
        [XmlElement(Order = 4)]
        [Caption("n-1", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N1
        {
            get => this._n1;
            set
            {
                if (!this.OnPropertyChanging(nameof(N1), this._n1, value))
                    return;
                this._n1 = value;
                this.OnPropertyChanged(nameof(N1));
            }
        }

        /// <summary>
        /// N is the last of the six period rows and takes Order 5, just before the totals row.
        /// </summary>
        private Att08b.PeriodAtt008bData _n = new PeriodAtt008bData();
        [XmlElement(Order = 5)]
        [Caption("n", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData N
        {
            get => this._n;
            set
            {
                if (!this.OnPropertyChanging(nameof(N), this._n, value))
                    return;
                this._n = value;
                this.OnPropertyChanged(nameof(N));
            }
        }

        /// <summary>
        /// Skupaj has the same type as the period rows and holds its own E20 to E70 values. Nothing
        /// in this class fills it from N5 through N. It is also separate from the E20Sum to E70Sum
        /// properties that follow, so the two sets of totals can differ unless the caller keeps
        /// them in step.
        /// </summary>
        private Att08b.PeriodAtt008bData _skupaj = new PeriodAtt008bData();
        [XmlElement(Order = 6)]
        [Caption("Skupaj", 0, Doc = true, ShortDoc = true)]
        public Att08b.PeriodAtt008bData Skupaj
        {
            get => this._skupaj;
            set
            {
                if (!this.OnPropertyChanging(nameof(Skupaj), this._skupaj, value))
                    return;
                this._skupaj = value;
                this.OnPropertyChanged(nameof(Skupaj));
            }
        }

        /// <summary>
        /// Unlike the rows, the total amounts start as null and stay null until a value is
        /// assigned.
        /// </summary>
        private decimal? _e20Sum;

        [XmlElement(Order = 7)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("2", 0, ShortCut = true)]
        [Caption("Skupaj - Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        public decimal? E20Sum
        {
            get => this._e20Sum;
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares the old
                // value with the value that will actually be stored. The property name is passed
                // as a string literal rather than with nameof, so renaming the property does not
                // update it.
                value = RoundUp(value, "E20Sum");
                if (!this.OnPropertyChanging(nameof(E20Sum), this._e20Sum, value))
                    return;
                this._e20Sum = value;
                this.OnPropertyChanged(nameof(E20Sum));
            }
        }

        private decimal? _e30Sum;

        [XmlElement(Order = 8)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        public decimal? E30Sum
        {
            get => this._e30Sum;
            set
            {
                value = RoundUp(value, "E30Sum");
                if (!this.OnPropertyChanging(nameof(E30Sum), this._e30Sum, value))
                    return;
                this._e30Sum = value;
                this.OnPropertyChanged(nameof(E30Sum));
            }
        }

        private decimal? _e40Sum;

        [Caption("4", 0, ShortCut = true)]
        [XmlElement(Order = 9)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 2, Doc = true)]
        public decimal? E40Sum
        {
            get => this._e40Sum;
            set
            {
                value = RoundUp(value, "E40Sum");
                if (!this.OnPropertyChanging(nameof(E40Sum), this._e40Sum, value))
                    return;
                this._e40Sum = value;
                this.OnPropertyChanged(nameof(E40Sum));
            }
        }

        private decimal? _e50Sum;

        [Caption("5", 0, ShortCut = true)]
        [XmlElement(Order = 10)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 1, Doc = true)]
        public decimal? E50Sum
        {
            // E50Sum is stored as given and is not computed from E20Sum, E30Sum and E40Sum
            // anywhere in this class.
            get => this._e50Sum;
            set
            {
                value = RoundUp(value, "E50Sum");
                if (!this.OnPropertyChanging(nameof(E50Sum), this._e50Sum, value))
                    return;
                this._e50Sum = value;
                this.OnPropertyChanged(nameof(E50Sum));
            }
        }

        private decimal? _e60Sum;

        [Caption("6", 0, ShortCut = true)]
        [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E60Sum
        {
            // E60Sum follows the same round, gate, store and notify sequence as the other totals.
            get => this._e60Sum;
            set
            {
                value = RoundUp(value, "E60Sum");
                if (!this.OnPropertyChanging(nameof(E60Sum), this._e60Sum, value))
                    return;
                this._e60Sum = value;
                this.OnPropertyChanged(nameof(E60Sum));
            }
        }

        private decimal? _e70Sum;

        [XmlElement(Order = 12)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [Caption("Skupaj -Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
        [Format(FormatTypeEnum.Currency)]
        [Caption("7", 0, ShortCut = true)]
        public decimal? E70Sum
        {
            // E70Sum is likewise stored as assigned and is not derived from E50Sum and E60Sum
            // here.
            get => this._e70Sum;
            set
            {
                value = RoundUp(value, "E70Sum");
                if (!this.OnPropertyChanging(nameof(E70Sum), this._e70Sum, value))
                    return;
                this._e70Sum = value;
                this.OnPropertyChanged(nameof(E70Sum));
            }
        }

        /// <summary>
        /// CobolId is a fixed string for this attachment type. XmlIgnore keeps it out of the XML
        /// and out of the Order sequence above.
        /// </summary>
        [XmlIgnore]
        public override string CobolId => "072";

        /// <summary>
        /// Each row, the totals row included, has the same layout: a period range followed by six
        /// amounts, E20 to E70. The dates are stored as given without RoundUp, while each amount is
        /// rounded on set in the same way as the outer totals.
        /// </summary>
        public class PeriodAtt008bData : BaseClass, INPeriodRow, IPeriodRow, IDataObject
        {
            /// <summary>
            /// All backing fields are nullable and start as null, so a new row has no dates and no
            /// amounts until a caller assigns them.
            /// </summary>
            private DateTime? _periodStart;
            private DateTime? _periodEnd;
            private decimal? _e20;
            private decimal? _e30;
            private decimal? _e40;
            private decimal? _e50;
            private decimal? _e60;
            private decimal? _e70;
            /// <summary>
            /// The setters enforce no relation between PeriodStart and PeriodEnd, and each is
            /// stored independently of the other.
            /// </summary>
            [Caption("Obdobje od", 3, ShortDoc = true, Doc = true)]
            [Caption("1", 1)]
            [Caption("Davčno obdobje", 0)]
            [Caption("Od", 2)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 0)]
            public DateTime? PeriodStart
            {
                get => this._periodStart;
                set
                {
                    if (!this.OnPropertyChanging(nameof(PeriodStart), this._periodStart, value))
                        return;
                    this._periodStart = value;
                    this.OnPropertyChanged(nameof(PeriodStart));
                }
            }
            [Caption("Obdobje do", 1, ShortDoc = true, Doc = true)]
            [Caption("Do", 0)]
            [Format(FormatTypeEnum.DateWithoutTime)]
            [XmlElement(Order = 1)]
            public DateTime? PeriodEnd
            {
                get => this._periodEnd;
                set
                {
                    if (!this.OnPropertyChanging(nameof(PeriodEnd), this._periodEnd, value))
                        return;
                    this._periodEnd = value;
                    this.OnPropertyChanged(nameof(PeriodEnd));
                }
            }
            /// <summary>
            /// The amounts follow the two dates in the XML, taking Order 2 to 7 in column-number
            /// order.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("2", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Neizkoriščen del dav. olaj. preteklega obdobja", 1, Doc = true)]
            [XmlElement(Order = 2)]
            public decimal? E20
            {
                get => this._e20;
                set
                {
                    // As in the outer class, the property name goes to RoundUp as a literal, so it
                    // has to be kept in step with the property by hand.
                    value = RoundUp(value, "E20");
                    if (!this.OnPropertyChanging(nameof(E20), this._e20, value))
                        return;
                    this._e20 = value;
                    this.OnPropertyChanged(nameof(E20));
                }
            }

            [Format(FormatTypeEnum.Currency)]
            [Caption("3", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 3)]
            [Caption("Sprememba neizkoriščenega dela dav. olaj. iz preteklega obd. zaradi spremembe po odločbi", 1, Doc = true)]
            public decimal? E30
            {
                get => this._e30;
                set
                {
                    value = RoundUp(value, "E30");
                    if (!this.OnPropertyChanging(nameof(E30), this._e30, value))
                        return;
                    this._e30 = value;
                    this.OnPropertyChanged(nameof(E30));
                }
            }
            [Format(FormatTypeEnum.Currency)]
            [Caption("4", 0, ShortCut = true, ShortDoc = true)]
            [Caption("Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
            [XmlElement(Order = 4)]
            public decimal? E40
            {
                get => this._e40;
                set
                {
                    value = RoundUp(value, "E40");
                    if (!this.OnPropertyChanging(nameof(E40), this._e40, value))
                        return;
                    this._e40 = value;
                    this.OnPropertyChanged(nameof(E40));
                }
            }

            /// <summary>
            /// The caption "5=2+3+4" describes E50 as E20 + E30 + E40, but the setter only stores
            /// what it is given. For example, with E20 = 100, E30 = -20 and E40 = 30 the caller
            /// must set E50 to 110 itself, and a later change to E20 leaves E50 unchanged.
            /// </summary>
            [Format(FormatTypeEnum.Currency)]
            [Caption("5", 0, ShortCut = true, ShortDoc = true)]
            [Caption("5=2+3+4", 1)]
            [XmlElement(Order = 5)]
            [Caption("Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
            public decimal? E50
            {
                get => this._e50;
                set
                {
                    // E50 is rounded on its own, so a caller-computed sum of rounded inputs is
                    // rounded once more here before the change check.
                    value = RoundUp(value, "E50");
                    if (!this.OnPropertyChanging(nameof(E50), this._e50, value))
                        return;
                    this._e50 = value;
                    this.OnPropertyChanged(nameof(E50));
                }
            }

            /// <summary>
            /// E60 is an independent input that the row never checks against E50.
            /// </summary>
            [Caption("6", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 6)]
            [Caption("Koriščenje davčne olajšave v dav. obd. n", 1, Doc = true)]
            [Format(FormatTypeEnum.Currency)]
            public decimal? E60
            {
                get => this._e60;
                set
                {
                    value = RoundUp(value, "E60");
                    if (!this.OnPropertyChanging(nameof(E60), this._e60, value))
                        return;
                    this._e60 = value;
                    this.OnPropertyChanged(nameof(E60));
                }
            }

            /// <summary>
            /// The caption "7=5-6" is likewise only a label. With E50 = 110 and E60 = 40, the
            /// caller has to set E70 to 70; the row neither derives it nor recomputes it when E50
            /// or E60 change.
            /// </summary>
            [Caption("7", 0, ShortCut = true, ShortDoc = true)]
            [XmlElement(Order = 7)]
            [Caption("7=5-6", 1)]
            [Format(FormatTypeEnum.Currency)]
            [Caption("Preostanek neizkoriščenega dela davčne olajšave", 2, Doc = true)]
            public decimal? E70
            {
                get => this._e70;
                set
                {
                    // E70 goes through the same rounding and gate as the other amounts, so a
                    // refused change leaves the previous remainder in place.
                    value = RoundUp(value, "E70");
                    if (!this.OnPropertyChanging(nameof(E70), this._e70, value))
                        return;
                    this._e70 = value;
                    this.OnPropertyChanged(nameof(E70));
                }
            }
        }
    }
}
