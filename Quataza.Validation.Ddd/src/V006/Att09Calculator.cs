/*
 * Fills the computed columns and totals of the three Att09 tables in place on the DDD_DDD body.
 * For tables A and B, each row's NameSurname may first be replaced by a registry name from
 * ExternalDataControler.RdzfoDataManager, but only in SpecificValidation mode and for 8-character
 * tax numbers. All amounts go through NullToZero, so an empty salary counts as 0 and a table with
 * no rows still gets totals of 0.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V006
{
    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Att09.TableAData t1 = root.Envelope.Body.DDD_DDD.Att09.TableA;
            Att09.TableBData t2 = root.Envelope.Body.DDD_DDD.Att09.TableB;
            Att09.TableCData t3 = root.Envelope.Body.DDD_DDD.Att09.TableC;
            Att09 att = root.Envelope.Body.DDD_DDD.Att09;

            // This is reset at the start of every row, so one row's name is never carried into the
            // next.
            string znacilnost = null;

            // Tabela A
            decimal? sum_Salary_A = 0;
            decimal? sum_FifthyPerSalary_A = 0;
            decimal? sum_SeventyPerSalary_A = 0;
            foreach (Att09.RowAData rowA in t1)
            {
                znacilnost = null;
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    // The lookup runs only for 8-character tax numbers; a null result leaves the
                    // entered name unchanged.
                    if ((((rowA.TaxNo != null) && (rowA.TaxNo.Length == 8))))
                    {
                        znacilnost = ExternalDataControler.RdzfoDataManager.NameFromDs(rowA.TaxNo);
                        if (znacilnost != null)
                        {
                            // Registry names are capped at 23 characters: a 30-character name
                            // keeps its first 23.
                            if (znacilnost.Length < 23) rowA.NameSurname = znacilnost;
                            else rowA.NameSurname = znacilnost.Substring(0, 23);
                        }
                    }
                }
                // ReliefType zero fills the 50% column and sets the 70% column to 0; any other
                // type does the opposite. For example, Salary 1000 gives 500 and 0 for zero, or 0
                // and 700 for another type.
                if (rowA.ReliefType == Att09.RowAData.ReliefTypeEnum.C)
                {
                    rowA.FifthyPerSalary = NullToZero(rowA.Salary) * (decimal)0.5;
                    rowA.SeventyPerSalary = 0;
                }
                else
                {
                    rowA.FifthyPerSalary = 0;
                    rowA.SeventyPerSalary = NullToZero(rowA.Salary) * (decimal)0.7;
                }

                // Totals add the values just computed, with null salaries counted as 0.
                sum_Salary_A = sum_Salary_A + NullToZero(rowA.Salary);
                sum_FifthyPerSalary_A = sum_FifthyPerSalary_A + NullToZero(rowA.FifthyPerSalary);
                sum_SeventyPerSalary_A = sum_SeventyPerSalary_A + NullToZero(rowA.SeventyPerSalary);
            }
            att.TableASalarySum = sum_Salary_A;
            att.TableAFifthyPerSalarySum = sum_FifthyPerSalary_A;
            att.TableASeventyPerSalarySum = sum_SeventyPerSalary_A;


            // Tabela B
            decimal? sum_MinimumOf5And6_B = 0;
            foreach (Att09.RowBData rowB in t2)
            {
                znacilnost = null;
                if (this.ValidationMode == ValidationMode.BackEnd)
                {
                    if ((((rowB.TaxNo != null) && (rowB.TaxNo.Length == 8))))
                    {
                        znacilnost = ExternalDataControler.RdzfoDataManager.NameFromDs(rowB.TaxNo);
                        if (znacilnost != null)
                        {
                            if (znacilnost.Length < 23) rowB.NameSurname = znacilnost;
                            else rowB.NameSurname = znacilnost.Substring(0, 23);
                        }
                    }
                }
                // The smaller of Salary and MaxRelief, with nulls as 0: Salary 800 with an empty
                // MaxRelief gives 0.
                rowB.MinimumOf5And6 = Math.Min(NullToZero(rowB.Salary), NullToZero(rowB.MaxRelief));
                sum_MinimumOf5And6_B = sum_MinimumOf5And6_B + NullToZero(rowB.MinimumOf5And6);
            }
            att.TableBMinimumOf5And6Sum = sum_MinimumOf5And6_B;

            // Tabela C
            decimal? sum_Salary_C = 0;
            decimal? sum_FortyFivePerSalary_C = 0;
            foreach (Att09.RowCData rowC in t3)
            {
                // Table C has no name lookup and a single 45% column: Salary 2000 gives 900.
                rowC.FortyFivePerSalary = NullToZero(rowC.Salary) * (decimal)0.45;

                sum_Salary_C = sum_Salary_C + NullToZero(rowC.Salary);
                sum_FortyFivePerSalary_C = sum_FortyFivePerSalary_C + NullToZero(rowC.FortyFivePerSalary);
            }
            att.TableCSalarySum = sum_Salary_C;
            att.TableCFortyFivePerSalarySum = sum_FortyFivePerSalary_C;

        }
    }
}
