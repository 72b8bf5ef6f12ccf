/*
 * Fills the derived columns of attachment 10: E70 for each deduction row, then each country's
 * E10Sum, E70Sum, E80Sum and E90Sum, then the table totals E90Sum and E100Sum. This is done for
 * the main country list and for each correction. In correction tables, E80Sum and E100Sum are not
 * recomputed, and their stored values are used or kept. The validator reads att10.E100Sum, which
 * the calculator sets, and checks country codes, duplicates, empty countries and income types in
 * every table. For corrections, it first checks the dates and prefixes messages with the period.
 */
using System;
using System.Linq;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006
{
	public class Att10Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
			var att10 = root.Envelope.Body.DOD_DDPO.Att10;
			var ddpo = root.Envelope.Body.DOD_DDPO;

			decimal? e90Sum = att10.E90Sum;
			decimal? e100Sum = att10.E100Sum;

			// The totals are passed by ref starting from their current values, so a value that
			// CalcTable leaves unassigned is written back unchanged.
			CalcTable(att10.CountryList, ref e90Sum, ref e100Sum, ddpo, false); //V0006
			att10.E90Sum = e90Sum;
			att10.E100Sum = e100Sum;

            foreach (var correction in att10.Corrections)
            {
                decimal? e100SumCorection = correction.E100Sum;
                decimal? e90SumCorrection = correction.E90Sum;

                CalcTable(correction.CountryList, ref e90SumCorrection, ref e100SumCorection, ddpo, true);
                correction.E90Sum = e90SumCorrection;
                correction.E100Sum = e100SumCorection;
            }
			
		}

		/// <summary>
		/// When correction is true, E80Sum is taken as stored rather than derived from the form,
		/// and e100Sum is left as it came in.
		/// </summary>
		private void CalcTable(Att10.CountryTableData countryTableData, ref decimal? e90Sum, ref decimal? e100Sum, 
            DOD_DDPO ddpo, bool correction)
		{
			decimal? localE90Sum = 0;

             //V0006
            foreach (var requestCountry in countryTableData)
            {
                decimal? countryE10Sum = 0;
                decimal? countryE70Sum = 0;

                // E70 is the smaller of E60 and E50 when E50 is positive, and otherwise the
                // smaller of E60 and E30; for example, E50 = 0, E30 = 400 and E60 = 250 give 250.
                foreach (var deducation in requestCountry.DeducationList)
                {
                    //V0006
                    if (NullToZero(deducation.E50) > 0) deducation.E70 = Math.Min(NullToZero(deducation.E50), NullToZero(deducation.E60));
                    else deducation.E70 = Math.Min(NullToZero(deducation.E30), NullToZero(deducation.E60));

                    countryE10Sum += NullToZero(deducation.E10);
                    countryE70Sum += NullToZero(deducation.E70);
                }

                requestCountry.E10Sum = countryE10Sum;
                requestCountry.E70Sum = countryE70Sum;

                //V0006
                if (!correction)
                {
                    // E80Sum = E10Sum / (E170 − E650) × E950, computed only when E170 exceeds
                    // E650, so the divisor is always positive; for example, 100 / (1000 − 200) ×
                    // 80 = 10.
                    if (NullToZero(ddpo.E170) < 0) requestCountry.E80Sum = 0;
                    else if (NullToZero(ddpo.E170) > NullToZero(ddpo.E650)) requestCountry.E80Sum = (NullToZero(requestCountry.E10Sum) / (NullToZero(ddpo.E170) - NullToZero(ddpo.E650))) * NullToZero(ddpo.E950);
                    else requestCountry.E80Sum = 0;
                }

                // E90Sum is the smaller of E80Sum and E70Sum; in correction mode, E80Sum is
                // whatever the row already held.
                if (NullToZero(requestCountry.E80Sum) < NullToZero(requestCountry.E70Sum)) requestCountry.E90Sum = NullToZero(requestCountry.E80Sum);
                else requestCountry.E90Sum = NullToZero(requestCountry.E70Sum);

                localE90Sum += requestCountry.E90Sum;
            }

            // The incoming total is replaced, not added to, and an empty country table gives 0.
            e90Sum = localE90Sum;

            if (!correction)
            {
                // The total is capped at E950; for example, an E90Sum of 120 against an E950 of 80
                // gives 80.
                if (NullToZero(e90Sum) <= NullToZero(ddpo.E950)) e100Sum = NullToZero(e90Sum);
                else e100Sum = NullToZero(ddpo.E950);
            }
		}
	}

	class Att10Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Quataza.Classes.Ddpo.V006.Root)this.Root;
			var att10 = root.Envelope.Body.DOD_DDPO.Att10;
			var ddpo = root.Envelope.Body.DOD_DDPO;

			// This compares against the E100Sum stored on att10, so it reflects the calculator's
			// result only if the calculator has already run.
			if (NullToZero(ddpo.E960) > NullToZero(att10.E100Sum))
				att10.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10", WarningForBackEndAndErrorForOther);

			// The main list is checked with a null prefix, which String.Format renders as an empty
			// string.
			string obdobje = null;
			CheckTable(att10.CountryList, obdobje);

            foreach (var corection in att10.Corrections)
            {
                if (corection.PeriodStart == null) corection.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
                if (corection.PeriodEnd == null) corection.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);

                // A lifted comparison of nullable dates is false when either date is null, so a
                // missing date yields only the missing-date error above.
                if (corection.PeriodEnd < corection.PeriodStart) corection.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja", ErrorType.Critical);

                // The prefix uses the current culture's short date format and is passed to each
                // message of that correction's table.
                if (corection.PeriodStart == null || corection.PeriodEnd == null) obdobje = "(napačno obdobje)";
                else obdobje = "(Od " + corection.PeriodStart.Value.ToString("d") + " Do " + corection.PeriodEnd.Value.ToString("d") + ") ";

                CheckTable(corection.CountryList, obdobje);
            }
		}
		private void CheckTable(Quataza.Classes.Ddpo.V006.Att10.CountryTableData countryTableData, string obdobje)
		{
            //V0006
            foreach (var country in countryTableData)
            {
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid((string)country.CountryCode, this.FormDescription.VersionNumber, this.FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", String.Format("{0}Napačna šifra države", obdobje), ErrorType.Critical);
                }

                // The count includes the country itself, so a value above 1 means a duplicate, and
                // every copy of that code is reported.
                int count = 0;

                //V0006
                foreach (var country2 in countryTableData)
                {
                    if (country.CountryCode == country2.CountryCode)
                    {
                        count++;
                    }
                }

                //2008
                if (country.DeducationList.Count == 0)
                {
                    country.AddPropertyError("CountryCode", String.Format("{0}Država nima nobene vrstice s podatki", obdobje), ErrorType.Critical);
                }

                if (count > 1)
                {
                    country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical);
                }

                //V0006
                foreach (var deducation in country.DeducationList)
                {
                    // Null and too-short income types get the same message; at least 3 characters
                    // are required.
                    if (deducation.IncomeType == null) deducation.AddPropertyError("IncomeType", String.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                    else if (deducation.IncomeType.Length < 3) deducation.AddPropertyError("IncomeType", String.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje), ErrorType.Critical);
                }
            }
		}
	}
}
