/*
 * Reads a table of family relief amounts by year from an XML file next to the assembly and returns
 * the row for a requested year. The static constructor builds the file path once; the first
 * GetFamilyReliefByYear call deserializes the whole file into a static array that all later calls
 * search. FamilyRelief is a plain row with a public parameterless constructor and read-write
 * properties, which XmlSerializer needs to fill it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;

namespace Quataza.Common.Registers
{
    //ocitanje XML s tabelo olajsav za družinske člane
    public class FamilyRelief
    {
        private int _year;
        private decimal _reliefPrviOtrok;
        private decimal _reliefInvOtrok;
        private decimal _reliefPlus02;
        private decimal _reliefPlus03;
        private decimal _reliefPlus04;
        private decimal _reliefPlus05;
        private decimal _reliefPlus06Vec;
        private decimal _reliefOstaliClani;

        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public decimal ReliefPrviOtrok
        {
            get { return _reliefPrviOtrok; }
            set { _reliefPrviOtrok = value; }
        }

        public decimal ReliefInvOtrok
        {
            get { return _reliefInvOtrok; }
            set { _reliefInvOtrok = value; }
        }

        public decimal ReliefPlus02
        {
            get { return _reliefPlus02; }
            set { _reliefPlus02 = value; }
        }

        public decimal ReliefPlus03
        {
            get { return _reliefPlus03; }
            set { _reliefPlus03 = value; }
        }

        public decimal ReliefPlus04
        {
            get { return _reliefPlus04; }
            set { _reliefPlus04 = value; }
        }

        public decimal ReliefPlus05
        {
            get { return _reliefPlus05; }
            set { _reliefPlus05 = value; }
        }

        public decimal ReliefPlus06Vec
        {
            get { return _reliefPlus06Vec; }
            set { _reliefPlus06Vec = value; }
        }

        public decimal ReliefOstaliClani
        {
            get { return _reliefOstaliClani; }
            set { _reliefOstaliClani = value; }
        }
    }

    public class FamilyReliefLoader
    {
        private static string _familyReliefPath;
        /// <summary>
        /// Null until the first load succeeds; a load that throws leaves it null, so the next call
        /// reads the file again.
        /// </summary>
        private static FamilyRelief[] familyRelief = null;

        static FamilyReliefLoader()
        {
            _familyReliefPath = string.Empty;
            // CodeBase is a URI; LocalPath turns it into a file path and GetDirectoryName keeps
            // only the folder.
            string codeBase = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            if (codeBase.ToLower().StartsWith(@"file:\"))
            {
                codeBase = codeBase.Remove(0, 6);
            }

            // The XML file is expected in the same folder as the assembly; the file name is joined
            // with a literal backslash.
            _familyReliefPath = codeBase + @"\Quataza.FamilyRelief.xml";
        }

        /// <summary>
        /// vrnem tabelo olajsav za družinske člane
        /// </summary>
        public static FamilyRelief GetFamilyReliefByYear(int year)
        {
            // Result when no row matches the year: Year and every amount are 0, so callers get
            // zero relief instead of null.
            FamilyRelief familyReliefRet = new FamilyRelief();

            FileStream fs = null;
            try
            {
                // The array is loaded from disk on the first call and kept in a static field. The
                // XML file is not read again while the process runs, and the check is not
                // synchronized between threads.
                if (familyRelief == null)
                {
                    // Opened only when the cache is empty; on later calls fs stays null and the
                    // finally block has nothing to close.
                    fs = new FileStream(_familyReliefPath, FileMode.Open, FileAccess.Read);
                    XmlSerializer serializer = new XmlSerializer(typeof(FamilyRelief[]));
                    // The file's root must be what XmlSerializer expects for FamilyRelief[], that
                    // is ArrayOfFamilyRelief with FamilyRelief elements.
                    familyRelief = (FamilyRelief[])serializer.Deserialize(fs);
                }
                foreach (FamilyRelief familyReliefTemp in familyRelief)
                {
                    if(familyReliefTemp.Year == year)
                    {
                        // Returns the cached row itself, so a caller that changes it also changes
                        // what later calls for that year receive.
                        familyReliefRet = familyReliefTemp;
                        // The first row with a matching year wins if years repeat.
                        break;
                    }
                }

                return familyReliefRet;
            }
            finally
            {
                // Runs even when opening or deserializing throws; the exception still reaches the
                // caller after the stream is closed.
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
