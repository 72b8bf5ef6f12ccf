using System;

namespace Quataza.Common.Interfaces
{
	/// <summary>
	/// One of the numbered period rows (N, N1, N2, ...) of an attachment; both ends may be unset.
	/// </summary>
	public interface INPeriodRow : IDataObject
	{
		DateTime? PeriodStart { get; }
		DateTime? PeriodEnd { get; }
	}
}
