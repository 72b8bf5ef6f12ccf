/*
 * Holds the claimed amounts of attachment 14 as seven nullable decimals that serialize in a fixed
 * element order, plus a fixed code that stays out of the XML. Every setter follows the same path.
 * The incoming value is first passed through RoundUp together with the property's name. It is then
 * offered to OnPropertyChanging with the old and new values. Only if that call returns true is the
 * field overwritten and OnPropertyChanged raised. A null amount takes the same path as any number,
 * so clearing an amount can also be refused.
 */
using Quataza.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V003
{
    /// <summary>
    /// Three captions with indexes 0, 1 and 2 give the attachment its title texts, and only the
    /// index 1 caption carries Doc and ShortDoc.
    /// </summary>
    [Caption("PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 51. ČL. ZDOH-2", 2)]
    [Caption("Podatki o davčni obravnavi po četrtem odstavku 51. člena ZDoh-2", 0)]
    [Caption("Priloga 14", 1, Doc = true, ShortDoc = true)]
    public class Att14 : AttachmentBaseClass
    {
        /// <summary>
        /// Starts as null and changes only when the setter's OnPropertyChanging call accepts a new
        /// value.
        /// </summary>
        private System.Nullable<decimal> _e10;

        /// <summary>
        /// Format, the two captions and XmlElement Order tie this property to number 1 on the form
        /// and to the first position in the XML. The other amounts repeat this pattern with numbers
        /// 2 to 7 and Orders 1 to 6.
        /// </summary>
        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva", 1, Doc = true)]
        [Caption("1", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 0)]
        public System.Nullable<decimal> E10
        {
            get { return _e10; }
            set
            {
                // Reassigning value before the check means OnPropertyChanging, the field and
                // listeners all see the rounded amount, never the raw input.
                value = RoundUp(value, "E10");
                // A false result leaves _e10 unchanged and raises no OnPropertyChanged, so a
                // refused edit passes without any notification.
                if (OnPropertyChanging("E10", _e10, value))
                {
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
        }
        private System.Nullable<decimal> _e20;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave za novozaposlene delavce (48. člen ZDoh-1, prvi odstavek)", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 1)]
        public System.Nullable<decimal> E20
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


        private System.Nullable<decimal> _e30;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave za delavce, ki prvič sklenejo delovno razmerje (48. člen ZDoh-1, prvi odstavek)", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        public System.Nullable<decimal> E30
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
        private System.Nullable<decimal> _e40;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave za zaposlitev doktorjev znanosti (48. člen ZDoh-1, drugi odstavek)", 1, Doc = true)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        public System.Nullable<decimal> E40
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
        /// The names jump from E40 to E43 and E46 while Order stays consecutive at 3, 4 and 5, so
        /// the XML sequence follows Order and not the names.
        /// </summary>
        private System.Nullable<decimal> _e43;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", 1, Doc = true)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 4)]
        public System.Nullable<decimal> E43
        {
            get { return _e43; }
            set
            {
                value = RoundUp(value, "E43");
                if (OnPropertyChanging("E43", _e43, value))
                {
                    _e43 = value;
                    OnPropertyChanged("E43");
                }
            }
        }

        private System.Nullable<decimal> _e46;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Znesek uveljavljene olajšave regijske olajšave za vlaganja v raziskave in razvoj (61. člen ZDoh-2, prvi odstavek)", 1, Doc = true)]
        [Caption("6", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 5)]
        public System.Nullable<decimal> E46
        {
            get { return _e46; }
            set
            {
                value = RoundUp(value, "E46");
                if (OnPropertyChanging("E46", _e46, value))
                {
                    _e46 = value;
                    OnPropertyChanged("E46");
                }
            }
        }
        /// <summary>
        /// E50 is written last, at Order 6, and uses the same RoundUp and change path as the other
        /// six amounts.
        /// </summary>
        private System.Nullable<decimal> _e50;

        [Format(FormatTypeEnum.Decimal)]
        [Caption("Obračunana amortizacija za prevzeta sredstva", 1, Doc = true)]
        [Caption("7", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 6)]
        public System.Nullable<decimal> E50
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

        /// <summary>
        /// XmlIgnore keeps CobolId out of the serialized attachment, and the override always
        /// returns the fixed string 014.
        /// </summary>
        [XmlIgnore]
        public override string CobolId
        {
            get
            {
                return "014";
            }
        }
    }
}
