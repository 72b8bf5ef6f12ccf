/*
 * Per-year record deserialized by TaxDdpoLoader; LimitCbCR is nullable, so a year without that
 * element keeps null, which GetLimitCbCR turns into 0.
 */
namespace Quataza.Common.Registers
{
	public class TaxClassesDdpo
	{
		private int _year;
		private decimal _taxRate;
		private decimal? _limitCbCR;

		#region Properties
		public int Year
		{
			get
			{
				return _year;
			}

			set
			{
				_year = value;
			}
		}

		public decimal TaxRate
		{
			get
			{
				return _taxRate;
			}

			set
			{
				_taxRate = value;
			}
		}

		public decimal? LimitCbCR
		{
			get
			{
				return _limitCbCR;
			}

			set
			{
				_limitCbCR = value;
			}
		}
		#endregion
	}
}
