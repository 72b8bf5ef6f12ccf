/*
 * Counts the months a date range covers, with a partly reached month counted as a full one. It
 * works from the day after the end date.
 */
using System;

namespace Quataza.Validation.Common.Helpers
{
    public class MaxMesOlajHelper
    {
        public static int MaxMesOlaj(DateTime odDat, DateTime doDat)
        {
            int maxMesOlaj;
            int mes;
            int odst;
            DateTime doDatplus1 = doDat.AddDays(1);
            if (doDatplus1.Year > odDat.Year)
            {
                // For a range that crosses into a later year, an end year before 2008 yields 12.
                if (doDat.Year < 2008)
                {
                    maxMesOlaj = 12;
                }
                else if (odDat.Day == 1 && odDat.Month == 1 && doDat.Day == 31 && doDat.Month == 12)
                {
                    maxMesOlaj = 12;
                }
                else
                {
                    // Across a year the month difference adds 12 for each year between the dates.
                    mes = (doDatplus1.Year - odDat.Year) * 12 + doDatplus1.Month - odDat.Month;
                    odst = doDatplus1.Day - odDat.Day;
                    if (odst > 0)
                    {
                        maxMesOlaj = mes+1;
                    }
                    else
                    {
                        maxMesOlaj = mes;
                    }
                }
            }
            else //isto leto
            {
                // Example within one year: 15 March to 20 June gives a next day of 21 June, mes 3
                // and odst 6, so 4 months. Ending on 14 June gives 15 June and odst 0, so 3
                // months.
                mes=doDatplus1.Month - odDat.Month;
                odst = doDatplus1.Day - odDat.Day;
                if (odst > 0)
                {
                    maxMesOlaj = mes+1;
                }
                else
                {
                    maxMesOlaj = mes;
                }
            }
            return maxMesOlaj;
        }
    }
}
