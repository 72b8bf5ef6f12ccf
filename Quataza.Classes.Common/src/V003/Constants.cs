/*
 * Static readonly decimal limits and rates for the V003 namespace; as readonly fields rather than
 * constants, their values are read at runtime instead of being compiled into callers.
 */
namespace Quataza.Classes.Common.V003
{
    public class Constants
    {   
        public static readonly decimal MaxTaxDegree = 25;
        public static readonly decimal MinPrometPovezane = 50000;
        public static readonly decimal MaxOsOlaj = 3750;
        public static readonly decimal MaxOsOlajDegree = 15;
        public static readonly decimal MaxSplOlaj = 2800;
        public static readonly decimal Eur= 239.64M;
        /// <summary>
        /// Holds the same 400 as AcontationLimitEur.
        /// </summary>
        public static readonly decimal AcontationLimit = 400;
        public static readonly decimal AcontationLimitEur = 400;
    }
}
