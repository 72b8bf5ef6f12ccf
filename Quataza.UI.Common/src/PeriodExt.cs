/*
 * Defines a date period with a free-text comment. Two periods are equal when their start and end
 * match, whatever the comment. ToString shows both short dates followed by the comment.
 * PeriodExtCollection.InsertSortedDesc keeps a list ordered by start date, newest first.
 */
using System;
using System.Collections.Generic;

namespace Quataza.UI.Common
{
    public class PeriodExt
    {
        private DateTime _periodStart;
        private DateTime _periodEnd;
        private string _comment;

        public PeriodExt(DateTime periodStart, DateTime periodEnd)
        {
            _periodStart = periodStart;
            _periodEnd = periodEnd;
            _comment = "";
        }

        /// <summary>
        /// Leaves both dates at DateTime.MinValue and Comment null; ToString then adds nothing for
        /// the comment.
        /// </summary>
        public PeriodExt() { }

        public DateTime PeriodStart
        {
            get
            {
                return _periodStart;
            }
            set
            {
                _periodStart = value;
            }
        }

        public DateTime PeriodEnd
        {
            get
            {
                return _periodEnd;
            }
            set
            {
                _periodEnd = value;
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }

        public override int GetHashCode()
        {
            return unchecked((PeriodStart.GetHashCode() * 397) ^ PeriodEnd.GetHashCode());
        }

        public override bool Equals(object obj)
        {
            if (!(obj is PeriodExt))
                return false;
            PeriodExt pe = (PeriodExt)obj;
            if (pe.PeriodStart == PeriodStart && pe.PeriodEnd == PeriodEnd)
                return true;
            return false;
        }
        public override string ToString()
        {
            return PeriodStart.ToShortDateString() + " - " + PeriodEnd.ToShortDateString() + "  " + Comment;
        }
    }

    public class PeriodExtCollection : List<PeriodExt>
    {
        /// <summary>
        /// Linear scan past entries whose start is strictly later; an equal start goes in front of
        /// the existing ones. Example: starts [Mar, Jan]; inserting Feb stops at i=1, giving [Mar,
        /// Feb, Jan]. Order holds only if the list was already descending.
        /// </summary>
        public void InsertSortedDesc(PeriodExt pe)
        {
            int i = 0;
            while (i < Count && this[i].PeriodStart > pe.PeriodStart)
                i++;
            Insert(i, pe);
        }
    }
}
