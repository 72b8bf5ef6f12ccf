/*
 * Validates the Pomurje employment relief attachment of the DDPO return by adding object and
 * property errors to the attachment and to each row of its table. Checks run in sequence: the
 * taxpayer's community code, the attachment's settlement and community, the activity code, each
 * employee row, and finally the attachment's ReliefSum against its own column total and against
 * lines E780 and E934 of the return. Most property errors pass WarningForBackEndAndErrorForOther
 * as their severity.
 */
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V006
{
    class AttPomur1Validator : Validator
    {

        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;
            AttPomur1 att = root.Envelope.Body.DOD_DDPO.AttPomur1;

            // This check uses ValidationExtraData.CommunityCode, not the community entered on the
            // attachment. The attachment's community is checked together with its settlement
            // below.
            if (!CommunityLoader.IsPomurje(ValidationExtraData.CommunityCode))
                att.AddObjectError("Uveljavljanje olajšav po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju Pomurske regije po ZRPPR1015");

            if (!SettlementLoader.IsInSettlements(att.Settlement, att.Community))
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava za Pomurje", WarningForBackEndAndErrorForOther);
            // Only the first two characters of the activity code are compared; a code shorter than
            // two characters is skipped before Substring.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")

                att.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje v Pomurju");
            // This error is added on every run regardless of input, as NonCritical, so the notice
            // about companies in difficulty always appears on the attachment.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", Quataza.Common.ErrorType.NonCritical);

            // Each row collects its own errors, and a failure in one row does not stop the checks
            // on the others.
            foreach (var row in att.Table)
            {
                if (row.NameSurname == null) row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                else if (row.NameSurname.Length < 5) row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");

                if (row.TaxNo == null) row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                else
                {
                    if (row.TaxNo.Length < 8) row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    // The format check runs even when the length check above failed, so a short
                    // tax number can get both errors.
                    if (!Validations.Common.NumberValidator.ValidateDS(row.TaxNo)) row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                }
                if (row.Emso == null) row.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                else
                {
                    if (row.Emso.Length < 13) row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    // As with the tax number, the format check runs whatever the length result
                    // was.
                    if (!Validations.Common.NumberValidator.ValidateEmso(row.Emso)) row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                }
                // At least one of the six criterion flags must be set. The error is attached to
                // the row as a whole, not to a single field.
                if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF)
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);


                if (!row.EmploymentDate.HasValue) row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
                else
                {
                    // A date equal to PeriodEnd passes; only a later date is rejected.
                    if (row.EmploymentDate.Value > root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);

                    if (row.EmploymentDate.Value.Year < 2010) row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti v letu 2010 ali kasneje", WarningForBackEndAndErrorForOther);
                    // The relief covers only the first 12 months of employment. The last covered
                    // day is one day before the 12-month anniversary, and if that day falls before
                    // PeriodStart the error is added. For example, a start on the 15th of a month
                    // gives a last covered day on the 14th of that month a year later, so a period
                    // starting after that day fails.
                    if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
                }

                // The count includes the row itself, so it is at least 1 and only values above 1
                // mean a repeat. Each repeated row gets its own error, and the nested loop
                // compares every pair of rows.
                var count = 0;
                foreach (var row2 in att.Table)
                {
                    if (row.TaxNo == row2.TaxNo) count++;
                }
                if (count > 1) row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", WarningForBackEndAndErrorForOther);
            }
            // Null sums count as zero in these totals checks, so an empty ReliefSum never exceeds
            // a limit.
            if (NullToZero(att.ReliefSum) > NullToZero(att.SeventyPerSalarySum))
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", WarningForBackEndAndErrorForOther);
            if (NullToZero(att.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);
            // Unlike the two upper bounds above, this check requires exact equality with line E934
            // of the return.
            if (NullToZero(att.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934))
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna", WarningForBackEndAndErrorForOther);
            // When there are no rows, ReliefSum must be zero or empty.
            if (att.Table.Count == 0 && NullToZero(att.ReliefSum) != 0)
                att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
        }
    }
}
