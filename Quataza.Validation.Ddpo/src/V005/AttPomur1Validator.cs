/*
 * Checks the AttPomur1 attachment of a DOD_DDPO document and records each failure as an error on
 * the attachment or on one of its table rows instead of throwing. It reads the community code from
 * ValidationExtraData, the settlement list, the activity code, and the document's period and
 * totals, so all of these must be filled in before ValidateInternal runs. The rules are
 * independent: each failing rule adds its own error and the later rules still run.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Registers;
using Quataza.Common;


namespace Quataza.Validation.Ddpo.V005
{
    internal class AttPomur1Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;


            // The attachment is dereferenced without a null check, so the document must already
            // contain an AttPomur1 before validation.
            AttPomur1 attPomur1 = root.Envelope.Body.DOD_DDPO.AttPomur1;

            // This test uses the taxpayer's community code from ValidationExtraData, not the
            // Community field of the attachment, which is only used in the settlement check below.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
            {
                attPomur1.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015");
            }

            // The settlement and community are checked together as a pair, so a valid settlement
            // entered with the wrong community still fails.
            if (!SettlementLoader.IsInSettlements(attPomur1.Settlement, attPomur1.Community))
            {
                attPomur1.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            }

            // A null activity code, or one shorter than two characters, is skipped before
            // Substring(0, 2).
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
            {
                attPomur1.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje v Pomurju");
            }

            // This error is added on every run, whatever the data, and is marked
            // ErrorType.NonCritical.
            attPomur1.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            // Errors from the row checks are attached to the row itself, so they are reported per
            // employee.
            foreach (AttPomur1.RowData row in attPomur1.Table)
            {
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                }
                else
                {
                    if (row.NameSurname.Length < 5)
                    {
                        row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
                    }
                }

                // For a non-null number both the length check and ValidateDS run, so a short
                // number can receive two errors on TaxNo.
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                }
                else
                {
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    }

                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }

                }

                // As with TaxNo, a non-null EMŠO shorter than 13 characters can receive both the
                // length error and the ValidateEmso error.
                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                }
                else
                {
                    if (row.Emso.Length < 13)
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    }

                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }

                }

                // The row fails only when all six criterion flags are false; any single true flag
                // is enough.
                if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD &&
                    !row.CriterionE && !row.CriterionF)
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);
                }

                if (row.EmploymentDate == null)
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Only a date strictly after PeriodEnd fails, so employment on the last day of
                    // the period is accepted; PeriodEnd must have a value here.
                    if (row.EmploymentDate.Value > root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);

                    }

                    if (row.EmploymentDate.Value.Year < 2010)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", WarningForBackEndAndErrorForOther);
                    }



                    // The relief window ends one day before the employment anniversary. For
                    // example, employment on 2010-03-15 gives a last covered day of 2011-03-14; if
                    // PeriodStart is 2011-04-01 the window ends before the period starts and the
                    // error is added.
                    if ((row.EmploymentDate.Value.AddMonths(12).AddDays(-1)) < root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
                    }

                }

            }


            // ReliefSum is compared against three separate limits with NullToZero applied to both
            // sides. Each mismatch adds its own error on ReliefSum, so one amount can collect
            // several errors.
            if (NullToZero(attPomur1.ReliefSum) > NullToZero(attPomur1.SeventyPerSalarySum))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", WarningForBackEndAndErrorForOther);

            }

            if (NullToZero(attPomur1.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);

            }

            // Unlike the two upper-bound checks, this one requires exact equality with E934, so it
            // also fails when ReliefSum is smaller.
            if (NullToZero(attPomur1.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934))
            {
                attPomur1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna", WarningForBackEndAndErrorForOther);

            }

            // An empty table is accepted only when ReliefSum is null or zero.
            if (attPomur1.Table.Count == 0 && NullToZero(attPomur1.ReliefSum) != 0)
            {
                attPomur1.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
            }




        }

    }
}
