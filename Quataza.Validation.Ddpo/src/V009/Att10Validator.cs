/*
 * Checks attachment 10 of the DDPO form. It first compares the form's E960 amount with the
 * attachment's E100Sum, then validates the main country table and the country table of each
 * correction period. ValidateInternal walks the attachment and hands each country table to
 * CheckTable. It passes along a period label that CheckTable puts in front of most of its
 * messages, so errors from different periods can be told apart. Errors are attached to the
 * offending object through AddPropertyError rather than returned.
 */
namespace Quataza.Validation.Ddpo.V009
{
    using Quataza.Common;
    using Quataza.Classes.Ddpo.V009;
    using Quataza.Common.Registers;
    using Quataza.Validations.Common;

	internal class Att10Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root r = (Root)this.Root;

            Att10 att = r.Envelope.Body.DOD_DDPO.Att10;
                       
            DOD_DDPO values = r.Envelope.Body.DOD_DDPO;

            // Missing amounts count as zero, so the check passes when both are empty; E960 = 500
            // with E100Sum = 400 is flagged.
            if (NullToZero(values.E960) > NullToZero(att.E100Sum))
            {
                att.AddPropertyError("E100Sum", "Podatek v 18 obračuna ne sme biti večji od zneska Skupaj priznani odbitek priloge 10");
            }

            // The main table gets a null label, and string.Format renders a null argument as
            // empty, so its messages carry no prefix.
            CheckTable(att.CountryList,null);

            //po obdobjih
            foreach (var corrections in att.Corrections)
            {
                    if (corrections.PeriodStart == null)
                    {
                        corrections.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
                    }

                    if (corrections.PeriodEnd == null)
                    {
                        corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
                    }

                    // A lifted comparison on nullable dates is false when either date is missing,
                    // so in that case only the required-date errors above fire.
                    if (corrections.PeriodEnd < corrections.PeriodStart)
                    {
                        corrections.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma začetka obdobja");
                    }

                    // The dated label is built only when both dates exist, which also keeps .Value
                    // from being read on a null date; otherwise a fixed label is used.
                    string obdobje = corrections.PeriodStart != null && corrections.PeriodEnd != null ?
                        "(Od " + corrections.PeriodStart.Value.ToString("d") + " Do " + corrections.PeriodEnd.Value.ToString("d") + ") " :
                        "(napačno obdobje)";
                    CheckTable(corrections.CountryList,obdobje);
            }

        }

        /// <summary>
        /// Checks every country row of the given table: its code must be valid in the register for
        /// this form version and application type, it needs at least one deduction row, its code
        /// must be unique within this table, and each deduction row needs an income type of three
        /// or more characters.
        /// </summary>
        private void CheckTable(Att10.CountryTableData countryTableData,string obdobje)
        {
            foreach (var country in countryTableData)
            {
                if (!Registers.IsCountryCodeValid(country.CountryCode, FormDescription.VersionNumber, FormDescription.ApplicationType))
                {
                    country.AddPropertyError("CountryCode", string.Format("{0}Napačna šifra države", obdobje));
                }

                //vsaka drzava mora imeti vsaj eno vrstico za dohodek
                if (country.DeducationList.Count == 0)
                {
                    country.AddPropertyError("CountryCode", string.Format("{0}Država nima nobene vrstice s podatki", obdobje));
                }

                // The inner loop also meets the row itself, so count is at least 1 and goes above
                // 1 only when another row shares the code. Every row of a repeated pair is
                // flagged, and two rows with no code count as equal.
                int count = 0;
                foreach (var country2 in countryTableData)
                {
                    if (country.CountryCode == country2.CountryCode)
                    {
                        count++;
                    }
                }
                if (count > 1)
                {
                    country.AddPropertyError("CountryCode", "Ista država se ne sme ponoviti v več tabelah");
                }

                foreach (var deducation in country.DeducationList)
                {
                    // A null income type and one shorter than three characters get the same
                    // message; the null test comes first so Length is never read on null.
                    if (deducation.IncomeType == null)
                    {
                        deducation.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
                    }
                    else if (deducation.IncomeType.Length < 3)
                    {
                        deducation.AddPropertyError("IncomeType", string.Format("{0}Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake", obdobje));
                    }
                }
            }
        }
    }

}
