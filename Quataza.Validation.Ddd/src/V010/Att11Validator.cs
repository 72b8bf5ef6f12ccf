/*
 * Validates Att11 by checking its table total against the return's E790, then the main country
 * list and each correction's list through CheckTable. Each correction first has its period dates
 * checked. A label built from those dates is then put before CheckTable's messages, so errors can
 * be told apart by period. Nothing is computed here; errors are added to the affected rows.
 */
using Quataza.Classes.Ddd;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V010;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            var att = root.Envelope.Body.DDD_DDD.Att11;
            var ddd = root.Envelope.Body.DDD_DDD;
            var dddr = ddd.Att01d;
            var dddn = ddd.Att01n;

            #region Validacija

            // E100Sum may not be smaller than E790, read from Att01d under VrstaOdhodkov0 and from
            // Att01n otherwise; when both are missing they count as zero and pass.
            if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
            {
                if (NullToZero(dddr.E790) > NullToZero(att.E100Sum))
                {
                    att.AddPropertyError("E100Sum",
                                         "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)");
                }
            }
            else
            {
                if (NullToZero(dddn.E790) > NullToZero(att.E100Sum))
                {
                    att.AddPropertyError("E100Sum",
                                         "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)");
                }
            }

            string opisLabela;
            // The main list gets a null label; concatenating null in C# yields an empty string, so
            // its messages carry no prefix.
            CheckTable(att.CountryList, null);

            foreach (Att11.CorrectionsRowData t in att.Corrections)
            {
                if (t.PeriodStart == null)
                {
                    t.AddPropertyError("PeriodStart",
                                       "Datum pričetka obdobja mora biti vpisan");
                }

                if (t.PeriodEnd == null)
                {
                    t.AddPropertyError("PeriodEnd",
                                       "Datum konca obdobja mora biti vpisan");
                }

                // End-before-start is checked only when both dates exist, so a missing date
                // produces just its own error.
                if (t.PeriodEnd != null && t.PeriodStart != null && t.PeriodEnd < t.PeriodStart)
                {
                    t.AddPropertyError("PeriodEnd",
                                       "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja");
                }

                // The label uses the current culture's short date format ("d"). When either date
                // is missing a fixed label is used instead, and CheckTable still runs.
                if (t.PeriodStart != null && t.PeriodEnd != null)
                {
                    opisLabela = "(Od " + t.PeriodStart.Value.ToString("d") + " Do " +
                                 t.PeriodEnd.Value.ToString("d") + ") ";
                }
                else
                {
                    opisLabela = "(napačno obdobje)";
                }

                CheckTable(t.CountryList, opisLabela);
            }

            #endregion
        }

        /// <summary>
        /// Checks every country row of one list; obdobje is the period label put before the
        /// messages.
        /// </summary>
        private void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
        {
            foreach (Att11.CountryRowData countryRowData in countryTableData)
            {
                // Whether a country code is valid comes from Registers, for the form's version
                // number and application type.
                if (!Registers.IsCountryCodeValid(countryRowData.CountryCode, FormDescription.VersionNumber,
                                                  FormDescription.ApplicationType))
                {
                    countryRowData.AddPropertyError(
                                                    "CountryCode",
                                                    obdobje + " Napačna šifra države");
                }

                // Code "705" is always rejected, with its own message that carries the period
                // label.
                if (countryRowData.CountryCode == "705")
                {
                    countryRowData.AddPropertyError(
                                                    "CountryCode",
                                                    obdobje + "Podatkov za Slovenijo ne vnašate v to prilogo");
                }

                // Counts the rows with the same CountryCode, the row itself included, so a count
                // above one means a duplicate. Each repeated row gets the error, and two rows with
                // null codes also count as duplicates.
                int counter = 0;

                foreach (Att11.CountryRowData countryRowData1 in countryTableData)
                {
                    if (countryRowData.CountryCode == countryRowData1.CountryCode)
                    {
                        counter++;
                    }
                }

                if (counter > 1)
                {
                    countryRowData.AddPropertyError(
                                                    "CountryCode",
                                                    obdobje + "Ista država se ne sme ponoviti v več tabelah");
                }

                // A country with no deduction rows is reported on its CountryCode field.
                if (countryRowData.DeducationList.Count == 0)
                {
                    countryRowData.AddPropertyError(
                                                    "CountryCode",
                                                    obdobje + "Država nima nobene vrstice s podatki");
                }

                foreach (Att11.DeducationRowData odbitkiRowData in countryRowData.DeducationList)
                {
                    // IncomeType must be present and at least three characters long; a null value
                    // and a short value get the same message.
                    if (odbitkiRowData.IncomeType == null)
                    {
                        odbitkiRowData.AddPropertyError(
                                                        "IncomeType",
                                                        obdobje +
                                                        "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                    }
                    else
                    {
                        if (odbitkiRowData.IncomeType.Length < 3)
                        {
                            odbitkiRowData.AddPropertyError(
                                                            "IncomeType",
                                                            obdobje +
                                                            "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                        }
                    }
                }
            }
        }
    }
}
