/*
 * Validates the ZSRR-2 employment-relief attachment in two passes. The first pass checks the
 * taxpayer. The community from ValidationExtraData and the attachment's settlement must be in the
 * relief registers for a window from 12 months before the return's period start to its end.
 * Activity codes starting with "05" are refused, and a notice on firms in difficulty is always
 * added. The second pass checks every employee row: identity fields, criteria, hiring date against
 * the period and the settlement's scheme dates, and duplicate tax numbers. It then checks the
 * claimed ReliefSum against the 70% total and return fields E780 and E934.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Registers;
using static Quataza.Common.ExternalDataControler;

namespace Quataza.Validation.Ddpo.V006
{
    class AttZSRR1Validator : Validator
    {

        public override void ValidateInternal()
        {
            // The return's PeriodStart and PeriodEnd are read with .Value in the register checks
            // and in the row date checks. Both must be set, or the validator throws before
            // recording anything.
            Root currentRoot = (Root)(this.Root);
            AttZSRR1 current = currentRoot.Envelope.Body.DOD_DDPO.AttZSRR1;

            #region Preverjanja splošna

            // The employment window starts 12 months before the period start, since relief covers
            // the first 12 months of employment, which may begin in the previous year.
            if (!RRSettlementLoader.IsCommRRInPerodZap(this.ValidationExtraData.CommunityCode, (currentRoot.Envelope.Body.DOD_DDPO.PeriodStart.Value).AddMonths(-12), currentRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                // The community code comes from ValidationExtraData rather than from the
                // attachment. This refusal and the coal-sector one use Critical severity, while
                // the settlement check below uses WarningForBackEndAndErrorForOther.
                current.AddObjectError("Uveljavljanje olajšav po ZSRR2 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore", ErrorType.Critical);
            }

            if (!RRSettlementLoader.IsRRInPeriodZap(current.Settlement, current.Community, (currentRoot.Envelope.Body.DOD_DDPO.PeriodStart.Value).AddMonths(-12), currentRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                current.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2", WarningForBackEndAndErrorForOther);
            }
            // Activity codes starting with "05" are refused; a code shorter than 2 characters
            // is skipped before Substring.
            if (currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2 && currentRoot.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
            {
                current.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje po ZSRR-2", ErrorType.Critical);
            }

            // Added unconditionally on every run, so this attachment always carries this warning.
            current.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            #endregion

            #region Preverjanje podatkov o zaposlenih

            // These locals are reassigned for each row. The settlement and both scheme dates are
            // set only for a row that has an employment date.
            RRSettlement rRsettlement;
            DateTime? peridEndZap;
            DateTime? periodStartZap;
            int countRows;

            // Checks within a row do not exclude each other, so a row can collect several messages
            // on one property, for example a short tax number that also fails ValidateDS.
            foreach (AttZSRR1.RowData row in current.Table)
            {
                if (row.NameSurname == null)
                {
                    // Name, tax number and EMŠO problems use NonCritical severity, while the
                    // criteria and date checks that follow use WarningForBackEndAndErrorForOther.
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.NonCritical);
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.NonCritical);
                }

                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.NonCritical);
                }
                else
                {
                    if (row.TaxNo.Length < 8) 
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.NonCritical);
                    }
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.NonCritical);
                    }
                }
                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.NonCritical);
                }
                else
                {
                    if (row.Emso.Length < 13) 
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.NonCritical);
                    }
                    // As with the tax number, both the length check and the formal check run, so a
                    // short EMŠO can get two messages.
                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.NonCritical);
                    }
                }
                // At least one of the seven disadvantaged-worker criteria must be ticked.
                if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF && !row.CriterionG)
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", WarningForBackEndAndErrorForOther);
                }
                if (!row.EmploymentDate.HasValue) 
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Only a hiring date strictly after PeriodEnd fails, so hiring on the last day
                    // of the period passes.
                    if (row.EmploymentDate.Value > currentRoot.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", WarningForBackEndAndErrorForOther);
                    }
                    // The lookup uses the attachment's settlement and community, not row data, so
                    // it gives the same result for every row. A settlement with no scheme produces
                    // this error on each row that has an employment date.
                    rRsettlement = RRSettlementLoader.GetRRSettlementByCode(current.Settlement, current.Community);
                    if (rRsettlement == null)
                    {
                        row.AddPropertyError("EmploymentDate", "Ni podatkov o potrjeni shemi državnih pomoči za to naselje" , WarningForBackEndAndErrorForOther);
                    }
                    else
                    {
                        // The names are crossed: peridEndZap holds the scheme start and
                        // periodStartZap holds the scheme end, and the messages below use them
                        // that way.
                        peridEndZap = rRsettlement.PeriodStartZap;
                        periodStartZap = rRsettlement.PeriodEndZap;
                       
                        // Each scheme bound is optional, and a null bound skips its check. The
                        // comparisons below are lifted nullable comparisons against the stored
                        // bound.
                        if (peridEndZap != null)
                        {
                            if (row.EmploymentDate.Value < peridEndZap)
                            {
                                // The date in the message is printed as day.month.year without
                                // leading zeros.
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme državne pomoči - " + peridEndZap.Value.Day + "." + peridEndZap.Value.Month + "." + peridEndZap.Value.Year, WarningForBackEndAndErrorForOther);
                            }
                        }
                        if (periodStartZap != null)
                        {
                            if (row.EmploymentDate.Value > periodStartZap)
                            {
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu, do katerega je potrjena sheme državne pomoči - " + periodStartZap.Value.Day + "." + periodStartZap.Value.Month + "." + periodStartZap.Value.Year, WarningForBackEndAndErrorForOther);
                            }
                        }
                    }

                    // Relief runs for 12 months from the hiring date, e.g. hired 15.3. of the year
                    // before: last month ends 14.3., so a period starting 1.1. still overlaps.
                    if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < currentRoot.Envelope.Body.DOD_DDPO.PeriodStart.Value)
                    {
                        // This 12-month check runs whether or not a scheme was found for the
                        // settlement.
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
                    }
                }
                // Each row is compared with every row, itself included, so a count above 1 means a
                // duplicate; two rows with a null tax number also count as duplicates.
                countRows = 0;
                foreach(AttZSRR1.RowData row2 in current.Table)
                {
                    // String == compares by value, ordinally and case-sensitively, so tax numbers
                    // that differ only in case or spacing count as distinct.
                    if (row.TaxNo == row2.TaxNo)
                    {
                        countRows = countRows + 1;
                    }
                }

                // Every row in a duplicate group is flagged, not just the later ones.
                if (countRows > 1)
                {
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", WarningForBackEndAndErrorForOther);
                }
            }
            // The claimed total is checked against the 70% total, the tax base field E780 and the
            // return field E934, which must match exactly.
            if (NullToZero(current.ReliefSum) > NullToZero(current.SeventyPerSalarySum))
            {
                // AttZSRR1Calculator writes SeventyPerSalarySum as the sum of the rounded 70% row
                // values, but this check uses whatever value the attachment holds when validation
                // runs. NullToZero makes a missing total count as zero, so any positive ReliefSum
                // then fails.
                current.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", WarningForBackEndAndErrorForOther);
            }
            if (NullToZero(current.ReliefSum) > NullToZero(currentRoot.Envelope.Body.DOD_DDPO.E780))
            {
                current.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)", WarningForBackEndAndErrorForOther);
            }
            // The comparison is exact decimal equality, so a one-cent difference from E934 fails.
            // A null on either side counts as zero.
            if (NullToZero(current.ReliefSum) != NullToZero(currentRoot.Envelope.Body.DOD_DDPO.E934))
            {
                current.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna", WarningForBackEndAndErrorForOther);
            }
            // A claimed relief amount without any employee rows is rejected.
            if (current.Table.Count == 0 && NullToZero(current.ReliefSum) != 0)
            {
                // With an empty table the loop recorded no row errors, so this is the only
                // row-related message tying the claim to missing employees.
                current.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", WarningForBackEndAndErrorForOther);
            }
            #endregion
        }
    }
}
