/*
 * Holds an optional value with an optional start and end date. Null means not set, and nothing
 * checks that the start comes before the end.
 */
using System;

namespace Quataza.Common
{
	public class ValueInPeriod
	{
		public DateTime? PeriodStart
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
		
		public DateTime? PeriodEnd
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
		
		public decimal? PerValue
		{
			get
			{
				return _perValue;
			}
			set
			{
				_perValue = value;
			}
		}

		private DateTime? _periodStart;
		private DateTime? _periodEnd;
		private decimal? _perValue;
	}
}
