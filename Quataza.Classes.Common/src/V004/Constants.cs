/*
 * Holds fixed decimal values as static readonly fields; unlike const, they are read at run time,
 * so other assemblies see a changed value without being recompiled.
 */
namespace Quataza.Classes.Common.V004
{
    public class Constants
    {
        public static readonly decimal AcontationLimit = 400M;
        public static readonly decimal AcontationLimitEur = 400M;
        public static readonly decimal Eur = 239.64M;
        public static readonly decimal MaxOsOlaj = 3750M;
        public static readonly decimal MaxOsOlajDegree = 15M;
        public static readonly decimal MaxSplOlaj = 2800M;
        public static readonly decimal MaxTaxDegree = 25M;
        public static readonly decimal MinPrometPovezane = 50000M;
    }
}
