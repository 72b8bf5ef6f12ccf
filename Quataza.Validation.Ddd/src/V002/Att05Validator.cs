/*
 * Checks the Att05 table using the sums stored on it. The table totals must match main-form lines
 * E50 and E210. Each country row must then have a code that Registers accepts, at least one income
 * row and a code that no other row uses, and each income type needs three or more characters.
 */
using Quataza.Classes.Common.V002;
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
   /// <summary>
   ///   Validator za validacije na obrazcu Att05.
   /// </summary>
   internal class Att05Validator : Validator
   {
      #region Validator Members

      /// <summary>
      ///   Implementation of form specific validation code
      /// </summary>
      public override void ValidateInternal()
      {
         var root = (Root)Root;
         Att05 att05 = root.Envelope.Body.DDD_DDD.Att05;
         DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

         // Compares the stored ExcludedIncomeSum, which Att05Calculator builds from the income
         // rows, with E50. Below, E210 is compared with ExcludedExpensesSum in the same way.
         if (!(NullToZero(ddd.E50) == NullToZero(att05.Table.ExcludedIncomeSum)))
         {
            ddd.Att05.Table.AddPropertyError(@"ExcludedIncomeSum", @"Skupaj znesek izvzetega prihodka(3) mora biti enak 2.2 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
         }

         if (!(NullToZero(ddd.E210) == NullToZero(att05.Table.ExcludedExpensesSum)))
         {
            ddd.Att05.Table.AddPropertyError(@"ExcludedExpensesSum", @"Skupaj znesek izvzetega odhodka (4) mora biti enak 6.7 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
         }

         foreach (DoubleTaxTableData.CountryRowData countryRow in att05.Table.CountryList)
         {
            // Row errors here use ErrorType.Critical, unlike the two total checks above, whose
            // severity is WarningForBackEndAndErrorForOther.
            if (!Registers.IsCountryCodeValid(countryRow.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
            {
               countryRow.AddPropertyError(@"CountryCode", @"Napačna šifra države v vrstici", ErrorType.Critical);
            }

            if (countryRow.IncomeList.Count == 0)
            {
               countryRow.AddPropertyError(@"CountryCode", @"Država nima nobene vrstice s podatki", ErrorType.Critical);
            }

            // Preverjanje, če se katera država ponovi v več vrfrtictah
            foreach (DoubleTaxTableData.CountryRowData row2 in att05.Table.CountryList)
            {
               // Each row is compared with every row in the list, and ReferenceEquals keeps it
               // from matching itself. Every duplicate is flagged on each row involved. Example:
               // three rows with the same code give each row two errors.
               if (!ReferenceEquals(countryRow, row2) && countryRow.CountryCode == row2.CountryCode)
               {
                  countryRow.AddPropertyError(@"CountryCode", @"Ista država se ne sme ponoviti v več vrsticah", ErrorType.Critical);
               }
            }

            foreach (DoubleTaxTableData.IncomeRowData incomeRow in countryRow.IncomeList)
            {
               // A null value and a length below 3 give the same message. Length counts every
               // character, so "ab" fails while "abc" or three spaces pass.
               if (incomeRow.IncomeType == null)
                  incomeRow.AddPropertyError(@"IncomeType", @"Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
               else if (incomeRow.IncomeType.Length < 3)
                  incomeRow.AddPropertyError(@"IncomeType", @"Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
            }
         }
      }
      #endregion
   }
}
