/*
 * Checks the employment relief attachment in three stages: taxpayer, settlement and main activity
 * eligibility; each employee row's name, tax number, EMŠO, criteria and employment date; and the
 * relief total against the 70 percent total and E752 on Att01d. Findings attach to the object or
 * to a property, and many take their severity from WarningForBackEndAndErrorForOther. The compared
 * totals are the ones the calculator stores, so the results assume calculation has run.
 */
using Quataza.Classes.Ddd;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
    internal class AttPomur1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddd.V009.Root)this.Root;
            var data = root.Envelope.Body.DDD_DDD.AttPomur1;
            System.Diagnostics.Debug.Assert(data != null);

            // Eligibility is judged from the community code in ValidationExtraData, not from the
            // attachment's Community field, and a failure here is always only a warning.
            if (!CommunityLoader.IsPomurje(this.ValidationExtraData.CommunityCode))                                     // ce podjetnik nima sedeza osnovne dejavnosti na območju Pomurske regije ne more uveljavljati olajšav za Pomurje
                data.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za podjetnika možno le, če ima sedež osnovne dejavnosti v območju Pomurske regije po ZRPPR1015", ErrorType.NonCritical);

            // Settlement and community are looked up as a pair, so a listed settlement entered
            // with the wrong community also fails.
            if (!SettlementLoader.IsInSettlements(data.Settlement, data.Community))                                     // preveri, ce je v seznamu naselij vpisano za to občino
                data.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", this.WarningForBackEndAndErrorForOther);

            // Only the first activity code is examined, and only its first two characters; a code
            // starting with 05 yields a warning, not an error.
            if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList.Count > 0 && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0] != null)                                   // preveri, ce je zavezanec delodajalec in nima dejavnosti v sektorju premogovništva ter družbe v težavah
                if (root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode != null && root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCodeList[0].ActivityCode.StartsWith("05", System.StringComparison.Ordinal)) // ce ima sifro dejavnosti 05 (premogovništvo ali podatek o dejavnosti  sploh ni vpisan, gre naprej
                    data.AddObjectError("Delodajalci iz dejavnosti v sektorju premogovništva ter družbe v težavah, kot jih opredeljuje ZPRPGDT in Uredba 800/2008/ES, ne morejo uveljavljati olajšave za zaposlovanje v Pomurju!", ErrorType.NonCritical);

            foreach (var row in data.Table)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else
                {
                    if (row.NameSurname.Length < 5)
                    {
                        row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                    }
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // The length, checksum and self-claim checks run independently, so one bad tax
                    // number can collect several errors on the same property.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                    // An employee row may not carry the taxpayer's own number, as returned by
                    // GetEdpTaxPayer.
                    if (row.TaxNo == root.GetEdpTaxPayer().Item)
                    {
                        row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", this.WarningForBackEndAndErrorForOther);
                    }
                }

                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    if (row.Emso.Length < 13)
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.Critical);
                    }
                }

                // Criteria G and H are rejected outright, and the at-least-one rule below looks
                // only at A to F, so G or H can never satisfy it.
                if (row.CriterionG == true)
                {
                    row.AddPropertyError("CriterionG", "Izbira tega kriterija ni dovoljena", ErrorType.Critical);
                }

                if (row.CriterionH == true)
                {
                    row.AddPropertyError("CriterionH", "Izbira tega kriterija ni dovoljena", ErrorType.Critical);
                }

                // This fires only when all six criteria A to F compare equal to false.
                if (false == row.CriterionA && false == row.CriterionB && false == row.CriterionC && false == row.CriterionD && false == row.CriterionE && false == row.CriterionF )
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", this.WarningForBackEndAndErrorForOther);
                }

                if (row.EmploymentDate == null)
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", this.WarningForBackEndAndErrorForOther);
                }
                else
                {
                    if (row.EmploymentDate.Value > root.Envelope.Body.DDD_DDD.PeriodEnd.Value)                          //  ce je datum sklenitve DR po izbranem datumu obračuna ( ce je zaposlitev v tekačem letu), je datum napačen
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", this.WarningForBackEndAndErrorForOther);
                    }

                    if (row.EmploymentDate.Value.Year < 2010)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", this.WarningForBackEndAndErrorForOther);
                    }

                    // The first 12 months of employment end one day before the anniversary of
                    // EmploymentDate, and the row fails when that last day falls before
                    // PeriodStart. Employment that began 3 months before the period start still
                    // has 9 of its 12 months inside the period and passes; employment that began
                    // 13 months before has none left and fails.
                    if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DDD_DDD.PeriodStart.Value)   //  // ce je razlika med izbranim datumom obračuna in končnim datumom obdobja obračuna večja od 12 mesecev, je datum napačen
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", this.WarningForBackEndAndErrorForOther);
                    }
                }

                // ce je sifra vec kot 1x v tabeli 
                var count = 0;
                // Every row with the same TaxNo is counted, including the row itself, so a count
                // above one means a duplicate and every row in the group gets the error. Rows with
                // a null TaxNo are not counted. The nested loop makes this check quadratic
                // in the number of rows.
                foreach (Classes.Ddd.V009.AttPomur1.RowData row2 in data.Table)
                {
                    if (row.TaxNo != null && row.TaxNo == row2.TaxNo)
                    {
                        count++;
                    }
                }

                if (count > 1)
                {
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", this.WarningForBackEndAndErrorForOther);
                }
            }

            // Usklajevanje z vpisanimi poljubnimi stolpci o olajšavah (zbrani zneski)
            if (NullToZero(data.ReliefSum) > NullToZero(data.SeventyPerSalarySum))
            {
                // SeventyPerSalarySum is the rounded 70 percent total the calculator stores, so
                // the claimed relief may not exceed it.
                data.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", this.WarningForBackEndAndErrorForOther);
            }

            // The column 9 total must equal E752 on Att01d exactly, with nulls on either side
            // counted as zero.
            if (NullToZero(data.ReliefSum) != NullToZero(root.Envelope.Body.DDD_DDD.Att01d.E752)) 
            {
                data.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            // With an empty table the calculator distributes nothing, so any nonzero relief total
            // has no rows behind it.
            if (data.Table.Count == 0 && NullToZero(data.ReliefSum) != 0)
            {
                data.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", this.WarningForBackEndAndErrorForOther);
            }
        }
    }
}
