/*
 * Checks attachment 10 of the return: first return field E960 against the computed E100Sum, then
 * the original country table and each correction's country table through one CheckTable routine.
 * Each correction row must carry both period dates in the right order. The correction's period is
 * prefixed to most of its table messages.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddpo.V007
{
	internal class Att10Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)this.Root;

			Att10 att10 = root.Envelope.Body.DOD_DDPO.Att10;
			DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            if (NullToZero(ddpo.E960) > NullToZero(att10.E100Sum))
                att10.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10");

            // With a null prefix, string concatenation leaves the original table's messages
            // unchanged.
            string s = null;
            CheckTable(att10.CountryList, s);

            foreach (Att10.CorrectionsRowData correction in att10.Corrections)
            {
                if (correction.PeriodStart == null)
                    correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
                if (correction.PeriodEnd == null)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
                // Comparing nullable dates gives false when either date is null, so a missing date
                // produces only the error above.
                if (correction.PeriodEnd < correction.PeriodStart)
                    correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja");

                string periodPrefix;
                // ToString("d") formats each date with the current culture's short date pattern.
                if (correction.PeriodStart != null && correction.PeriodEnd != null)
                    periodPrefix = "(Od " + ((DateTime)correction.PeriodStart).ToString("d") + " Do " + ((DateTime)correction.PeriodEnd).ToString("d") + ") ";
                else
                    periodPrefix = "(napačno obdobje)";

                CheckTable(correction.CountryList, periodPrefix);
            }
        }

        private void CheckTable(Att10.CountryTableData countryTableData, string obdobje)
        {
            foreach (Att10.CountryRowData countryRow in countryTableData)
            {
                if (!Registers.IsCountryCodeValid(countryRow.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                    countryRow.AddPropertyError("CountryCode", obdobje + "Napačna šifra države");
                // The count includes the row itself, so stevec > 1 means the code repeats, and
                // every one of the repeated rows gets the error.
                int stevec = 0;
                foreach (Att10.CountryRowData iscountry in countryTableData)
                    if (countryRow.CountryCode == iscountry.CountryCode)
                        ++stevec;
                if (countryRow.DeducationList.Count == 0)
                    countryRow.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki");
                if (stevec > 1)
                    countryRow.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah");
                foreach (Att10.DeducationRowData deducationRow in countryRow.DeducationList)
                {
                    // A missing IncomeType and one shorter than three characters get the same
                    // message; the else keeps Length from being read on null.
                    if (deducationRow.IncomeType == null)
                        deducationRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    else
                        if (deducationRow.IncomeType.Length < 3)
                            deducationRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                }
            }
        }
	}
}
