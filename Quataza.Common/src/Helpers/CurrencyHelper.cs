using System;

namespace Quataza.Common.Helpers
{
    /// <summary>
    /// Rounding and currency conversion helpers. All rounding here is half away from zero: a
    /// remainder of exactly .5 moves the value away from zero, so 2.345 becomes 2.35 and -2.345
    /// becomes -2.35.
    /// </summary>
    public class CurrencyHelper
    {
        /// <summary>
        /// Matematično zaoblavanje na dve decimali
        /// </summary>
        /// <param name="value">Vrednost za zaokrožitev</param>
        /// <returns></returns>
        public static decimal EURRoundUp(decimal value)
        {
            // Pomnožim z 100
            decimal tmp = value * 100;
            //Odrežem decimalke
            decimal tmpInt = decimal.Truncate(tmp);
            // preostale decimalke
            decimal rem = tmp - tmpInt;


            // Če je ostanek enak ali večji od 0.5 potem zaokrožim navzgor
            if (rem >= .5M)
                tmpInt += 1;
            // Če je ostanek enak ali manjši od -.5 potem zaokrožim navzdol
            else if (rem <= -.5M)
                tmpInt -= 1;

            // Delim s 100
            return tmpInt / 100;
        }

        /// <summary>
        /// Matematično zaoblavanje na štiri decimale
        /// </summary>
        /// <param name="value">Vrednost za zaokrožitev</param>
        /// <returns></returns>
        public static decimal TaxDegreeRoundUp(decimal value)
        {
            // Four decimal places, so 0.123449 rounds to 0.1234 and 0.12345 rounds to 0.1235.
            return RoundUp(value, 4);
        }

        /// <summary>
        /// Matematično zaoblavanje na določeno število decimalnih mest
        /// </summary>
        /// <param name="value">Vrednost za zaokrožitev</param>
        /// <param name="fractionDigits">Število decimalnih mest na katere zaokrožujemo</param>
        /// <returns></returns>
        public static decimal RoundUp(decimal value, int fractionDigits)
        {
            // The factor is a long built from a double, so fractionDigits must stay small enough
            // for 10^n to fit in a long and for value * factor to fit in a decimal. A negative
            // fractionDigits truncates the factor to 0, and the division at the end then throws.
            long factor = (long)Math.Pow(10, fractionDigits);

            // Pomnožim
            decimal tmp = value * factor;
            //Odrežem decimalke
            decimal tmpInt = decimal.Truncate(tmp);
            // preostale decimalke
            decimal rem = tmp - tmpInt;


            // Če je ostanek enak ali večji od 0.5 potem zaokrožim navzgor
            if (rem >= .5M)
                tmpInt += 1;
            // Če je ostanek enak ali manjši od -.5 potem zaokrožim navzdol
            else if (rem <= -.5M)
                tmpInt -= 1;

            // Delim
            return tmpInt / factor;
        }

        /// <summary>
        /// Matematično zaoblavanje na celo število
        /// </summary>
        /// <param name="value">Vrednost za zaokrožitev</param>
        /// <returns></returns>
        public static decimal SITRoundUp(decimal value)
        {
            //Odrežem decimalke
            decimal tmpInt = decimal.Truncate(value);
            // preostale decimalke
            decimal rem = value - tmpInt;


            // Če je ostanek enak ali večji od 0.5 potem zaokrožim navzgor
            if (rem >= .5M)
                tmpInt += 1;
            // Če je ostanek enak ali manjši od -.5 potem zaokrožim navzdol
            else if (rem <= -.5M)
                tmpInt -= 1;

            // Rounds to a whole number, for example 12.5 becomes 13 and -12.5 becomes -13.
            return tmpInt;
        }

        /// <summary>
        /// Pretvori vrednost iz Slovenskih tolarjev v EURe
        /// </summary>
        /// <param name="value">Vrednost za pretvorbo</param>
        /// <returns></returns>
        public static decimal? ConvertSITToEUR(decimal? value)
        {
            // Null passes through unchanged, so callers can convert optional amounts without
            // checking first.
            if (!value.HasValue) return null;

            // The rate of 239.64 units per euro is fixed here. Dividing first and rounding
            // afterwards keeps the full precision until the final step: 1000 / 239.64 = 4.17292...
            // and rounds to 4.17.
            decimal? result = value / 239.64M;

            // Matematično zaokroževanje na dve decimali
            result = EURRoundUp(result.Value);

            return result;
        }

        /// <summary>
        /// Pretvori vrednost iz EURov na TOLARje
        /// </summary>
        /// <param name="value">Vrednost za pretvorbo</param>
        /// <returns></returns>
        public static decimal? ConvertEURToSIT(decimal? value)
        {
            if (!value.HasValue) return null;

            // This is the reverse direction, multiplying and then rounding to a whole unit: 4.17 *
            // 239.64 = 999.3 and rounds to 999. A value converted to euros and back therefore need
            // not return to the original amount.
            decimal? result = value * 239.64M;

            // Matematično zaokroževanje na 0 decimal (na celo število)
            result = SITRoundUp(result.Value);

            return result;
        }
    }
}
