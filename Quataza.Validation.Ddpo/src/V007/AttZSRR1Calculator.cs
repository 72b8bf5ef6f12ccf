/*
 * Computes and then checks an employment-relief attachment of a tax declaration. The calculator
 * first totals every row's salary. Then, for each row, it may fill name and EMŠO from a register
 * lookup on the back end, sets a 70 percent salary cap, and splits the claimed relief across rows
 * in proportion to salary, with the last row taking the rounding remainder. It stores the salary
 * and cap totals on the attachment, and the validator compares the cap total against the claimed
 * relief. The validator checks the community and settlement against the register for a window
 * starting 12 months before the period start, the activity code, each row's fields, dates and
 * duplicate tax numbers, and finally the claimed total against declaration lines.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using static Quataza.Common.ExternalDataControler;

namespace Quataza.Validation.Ddpo.V007
{
    public class AttZSRR1Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // Any exception raised while computing is rethrown as a new exception with a fixed
            // message and the original as inner exception.
            try
            {
                Root root = (Root)Root;
                DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;
                AttZSRR1 att = root.Envelope.Body.DOD_DDPO.AttZSRR1;

                // Running totals: sum1 for salaries, sum2 for the 70 percent caps, sum3 for the
                // relief shares handed out, including the last row's share. They stay 0 for an
                // empty table and are still written back.
                decimal? sum1 = 0;
                decimal? sum2 = 0;
                decimal? sum3 = 0;
                decimal accumulator;
                // Holds the last row's proportional share until the loop ends, because that row's
                // final relief is set afterwards from the remainder.
                decimal lastRelief = 0;

                string nameSurname = null;
                string emso = null;
                // An empty table skips all row work, so the only effect is zero salary and cap
                // totals.
                if (att.Table.Count > 0)
                {
                    // Totalled in a separate pass first, since every row's share needs the full
                    // salary total; missing salaries count as 0.
                    decimal salaryTotal = 0;
                    foreach (AttZSRR1.RowData salaryRow in att.Table)
                    {
                        salaryTotal += NullToZero(salaryRow.Salary);
                    }

                    foreach (AttZSRR1.RowData row in att.Table)
                    {
                        // Reset per row so a value looked up for one row never carries over to the
                        // next.
                        nameSurname = null;
                        emso = null;
                    
                        // Register lookups run only in back-end mode and only for an 8-character
                        // tax number that passes ValidateDS. Otherwise the entered name and EMŠO
                        // stay as they are, as each also does when its lookup returns null.
                        if (ValidationMode == ValidationMode.BackEnd)
                        {
                            if (row.TaxNo != null)
                            {
                                if (Validations.Common.NumberValidator.ValidateDS(row.TaxNo) && row.TaxNo.Length == 8)
                                {
                                    nameSurname = RdzfoDataManager.NameFromDs(row.TaxNo);
                                    if (nameSurname != null)
                                    {
                                        // Names of 24 characters or more are cut to their first
                                        // 23.
                                        if (nameSurname.Length < 24)
                                        {
                                            row.NameSurname = nameSurname;
                                        }
                                        else
                                        {
                                            row.NameSurname = nameSurname.Substring(0, 23);
                                        }
                                    }
                                    
                                    emso = RdzfoDataManager.EmsoFromDs(row.TaxNo);
                                    if (emso != null)
                                    {
                                        row.Emso = emso;
                                    }
                                  
                                }                            
                            }
                        }

                        // The cap is 70 percent of the salary, passed through EURRoundUp; for
                        // example, a salary of 1000 gives 700.
                        accumulator = NullToZero(row.Salary) * 0.70m;
                        accumulator = CurrencyHelper.EURRoundUp(accumulator);
                        row.SeventyPerSalary = accumulator;
                        sum1 += NullToZero(row.Salary); 
                        // Summed from the rounded cap just stored, so the total matches the row
                        // values.
                        sum2 += NullToZero(row.SeventyPerSalary);
                      
                        if (salaryTotal > 0)
                        {
                            // The salary total used here is summed from the current rows before
                            // this pass, so the shares follow the current salaries. Example:
                            // salary 3000 of a total 10000 with a claimed 5000 gives 1500.
                            accumulator = NullToZero(row.Salary) / salaryTotal * NullToZero(att.ReliefSum);
                            accumulator = CurrencyHelper.EURRoundUp(accumulator);
                            // The last row is found by reference against the table's final
                            // element; its share is kept aside rather than stored on the row.
                            if (row == att.Table[att.Table.Count - 1])
                            {
                                lastRelief = accumulator;
                                sum3 += NullToZero(lastRelief);
                            }
                            else
                            {
                                row.Relief = accumulator;
                                sum3 += NullToZero(row.Relief);
                            }
                        }
                        else
                        {
                            // With no salary at all, no shares are given and sum3 stays 0, so
                            // after the loop a nonzero claimed relief lands entirely on the last
                            // row.
                            if (row == att.Table[att.Table.Count - 1])
                            {
                                lastRelief = 0;
                            }
                            else
                            {
                                row.Relief = 0;
                            }
                        }
                    }
                    // Because sum3 already contains lastRelief, this gives the last row the claim
                    // minus the other rows' rounded shares, so the row reliefs add up exactly to
                    // ReliefSum. Example: a claim of 1000 with other rows at 334 and 334 leaves
                    // 332.
                    if (sum3 != NullToZero(att.ReliefSum))
                    {
                        att.Table[att.Table.Count - 1].Relief = lastRelief + att.ReliefSum - sum3;
                    }
                    else
                    {
                        // When the shares already add up to the claim, the last row simply gets
                        // its own share.
                        att.Table[att.Table.Count - 1].Relief = lastRelief;
                    }
                }

                // Written even for an empty table, so both totals end as 0 rather than staying
                // unset.
                att.SeventyPerSalarySum = sum2;
                att.SalarySum = sum1;
            }

            catch (Exception ex)
            {
                throw new Exception("Napaka pri ZRSS 1", ex);
            }
    	}
    }

    /// <summary>
    /// Only adds errors to the attachment and its rows; the cap-total check relies on
    /// SeventyPerSalarySum as written by the calculator.
    /// </summary>
    class AttZSRR1Validator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            AttZSRR1 att = root.Envelope.Body.DOD_DDPO.AttZSRR1;

            // The window for both register checks runs from 12 months before the period start to
            // the period end; the community code comes from ValidationExtraData, not from the
            // attachment.
            if (!RRSettlementLoader.IsCommRRInPerodZap(ValidationExtraData.CommunityCode, root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                att.AddObjectError("Uveljavljanje olajšav po ZSRR2 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore", ErrorType.Critical);
            }



            // Checks the settlement and community pair entered on the attachment against the same
            // window.
            if (!RRSettlementLoader.IsRRInPeriodZap(att.Settlement, att.Community, root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value))
            {
                att.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2");
            }            

            // Codes shorter than two characters are skipped.
            if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2)
            {                
                // Activity codes beginning with 05 get a critical error.
                if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "05")
                {
                    att.AddObjectError("Zavezanci iz sektorja premogovništva ne morejo uveljavljati olajšave za zaposlovanje po ZSRR-2", ErrorType.Critical);
                }
            }

            // This warning is added unconditionally on every validation.
            att.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi 800/2008/ES ne morejo uveljavljati te olajšave", ErrorType.NonCritical);

            foreach (AttZSRR1.RowData row in att.Table)
            {
                // The name is required and must have at least 5 characters.
                if (row.NameSurname == null)
                {
                    row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                }
                else if (row.NameSurname.Length < 5)
                {
                    row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");
                }
                if (row.TaxNo == null)
                {
                    row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                }
                else
                {
                    // The length and ValidateDS checks are independent, so a short tax number that
                    // also fails ValidateDS gets both errors.
                    if (row.TaxNo.Length < 8)
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    }
                
                    if (!NumberValidator.ValidateDS(row.TaxNo))
                    {
                        row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                    }
                }

                if (row.Emso == null)
                {
                    row.AddPropertyError("Emso", "EMŠO mora biti vpisan");
                }
                else
                {
                    // As with the tax number, a short EMŠO that also fails ValidateEmso gets both
                    // errors.
                    if (row.Emso.Length < 13)
                    {
                        row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov");
                    }
                
                    if (!NumberValidator.ValidateEmso(row.Emso))
                    {
                        row.AddPropertyError("Emso", "EMŠO ni formalno pravilen");
                    }                    
                }

                // At least one of the seven criterion flags must be set.
                if (!row.CriterionA && !row.CriterionB  && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF && !row.CriterionG)
                {
                    row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca"); 
                }
                

                if (row.EmploymentDate == null)
                {
                    row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan");
                }
                else
                {
                    // The employment date must not be after the period end, and it must fall
                    // inside the settlement's scheme dates where those are set; a null bound is
                    // skipped.
                    if (row.EmploymentDate > root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna");
                    }

                    // Looked up again for each row from the attachment-level settlement and
                    // community, so every row gets the same result.
                    RRSettlement settlement = RRSettlementLoader.GetRRSettlementByCode(att.Settlement, att.Community);
                    if (settlement == null)
                    {
                        row.AddPropertyError("EmploymentDate", "Ni podatkov o potrjeni shemi državnih pomoči za to naselje");
                    }
                    else
                    {                                           
                        DateTime? pStartZap = settlement.PeriodStartZap;
                        DateTime? pEndZap = settlement.PeriodEndZap;

                        if (pStartZap != null)
                        {
                            if (row.EmploymentDate < pStartZap)
                            {
                                // The date in the message is written as day.month.year without
                                // zero padding.
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme državne pomoči - " + pStartZap.Value.Day + "." + pStartZap.Value.Month + "." + pStartZap.Value.Year);
                            }
                        }

                        if (pEndZap != null)
                        {
                            if (row.EmploymentDate > pEndZap)
                            {
                                row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu, do katerega je potrjena sheme državne pomoči - " + pEndZap.Value.Day + "." + pEndZap.Value.Month + "." + pEndZap.Value.Year);
                            }
                        }
                    }

                    // The first 12 months of employment end the day before the anniversary, and
                    // the error is added if that day falls before the period start. Example: a
                    // worker employed on the 1st of a month, with a period starting exactly a year
                    // later, has a last covered day one day before the start, so the row fails.
                    if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DOD_DDPO.PeriodStart.Value)
                    {
                        row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve");
                    }
                }

              
                // Counts rows with the same tax number, the row itself included, so a count above
                // 1 marks every row of a duplicate group. Rows with a null tax number also match
                // each other.
                int numberOfTaxNo = 0;

                foreach (AttZSRR1.RowData tmpRow in att.Table)
                {
                    if (row.TaxNo == tmpRow.TaxNo)
                    {
                        numberOfTaxNo++;
                    }
                }
                if (numberOfTaxNo > 1)
                {
                    row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici");
                }


            }

            // The total checks treat missing values as 0. The claim may not exceed the cap total
            // or E780, must equal E934, and must be 0 when there are no rows.
            if (NullToZero(att.ReliefSum) > NullToZero(att.SeventyPerSalarySum))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)");
            }
            if (NullToZero(att.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)");
            }
            if (NullToZero(att.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna");
            }
            if (att.Table.Count == 0 && NullToZero(att.ReliefSum) != 0)
            {
                att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih");
            }

        }
    }
}
