/*
 * Fills the derived columns and totals of both tables of attachment 9 in place. Each table A row
 * gets a 50% or a 70% share of its salary, depending on relief type. The salaries and both shares
 * are summed onto the attachment. Each table B row gets the smaller of its salary and its maximum
 * relief, and these are summed the same way. In local validation mode, rows with an
 * eight-character tax number also get their name refreshed from RdzfoDataManager. The stored
 * totals are what Att09Validator compares against form fields E700 and E720.
 */
namespace Quataza.Validation.Ddd.V005
{
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Classes.Ddd.V005;
    using static Quataza.Classes.Ddd.V005.Att09;
    using static Quataza.Common.ExternalDataControler;
    using Quataza.Validations.Common;
    using System;

    public class Att09Calculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V005.Root ddd = (Quataza.Classes.Ddd.V005.Root) base.Root;
            TableAData tableA = ddd.Envelope.Body.DDD_DDD.Att09.TableA;
            TableBData tableB = ddd.Envelope.Body.DDD_DDD.Att09.TableB;
            Att09 att = ddd.Envelope.Body.DDD_DDD.Att09;
            Att09 att09 = ddd.Envelope.Body.DDD_DDD.Att09;
            string data = null;
            // Running totals start at zero, not null, so an empty table stores 0 rather than null.
            decimal? minimumSum = 0;
            decimal? totalSalarySum = 0;
            decimal? fifthySum = 0;
            decimal? seventySum = 0;
            foreach (Quataza.Classes.Ddd.V005.Att09.RowAData row in tableA)
            {
                // Reset per row. The lookup only runs in local mode for an exactly eight-character
                // tax number; otherwise NameSurname is left as entered.
                data = null;
                if ((base.ValidationMode == ValidationMode.BackEnd) && ((row.TaxNo != null) && (row.TaxNo.Length == 8)))
                {
                    data = RdzfoDataManager.NameFromDs(row.TaxNo);
                    if (data != null)
                    {
                        // A found name keeps at most 23 characters (0x17): a 30-character name
                        // keeps its first 23. A null lookup result leaves the existing name
                        // untouched.
                        if (data.Length < 0x17)
                        {
                            row.NameSurname = data;
                        }
                        else
                        {
                            row.NameSurname = data.Substring(0, 0x17);
                        }
                    }
                }
                // Only type C earns 50%. Every other value earns 70%, including the
                // disability types and any unexpected value the validator later flags. For
                // example, a salary of 1000 gives 500 and 0 for type C, and 0 and 700
                // otherwise.
                if (row.ReliefType == RowAData.ReliefTypeEnum.C)
                {
                    row.FifthyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.5M);
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = new decimal?(base.NullToZero(row.Salary) * 0.7M);
                }
                totalSalarySum = (decimal?) (totalSalarySum + base.NullToZero(row.Salary));
                fifthySum = (decimal?) (fifthySum + base.NullToZero(row.FifthyPerSalary));
                seventySum = (decimal?) (seventySum + base.NullToZero(row.SeventyPerSalary));
            }
            att.TableASalarySum = totalSalarySum;
            att.TableAFifthyPerSalarySum = fifthySum;
            att.TableASeventyPerSalarySum = seventySum;
            {
                minimumSum = 0;
                foreach (Quataza.Classes.Ddd.V005.Att09.RowBData rowb in tableB)
                {
                    data = null;
                    if ((base.ValidationMode == ValidationMode.BackEnd) && ((rowb.TaxNo != null) && (rowb.TaxNo.Length == 8)))
                    {
                        data = RdzfoDataManager.NameFromDs(rowb.TaxNo);
                        if (data != null)
                        {
                            if (data.Length < 0x17)
                            {
                                rowb.NameSurname = data;
                            }
                            else
                            {
                                rowb.NameSurname = data.Substring(0, 0x17);
                            }
                        }
                    }
                    // Column 7 of table B is the lesser of salary and maximum relief: a salary of
                    // 1200 with a maximum of 800 gives 800. Both values pass through NullToZero
                    // first because Math.Min takes non-nullable decimals.
                    rowb.MinimumOf5And6 = new decimal?(Math.Min(base.NullToZero(rowb.Salary), base.NullToZero(rowb.MaxRelief)));
                    minimumSum = (decimal?) (minimumSum + base.NullToZero(rowb.MinimumOf5And6));
                }
                att09.TableBMinimumOf5And6Sum = minimumSum;
            }
        }
    }
}
