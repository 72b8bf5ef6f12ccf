/*
 * Per-year set of tax parameters that TaxLoader deserializes from its XML file and selects by
 * Year. Scalar values are decimals that stay zero when the file omits them, and the two arrays
 * stay null unless the file supplies them. TaxLoader reads TaxRateNorm and CostsNorm directly, and
 * the other values reach callers through GetTaxClassesByYear.
 */
namespace Quataza.Common.Registers
{
	public class TaxClasses
	{
		private int _year;
		private decimal _maxSplOlaj;
		private decimal _personalReliefBase;
		private decimal _maxPDPZ;
		private decimal _taxRateNorm;
		private decimal _costsNorm;

		private TaxBase[] _taxBases;
		private PersonalReliefTable[] _personalReliefTables;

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

		public decimal MaxSplOlaj
		{
			get
			{
				return _maxSplOlaj;
			}
			set
			{
				_maxSplOlaj = value;
			}
		}

		public decimal PersonalReliefBase
		{
			get
			{
				return _personalReliefBase;
			}
			set
			{
				_personalReliefBase = value;
			}
		}

		public decimal MaxPDPZ
		{
			get
			{
				return _maxPDPZ;
			}
			set
			{
				_maxPDPZ = value;
			}
		}

		public decimal TaxRateNorm
		{
			get { return _taxRateNorm; }
			set { _taxRateNorm = value; }
		}

		public decimal CostsNorm
		{
			get { return _costsNorm; }
			set { _costsNorm = value; }
		}

		public TaxBase[] TaxBases
		{
			get
			{
				return _taxBases;
			}
			set
			{
				_taxBases = value;
			}
		}

		public PersonalReliefTable[] PersonalReliefTables
		{
			get
			{
				return _personalReliefTables;
			}
			set
			{
				_personalReliefTables = value;
			}
		}
		#endregion
	}
}
