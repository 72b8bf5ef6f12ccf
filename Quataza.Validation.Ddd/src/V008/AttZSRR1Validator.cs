/*
 * Splits an employment relief across the listed employees and then checks the attachment. The
 * calculator fills each row's 70 percent salary figure and its share of the relief total, then
 * replaces the attachment's salary sums with fresh row totals. The validator checks the filer's
 * community and the chosen settlement against regional registers over widened periods. It checks
 * each employee's name, tax number, EMŠO, criteria and employment date, and flags repeated tax
 * numbers. Finally it ties the relief total to the salary total and to the main return. Register
 * lookups of individuals run only in Validate mode.
 */
using Quataza.Classes.Ddd.V008;
using Quataza.Validations.Common;
using Quataza.Common.Registers;
using Quataza.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Common.Helpers;


namespace Quataza.Validation.Ddd.V008
{
    public class AttZSRR1Calculator: Calculator
    {
        protected override void CalculateInternal()
        {
            var rd = (Root)Root;
            var ddd = rd.Envelope.Body.DDD_DDD;
            var att = rd.Envelope.Body.DDD_DDD.AttZSRR1;

            // Running totals are rebuilt from the rows; PenulRelief holds the last row's rounded
            // share until the loop ends.
            decimal       SalarySumVar = 0;
            decimal       SeventyPerSalarySumVar = 0;
            decimal       ReliefSumVar = 0;

            decimal       PenulRelief = 0;

            if (att.Table.Count > 0)
            {
                decimal SalaryTotal = 0;
                foreach (AttZSRR1.RowData row in att.Table)
                {
                    SalaryTotal = SalaryTotal + NullToZero(row.Salary);
                }

                foreach (AttZSRR1.RowData occ in att.Table)
                {
                    // Each row's figure is rounded by EURRoundUp before it is summed, so the total
                    // is a sum of rounded values; for example, a salary of 1000 gives 700.
                    occ.SeventyPerSalary = CurrencyHelper.EURRoundUp(NullToZero(occ.Salary) * 0.70m);              
                    SalarySumVar = SalarySumVar + NullToZero(occ.Salary);
                    SeventyPerSalarySumVar = SeventyPerSalarySumVar + NullToZero(occ.SeventyPerSalary);

                    // Shares divide by the salary total of the current rows, summed before this
                    // loop. att.SalarySum itself is written only after the loop.
                    if (SalaryTotal > 0)
                    {
                        // The share is the salary divided by the salary total, times the relief
                        // total. For example, salaries of 1000 and 2000 with a total of 3000 and a
                        // relief of 100 give 33.33… and 66.66… before rounding.
                        decimal relief = CurrencyHelper.EURRoundUp(NullToZero(occ.Salary) / SalaryTotal * NullToZero(att.ReliefSum));

                        // The last row is found by comparing each row with the table's final
                        // element; its share is held back so that it can absorb the rounding.
                        if (occ == att.Table[att.Table.Count - 1])
                        {
                            PenulRelief = relief;
                            ReliefSumVar = ReliefSumVar + relief;
                        }
                        else
                        {
                            occ.Relief = relief;
                            ReliefSumVar = ReliefSumVar + NullToZero(occ.Relief);
                        }
                    }
                    else
                    {
                        // Without a positive salary total every other share is zero, so the last
                        // row later receives the whole relief total.
                        if (occ == att.Table[att.Table.Count - 1])
                        {
                            PenulRelief = 0;
                        }
                        else
                        {
                            occ.Relief = 0;
                        }
                    }
                }

                // When ReliefSum is set, both branches leave the last row at the relief total
                // minus the other rows' rounded shares. With 100 and a first share r1, the last
                // row gets r2 + 100 − (r1 + r2) = 100 − r1, so the column adds up to ReliefSum.
                if (ReliefSumVar != NullToZero(att.ReliefSum))
                {
                    att.Table[att.Table.Count - 1].Relief = PenulRelief + att.ReliefSum - ReliefSumVar;
                }
                else
                {
                    att.Table[att.Table.Count - 1].Relief = PenulRelief;
                }


            }

            // With an empty table both sums become zero.
            att.SeventyPerSalarySum = SeventyPerSalarySumVar;
            att.SalarySum = SalarySumVar;
        }
    }

    class AttZSRR1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root rd = (Root)this.Root;

            AttZSRR1 att = rd.Envelope.Body.DDD_DDD.AttZSRR1;

            // The community must be eligible somewhere between twelve months before the period
            // start and the period end. PeriodStart and PeriodEnd are read through .Value, so both
            // must be set.
            if (!RRSettlementLoader.IsCommRRInPerodZap(ValidationExtraData.CommunityCode, rd.Envelope.Body.DDD_DDD.PeriodStart.Value.AddMonths(-12),rd.Envelope.Body.DDD_DDD.PeriodEnd.Value))
            {
                att.AddObjectError("Uveljavljanje olajšave v skladu s 27.\u00A0členom Zakona o spodbujanju skladnega"
                                + " regionalnega razvoja (ZSRR‐2) je možno le za podjetnika, ki ima sedež ter dejansko opravlja ekonomsko aktivnost"
                                + " na problemskem območju, kot je določeno z ZSRR-2 oz. z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo.", ErrorType.Critical);
            }

            // The settlement window runs the other way, from the period start to twelve months
            // after the period end.
            if (!RRSettlementLoader.IsRRInPeriodZap(att.Settlement, att.Community, rd.Envelope.Body.DDD_DDD.PeriodStart.Value, rd.Envelope.Body.DDD_DDD.PeriodEnd.Value.AddMonths(12)))
            {
	            att.AddPropertyError("Settlement", "To naselje/občina ne sodi v problemsko območje v skladu z ZSSR-2 oz. v skladu z veljavnimi Sklepi Vlade RS o dodatnih začasnih ukrepih razvojne podpore za problemsko območje z visoko brezposelnostjo." , ErrorType.Critical);
            }

            foreach (AttZSRR1.RowData occ in att.Table)
            {
                if (occ.NameSurname == null)
                {
                    occ.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (occ.NameSurname.Length < 5)
                {
                    occ.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }

                if (occ.TaxNo == null)
                {
                    occ.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // The length check and the ValidateDS check are separate, so a short number
                    // can receive both messages.
                    if (occ.TaxNo.Length < 8)
                    {
                        occ.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }

                    if (!NumberValidator.ValidateDS(occ.TaxNo))
                    {
	                    occ.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                    // An employee's tax number may not be the filer's own, as returned by
                    // GetEdpTaxPayer.
                    if (occ.TaxNo == rd.GetEdpTaxPayer().Item)
                    {
                        occ.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                    }
                    // Lookups in RdzfoDataManager run only in Validate mode; in other modes the
                    // rows are checked on format alone.
                    if (ValidationMode == Classes.Common.ValidationMode.BackEnd)
                    {
                        if(!RdzfoDataManager.CheckDs(occ.TaxNo))
                        {
                            occ.AddPropertyError("TaxNo", "Po podatkih v RDZ navedena DŠ ne pripada fizični osebi, pa bi morala.", ErrorType.Critical);
                        }
                        else
                        {
                            int year=RdzfoDataManager.YearOfBirth(occ.TaxNo);
                            // A YearOfBirth of zero or less is treated as no record. Age counts
                            // whole calendar years only: someone born in year Y with a period
                            // ending in year Y+15 gets 15 and fails, whatever their birthday.
                            if (year > 0)
                            {
                                int age = rd.Envelope.Body.DDD_DDD.PeriodEnd.Value.Year - year;
                                if (age < 16)
                                {
                                    occ.AddPropertyError("TaxNo", "Davčna številka pripada osebi mlajši od 16 let", ErrorType.Critical);
                                }
                            }
                            else
                            {
                                occ.AddPropertyError("TaxNo", "V evidenci fizičnih oseb ni podatka o tej davčni številki", ErrorType.Critical);
                            }
                        }
                    }
                }

                if (occ.Emso == null)
                {
                    occ.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    if (occ.Emso.Length < 13)
                    {
                        occ.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.Critical);
                    }

                    if (!NumberValidator.ValidateEmso(occ.Emso))
                    {
	                    occ.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.Critical);
                    }
                }

                // At least one of the seven criterion flags must be set on each row.
                if(!occ.CriterionA && !occ.CriterionB && !occ.CriterionC && !occ.CriterionD && !occ.CriterionE && !occ.CriterionF && !occ.CriterionG)
                {
                    occ.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", ErrorType.Critical);
                }

                if (occ.EmploymentDate == null)
                {
                    occ.AddPropertyError("EmploymentDate", "Obvezen je vnos datuma sklenitve delovnega razmerja za posameznega delavca, ki mora biti v obdobju obračuna in v obdobju notificirane sheme posameznega problemskega območja.", ErrorType.Critical);
                }

                if(occ.EmploymentDate != null)
                {
                    if (occ.EmploymentDate.Value > rd.Envelope.Body.DDD_DDD.PeriodEnd.Value)
                    {
                        occ.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", ErrorType.Critical);
                    }

                    // The scheme window comes from the settlement register. If the entry or either
                    // bound is missing, only the period-end limit above applies.
                    Quataza.Common.Registers.RRSettlement porobm = RRSettlementLoader.GetRRSettlementByCode(att.Settlement, att.Community);

                    if( porobm != null &&
                        porobm.PeriodStartZap != null && 
                        porobm.PeriodEndZap != null)
                    {
                        if(occ.EmploymentDate.Value < porobm.PeriodStartZap.Value)
                        {
                            occ.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme " + porobm.PeriodStartZap.Value.Day + "."+ porobm.PeriodStartZap.Value.Month + "." + porobm.PeriodStartZap.Value.Year, ErrorType.Critical);
                        }
                        if (occ.EmploymentDate.Value > porobm.PeriodEndZap.Value)
                        {
                            occ.AddPropertyError("EmploymentDate", "Datum veljavnosti sheme za to problemsko območje je ob datumu sklenitve delovnega razmerja že potekel.", ErrorType.Critical);
                        }
                    }
                }

                // Each row is compared with every row, itself included, so a count above one means
                // a repeat. Both rows of a pair are flagged, and rows with no tax number are not
                // counted.
                int stevec = 0;
                foreach (AttZSRR1.RowData aux in att.Table)
                {
                    if (occ.TaxNo != null && occ.TaxNo == aux.TaxNo)
                    {
                        stevec++;
                    }
                }

                if (stevec > 1)
                {
                    occ.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.Critical);
                }
            }

            // SalarySum here is the total the calculator rebuilt from the rows, so the relief can
            // never exceed the listed salaries.
            if (NullToZero(att.ReliefSum) > NullToZero(att.SalarySum))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od vsote bruto plač vseh zaposlenih v tabeli (vsota v stolpcu 7)", ErrorType.Critical);
            }

            // The relief total must also equal E752 on Att01d.
            if (NullToZero(att.ReliefSum) != NullToZero(rd.Envelope.Body.DDD_DDD.Att01d.E752))
            {
                att.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.15 obračuna", ErrorType.Critical);
            }

            // With no rows, any non-zero relief total is reported here as well as by the checks
            // above.
            if (att.Table.Count == 0 && NullToZero(att.ReliefSum) != 0)
            {
                att.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", ErrorType.Critical);
            }
        }
    }
}
