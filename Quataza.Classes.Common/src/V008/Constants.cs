/*
 * Holds compile-time decimal constants; because they are const, their values are copied into each
 * calling assembly when it is compiled, so a change here needs those callers rebuilt.
 */
namespace Quataza.Classes.Common.V008
{
	public class Constants
	{
		public const decimal MaxTaxDegree = 25;
		public const decimal MinPrometPovezane = 50000;
		public const decimal MaxOsOlaj = 3750;
		public const decimal MaxOsOlajDegree = 15;
		public const decimal MaxSplOlaj = 2800;
		public const decimal AcontationLimit = 400;
		public const decimal AcontationLimitEur = 400;
		public const decimal Eur = 239.64M;
		public const decimal MaxInvestRelief66a = 30000;
		public const decimal MaxInvestExploit66a = 30000;
		public const decimal NormDegree = 70;
		public const decimal NormTaxRateDdd = 20;
	}
}
