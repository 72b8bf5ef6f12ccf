/*
 * Validates attachment 11. The return's foreign tax deduction E790 must not exceed the computed
 * E100Sum. Each correction must have an ordered start and end date. CheckTable then checks every
 * country table for a valid unique country code, at least one deduction row and an income type on
 * each row. Messages for correction tables start with the correction's period, so the user can
 * tell which table they refer to.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V003
{
    class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;
            Att11 a = r.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

            #region Current År

            if (this.NullToZero(ddd.E790) > this.NullToZero(a.E100Sum))
            {
                a.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", this.WarningForBackEndAndErrorForOther);
            }
            // The current year's table uses a null prefix, and concatenating null adds nothing, so
            // its messages carry no period label.
            string obdobje = null;
            CheckTable(a.CountryList,obdobje);


            #endregion Current År

            #region Corrections

            foreach (Att11.CorrectionsRowData att11Correction in a.Corrections)
            {
                if (att11Correction.PeriodStart == null)
                {
                    att11Correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan", ErrorType.Critical);
                }
                if (att11Correction.PeriodEnd == null)
                {
                    att11Correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan", ErrorType.Critical);
                }
                // This comparison is false when either date is null, so a missing date gives only
                // the missing-date error above.
                if (att11Correction.PeriodEnd < att11Correction.PeriodStart)
                {
                    att11Correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja", ErrorType.Critical);
                }
                // When a date is missing, the prefix reads as a wrong-period label; otherwise it
                // gives both dates in the current culture's short date format.
                obdobje = (att11Correction.PeriodStart == null || att11Correction.PeriodEnd == null)
							  ? "(napačno obdobje)"
							  : "(Od " + att11Correction.PeriodStart.Value.ToString("d") + " Do " + att11Correction.PeriodEnd.Value.ToString("d") + ") ";
                CheckTable(att11Correction.CountryList, obdobje);
            }
            #endregion
        }

        void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
        {
            foreach(var c in countryTableData)
            {
                //1. şifra države
                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(c.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    c.AddPropertyError("CountryCode", obdobje + "Napačna šifra države", ErrorType.Critical);
                }
                //2. država je lahko samo enkrat vpisana
                int st = 0;
                // The inner loop also counts c itself, so st is at least 1. Every country that
                // appears twice is flagged on each of its occurrences. Null country codes count as
                // equal to one another.
                foreach(var k in countryTableData)
                {
                    if (c.CountryCode == k.CountryCode)
                        ++st;
                }
                if (st > 1)
                {
                    c.AddPropertyError("CountryCode", obdobje + "Ista država se ne sme ponoviti v več tabelah", ErrorType.Critical);
                }
                //3. država mora imeti vsaj eno vrstico
                if (c.DeducationList.Count == 0)
                {
                    c.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki", ErrorType.Critical);
                }
                //4. obvezen vnos vrste dohodka
                foreach(var att11Deducation in c.DeducationList)
                {
                    // A null income type and one shorter than 3 characters get the same message.
                    if (att11Deducation.IncomeType == null)
                    {
                        att11Deducation.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                    else if (att11Deducation.IncomeType.Length < 3)
                    {
                        att11Deducation.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", ErrorType.Critical);
                    }
                }
            }
        }
    }
}
