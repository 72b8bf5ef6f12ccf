/*
 * Stores one decimal amount for the current year and one for the previous year, each serialized in
 * a fixed order. Both setters first round the value through RoundUp, then let OnPropertyChanging
 * accept or reject it, and raise OnPropertyChanged only after the field is written.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Classes.Common
{
    public class YearsData : BaseClass, IValidationDescribable
    {
        private decimal? _currentYear;
        [Caption("Znesek tekočega leta", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 0)]
        public decimal? CurrentYear
        {
            get
            {
                return _currentYear;
            }

            set
            {
                // Rounding before the gate means the change check and the field both get the
                // rounded value, not the raw input.
                value = RoundUp(value, "CurrentYear");
                if (OnPropertyChanging("CurrentYear", _currentYear, value))
                {
                    _currentYear = value;
                    OnPropertyChanged("CurrentYear");
                }
            }
        }

        private decimal? _lastYear;
        [Caption("Znesek preteklega leta", 0, Doc = true, ShortDoc = true)]
        [Format(FormatTypeEnum.Decimal)]
        [XmlElement(Order = 1)]
        public decimal? LastYear
        {
            get
            {
                return _lastYear;
            }

            set
            {
                value = RoundUp(value, "LastYear");
                if (OnPropertyChanging("LastYear", _lastYear, value))
                {
                    _lastYear = value;
                    OnPropertyChanged("LastYear");
                }
            }
        }
    }
}
