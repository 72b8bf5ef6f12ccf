using System;

namespace Quataza.Common.Helpers
{
    /// <summary>
    /// Working-day and payday calculations around weekends and public holidays. Easter Monday
    /// depends on EasterDate, so every date checked must fall in 1900 to 2100 or the check throws.
    /// </summary>
    public class WorkdayHelper
    {

        /// <summary>
        /// Vrne prvi delovni dan izhajajoč iz podanega datuma. Če je podani datum delovni dan bo torej rezultat podani datum.
        /// Datum mora biti v razponu od 1900 do 2100 zaradi metode za izračun velike noči.
        /// </summary>
        /// <param name="datum">The datum.</param>
        /// <returns></returns>
        public static DateTime ThisOrNextWorkdayDate(DateTime datum)
        {
            DateTime result = datum;

            // This always ends, because at most a few consecutive days can be non-working.
            while (JeDelaProstDan(result))
            {
                result = result.AddDays(1);
            }

            return result;
        }

        public static DateTime ThisOrNextPaydayDate(DateTime datum)
        {
            DateTime result = datum;

            // Currently uses the same rules as the working-day check, with weekends, fixed
            // holidays and Easter Monday.
            while (NiPlacilniDan(result))
            {
                result = result.AddDays(1);
            }

            return result;
        }


        /// <summary>
        /// Vrne datum velike noči izbranega leta
        /// </summary>
        /// <param name="year">The gregorian calendar year.</param>
        /// <returns></returns>
        public static DateTime EasterDate(int year)
        {
            // The formula below is only accepted for this range of years.
            if (year < 1900 || year > 2100)
                throw new ArgumentException("Leto mora biti med 1900 in 2100.");

            // This is an integer computation of the Gregorian Easter date. g is the month, 3 or 4,
            // and h is the day of that month. For 2008 it gives 23 March.
            int a = year % 19;
            int b = year / 100;
            int c = (b - (b / 4) - ((8 * b + 13) / 25) + 19 * a + 15) % 30;
            int d = c - (c / 28) * (1 - (c / 28) * (29 / (c + 1)) * ((21 - a) / 11));
            int e = (year + (year / 4) + d + 2 - b + b / 4) % 7;
            int f = d - e;
            int g = 3 + (f + 40) / 44;
            int h = f + 28 - 31 * (g / 4);


            return new DateTime(year, g, h);
        }

        /// <summary>
        /// Je VELIKONOČNI PONEDELJEK
        /// </summary>
        /// <param name="datum">The datum.</param>
        /// <returns></returns>
        public static bool JeVelikoNocniPonedeljek(DateTime datum)
        {
            DateTime date = WorkdayHelper.EasterDate(datum.Year).AddDays(1);

            return (datum.Date == date.Date);
        }

        /// <summary>
        /// Je VELIKI PETEK
        /// </summary>
        /// <param name="datum">The datum.</param>
        /// <returns></returns>
        public static bool JeVelikoNocniPetek(DateTime datum)
        {
            // Good Friday is detected here but takes no part in JeDelaProstDan or NiPlacilniDan.
            DateTime date = WorkdayHelper.EasterDate(datum.Year).AddDays(-2);

            return (datum.Date == date.Date);
        }

        /// <summary>
        /// Je podani dan in mesec
        /// </summary>
        /// <param name="date">The calendar date.</param>
        /// <param name="dan">The dan.</param>
        /// <param name="mesec">The month.</param>
        /// <returns></returns>
        private static bool JeDanMesec(DateTime date, int dan, int mesec)
        {
            // The day is compared before the month, so JeDanMesec(date, 8, 2) means 8 February.
            return date.Day == dan && date.Month == mesec;
        }

        /// <summary>
        /// Je FIKSNI PRAZNIK, ki padejo na razne dni v letu.
        /// </summary>
        /// <param name="date">The calendar date.</param>
        /// <returns></returns>
        private static bool JeFiksniPraznik(DateTime date)
        {
            // Med letoma 2013 in 2016 2. januar ni bil dela prost dan.
            if (date.Year < 2013 || date.Year > 2016)
            {
                // 2 January counts as a holiday only outside the years 2013 to 2016. The second
                // list below differs only by leaving that day out.
                return JeDanMesec(date, 1, 1) || //Novo leto
                    JeDanMesec(date, 2, 1) || // Novo leto
                    JeDanMesec(date, 8, 2) || // Prešernov dan
                    JeDanMesec(date, 27, 4) || //Dan upora proti okupatorju
                    JeDanMesec(date, 1, 5) || // Praznik dela
                    JeDanMesec(date, 2, 5) || // Praznik dela
                    JeDanMesec(date, 25, 6) || // Dan državnosti
                    JeDanMesec(date, 15, 8) || // Marijino vnebovzetje
                    JeDanMesec(date, 31, 10) || // Dan reformacije
                    JeDanMesec(date, 1, 11) || // Dan spomina na mrtve
                    JeDanMesec(date, 25, 12) || // Božič1
                    JeDanMesec(date, 26, 12)  // Božič2
                ;
            }

            return JeDanMesec(date, 1, 1) || //Novo leto
                    JeDanMesec(date, 8, 2) || // Prešernov dan
                    JeDanMesec(date, 27, 4) || //Dan upora proti okupatorju
                    JeDanMesec(date, 1, 5) || // Praznik dela
                    JeDanMesec(date, 2, 5) || // Praznik dela
                    JeDanMesec(date, 25, 6) || // Dan državnosti
                    JeDanMesec(date, 15, 8) || // Marijino vnebovzetje
                    JeDanMesec(date, 31, 10) || // Dan reformacije
                    JeDanMesec(date, 1, 11) || // Dan spomina na mrtve
                    JeDanMesec(date, 25, 12) || // Božič1
                    JeDanMesec(date, 26, 12)  // Božič2
                ;
        }

        public static bool JeDelaProstDan(DateTime date)
        {

            // Saturday and Sunday are always non-working. A holiday that falls on a weekend is not
            // carried over to another day.
            return (date.DayOfWeek == DayOfWeek.Saturday) ||
                (date.DayOfWeek == DayOfWeek.Sunday) ||
                JeFiksniPraznik(date) ||
                JeVelikoNocniPonedeljek(date);
        }


        public static bool NiPlacilniDan(DateTime date)
        {

            return (date.DayOfWeek == DayOfWeek.Saturday) ||
                (date.DayOfWeek == DayOfWeek.Sunday) ||
                JeFiksniPraznik(date) ||
                JeVelikoNocniPonedeljek(date);
        }
    }
}
