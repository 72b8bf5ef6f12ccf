/*
 * Holds decimal limits as const fields, inlined into each caller at compile time. AcontationLimit
 * and AcontationLimitEur both equal 400, and both 66a limits equal 30000.
 */
namespace Quataza.Classes.Common.V006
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
        public const decimal Eur = 239.64m;
        public const decimal MaxInvestRelief66a = 30000;
        public const decimal MaxInvestExploit66a = 30000;
    }
}
