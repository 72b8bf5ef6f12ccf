/*
 * Fills the computed columns and totals of the three Att09 tables in place, from the salaries and
 * relief types entered on each row. In back-end mode, rows of tables A and B that have an
 * eight-character tax number get their name replaced from RdzfoDataManager, cut to 23 characters.
 * Table A rows get 50% or 70% of salary depending on relief type, table B rows get the lesser of
 * salary and maximum relief, and table C rows get 45%. Each column total is written back to att09,
 * and Att09Validator compares those totals against att01d, so they only hold current values after
 * this calculation has run.
 */
using Quataza.Classes.Common;
using static Quataza.Common.ExternalDataControler;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
    public class Att09Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Classes.Ddd.V008.Root)Root;

            var tableA = root.Envelope.Body.DDD_DDD.Att09.TableA;
            var tableB = root.Envelope.Body.DDD_DDD.Att09.TableB;
            var tableC = root.Envelope.Body.DDD_DDD.Att09.TableC;

            Classes.Ddd.V008.Att09 att09 = root.Envelope.Body.DDD_DDD.Att09;

            // Reset at the top of each loop pass, so a name found for one row is never written
            // onto the next.
            string cleanName = null;

            // Totals start at 0 rather than null, and only NullToZero values are added, so an
            // empty table yields totals of 0.
            decimal? sumTableASalarySum = 0;
            decimal? sumTableAFifthyPerSalarySum = 0;
            decimal? sumTableASeventyPerSalarySum = 0;

            foreach (Classes.Ddd.V008.Att09.RowAData row in tableA)
            {
                cleanName = null;

                if (ValidationMode == ValidationMode.BackEnd)
                {
                    // Only an exactly eight-character tax number is looked up; any other value, or
                    // a null lookup result, keeps the name as entered.
                    if (row.TaxNo != null && row.TaxNo.Length == 8)
                    {
                        cleanName = RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (cleanName != null)
                        {
                            // Names of 22 characters or fewer are copied whole. A 30-character
                            // name keeps its first 23 characters, and a 23-character name is cut
                            // to 23, which leaves it whole.
                            if (cleanName.Length < 23)
                            {
                                row.NameSurname = cleanName;
                            }
                            else
                            {
                                row.NameSurname = cleanName.Substring(0, 23);
                            }
                        }
                    }
                }
               

                // Only Item50 takes 50%; every other ReliefType takes 70%, so salary 1000 gives
                // 500 or 700. The other column is set to 0 so that a value left from an earlier
                // run cannot reach the totals.
                if (row.ReliefType == Classes.Ddd.V008.Att09.RowAData.ReliefTypeEnum.C)
                {
                    row.FifthyPerSalary = NullToZero(row.Salary)*0.5M;
                    row.SeventyPerSalary = 0;
                }
                else
                {
                    row.FifthyPerSalary = 0;
                    row.SeventyPerSalary = NullToZero(row.Salary)*0.7M;                    
                }

                sumTableASalarySum = sumTableASalarySum + NullToZero(row.Salary);
                sumTableAFifthyPerSalarySum = sumTableAFifthyPerSalarySum + NullToZero(row.FifthyPerSalary);
                sumTableASeventyPerSalarySum = sumTableASeventyPerSalarySum + NullToZero(row.SeventyPerSalary);
            }

            att09.TableASalarySum = sumTableASalarySum;
            att09.TableAFifthyPerSalarySum = sumTableAFifthyPerSalarySum;
            att09.TableASeventyPerSalarySum = sumTableASeventyPerSalarySum;

            decimal? sumTableBMinimumOf5And6Sum = 0;
            foreach (Classes.Ddd.V008.Att09.RowBData row in tableB)
            {
                cleanName = null;

                if (ValidationMode == ValidationMode.BackEnd)
                {
                    if (row.TaxNo != null && row.TaxNo.Length == 8)
                    {
                        cleanName = RdzfoDataManager.NameFromDs(row.TaxNo);
                        if (cleanName != null)
                        {
                            if (cleanName.Length < 23)
                            {
                                row.NameSurname = cleanName;
                            }
                            else
                            {
                                row.NameSurname = cleanName.Substring(0, 23);
                            }
                        }
                    }
                }

                // A null field counts as 0: salary 1200 with MaxRelief 900 gives 900, and a
                // missing MaxRelief gives 0.
                row.MinimumOf5And6 = System.Math.Min(NullToZero(row.Salary), NullToZero(row.MaxRelief));

                sumTableBMinimumOf5And6Sum = sumTableBMinimumOf5And6Sum +
                                             NullToZero(row.MinimumOf5And6);
            }

            att09.TableBMinimumOf5And6Sum = sumTableBMinimumOf5And6Sum;


            decimal? sumTableCSalarySum = 0;
            decimal? sumTableCFortyFivePerSalarySum = 0;
            
            foreach (Classes.Ddd.V008.Att09.RowCData row in tableC)
            {
               // Salary 2000 gives 900. Table C rows get no name lookup.
               row.FortyFivePerSalary = NullToZero(row.Salary) * 0.45M;

                sumTableCSalarySum = sumTableCSalarySum + NullToZero(row.Salary);
                sumTableCFortyFivePerSalarySum = sumTableCFortyFivePerSalarySum + NullToZero(row.FortyFivePerSalary);
            }

            att09.TableCSalarySum = sumTableCSalarySum;
            att09.TableCFortyFivePerSalarySum = sumTableCFortyFivePerSalarySum;
        }
    }
}
