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
		Object
	}
}
