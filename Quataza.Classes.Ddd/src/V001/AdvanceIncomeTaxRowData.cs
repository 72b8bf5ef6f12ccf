/*
 * Defines one row of the bracket table collected by DDD_DDD.AdvanceIncomeTax, nested inside the
 * partial DDD_DDD. Each of its four values passes through RoundUp and then the
 * OnPropertyChanging/OnPropertyChanged pair from BaseClass, exactly like the number lines of the
 * main document. The values are written at Order 0 to 3.
 */
using Quataza.Common;

namespace Quataza.Classes.Ddd.V001
{
    public partial class DDD_DDD
    {
        /// <summary>
        /// The row's E10 to E40 reuse names of the outer lines but are separate fields: a row's E10
        /// has nothing to do with DDD_DDD.E10.
        /// </summary>
        [System.Xml.Serialization.XmlType(AnonymousType = true)]
        public class AdvanceIncomeTaxRowData : BaseClass
        {
            /// <summary>
            /// Lower bound of the bracket by its caption; the setter does not check it against the
            /// upper bound in E20.
            /// </summary>
            [CaptionAttribute("Nad", ShortDoc = true, Doc = true)]
            [System.Xml.Serialization.XmlElement(Order = 0)]
            [Format(FormatTypeEnum.Decimal)]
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

            [CaptionAttribute("Do", ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 1)]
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

            [CaptionAttribute("Znesek davka", ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.Decimal)]
            [System.Xml.Serialization.XmlElement(Order = 2)]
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

            /// <summary>
            /// The rate, in Percent format, goes through the same RoundUp call as the amounts
            /// before it is stored.
            /// </summary>
            [CaptionAttribute("Stopnja davka", ShortDoc = true, Doc = true)]
            [Format(FormatTypeEnum.PositivePercent)]
            [System.Xml.Serialization.XmlElement(Order = 3)]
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
            /// Null until set; as far as these setters go, a row with all four values null is an
            /// acceptable empty row.
            /// </summary>
            decimal? _e10;
            decimal? _e20;
            decimal? _e30;
            decimal? _e40;
        }
    }
}
