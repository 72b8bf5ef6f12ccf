/*
 * Sets E90 on each Att18 table row from the gap between its E70 and E80 dates. It then stores the
 * total of every row's E90 in SumE90.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V004 {
    public class Att18Calculator : Calculator {
        protected override void CalculateInternal() {
            var root = (Root)Root;
            var hdr = root.Envelope.Body.DOD_DDPO.Att18;

            foreach (var row in hdr.Table) {
                // Rows missing either date keep the E90 they already hold.
                if (row.E70.HasValue && row.E80.HasValue) {
                    // A gap of up to one year gives 0, over one and up to three years gives 70% of
                    // E50 + E60, and over three years gives the full sum. For example, E50 100 and
                    // E60 50 two years apart give 105.
                    if (row.E80.Value <= row.E70.Value.AddYears(1)) {
                        row.E90 = 0;
                    } else if (row.E80.Value > row.E70.Value.AddYears(1) &&
                        row.E80.Value <= row.E70.Value.AddYears(3)) {
                        row.E90 = (NullToZero(row.E50) + NullToZero(row.E60)) * 0.7M;
                    } else if (row.E80.Value > row.E70.Value.AddYears(3)) {
                        row.E90 = NullToZero(row.E50) + NullToZero(row.E60);
                    }
                }
            }

            // The total also counts E90 on rows skipped above.
            decimal? tableSum = 0;
            foreach (var row in hdr.Table) {
                tableSum += NullToZero(row.E90);
            }
            hdr.SumE90 = tableSum;
        }
    }
}
