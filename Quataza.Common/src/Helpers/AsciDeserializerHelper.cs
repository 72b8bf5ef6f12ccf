using System;
using System.IO;

namespace Quataza.Common.Helpers
{
    public static class AsciDeserializerHelper
    {
        /// <summary>
        /// Scans lines until the first one that carries the marker "001001000000000" at position 8.
        /// The five characters at positions 23 to 27 of that line are then returned.
        /// </summary>
        public static string GetCobolVersion(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // The length check of 28 covers both substrings, so shorter lines are skipped
                // instead of throwing.
                if (line.Length >= 28 && line.Substring(8, 15) == "001001000000000")
                {
                    string cobolVersion = line.Substring(23, 5);
                    return cobolVersion;
                }
                // Ddpo from V002 on keys its lines by tax number, zone and period end (17
                // characters); the version follows the period start at 49.
                if (line.Length >= 54 && line.Substring(17, 24) == "001001000000000000000000")
                {
                    return line.Substring(49, 5);
                }
                // Ddd from V002 on keys its lines by tax number, year and "01" (14 characters);
                // the version follows the period start and end at 54.
                if (line.Length >= 59 && line.Substring(14, 24) == "001001000000000000000000")
                {
                    return line.Substring(54, 5);
                }
            }
            // Reaching the end of the reader without a marker line is treated as an unknown
            // document version.
            throw new ApplicationException("Neznana verzija dokumenta");
        }
    }
}
