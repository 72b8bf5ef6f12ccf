/*
 * Checks the Att08 tables against the main-form fields E860, E870 and E880. Each field that is
 * positive needs at least one row in its table and must not exceed that table's percentage total.
 * The totals it reads are the ones Att08Calculator writes. Then Att08ValidationHelper checks each
 * table against ddpo.PeriodEnd. Last, the rows are checked for relief type in tables A and C and
 * for employment year in tables A and B.
 */
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddpo.V001
{
    internal class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
           
            var root = ((Root)Root);

            Att08 att08 = root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            // PRILOGA 8 DDPO
            // VSOTE TABEL

            if (NullToZero(ddpo.E860) > 0 && att08.TableA.Count == 0)
            {
                att08.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", this.WarningForBackEndAndErrorForOther);
            }
            // This runs even when the table is empty, so E860 = 100 with no rows raises both
            // errors. With E860 = 400 and a total of 300, only this one fails.
            if ((NullToZero(ddpo.E860) > NullToZero(att08.TableAThirtyPerSalarySum)))
            {
                att08.AddPropertyError("TableAThirtyPerSalarySum", "Skupni znesek v stolpcu 7 tabele A ne sme biti manjši od 15.6 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E870) > 0 && att08.TableB.Count == 0)
            {
                att08.TableB.AddObjectError("Če je 15.7 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", this.WarningForBackEndAndErrorForOther);
            }
            // Table B uses the same pair of rules, bounded by E870 and its 30% total.
            if ((NullToZero(ddpo.E870) > NullToZero(att08.TableBThirtyPerSalarySum)))
            {
                att08.AddPropertyError("TableBThirtyPerSalarySum", "Skupni znesek v stolpcu 6 tabele B ne sme biti manjši od 15.7 obračuna", this.WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E880) > 0 && att08.TableC.Count == 0)
            {
                att08.TableC.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", this.WarningForBackEndAndErrorForOther);
            }
            // Table C is bounded by the sum of both percentage totals. For example, E880 = 900
            // with 500 and 350 gives 850 < 900, which fails. The error is attached to both total
            // properties.
            if ((NullToZero(ddpo.E880) > NullToZero(att08.TableCFifthyPerSalarySum) + NullToZero(att08.TableCSeventyPerSalarySum)))
            {
                att08.AddPropertyError("TableCFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.8 obračuna", this.WarningForBackEndAndErrorForOther);
                att08.AddPropertyError("TableCSeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.8 obračuna", this.WarningForBackEndAndErrorForOther);
            }


            // Every table uses the same helper and period end, after the total checks above.
            Att08ValidationHelper.ValidateTable(att08.TableA, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable(att08.TableB, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable(att08.TableC, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);

            // dodatna validacija za vrednosti
            foreach (var itemA in ddpo.Att08.TableA)
            {
                // Only A, B and C are accepted in table A, so an unset or out-of-range value is
                // reported.
                if (itemA.ReliefType != Att08.RowAData.ReliefTypeEnum.A &&
                     itemA.ReliefType != Att08.RowAData.ReliefTypeEnum.B &&
                    itemA.ReliefType != Att08.RowAData.ReliefTypeEnum.C)
                {
                    itemA.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                }

                if (itemA.EmploymentDate != null)
                {
                    // Only the year is compared, so any date within the threshold year passes, and
                    // a null date is skipped.
                    if (itemA.EmploymentDate.Value.Year < 2005)
                        itemA.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", this.WarningForBackEndAndErrorForOther);
                }
            }
            // Table B rows get only the employment-year check, with no relief-type check.
            foreach (var itemB in ddpo.Att08.TableB)
            {
                if (itemB.EmploymentDate != null)
                {
                    if (itemB.EmploymentDate.Value.Year < 2005)
                        itemB.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti starejši od 1.1.2005", this.WarningForBackEndAndErrorForOther);
                }
            }
            foreach (var itemC in ddpo.Att08.TableC)
            {
                // Table C accepts only D, E and F, which is a separate set from table A's.
                if (itemC.ReliefType != Att08.RowCData.ReliefTypeEnum.D &&
                     itemC.ReliefType != Att08.RowCData.ReliefTypeEnum.E &&
                    itemC.ReliefType != Att08.RowCData.ReliefTypeEnum.F)
                {

                    itemC.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", this.WarningForBackEndAndErrorForOther);
                }

            }

        }


    }
}
