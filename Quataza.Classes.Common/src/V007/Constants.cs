/*
 * Keeps fixed decimal values as static readonly fields; because they are readonly rather than
 * const, other assemblies read them at run time instead of copying them in at compile time.
 */
namespace Quataza.Classes.Common.V007
{
    public class Constants
    {
        /// <summary>
        /// AcontationLimit and AcontationLimitEur both hold 400 as independent fields.
        /// </summary>
        public static readonly decimal AcontationLimit = 400M;
        public static readonly decimal AcontationLimitEur = 400M;
        public static readonly decimal Eur = 239.64M;
        public static readonly decimal MaxInvestExploit66a = 30000M;
        public static readonly decimal MaxInvestRelief66a = 30000M;
        public static readonly decimal MaxOsOlaj = 3750M;
        public static readonly decimal MaxOsOlajDegree = 15M;
        public static readonly decimal MaxSplOlaj = 2800M;
        public static readonly decimal MaxTaxDegree = 25M;
        public static readonly decimal MinPrometPovezane = 50000M;
        public static readonly decimal NormDegree = 70M;
        public static readonly decimal NormTaxRateDdd = 20M;
    }
}
