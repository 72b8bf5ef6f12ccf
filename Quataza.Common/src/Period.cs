/*
 * Date range with two DateTime bounds that compares by value: Equals needs both dates equal and
 * the hash uses both, while CompareTo orders by start alone. The parameterless constructor leaves
 * both dates at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace Quataza.Common
{
    /// <summary>
    /// Opisuje obdobje od datuma do datuma.
    /// </summary>
    public class Period : IComparable
    {
        private DateTime _periodStart;
        private DateTime _periodEnd;

        public Period(DateTime periodStart, DateTime periodEnd)
        {
            _periodStart = periodStart;
            _periodEnd = periodEnd;
        }

        public Period()
        {
        }

        public DateTime PeriodStart
        {
            get { return _periodStart; }
            set { _periodStart = value; }
        }

        public DateTime PeriodEnd
        {
            get { return _periodEnd; }
            set { _periodEnd = value; }
        }

        /// <summary>
        /// The hash is based on both dates, as Equals is, so equal periods hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (_periodStart.GetHashCode() * 397) ^ _periodEnd.GetHashCode();
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Period))
            {
                return false;
            }

            Period p = ((Period)obj);

            return (p.PeriodStart == this.PeriodStart && p.PeriodEnd == this.PeriodEnd);
        }

        public override string ToString()
        {
            // Uses the current culture's short date format, so the text changes with the culture.
            return this.PeriodStart.ToShortDateString() + " - " + this.PeriodEnd.ToShortDateString();
        }

        /// <summary>
        /// Two periods with the same start compare as 0 even when Equals is false; a non-Period
        /// argument throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.PeriodStart.CompareTo(((Period)obj).PeriodStart);
        }
    }

    /// <summary>
    /// Predstavlja kontener za obdobja (objekt 'Period')
    /// </summary>
    public class PeriodCollection : List<Period>
    {
    }
}
