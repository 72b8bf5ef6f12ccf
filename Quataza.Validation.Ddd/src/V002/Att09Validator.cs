/*
 * Checks attachment 9 against the main return and checks each row of its four tables. Problems are
 * recorded as errors on the attachment, the tables or the rows rather than thrown. The whole-table
 * checks compare form fields E680, E690, E700 and E720 with the totals Att09Calculator stores. The
 * per-row checks cover names, tax numbers, employment dates, months worked and a taxpayer claiming
 * relief for itself.
 */
namespace Quataza.Validation.Ddd.V002
{
    using Quataza.Common;
    using Quataza.Classes.Ddd.V002;
    using static Quataza.Classes.Ddd.V002.Att09;
    using Quataza.Validations.Common;
    using Quataza.Validations.Common.Helpers;
    using System.Collections;

    internal class Att09Validator : Quataza.Validations.Common.Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V002.Root ddd = (Quataza.Classes.Ddd.V002.Root) base.Root;
            Att09 att = ddd.Envelope.Body.DDD_DDD.Att09;
            Quataza.Classes.Ddd.V002.DDD_DDD form = ddd.Envelope.Body.DDD_DDD;
            // A positive relief on the form needs at least one row in its table, and must not
            // exceed the table's relief column total.
            if ((base.NullToZero(form.E680) > 0) && (att.TableA.Count == 0))
            {
                att.TableA.AddObjectError("Če je 15.6 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli A", base.WarningForBackEndAndErrorForOther);
            }
            if (base.NullToZero(form.E680) > base.NullToZero(att.TableAThirtyPerSalarySum))
            {
                att.AddPropertyError("TableAThirtyPerSalarySum", "Znesek v stolpcu 7 tabele A ne sme biti manjši od 15.6 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            if ((base.NullToZero(form.E690) > 0) && (att.TableB.Count == 0))
            {
                att.TableB.AddObjectError("Če je 15.7 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli B", base.WarningForBackEndAndErrorForOther);
            }
            if (base.NullToZero(form.E690) > base.NullToZero(att.TableBThirtyPerSalarySum))
            {
                att.AddPropertyError("TableBThirtyPerSalarySum", "Znesek v stolpcu 6 tabele B ne sme biti manjši od 15.7 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            if ((base.NullToZero(form.E700) > 0) && (att.TableC.Count == 0))
            {
                att.TableC.AddObjectError("Če je 15.8 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli C", base.WarningForBackEndAndErrorForOther);
            }
            if (base.NullToZero(form.E700) > (base.NullToZero(att.TableCFifthyPerSalarySum) + base.NullToZero(att.TableCSeventyPerSalarySum)))
            {
                att.AddPropertyError("TableCFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.8 obračuna", base.WarningForBackEndAndErrorForOther);
                att.AddPropertyError("TableCSeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 tabele C ne sme biti manjša od 15.8 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            if ((base.NullToZero(form.E720) > 0) && (att.TableD.Count == 0))
            {
                att.TableD.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v tabeli D", base.WarningForBackEndAndErrorForOther);
            }
            if (base.NullToZero(form.E720) > base.NullToZero(att.TableDMinimumOf5And6Sum))
            {
                att.AddPropertyError("TableDMinimumOf5And6Sum", "Znesek v stolpcu 7 tabele D ne sme biti manjši od 15.10 obračuna", base.WarningForBackEndAndErrorForOther);
            }
            // Rows of tables A, B and C are checked by the helper shared with attachment 8.
            Att08ValidationHelper.ValidateTable((IList) att.TableA, form.PeriodEnd, base.WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable((IList) att.TableB, form.PeriodEnd, base.WarningForBackEndAndErrorForOther);
            Att08ValidationHelper.ValidateTable((IList) att.TableC, form.PeriodEnd, base.WarningForBackEndAndErrorForOther);
            foreach (RowDData rowd in att.TableD)
            {
                if (rowd.NameSurname == null)
                {
                    rowd.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (rowd.NameSurname.Length < 5)
                {
                    rowd.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }
                if (rowd.TaxNo == null)
                {
                    rowd.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    if (rowd.TaxNo.Length < 8)
                    {
                        rowd.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateDS(rowd.TaxNo))
                    {
                        rowd.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
                // The allowed month count is the month span of the period, counting both ends.
                if (base.NullToZero(rowd.NumberOfMonths) > ((decimal) ((((form.PeriodEnd.Value.Year - form.PeriodStart.Value.Year) * 12) + form.PeriodEnd.Value.Month - form.PeriodStart.Value.Month) + 1)))
                {
                    rowd.AddPropertyError("NumberOfMonths", "Število mesecev izvajanja praktičnega dela ne more biti daljše od obdobja obračuna.", base.WarningForBackEndAndErrorForOther);
                }
            }
            // The filer cannot claim an employment relief for itself.
            string ownTaxNo = ddd.GetEdpTaxPayer().Item;
            foreach (RowAData row in att.TableA)
                if (row.TaxNo == ownTaxNo)
                    row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
            foreach (RowBData row in att.TableB)
                if (row.TaxNo == ownTaxNo)
                    row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
            foreach (RowCData row in att.TableC)
                if (row.TaxNo == ownTaxNo)
                    row.AddPropertyError("TaxNo", "Zavezanec sam zase ne more uveljavljati olajšave za zaposlovanje", ErrorType.Critical);
        }
    }
}
