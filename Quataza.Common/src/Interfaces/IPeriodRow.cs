/*
 * Row with an optional period start and end, plus IDataObject error storage.
 */
using System;

namespace Quataza.Common.Interfaces
{
	public interface IPeriodRow: IDataObject
	{
        System.Nullable<DateTime> PeriodStart { get; }
        System.Nullable<DateTime> PeriodEnd { get; }
	}
}
