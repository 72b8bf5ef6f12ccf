/*
 * Disposable queries keyed by a ds string: the three StVlog variants return an int for one date,
 * while IsNorm and IsRedni test a date range.
 */
using System;

namespace Quataza.Common.Interfaces
{
	public interface INormManager: IDisposable
	{
		int StVlog(string ds, DateTime datVloge);

        int StVlogPriglas(string ds, DateTime datVloge);

        int StVlogPrenehanje(string ds, DateTime datVloge);

		bool IsNorm(string ds, DateTime odDat, DateTime doDat);

		bool IsRedni(string ds, DateTime odDat, DateTime doDat);

	}
}
