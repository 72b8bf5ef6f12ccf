/*
 * Non-generic IComparer over IPeriodRow objects, comparing x's PeriodStart with y's PeriodEnd;
 * other types or null dates throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Quataza.Common.Interfaces;

namespace Quataza.Common
{
    public class PeriodComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            DateTime? startX = ((IPeriodRow)x).PeriodStart;
            return DateTime.Compare(startX.Value, ((IPeriodRow)y).PeriodEnd.Value);
        }
    }
}
