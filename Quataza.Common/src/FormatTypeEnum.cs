using System;

namespace Quataza.Common
{
	/// <summary>
	/// Formatting kinds for displayed values; PositivePercent4 is the percentage variant with its
	/// own separate name.
	/// </summary>
	public enum FormatTypeEnum
	{
		String,
		Currency,
		Decimal,
		PositivePercent,
		PositivePercent4,
		TaxNo,
		DateWithoutTime,
		Int,
		Any,
		Object,
		/// <summary>
		/// Grid column kinds that no form field uses: a fixed two-decimal amount and a date with
		/// time.
		/// </summary>
		CURRENCY,
		TIMESTAMP
	}
}
