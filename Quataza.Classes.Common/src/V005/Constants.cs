/*
 * Holds fixed decimal values as static readonly fields, read through the class name without an
 * instance; nothing here changes them after the type is initialized.
 */
namespace Quataza.Classes.Common.V005
{
    public class Constants
    {
        public static readonly decimal AcontationLimit = 400M;
        public static readonly decimal AcontationLimitEur = 400M;
        public static readonly decimal Eur = 239.64M;
        /// <summary>
        /// Both 66a fields hold 30000 but are separate fields, so one can be changed without the
        /// other.
        /// </summary>
        public static readonly decimal MaxInvestExploit66a = 30000M;
        public static readonly decimal MaxInvestRelief66a = 30000M;
        public static readonly decimal MaxOsOlaj = 3750M;
        public static readonly decimal MaxOsOlajDegree = 15M;
        public static readonly decimal MaxSplOlaj = 2800M;
        public static readonly decimal MaxTaxDegree = 25M;
        public static readonly decimal MinPrometPovezane = 50000M;
    }
}
