/*
 * Static readonly decimal limits and rates for the V001 namespace; the class holds only values,
 * which callers read at runtime.
 */
namespace Quataza.Classes.Common.V001
{
    public class Constants
    {   
        public static readonly decimal MaxTaxDegree = 25;
        public static readonly decimal MinPrometPovezane = 11982000;
        public static readonly decimal MaxOsOlaj = 900000;
        public static readonly decimal MaxOsOlajDegree = 15;
        public static readonly decimal Eur= 239.64M;
        /// <summary>
        /// Equals AcontationLimitEur times Eur: 400 × 239.64 = 95856.
        /// </summary>
        public static readonly decimal AcontationLimit = 95856;
        public static readonly decimal AcontationLimitEur = 400;
    }
}
