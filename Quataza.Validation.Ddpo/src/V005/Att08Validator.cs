/*
 * Checks the employment relief attachment (Att08) against the main DDPO form and row by row,
 * recording errors instead of throwing. Each of E880, E860 and E932 that is positive requires at
 * least one row in tables A, B or C respectively. It also must not exceed the matching total that
 * Att08Calculator stores on Att08. Tables A and C also go through Att08ValidationHelper, while
 * table B gets its name and tax number checks here. The last part checks relief types and
 * employment dates and flags tax numbers that table C shares with table A or with the AttPomur1
 * table.
 */
using System;

using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

using Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Validation.Ddpo.V005;

namespace Quataza.Validation.Ddpo.V005
{
    class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)base.Root;

            Att08 att08 = root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO ddpo = root.Envelope.Body.DOD_DDPO;

            if (NullToZero(ddpo.E880) > 0 && att08.TableA.Count == 0)
            {
                att08.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici A", WarningForBackEndAndErrorForOther);
            }

            // Example: an E880 of 1000 against totals of 500 and 400 (900 in all) flags both total
            // columns. A null total counts as 0, so any positive E880 then fails.
            if (NullToZero(ddpo.E880) > NullToZero(att08.TableAFifthyPerSalarySum) + NullToZero(att08.TableASeventyPerSalarySum))
            {
                att08.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
                att08.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E860) > 0 && att08.TableB.Count == 0)
            {
                att08.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici B", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E860) > NullToZero(att08.TableBMinimumOf5And6Sum))
            {
                att08.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 preglednice B ne sme biti manjši od 15.11 obračuna", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E932) > 0 && att08.TableC.Count == 0)
            {
                att08.TableC.AddObjectError("Če je 15.18 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici C", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddpo.E932) > NullToZero(att08.TableCFortyFivePerSalarySum))
            {
                att08.AddPropertyError("TableCFortyFivePerSalarySum", "Seštevek v stolpcu 7 preglednice C ne sme biti manjši od 15.18 obračuna", WarningForBackEndAndErrorForOther);
            }

            Att08ValidationHelper.ValidateTable(att08.TableA, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);

            // Table B is not passed to Att08ValidationHelper, and all of its checks here are
            // Critical. A name shorter than 5 characters is rejected, and a null name gives only
            // the "must be entered" error.
            foreach (Att08.RowBData rowB in ddpo.Att08.TableB)
            {
                if (rowB.NameSurname == null)
                {
                    rowB.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (rowB.NameSurname.Length < 5)
                {
                    rowB.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }

                // The length check and ValidateDS run independently, so a 7-character number that
                // also fails ValidateDS gets two errors.
                if (rowB.TaxNo == null)
                {
                    rowB.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    if (rowB.TaxNo.Length < 8)
                    {
                        rowB.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateDS(rowB.TaxNo))
                    {
                        rowB.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
            }

            Att08ValidationHelper.ValidateTable(att08.TableC, ddpo.PeriodEnd, WarningForBackEndAndErrorForOther);

            foreach (Att08.RowAData rowA in ddpo.Att08.TableA)
            {
                // Only types D, E and F are accepted; any other value, including the default, is
                // flagged.
                if(rowA.ReliefType!=Att08.RowAData.ReliefTypeEnum.D
                    && rowA.ReliefType!=Att08.RowAData.ReliefTypeEnum.E
                    && rowA.ReliefType!=Att08.RowAData.ReliefTypeEnum.F)
                {
                    rowA.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                }
            }
            foreach (Att08.RowCData rowC in ddpo.Att08.TableC)
            {
                // A missing date skips every other check on the row, including the relief type
                // check.
                if (rowC.EmploymentDate == null)
                {
                    rowC.AddPropertyError("EmploymentDate", "Datum zaposlitve mora biti vpisan", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    if (rowC.EmploymentDate < new DateTime(2010, 1, 1))
                    {
                        rowC.AddPropertyError("EmploymentDate", "Olajšavo lahko delodajalec uveljavlja za novozaposlene delavce in ob izpolnjevanju vseh pogojev, za delavce, ki jih je na novo zaposlil od 1.1.2010 dalje", WarningForBackEndAndErrorForOther);
                    }

                    // The relief covers 24 months from the employment date. Example: employed on 1
                    // Mar 2010, the last covered day is 29 Feb 2012, so a period starting on 1 Mar
                    // 2012 fails and one starting on 1 Jan 2012 passes. No check is made when the
                    // return has no PeriodStart.
                    if (ddpo.PeriodStart != null && rowC.EmploymentDate.Value.AddMonths(24).AddDays(-1) < ddpo.PeriodStart.Value)
                    {
                        rowC.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 24 mesecev zaposlitve", WarningForBackEndAndErrorForOther);
                    }

                    if (rowC.ReliefType != Att08.RowCData.ReliefCTypeEnum.A && rowC.ReliefType != Att08.RowCData.ReliefCTypeEnum.B)
                    {
                        rowC.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", WarningForBackEndAndErrorForOther);
                    }
                }
            }

            // Each C row is compared with every A row and every AttPomur1 row, and both sides of a
            // matching pair are flagged, so one duplicate adds errors to two rows.
            foreach (Att08.RowCData rowC in ddpo.Att08.TableC)
            {
                foreach (Att08.RowAData rowA in ddpo.Att08.TableA)
                {
                    if (rowA.TaxNo == rowC.TaxNo)
                    {
                        rowA.AddPropertyError("TaxNo", "DŠ v preglednici A ne sme biti enaka kot katerikoli DŠ v Preglednici C Priloge 8", WarningForBackEndAndErrorForOther);
                        rowC.AddPropertyError("TaxNo", "DŠ v preglednici C ne sme biti enaka kot katerikoli DŠ v Preglednici A Priloge 8", WarningForBackEndAndErrorForOther);
                    }
                }

                foreach (AttPomur1.RowData rowPomur1 in ddpo.AttPomur1.Table)
                {
                    if (rowC.TaxNo == rowPomur1.TaxNo)
                    {
                        rowC.AddPropertyError("TaxNo", "DŠ v preglednici C Priloge 8 ne sme biti enaka kot katerikoli DŠ v prilogi Pomurje - zaposlovanje", WarningForBackEndAndErrorForOther);
                        rowPomur1.AddPropertyError("TaxNo", "DŠ v prilogi Pomurje - zaposlovanje ne sme biti enaka kot katerikoli DŠ v preglednici C Priloge 8", WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
