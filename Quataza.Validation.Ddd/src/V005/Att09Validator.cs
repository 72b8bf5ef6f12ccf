/*
 * Checks attachment 9 against the main return and checks each row of its two tables. Problems are
 * recorded as errors on the attachment, the tables or the rows rather than thrown. The whole-table
 * checks compare form fields E700 and E720 with the totals Att09Calculator stores, so they reflect
 * the rows only once those totals are filled. The per-row checks cover names, tax numbers, months
 * worked, relief types and a taxpayer claiming relief for itself. Total and month checks use the
 * mode-dependent WarningForBackEndAndErrorForOther severity, while format and self-claim checks
 * are always ErrorType.Critical.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Common;
    using Quataza.Classes.Ddd.V005;
    using static Quataza.Classes.Ddd.V005.Att09;
    using Quataza.Validations.Common;
    using Quataza.Validations.Common.Helpers;
    using System.Collections;

    internal class Att09Validator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V005.Root ddd = (Quataza.Classes.Ddd.V005.Root) base.Root;
            Quataza.Classes.Ddd.V005.Att09 att = ddd.Envelope.Body.DDD_DDD.Att09;
            Quataza.Classes.Ddd.V005.DDD_DDD form = ddd.Envelope.Body.DDD_DDD;
            // A positive E700 needs at least one table A row. Zero or a negative E700 allows an
            // empty table.
            if ((base.NullToZero(form.E700) > 0) && (att.TableA.Count == 0))
            {
                att.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", base.WarningForBackEndAndErrorForOther);
            }
            // E700 must not exceed the 50% and 70% column totals combined. With sums of 500 and
            // 700, an E700 of 1300 raises the error on both total properties, while 1200 does not.
            if (base.NullToZero(form.E700) > (base.NullToZero(att.TableAFifthyPerSalarySum) + base.NullToZero(att.TableASeventyPerSalarySum)))
            {
                ((Quataza.Common.BaseClass) att).AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", base.WarningForBackEndAndErrorForOther);
                ((Quataza.Common.BaseClass) att).AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele A ne sme biti manjša od 15.6 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            if ((base.NullToZero(form.E720) > 0) && (att.TableB.Count == 0))
            {
                att.TableB.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", base.WarningForBackEndAndErrorForOther);
            }
            // Same rule for table B: E720 must not exceed the summed column 7, the per-row minimum
            // of salary and maximum relief.
            if (base.NullToZero(form.E720) > base.NullToZero(att.TableBMinimumOf5And6Sum))
            {
                ((Quataza.Common.BaseClass) att).AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele B ne sme biti manjši od 15.8 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            // Further table A row checks are delegated to the helper shared with attachment 8,
            // which also receives the period end.
            Att08ValidationHelper.ValidateTable((IList) att.TableA, form.PeriodEnd, base.WarningForBackEndAndErrorForOther);
            foreach (Quataza.Classes.Ddd.V005.Att09.RowBData rowb in form.Att09.TableB)
            {
                // A null name gets only the missing-name error. The five-character minimum applies
                // only to a name that is present.
                if (rowb.NameSurname == null)
                {
                    rowb.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (rowb.NameSurname.Length < 5)
                {
                    ((Quataza.Common.BaseClass) rowb).AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }
                // A null tax number gets a single error. Otherwise the length check and the
                // ValidateDS check run independently, so a short number can carry both errors.
                if (rowb.TaxNo == null)
                {
                    ((Quataza.Common.BaseClass) rowb).AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    if (rowb.TaxNo.Length < 8)
                    {
                        ((Quataza.Common.BaseClass) rowb).AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateDS(rowb.TaxNo))
                    {
                        ((Quataza.Common.BaseClass) rowb).AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
                // The allowed month count is the month span of the period, counting both ends:
                // January to December gives 12 - 1 + 1 = 12. The year difference adds 12 months per year,
                // and .Value throws if either period date is null.
                if (base.NullToZero(rowb.NumberOfMonths) > ((decimal) ((((form.PeriodEnd.Value.Year - form.PeriodStart.Value.Year) * 12) + form.PeriodEnd.Value.Month - form.PeriodStart.Value.Month) + 1)))
                {
                    ((Quataza.Common.BaseClass) rowb).AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.", base.WarningForBackEndAndErrorForOther);
                }
            }
            foreach (Quataza.Classes.Ddd.V005.Att09.RowAData rowa in form.Att09.TableA)
            {
                // Only the three listed relief types pass. The calculator still computed a 70%
                // share for any other value.
                if (rowa.ReliefType != RowAData.ReliefTypeEnum.C && rowa.ReliefType != RowAData.ReliefTypeEnum.D && rowa.ReliefType != RowAData.ReliefTypeEnum.E)
                {
                    rowa.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", base.WarningForBackEndAndErrorForOther);
                }
                // A row whose tax number equals the filer's own, taken from GetEdpTaxPayer().Item,
                // is always an error. Table B repeats the same rule below.
                if (rowa.TaxNo == ddd.GetEdpTaxPayer().Item)
                {
                    rowa.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }
            foreach (Quataza.Classes.Ddd.V005.Att09.RowBData rowb2 in form.Att09.TableB)
            {
                if (rowb2.TaxNo == ddd.GetEdpTaxPayer().Item)
                {
                    rowb2.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
                }
            }
        }
    }
}
