/*
 * Holds decimal limits and amounts as const fields, which the compiler copies into each caller, so
 * changing a value means rebuilding dependent assemblies.
 */
namespace Quataza.Classes.Common.V002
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
    }
}
