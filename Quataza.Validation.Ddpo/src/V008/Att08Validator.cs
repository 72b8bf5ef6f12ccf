/*
 * Checks the Att08 attachment against the main DOD_DDPO return and across the other relief
 * attachments, adding errors to the tables, rows or properties concerned. Fields E880, E860 and
 * E932 are paired with TableA, TableB and TableC. A positive value needs at least one row and may
 * not exceed the totals Att08Calculator stores. Rows are then checked for names, tax numbers,
 * relief types and employment dates, with TableA and TableC also passed to Att08ValidationHelper.
 * Last, TaxNo values are compared across TableA, TableC and, when enclosed, the AttPomur1 and
 * AttZSRR1 tables, and any repeat is reported as NonCritical.
 */
using System;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Validations.Common.Helpers;


namespace Quataza.Validation.Ddpo.V008
{
  internal class Att08Validator : Validator
  {
    public override void ValidateInternal()
    {
        Root root = (Root)Root;
        Att08 att08 = root.Envelope.Body.DOD_DDPO.Att08;
        DOD_DDPO data = root.Envelope.Body.DOD_DDPO;

        // If E880 is above zero and TableA has no rows, the empty table is Critical, and the sum
        // check below also fails once the calculator has stored zero totals.
        if(NullToZero(data.E880) > 0 && att08.TableA.Count == 0)
            att08.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici A", ErrorType.Critical);

        // E880 1000 against 500 in FifthyPerSalary and 300 in SeventyPerSalary fails, and the same
        // error is placed on both total properties.
        if(NullToZero(data.E880) > NullToZero(att08.TableAFifthyPerSalarySum) + NullToZero(att08.TableASeventyPerSalarySum))
        {
            att08.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna");
            att08.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna");
        }

        if(NullToZero(data.E860) > 0 && att08.TableB.Count == 0)
            att08.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici B", ErrorType.Critical);

        // TableB is compared only with its MinimumOf5And6 total, so E860 700 against 600 is
        // reported.
        if(NullToZero(data.E860) > NullToZero(att08.TableBMinimumOf5And6Sum))
            att08.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 preglednice B ne sme biti manjši od 15.11 obračuna");

        if(NullToZero(data.E932) > 0 && att08.TableC.Count == 0)
            att08.TableC.AddObjectError("Če je 15.18 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici C", ErrorType.Critical);

        if(NullToZero(data.E932) > NullToZero(att08.TableCFortyFivePerSalarySum))
            att08.AddPropertyError("TableCFortyFivePerSalarySum", "Seštevek v stolpcu 7 preglednice C ne sme biti manjši od 15.18 obračuna");

        // TableB is not passed to this helper; its rows are checked in the loop below.
        Att08ValidationHelper.ValidateTable(att08.TableA, data.PeriodEnd, ErrorType.Critical);

        foreach(Att08.RowBData row in data.Att08.TableB)
        {
            // A null name and a name under five characters give different messages, and only one
            // of them is added per row.
            if(row.NameSurname==null)
                row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
            else if(row.NameSurname.Length<5)
                row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");

            if(row.TaxNo == null)
                row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
            else
            {
                // A TaxNo shorter than 8 characters is still run through
                // NumberValidator.ValidateDS, so one row can carry both TaxNo errors.
                if(row.TaxNo.Length < 8) row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                if(!NumberValidator.ValidateDS(row.TaxNo)) row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
            }
        }

        Att08ValidationHelper.ValidateTable(att08.TableC, data.PeriodEnd, ErrorType.Critical);

        foreach(Att08.RowAData row in data.Att08.TableA)
        {
            // Any ReliefType other than D, E or F is reported for that row.
            if(!(row.ReliefType == Att08.RowAData.ReliefTypeEnum.D || row.ReliefType == Att08.RowAData.ReliefTypeEnum.E || row.ReliefType == Att08.RowAData.ReliefTypeEnum.F))
                row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
        }

        foreach(Att08.RowCData row in data.Att08.TableC)
        {
            if(row.EmploymentDate == null)
                row.AddPropertyError("EmploymentDate", "Datum zaposlitve mora biti vpisan");
            else
            {
                // The bound is inclusive: employment on 2010-01-01 passes, and a day earlier
                // fails.
                if(row.EmploymentDate < new DateTime(2010, 1, 1))
                    row.AddPropertyError("EmploymentDate","Olajšavo lahko delodajalec uveljavlja za novozaposlene delavce in ob izpolnjevanju vseh pogojev, za delavce, ki jih je na novo zaposlil od 1.1.2010 dalje");
                // The relief covers 24 months, so its last day is one day before the 24-month
                // anniversary; employment on 2010-03-15 ends on 2012-03-14, and a period starting
                // later is reported. The check is skipped while PeriodStart is empty.
                if(data.PeriodStart != null && row.EmploymentDate.Value.AddMonths(24).AddDays(-1) < data.PeriodStart.Value)
                    row.AddPropertyError("EmploymentDate","Zavezanec lahko uveljavlja davčno olajšavo le za prvih 24 mesecev zaposlitve");
                // This check sits inside the else branch, so a TableC row without an
                // EmploymentDate is not checked for ReliefType.
                if(!(row.ReliefType == Att08.RowCData.ReliefCTypeEnum.A || row.ReliefType == Att08.RowCData.ReliefCTypeEnum.B))
                    row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
            }
        }
        foreach(Att08.RowCData rowC in data.Att08.TableC)
        {
            foreach(Att08.RowAData rowA in data.Att08.TableA)
            {
                // Matching uses string equality, so two rows with null TaxNo also match. Each
                // matching pair reports on both rows, so a row that matches several others
                // collects one error per match.
                if(rowA.TaxNo == rowC.TaxNo)
                {
                    rowA.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                }
            }
            // AttPomur1 rows are compared only with TableC rows, and only while EnclosedAttPomur1
            // is true.
            if(data.EnclosedAttPomur1)
            {
                foreach(AttPomur1.RowData rowPomur in data.AttPomur1.Table)
                {
                    if(rowC.TaxNo == rowPomur.TaxNo)
                    {
                        rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        rowPomur.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    }
                }
            }
        }
        // AttZSRR1 rows are compared with both TableA and TableC, and only while EnclosedAttZSRR1
        // is true.
        if(data.EnclosedAttZSRR1)
        {
            foreach(AttZSRR1.RowData rowZssr in data.AttZSRR1.Table)
            {
                foreach(Att08.RowAData rowA in data.Att08.TableA)
                {
                    if(rowA.TaxNo == rowZssr.TaxNo)
                    {
                        rowA.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        rowZssr.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    }
                }
                foreach(Att08.RowCData rowC in data.Att08.TableC)
                {
                    if(rowC.TaxNo == rowZssr.TaxNo)
                    {
                        rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        rowZssr.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    }
                }
            }
        }
    }
  }
}
