/*
 * Checks attachment 11. It compares the return's E790 with the main E100Sum, then runs the same
 * CheckTable routine over the main country table and over each correction table. For corrections,
 * the period dates are checked first. A label built from those dates is then placed before each
 * message of that table, while the main table passes null. Country rows are checked for a code
 * accepted by the registers, for uniqueness within their table, for having deduction rows, and for
 * an income type of at least three characters.
 */
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;

namespace Quataza.Validation.Ddd.V006
{
        internal class Att11Validator : Validator
        {
                public override void ValidateInternal()
                {
                        Root root = (Root) Root;
                        Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
                        DDD_DDD ddd = root.Envelope.Body.DDD_DDD;



                        // E790 may not exceed E100Sum; equality passes, and null on either side
                        // reads as zero.
                        if (NullToZero(ddd.E790) > NullToZero(att11.E100Sum))
                                att11.AddPropertyError("E100Sum", "Skupna vsota ne sme biti manjša od odbitka tujega davka iz obračuna (vr. 21)", WarningForBackEndAndErrorForOther);


                        CheckTable(att11.CountryList, null);
                        foreach (Att11.CorrectionsRowData correction in att11.Corrections) {

                                if (correction.PeriodStart == null)
                                        correction.AddPropertyError("PeriodStart", "Datum pričetka obdobja mora biti vpisan");
                                if (correction.PeriodEnd == null)
                                        correction.AddPropertyError("PeriodEnd", "Datum konca obdobja mora biti vpisan");
                                if (correction.PeriodEnd != null && correction.PeriodStart != null && correction.PeriodEnd < correction.PeriodStart)
                                        correction.AddPropertyError("PeriodEnd", "Datum konca obdobja ne sme biti manjši od datuma pričetka obdobja");


                                string obdobje;

                                // A missing date gives a fixed label. Otherwise both dates are
                                // formatted with the current culture's short date pattern "d".
                                if (correction.PeriodStart == null || correction.PeriodEnd == null)
                                        obdobje = "(napačno obdobje)";
                                else
                                        obdobje = "(Od " + correction.PeriodStart.Value.ToString("d") + " Do " + correction.PeriodEnd.Value.ToString("d") + ") ";


                                // The correction's table is still checked when its dates are
                                // wrong; only the label changes.
                                CheckTable(correction.CountryList, obdobje);
                                
                        }
                        
                }


                private void CheckTable(Att11.CountryTableData countryTableData, string obdobje)
                {
                        foreach (Att11.CountryRowData countryRow in countryTableData) {



                                // The register lookup depends on the form's version number and
                                // application type.
                                if (!Quataza.Common.Registers.Registers.IsCountryCodeValid(countryRow.CountryCode, base.FormDescription.VersionNumber, base.FormDescription.ApplicationType))
                                        countryRow.AddPropertyError("CountryCode", obdobje + " Napačna šifra države");
                                // Code "705" gets its own message, with the period label, in
                                // addition to any other code error.
                                if (countryRow.CountryCode == "705")
                                        countryRow.AddPropertyError("CountryCode", obdobje + "Podatkov za Slovenijo ne vnašate v to prilogo");


                                // Counts the rows in this table with the same code, including the
                                // row itself, so count > 1 means a duplicate and every duplicate
                                // row is flagged. Two null codes also count as equal. Tables are
                                // scanned separately, never across corrections.
                                int count = 0;
                                foreach (Att11.CountryRowData countryRow2 in countryTableData)
                                        if (countryRow.CountryCode == countryRow2.CountryCode)
                                                ++count;

                                if (count > 1)
                                        countryRow.AddPropertyError("CountryCode", obdobje + "Ista država se ne sme ponoviti v več tabelah");

                                // A country with no deduction rows is reported on CountryCode.
                                if (countryRow.DeducationList.Count == 0)
                                        countryRow.AddPropertyError("CountryCode", obdobje + "Država nima nobene vrstice s podatki");

                                foreach (Att11.DeducationRowData deducationRow in countryRow.DeducationList) {

                                        // Null and too-short values produce the same message; the
                                        // null test must come first because Length would throw on
                                        // null.
                                        if (deducationRow.IncomeType == null)
                                                deducationRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");
                                        else if (deducationRow.IncomeType.Length < 3)
                                                deducationRow.AddPropertyError("IncomeType", obdobje + "Vrsta dohodka je obvezen podatek in mora vsebovati vsaj 3 znake");



                                }


                        }
                }
        }
}
