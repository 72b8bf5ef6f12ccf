/*
 * Fills in the per-project totals of the Att08b1 attachment: for each list entry it sums eight
 * cost tables, then combines them into two subtotals and a grand total. Each table is summed only
 * when its StatementTabele flag is false; when the flag is true, the stored table sum is left as
 * it was and still feeds the subtotals. Att08b1Validator later reads TableAllSum from each entry,
 * so its percentage check depends on these values.
 */
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd.V006;


namespace Quataza.Validation.Ddd.V006
{
    class Att08b1Calculator : Calculator
    {
        #region Basic

        protected override void CalculateInternal()
        {
            var root = (Root)Root;
            var dddData = root.Envelope.Body.DDD_DDD.Att08b1;

            foreach (var data in dddData.List)
            {
                if (!data.StatementTabele10)
                {
                    // Starting from 0 rather than null means an empty table yields 0, and
                    // NullToZero keeps the running total non-null; e.g. amounts 100, empty and 50
                    // give Table10Sum = 150. Tables 20 to 80 below follow the same pattern.
                    decimal? sum = 0;
                    foreach (var table10Data in data.Table10)
                    {
                        sum += NullToZero(table10Data.Amount);
                    }
                    data.Table10Sum = sum;
                }
                if (!data.StatementTabele20)
                {
                    decimal? sum = 0;
                    foreach (var table20Data in data.Table20)
                    {
                        sum += NullToZero(table20Data.Amount);
                    }
                    data.Table20Sum = sum;
                }
                if (!data.StatementTabele30)
                {
                    decimal? sum = 0;
                    foreach (var table30Data in data.Table30)
                    {
                        sum += NullToZero(table30Data.Amount);
                    }
                    data.Table30Sum = sum;
                }
                if (!data.StatementTabele40)
                {
                    decimal? sum = 0;
                    foreach (var table40Data in data.Table40)
                    {
                        sum += NullToZero(table40Data.Amount);
                    }
                    data.Table40Sum = sum;
                }
                if (!data.StatementTabele50)
                {
                    decimal? sum = 0;
                    foreach (var table50Data in data.Table50)
                    {
                        sum += NullToZero(table50Data.Amount);
                    }
                    data.Table50Sum = sum;
                }
                if (!data.StatementTabele60)
                {
                    decimal? sum = 0;
                    foreach (var table60Data in data.Table60)
                    {
                        sum += NullToZero(table60Data.Amount);
                    }
                    data.Table60Sum = sum;
                }
                if (!data.StatementTabele70)
                {
                    decimal? sum = 0;
                    foreach (var table70Data in data.Table70)
                    {
                        sum += NullToZero(table70Data.Amount);
                    }
                    data.Table70Sum = sum;
                }
                if (!data.StatementTabele80)
                {
                    decimal? sum = 0;
                    foreach (var table80Data in data.Table80)
                    {
                        sum += NullToZero(table80Data.Amount);
                    }
                    data.Table80Sum = sum;
                }

                // Each table sum is wrapped in NullToZero because a table skipped by its flag may
                // still hold null; e.g. Table10Sum 150, Table20Sum empty, Table30Sum 40 and the
                // rest 0 give Table10To50Sum = 190.
                data.Table10To50Sum = NullToZero(data.Table10Sum) + NullToZero(data.Table20Sum) + 
                                      NullToZero(data.Table30Sum) + NullToZero(data.Table40Sum) + NullToZero(data.Table50Sum);
                data.Table60To80Sum = NullToZero(data.Table60Sum) + NullToZero(data.Table70Sum) +
                                      NullToZero(data.Table80Sum);
                // The grand total adds the two subtotals, which equals the sum of all eight table
                // sums; both subtotals are already non-null at this point.
                data.TableAllSum = NullToZero(data.Table10To50Sum) + NullToZero(data.Table60To80Sum);
            }
        }

           #endregion Basic
    }
}
