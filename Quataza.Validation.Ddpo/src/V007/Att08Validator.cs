/*
 * Validates the Att08 schedule against the main DOD_DDPO form, then checks each row and finally
 * looks for workers claimed twice. Fields E880, E860 and E932 each need a non-empty table A, B or
 * C. They also must not exceed the totals that Att08Calculator stored on Att08, so stale totals
 * give stale results. Tables A and C are checked through Att08ValidationHelper.ValidateTable, and
 * table B's name and tax number rules are written inline. Duplicate tax numbers across table A,
 * table C and the enclosed AttPomur1 and AttZSRR1 schedules are non-critical, while all other
 * errors are critical.
 */
using System;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Helpers;

namespace Quataza.Validation.Ddpo.V007
{
    internal class Att08Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att08 emt = root.Envelope.Body.DOD_DDPO.Att08;
            DOD_DDPO dodDdpo = root.Envelope.Body.DOD_DDPO;

            // Presence and amount are separate checks. A positive E880 with no rows fails here and
            // again below, because an empty table's totals cannot cover it.
            if (NullToZero(dodDdpo.E880) > 0 && emt.TableA.Count == 0)
            {
                emt.TableA.AddObjectError("Če je 15.10 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici A", ErrorType.Critical);
            }

            // The two column totals together must cover E880. For example, E880 600 against 500 +
            // 0 puts the same error on both totals.
            if (NullToZero(dodDdpo.E880) > NullToZero(emt.TableAFifthyPerSalarySum) + NullToZero(emt.TableASeventyPerSalarySum))
            {
                emt.AddPropertyError("TableAFifthyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", ErrorType.Critical);
                emt.AddPropertyError("TableASeventyPerSalarySum", "Vsota zneskov v stolpcu 7 in 8 preglednice A ne sme biti manjša od 15.10 obračuna", ErrorType.Critical);
            }

            if (NullToZero(dodDdpo.E860) > 0 && emt.TableB.Count == 0)
            {
                emt.TableB.AddObjectError("Če je 15.11 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici B", ErrorType.Critical);
            }

            if (NullToZero(dodDdpo.E860) > NullToZero(emt.TableBMinimumOf5And6Sum))
            {
                emt.AddPropertyError("TableBMinimumOf5And6Sum", "Znesek v stolpcu 7 preglednice B ne sme biti manjši od 15.11 obračuna", ErrorType.Critical);
            }


            if (NullToZero(dodDdpo.E932) > 0 && emt.TableC.Count == 0)
            {
                emt.TableC.AddObjectError("Če je 15.18 obračuna večji od 0, mora biti vpisana vsaj ena vrstica v preglednici C", ErrorType.Critical);
            }

            if (NullToZero(dodDdpo.E932) > NullToZero(emt.TableCFortyFivePerSalarySum))
            {
                emt.AddPropertyError("TableCFortyFivePerSalarySum", "Seštevek v stolpcu 7 preglednice C ne sme biti manjši od 15.18 obračuna", ErrorType.Critical);
            }




            // Table A and table C go through the shared helper with the return's PeriodEnd, while
            // table B gets its own checks in the loop below.
            Att08ValidationHelper.ValidateTable(emt.TableA, dodDdpo.PeriodEnd, ErrorType.Critical);

            foreach (Att08.RowBData rowBData in dodDdpo.Att08.TableB)
            {
                // A null name gets only the "must be entered" error. A name of at least five
                // characters, such as "Ana B", passes the length rule.
                if (rowBData.NameSurname == null)
                {
                    rowBData.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.Critical);
                }
                else if (rowBData.NameSurname.Length < 5)
                {
                    rowBData.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.Critical);
                }

                if (rowBData.TaxNo == null)
                {
                    rowBData.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.Critical);
                }
                else
                {
                    // The length and modulo-11 checks both run, so a short tax number can collect
                    // two errors on TaxNo.
                    if (rowBData.TaxNo.Length < 8)
                    {
                        rowBData.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.Critical);
                    }
                    if (!NumberValidator.ValidateDS(rowBData.TaxNo))
                    {
                        rowBData.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.Critical);
                    }
                }
            }

            Att08ValidationHelper.ValidateTable(emt.TableC, dodDdpo.PeriodEnd, ErrorType.Critical);

            foreach (Att08.RowAData rowAData in dodDdpo.Att08.TableA)
            {
                // Only D, E and F are accepted. These are the values Att08Calculator sorts into
                // its 50% and 70% columns.
                if (rowAData.ReliefType != Att08.RowAData.ReliefTypeEnum.D
                    && rowAData.ReliefType != Att08.RowAData.ReliefTypeEnum.E
                    && rowAData.ReliefType != Att08.RowAData.ReliefTypeEnum.F)
                {
                    rowAData.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", ErrorType.Critical);
                }
            }

            foreach (Att08.RowCData rowDData in dodDdpo.Att08.TableC)
            {
                if (rowDData.EmploymentDate == null)
                {
                    rowDData.AddPropertyError("EmploymentDate", "Datum zaposlitve mora biti vpisan", ErrorType.Critical);
                }
                else
                {
                    if (rowDData.EmploymentDate < new DateTime(2010, 1, 1))
                    {
                        rowDData.AddPropertyError("EmploymentDate", "Olajšavo lahko delodajalec uveljavlja za novozaposlene delavce in ob izpolnjevanju vseh pogojev, za delavce, ki jih je na novo zaposlil od 1.1.2010 dalje", ErrorType.Critical);
                    }
                    // The last day of the 24-month window must not fall before the return's start.
                    // An employment date of 2010-03-15 gives 2012-03-14, so a return starting
                    // 2012-03-15 is rejected. The check is skipped while PeriodStart is empty.
                    if (dodDdpo.PeriodStart != null && rowDData.EmploymentDate.Value.AddMonths(24).AddDays(-1) < dodDdpo.PeriodStart.Value)
                    {
                        rowDData.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 24 mesecev zaposlitve", ErrorType.Critical);
                    }
                    // The table C relief type is checked only when an employment date is present,
                    // because this check sits inside the else branch. Only A and B are accepted.
                    if (rowDData.ReliefType != Att08.RowCData.ReliefCTypeEnum.A
                    && rowDData.ReliefType != Att08.RowCData.ReliefCTypeEnum.B)
                    {
                        rowDData.AddPropertyError("ReliefType", "Napačna vrsta olajšave v vrstici", ErrorType.Critical);
                    }
                }
            }


            // Each pair of a table C row and a table A row with equal tax numbers marks both rows.
            // A C row that matches two A rows therefore gets the error twice.
            foreach (Att08.RowCData rowCData in dodDdpo.Att08.TableC)
            {
                foreach (Att08.RowAData rowAData in dodDdpo.Att08.TableA)
                {
                    if (rowAData.TaxNo == rowCData.TaxNo)
                    {
                        rowAData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        rowCData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                    }
                }
                // When AttPomur1 is enclosed, its rows are compared only with table C, not with
                // table A.
                if (dodDdpo.EnclosedAttPomur1)
                {
                    foreach (AttPomur1.RowData rowAData in dodDdpo.AttPomur1.Table)
                    {
                        if (rowAData.TaxNo == rowCData.TaxNo)
                        {
                            rowCData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowAData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }
                }
            }

            // When AttZSRR1 is enclosed, each of its rows is compared with both table A and table
            // C, and both rows of every matching pair are marked.
            if (dodDdpo.EnclosedAttZSRR1)
            {
                foreach (AttZSRR1.RowData rowEData in dodDdpo.AttZSRR1.Table)
                {
                    foreach (Att08.RowAData rowAData in dodDdpo.Att08.TableA)
                    {
                        if (rowAData.TaxNo == rowEData.TaxNo)
                        {
                            rowAData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowEData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }
                    foreach (Att08.RowCData rowCData in dodDdpo.Att08.TableC)
                    {
                        if (rowCData.TaxNo == rowEData.TaxNo)
                        {
                            rowCData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                            rowEData.AddPropertyError("TaxNo", "Zavezanec lahko za istega delavca uveljavlja davčno olajšavo le enkrat", ErrorType.NonCritical);
                        }
                    }
                }
            }
        }
    }
}
