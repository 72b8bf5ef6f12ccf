
/*
 * Holds values carried over from earlier periods: two nullable decimals, two flags and eleven
 * arrays of ValueInPeriod, each exposed by a property that reads and writes its backing field
 * directly. No property checks or converts what it is given, and the class has no logic that links
 * one member to another. Arrays are stored and returned by reference, so whoever fills this object
 * and whoever reads it share the same array instances.
 */
namespace Quataza.Common
{
    /// <summary>
    /// Values carried over from earlier periods. Every member starts as null or false until it is
    /// set, so readers must handle nulls in the arrays and nullable decimals.
    /// </summary>
    public class PreviousPeriodsData
    {
        /// <summary>
        /// Nullable so that a value never set stays apart from a real zero; a reader that uses
        /// GetValueOrDefault or ?? turns both into the same number.
        /// </summary>
        private decimal? _field11dot1;
        private decimal? _att3aPppi;
        /// <summary>
        /// The two flags are plain bools, so unlike the decimals they cannot tell an unset state
        /// from false.
        /// </summary>
        private bool isAtt3a15;
        private bool isAtt3a16;
        /// <summary>
        /// Each array holds one ValueInPeriod per earlier period for its item; a null array and an
        /// empty one are both possible and differ.
        /// </summary>
        private ValueInPeriod[] _periodsOfAtt05Values;
        private ValueInPeriod[] _periodsOfAtt06Values;
        private ValueInPeriod[] _periodsOfAtt06aValues;
        private ValueInPeriod[] _periodsOfAtt07Values;
        private ValueInPeriod[] _periodsOfAtt07aValues;
        private ValueInPeriod[] _periodsOfAtt07bValues;
        private ValueInPeriod[] _periodsOfAtt08aValues;
        private ValueInPeriod[] _periodsOfAtt08bValues;
        private ValueInPeriod[] _periodsOfAtt09Values;
        private ValueInPeriod[] _periodsOfAtt10Values;
        private ValueInPeriod[] _periodsOfAtt18Values;

        public decimal? Field11dot1
        {
            get { return _field11dot1; }
            set { _field11dot1 = value; }
        }

        public decimal? att3aPppi
        {
            get { return _att3aPppi; }
            set { _att3aPppi = value; }
        }

        public bool IsAtt3a15
        {
            get { return isAtt3a15; }
            set { isAtt3a15 = value; }
        }

        public bool IsAtt3a16
        {
            get { return isAtt3a16; }
            set { isAtt3a16 = value; }
        }

        /// <summary>
        /// The getter hands back the stored array itself, so changing its elements through the
        /// returned reference changes what this object holds.
        /// </summary>
        public ValueInPeriod[] PeriodsOfAtt05Values
        {
            get { return _periodsOfAtt05Values; }
            set { _periodsOfAtt05Values = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt06Values
        {
            get { return _periodsOfAtt06Values; }
            set { _periodsOfAtt06Values = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt06aValues
        {
            get { return _periodsOfAtt06aValues; }
            set { _periodsOfAtt06aValues = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt07Values
        {
            get { return _periodsOfAtt07Values; }
            set { _periodsOfAtt07Values = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt07aValues
        {
            get { return _periodsOfAtt07aValues; }
            set { _periodsOfAtt07aValues = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt07bValues
        {
            get { return _periodsOfAtt07bValues; }
            set { _periodsOfAtt07bValues = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt08aValues
        {
            get { return _periodsOfAtt08aValues; }
            set { _periodsOfAtt08aValues = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt08bValues
        {
            get { return _periodsOfAtt08bValues; }
            set { _periodsOfAtt08bValues = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt09Values
        {
            get { return _periodsOfAtt09Values; }
            set { _periodsOfAtt09Values = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt10Values
        {
            get { return _periodsOfAtt10Values; }
            set { _periodsOfAtt10Values = value; }
        }

        public ValueInPeriod[] PeriodsOfAtt18Values
        {
            get { return _periodsOfAtt18Values; }
            set { _periodsOfAtt18Values = value; }
        }
    }
}
