/*
 * Fills E90 on each attachment 18 row from E50 and E60, based on how long after date E70 the date
 * E80 falls. It then totals E90 over all rows into SumE90, which Att18Validator compares with E870
 * and E648.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att18Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            var att18 = root.Envelope.Body.DOD_DDPO.Att18;

            foreach (Att18.RowData row in att18.Table)
            {
                // Rows missing either date keep their existing E90, and that value is still added
                // into the total below.
                if (row.E70 != null && row.E80 != null)
                {
                    // Under Normirani, E90 is 0. Otherwise, up to one year gives 0, more than one
                    // and up to three years gives 70%, and beyond three years gives the full sum.
                    // For example, E50 = 1000, E60 = 500 and two years give 1050.
                    if (root.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                        row.E90 = 0;
                    else if (!(row.E80 > row.E70.Value.AddYears(1)))
                        row.E90 = 0;
                    else if ((row.E80 > row.E70.Value.AddYears(1)) && !(row.E80 > row.E70.Value.AddYears(3)))
                        row.E90 = (NullToZero(row.E50) + NullToZero(row.E60)) * 0.7m;
                    else if (row.E80 > row.E70.Value.AddYears(3))
                        row.E90 = NullToZero(row.E50) + NullToZero(row.E60);

                }
            }

            // red. st. 16
            {
                // Starting at 0 makes SumE90 zero, not null, for an empty table.
                decimal? res = 0;
                foreach(Att18.RowData rRow in att18.Table)
                {
                    res = res + NullToZero(rRow.E90);
                }
                att18.SumE90 = res;
            }
        }
    }
}
