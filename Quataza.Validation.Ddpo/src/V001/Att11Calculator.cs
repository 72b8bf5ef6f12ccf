/*
 * For each Att11 row, sets E30 to E10 minus E20, treating null as 0, and writes the total of all
 * rows' E30 to E30Sum. An empty table gives 0.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Validation.Ddpo.V001
{
    public class Att11Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            // PRILOGA 11 DDPO
            // tukaj samo izracunas sestevke tabel in to vpises v sestevke
            var root = (Root)Root;

            Att11.TableData table = root.Envelope.Body.DOD_DDPO.Att11.Table;

            Att11 comp = root.Envelope.Body.DOD_DDPO.Att11;

            decimal? sum = 0;

            foreach (Att11.RowData row in table)
            {
                // The result is not clamped, so E10 = 100 with E20 = 130 gives -30, which lowers
                // the total.
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);

                sum = sum + NullToZero(row.E30);
            }
            comp.E30Sum = sum;
        }
    }
}
