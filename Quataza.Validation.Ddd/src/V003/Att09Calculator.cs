/*
 * Fills the derived columns and totals of the four tables of attachment 9 in place. Rows of tables
 * A and B get 30% of their salary, each table C row gets a 50% or a 70% share of its salary,
 * depending on relief type, and each table D row gets the smaller of its salary and its maximum
 * relief. The salaries and shares are summed onto the attachment. In local validation mode, rows
 * with an eight-character tax number also get their name refreshed from RdzfoDataManager.
 */
namespace Quataza.Validation.Ddd.V003
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Classes.Ddd.V003;
    using static Quataza.Classes.Ddd.V003.Att09;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;
    using System;

    public class Att09Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V003.Root ddd = (Quataza.Classes.Ddd.V003.Root) base.Root;
            Att09 att = ddd.Envelope.Body.DDD_DDD.Att09;
            // Running totals start at zero, not null, so an empty table stores 0 rather than null.
            decimal? salarySum = 0;
            decimal? thirtySum = 0;
            foreach (RowAData row in att.TableA)
            {
                row.NameSurname = NameFromRegister(row.TaxNo, row.NameSurname);
                row.ThirtyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.3M);
                salarySum += base.NullToZero(row.Salary);
                thirtySum += base.NullToZero(row.ThirtyPerSalary);
            }
            att.TableASalarySum = salarySum;
            att.TableAThirtyPerSalarySum = thirtySum;

            salarySum = 0;
            thirtySum = 0;
            foreach (RowBData row in att.TableB)
            {
                row.NameSurname = NameFromRegister(row.TaxNo, row.NameSurname);
                row.ThirtyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.3M);
                salarySum += base.NullToZero(row.Salary);
                thirtySum += base.NullToZero(row.ThirtyPerSalary);
            }
            att.TableBSalarySum = salarySum;
            att.TableBThirtyPerSalarySum = thirtySum;

            salarySum = 0;
            decimal? fifthySum = 0;
            decimal? seventySum = 0;
            foreach (RowCData row in att.TableC)
            {
                row.NameSurname = NameFromRegister(row.TaxNo, row.NameSurname);
                // Only type C earns 50%; every other type earns 70%.
                if (row.ReliefType == RowCData.ReliefTypeEnum.C)
                {
                    row.FifthyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.5M);
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.7M);
                }
                salarySum += base.NullToZero(row.Salary);
                fifthySum += base.NullToZero(row.FifthyPerSalary);
                seventySum += base.NullToZero(row.SeventyPerSalary);
            }
            att.TableCSalarySum = salarySum;
            att.TableCFifthyPerSalarySum = fifthySum;
            att.TableCSeventyPerSalarySum = seventySum;

            decimal? minimumSum = 0;
            foreach (RowDData row in att.TableD)
            {
                row.NameSurname = NameFromRegister(row.TaxNo, row.NameSurname);
                // The lesser of salary and maximum relief: a salary of 1200 with a maximum of 800
                // gives 800.
                row.MinimumOf5And6 = new decimal?(Math.Min(base.NullToZero(row.Salary), base.NullToZero(row.MaxRelief)));
                minimumSum += base.NullToZero(row.MinimumOf5And6);
            }
            att.TableDMinimumOf5And6Sum = minimumSum;
        }

        /// <summary>
        /// In local mode an eight-character tax number takes its name from the register, cut to at
        /// most 23 characters; otherwise, or when the register knows no name, the entered name stays.
        /// </summary>
        private string NameFromRegister(string taxNo, string name)
        {
            if (base.ValidationMode == ValidationMode.BackEnd && taxNo != null && taxNo.Length == 8)
            {
                string data = RdzfoDataManager.NameFromDs(taxNo);
                if (data != null)
                    return data.Length < 0x17 ? data : data.Substring(0, 0x17);
            }
            return name;
        }
    }
}
