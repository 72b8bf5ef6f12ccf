/*
 * Stores five nullable amounts with fixed XML positions 0 to 4. Each setter rounds the value
 * through RoundUp under the property's name and offers the rounded value to OnPropertyChanging. It
 * writes the field and raises OnPropertyChanged only when that call returns true. No amount is
 * derived from another. CobolId supplies the attachment's fixed code and is not serialized.
 */
using Quataza.Common;
using System.Xml.Serialization;

namespace Quataza.Classes.Ddd.V001
{
    /// <summary>
    /// Podatki o davčni obravnavi po 38. členu ZDoh-1
    /// </summary>
    [Caption("Priloga 13", 1, Doc = true, ShortDoc = true)]
    [Caption("PODATKI O DAVČNI OBRAVNAVI PO 4. ODST. 38. ČL. ZDOH-1", 2)]
    [Caption("Podatki o davčni obravnavi po četrtem odstavku 38. člena ZDoh-1", 0)]
    public class Att13 : AttachmentBaseClass
    {
        private decimal? _e10;
        private decimal? _e20;
        private decimal? _e30;
        private decimal? _e40;
        private decimal? _e50;

        /// <summary>
        /// Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva
        /// </summary>
        [XmlElement(Order = 0)]
        [Caption("Znesek uveljavljene olajšave po 47. členu ZDoh-1 za prevzeta sredstva", 1, Doc = true)]
        [Caption("1", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E10
        {
            // Rounds under the name "E10", then stores and notifies only if OnPropertyChanging
            // approves the rounded value.
            set
            {
                // The string literal must match the property name, as must the two literals below.
                value = RoundUp(value, "E10");

                if (OnPropertyChanging("E10", _e10, value))
                {
                    // After a refusal the previous value stays, and no OnPropertyChanged is
                    // raised.
                    _e10 = value;
                    OnPropertyChanged("E10");
                }
            }
            get
            {
                return _e10;
            }
        }
        /// <summary>
        /// Znesek uveljavljene olajšave za novozaposlene delavce (prvi odstavek 48. člena ZDoh-1)
        /// </summary>
        [XmlElement(Order = 1)]
        [Caption("Znesek uveljavljene olajšave za novozaposlene delavce (prvi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
        [Caption("2", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E20
        {
            // Same steps as E10, using the name "E20".
            set
            {
                value = RoundUp(value, "E20");

                if (OnPropertyChanging("E20", _e20, value))
                {
                    _e20 = value;
                    OnPropertyChanged("E20");
                }
            }
            get
            {
                return _e20;
            }
        }
        /// <summary>
        /// Znesek uveljavljene olajšave za delavce, ki prvič sklenejo delovno razmerje (prvi odstavek 48. člena ZDoh-1)
        /// </summary>
        [Caption("Znesek uveljavljene olajšave za delavce, ki prvič sklenejo delovno razmerje (prvi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
        [Caption("3", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 2)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E30
        {
            // Same steps as E10, using the name "E30".
            set
            {
                value = RoundUp(value, "E30");

                if (OnPropertyChanging("E30", _e30, value))
                {
                    _e30 = value;
                    OnPropertyChanged("E30");
                }
            }
            get
            {
                return _e30;
            }
        }
        /// <summary>
        /// Znesek uveljavljene olajšave za zaposlitev doktorjev znanosti (drugi odstavek 48. člena ZDoh-1)
        /// </summary>
        [Caption("Znesek uveljavljene olajšave za zaposlitev doktorjev znanosti (drugi odstavek 48. člena ZDoh-1)", 1, Doc = true)]
        [Caption("4", 0, ShortCut = true, ShortDoc = true)]
        [XmlElement(Order = 3)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E40
        {
            // Same steps as E10, using the name "E40".
            set
            {
                value = RoundUp(value, "E40");

                if (OnPropertyChanging("E40", _e40, value))
                {
                    _e40 = value;
                    OnPropertyChanged("E40");
                }
            }
            get
            {
                return _e40;
            }
        }
        /// <summary>
        /// Obračunana amortizacija davčnega obdobja za prevzeta sredstva v obdavčitvi pri zavezancu, ki ima obveznost obračunavanja amortizacije 
        /// </summary>
        [XmlElement(Order = 4)]
        [Caption("Obračunana amortizacija za prevzeta sredstva", 1, Doc = true)]
        [Caption("5", 0, ShortCut = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Currency)]
        public decimal? E50
        {
            // Same steps as E10, using the name "E50". Order 4 makes this the last element.
            set
            {
                value = RoundUp(value, "E50");

                if (OnPropertyChanging("E50", _e50, value))
                {
                    _e50 = value;
                    OnPropertyChanged("E50");
                }
            }
            get
            {
                return _e50;
            }
        }

        /// <summary>
        /// Overrides the base CobolId with a fixed code string for this attachment. XmlIgnore keeps
        /// it out of the XML.
        /// </summary>
        [XmlIgnore]
        public override string CobolId { get { return "013"; } }
    }
}
