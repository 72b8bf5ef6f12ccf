/*
 * Fills E90 for each Att18 row and then totals E90 into SumE90. E90 is set only for rows that have
 * both E70 and E80. Under Normirani expenses it is 0; otherwise it depends on how long after E70
 * the date E80 falls.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V008
{
    public class Att18Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root R = (Root)this.Root;
            Att18 priloga = R.Envelope.Body.DOD_DDPO.Att18;

            foreach (Att18.RowData row in priloga.Table)
            {
                // Rows missing either date keep whatever E90 they already had, and that value
                // still goes into the sum below.
                if (row.E70 != null && row.E80 != null)
                {
                    if (R.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
                    {
                        row.E90 = 0;
                    }
                    else
                    {
                        // izračun 90
                        if (row.E80 <= row.E70.Value.AddYears(1))
                        {
                            row.E90 = 0;
                        }
                        else
                            if (row.E80 > row.E70.Value.AddYears(1) && row.E80 <= row.E70.Value.AddYears(3))
                            {
                                // Example: E80 two years after E70, with E50 = 1000 and E60 = 500,
                                // gives (1000 + 500) * 0.7 = 1050; a payment exactly one year
                                // after gives 0.
                                row.E90 = (NullToZero(row.E50) + NullToZero(row.E60)) * 0.7M;
                            }
                            else
                                if (row.E80 > row.E70.Value.AddYears(3))
                                {
                                    row.E90 = (NullToZero(row.E50) + NullToZero(row.E60));
                                }
                    }
                }
            }

            // sum column E90
            priloga.SumE90 = 0;
            // SumE90 was reset to 0 just before this loop, so running the calculator again does
            // not add onto an old total.
            foreach (Att18.RowData row in priloga.Table)
            {
                priloga.SumE90 += NullToZero(row.E90);
            }

        }
    }
}
