/*
 * Validates Att08 against the main DOD_DDPO form and checks its rows, recording errors with
 * AddObjectError or AddPropertyError. It first compares E880, E860 and E932 with the table totals
 * written by Att08Calculator, so those totals must be current when this runs. It then checks rows
 * of tables A and C through Att08ValidationHelper and directly, and checks names and tax numbers
 * in table B. Finally it flags a tax number claimed both in table C and in table A, AttPomur1 or
 * AttZSRR1 with non-critical errors on both rows.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using System;

namespace Quataza.Validation.Ddpo.V009
{
    class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;

            Att08 att = root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO data = root.Envelope.Body.DOD_DDPO;

            // table A

            if (this.NullToZero(data.E880) > 0 && att.TableA.Count == 0) att.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici A");
            // Columns 7 and 8 together must cover E880, so E880 = 1200 against 500 + 600 = 1100
            // fails, and both total fields get the same error.
            if (this.NullToZero(data.E880) > this.NullToZero(att.TableAFifthyPerSalarySum) + this.NullToZero(att.TableASeventyPerSalarySum))
            {
                att.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna");
                att.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna");
            }

            // table B

            if (this.NullToZero(data.E860) > 0 && att.TableB.Count == 0) att.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici B");
            // Table B is compared with its single column of minimums, so E860 = 700 against a
            // total of 600 fails.
            if (this.NullToZero(data.E860) > this.NullToZero(att.TableBMinimumOf5And6Sum)) att.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 preglednice B ne sme biti manjši od 15.11 obračuna");

            // Table C

            if (this.NullToZero(data.E932) > 0 && att.TableC.Count == 0) att.TableC.AddObjectError("Če je 15.18 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici C");
            // An empty table gives a total of zero, so a positive E932 with no rows raises both
            // this error and the row-count error above.
            if (this.NullToZero(data.E932) > this.NullToZero(att.TableCFortyFivePerSalarySum)) att.AddPropertyError("TableCFortyFivePerSalarySum", "Seštevek v stolpcu 7 preglednice C ne sme biti manjši od 15.18 obračuna");

            // Table A Validation

            Quataza.Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att.TableA, data.PeriodEnd, Quataza.Common.ErrorType.Critical);

            // Table B Validation

            foreach (Att08.RowBData row in data.Att08.TableB)
            {
                // A null name and a short name are exclusive cases, so a row gets at most one name
                // error, and a five-character name passes.
                if (row.NameSurname == null) row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno");
                else if (row.NameSurname.Length < 5) row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov");

                if (row.TaxNo == null) row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana");
                else
                {
                    // Both tax number checks run independently, so a short number can also fail
                    // ValidateDS and get two errors.
                    if (row.TaxNo.Length < 8) row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov");
                    if (!NumberValidator.ValidateDS(row.TaxNo)) row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)");
                }
            }

            // Table C

            Quataza.Validations.Common.Helpers.Att08ValidationHelper.ValidateTable(att.TableC, data.PeriodEnd, Quataza.Common.ErrorType.Critical);

            foreach (Att08.RowAData row in data.Att08.TableA)
            {
                // Only types D, E and F are accepted in table A.
                if (row.ReliefType != Att08.RowAData.ReliefTypeEnum.D
                    && row.ReliefType != Att08.RowAData.ReliefTypeEnum.E
                    && row.ReliefType != Att08.RowAData.ReliefTypeEnum.F) row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
            }

            foreach (Att08.RowCData row in data.Att08.TableC)
            {
                // Without an employment date, the date and ReliefType checks in the else branch
                // are all skipped.
                if (row.EmploymentDate == null) row.AddPropertyError("EmploymentDate", "Datum zaposlitve mora biti vpisan");
                else
                {
                    // A date of 2009-12-31 fails, and 2010-01-01 passes.
                    if (row.EmploymentDate < new DateTime(2010, 1, 1)) row.AddPropertyError("EmploymentDate", "Olajšavo lahko delodajalec uveljavlja za novozaposlene delavce in ob izpolnjevanju vseh pogojev, za delavce, ki jih je na novo zaposlil od 1.1.2010 dalje");

                    DateTime employmentDate = (DateTime)row.EmploymentDate;

                    // Relief covers the 24 months starting on the employment date; for someone
                    // employed on 2010-03-15 the last covered day is 2012-03-14, so a period
                    // starting 2012-04-01 fails while one starting 2012-01-01 passes.
                    if (employmentDate.AddMonths(24).AddDays(-1) < data.PeriodStart.Value) row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 24 mesecev zaposlitve");

                    // Table C accepts only types A and B, and this is checked only for rows that
                    // have an employment date.
                    if (row.ReliefType != Att08.RowCData.ReliefCTypeEnum.A
                        && row.ReliefType != Att08.RowCData.ReliefCTypeEnum.B) row.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici");
                }
            }

            // validation: prepreči da se podvaja davčna številka med delavci za katere se uveljavljajo olajšave

            foreach (Att08.RowCData rowC in data.Att08.TableC)
            {
                foreach (Att08.RowAData rowA in data.Att08.TableA)
                {
                    // Every matching pair is flagged, so a worker listed twice in table A marks
                    // the table C row once per match.
                    if (rowA.TaxNo == rowC.TaxNo)
                    {
                        rowA.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                        rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                    }
                }

                // Table C is compared with AttPomur1 only when that attachment is marked as
                // enclosed.
                if (data.EnclosedAttPomur1)
                {
                    foreach (AttPomur1.RowData rowPomur1 in data.AttPomur1.Table)
                    {
                        if (rowC.TaxNo == rowPomur1.TaxNo)
                        {
                            rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                            rowPomur1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
            }

            // AttZSRR1 rows are compared with both table A and table C, so a tax number present in
            // all three gets errors from both inner loops on the AttZSRR1 row.
            if (data.EnclosedAttZSRR1)
            {
                foreach (AttZSRR1.RowData rowZsrr1 in data.AttZSRR1.Table)
                {
                    foreach (Att08.RowAData rowA08 in data.Att08.TableA)
                    {
                        if (rowA08.TaxNo == rowZsrr1.TaxNo)
                        {
                            rowA08.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                            rowZsrr1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                        }
                    }

                    foreach (Att08.RowCData rowC in data.Att08.TableC)
                    {
                        if (rowC.TaxNo == rowZsrr1.TaxNo)
                        {
                            rowC.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                            rowZsrr1.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", Quataza.Common.ErrorType.NonCritical);
                        }
                    }
                }
            }
        }
    }
}
