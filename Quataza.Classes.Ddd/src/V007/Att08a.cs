/*
 * Holds the main annex form. It has six yearly relief rows, from the oldest (N5) to the current
 * year (N), followed by seven totals whose captions 2 to 8 match the row captions of each
 * PeriodAtt008aData. Every setter follows one pattern: a decimal is first passed through RoundUp
 * with the property name, then OnPropertyChanging decides whether the change goes ahead, and only
 * then is the field written and OnPropertyChanged raised. The backing fields and the row type are
 * in the other part of this partial class. Members reach the XML in the sequence set by their
 * XmlElement Order values, 0 through 12.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V007
{
    [Caption("PODATEK POD ZAP. ŠT. 15.4 OBRAČUNA ", 2)]
    [Caption("PODATKI V ZVEZI Z OLAJŠAVO ZA VLAGANJA V RAZISKAVE IN RAZVOJ po 61. členu ZDoh-2 (po 1.1.2012)", 0)]
    [Caption("Priloga 8a", 1, ShortDoc = true, Doc = true)]
    public partial class Att08a : AttachmentBaseClass
    {
        /// <summary>
        /// N5 is the oldest of the six periods and N the current one. Order 0 to 5 puts them in
        /// that age sequence in the XML, whatever the order of declaration or of attributes.
        /// </summary>
        [XmlElement(Order=0)]
        [Caption("n-5", 0, ShortDoc=true, Doc=true)]
        public PeriodAtt008aData N5
        {
            get { return _n5; }
            set
            {
                // When OnPropertyChanging returns false, the assignment is dropped and no change
                // notification follows, so the old period object stays in place. The name string
                // is the same literal as the property name, so a rename has to update both calls.
                if (OnPropertyChanging("N5", _n5, value))
                {
                    _n5 = value;
                    OnPropertyChanged("N5");
                }
            }
        }
        [XmlElement(Order=1)]
        [Caption("n-4", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt008aData N4
        {
            get { return _n4; }
            set
            {
                if (OnPropertyChanging("N4", _n4, value))
                {
                    _n4 = value;
                    OnPropertyChanged("N4");
                }
            }
        }
        [XmlElement(Order=2)]
        [Caption("n-3", 0, ShortDoc = true, Doc = true)]
        public PeriodAtt008aData N3
        {
            get { return _n3; }
            set
            {
                if (OnPropertyChanging("N3", _n3, value))
                {
                    _n3 = value;
                    OnPropertyChanged("N3");
                }
            }
        }

        /// <summary>
        /// Here Caption comes before XmlElement, but attribute order has no effect; only the Order
        /// value places the element.
        /// </summary>
        [Caption("n-2", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order=3)]
        public PeriodAtt008aData N2
        {
            get { return _n2; }
            set
            {
                if (OnPropertyChanging("N2", _n2, value))
                {
                    _n2 = value;
                    OnPropertyChanged("N2");
                }
            }
        }

        [Caption("n-1", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order=4)]
        public PeriodAtt008aData N1
        {
            get { return _n1; }
            set
            {
                if (OnPropertyChanging("N1", _n1, value))
                {
                    _n1 = value;
                    OnPropertyChanged("N1");
                }
            }
        }

        [Caption("n", 0, ShortDoc = true, Doc = true)]
        [XmlElement(Order=5)]
        public PeriodAtt008aData N
        {
            get { return _n; }
            set
            {
                if (OnPropertyChanging("N", _n, value))
                {
                    _n = value;
                    OnPropertyChanged("N");
                }
            }
        }

        /// <summary>
        /// E10Sum through E70Sum are the column totals over the six periods, and their ShortCut
        /// captions 2 to 8 mirror the row captions of E10 to E70 in PeriodAtt008aData. Nothing in
        /// this class adds up the period rows, so each total holds whatever the caller assigns.
        /// </summary>
        [Caption("Skupaj - 100 odstotkov zneska vlaganj v raziskave in razvoj tekočega obdobja", 1, Doc = true)]
        [Caption("Skupaj 2", 2, ShortDoc = true)]
        [XmlElement(Order = 6)]
        [Caption("2", 0, ShortCut=true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E10Sum
        {
            get { return _e10Sum; }
            set
            {
                // Rounding happens before the change check, so OnPropertyChanging compares, and
                // the field stores, the RoundUp result rather than the raw input; a null input
                // also goes through RoundUp.
                value = RoundUp(value, "E10Sum");
                if (OnPropertyChanging("E10Sum", _e10Sum, value))
                {
                    _e10Sum = value;
                    OnPropertyChanged("E10Sum");
                }
            }
        }
        
        [Caption("Skupaj - Neizkoriščen del dav. ol. preteklega obdobja", 1, Doc = true)]
        [Caption("Skupaj 3", 2, ShortDoc = true)]
        [XmlElement(Order = 7)]
        [Caption("3", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E20Sum
        {
            get { return _e20Sum; }
            set
            {
                value = RoundUp(value, "E20Sum");
                if (OnPropertyChanging("E20Sum", _e20Sum, value))
                {
                    _e20Sum = value;
                    OnPropertyChanged("E20Sum");
                }
            }
        }

        [Caption("Skupaj - Sprememba neizkoriščenega dela dav. ol. iz preteklega obd. zaradi spremembe po odločbi ", 2, Doc = true)]
        [Caption("Skupaj 4", 3, ShortDoc = true)]
        [XmlElement(Order = 8)]
        [Caption("4", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E30Sum
        {
            get { return _e30Sum; }
            set
            {
                value = RoundUp(value, "E30Sum");
                if (OnPropertyChanging("E30Sum", _e30Sum, value))
                {
                    _e30Sum = value;
                    OnPropertyChanged("E30Sum");
                }
            }
        }

        [Caption("Skupaj - Povečanje dav. olaj. zaradi nadaljevanja opravljanja dejavnosti", 1, Doc = true)]
        [Caption("Skupaj 5", 2, ShortDoc = true)]
        [XmlElement(Order = 9)]
        [Caption("5", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E40Sum
        {
            get { return _e40Sum; }
            set
            {
                value = RoundUp(value, "E40Sum");
                if (OnPropertyChanging("E40Sum", _e40Sum, value))
                {
                    _e40Sum = value;
                    OnPropertyChanged("E40Sum");
                }
            }
        }

        
        /// <summary>
        /// The caption formula 6 = 2 + 3 + 4 + 5 is not computed by the setter. For example, totals
        /// of 1000, 200, 0 and 50 in E10Sum to E40Sum call for 1250 here, yet the setter stores any
        /// assigned value after RoundUp.
        /// </summary>
        [Caption("Skupaj - Skupaj neizkoriščeni del davčne olajšave", 2, Doc = true)]
        [Caption("Skupaj 6", 3, ShortDoc = true)]
        [XmlElement(Order = 10)]
        [Caption("6", 0, ShortCut = true)]
        [Caption("6 = 2 + 3 + 4 + 5", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E50Sum
        {
            get
            {
                return _e50Sum;
            }
            set
            {
                value = RoundUp(value, "E50Sum");
                if (OnPropertyChanging("E50Sum", _e50Sum, value))
                {
                    _e50Sum = value;
                    OnPropertyChanged("E50Sum");
                }
            }
        }


        [Caption("Skupaj - Koriščenje davčne olajšave v dav. obd. n", 2, Doc = true)]
        [Caption("Skupaj 7", 3, ShortDoc = true)]
        [XmlElement(Order = 11)]
        [Caption("7", 0, ShortCut = true)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E60Sum
        {
            get
            {
                return _e60Sum;
            }
            set
            {
                value = RoundUp(value, "E60Sum");
                if (OnPropertyChanging("E60Sum", _e60Sum, value))
                {
                    _e60Sum = value;
                    OnPropertyChanged("E60Sum");
                }
            }
        }
        

        /// <summary>
        /// By its caption this is 6 - 7, so with E50Sum at 1250 and E60Sum at 300 the expected
        /// value is 950. As with E50Sum, the caller has to supply that figure.
        /// </summary>
        [Caption("Skupaj - Neizkoriščeni del dav. olajšave", 2, Doc = true)]
        [Caption("Skupaj 8", 3, ShortDoc = true)]
        [XmlElement(Order = 12)]
        [Caption("8", 0, ShortCut = true)]
        [Caption("8 = 6 - 7", 1)]
        [Format(FormatTypeEnum.Decimal)]
        public decimal? E70Sum
        {
            get { return _e70Sum; }
            set
            {
                value = RoundUp(value, "E70Sum");
                if (OnPropertyChanging("E70Sum", _e70Sum, value))
                {
                    _e70Sum = value;
                    OnPropertyChanged("E70Sum");
                }
            }
        }
        
        /// <summary>
        /// CobolId is a fixed identifier that overrides the base class and is kept out of the XML
        /// by XmlIgnore. When adding serialized members, keep the Order values unique and in
        /// sequence after 12.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get { return "071"; }
        }
    }
}
