/*
 * Sets each row's E50 to E10 + E20 - E30 - E40, reading missing values as zero, and totals E20
 * through E50 across the table into the attachment's sum fields. E10 has no total.
 */
namespace Quataza.Validation.Ddpo.V001
{
    using Quataza.Classes.Ddpo.V001;
    using Quataza.Classes.Common;
    using Quataza.Validations.Common;

    public class Att13Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)this.Root;
            Quataza.Classes.Ddpo.V001.Att13 att = root.Envelope.Body.DOD_DDPO.Att13;

            // The totals start at zero, so an empty table writes 0 to every sum, not null.
            decimal? e20 = 0M;
            decimal? e30 = 0M;
            decimal? e40 = 0M;
            decimal? e50 = 0M;

            foreach (Quataza.Classes.Ddpo.V001.Att13.RowData dataRow in att.Table)
            {
                // Example: E10 100, E20 30, E30 20 and E40 10 give E50 = 100, and that new E50 is
                // what gets added to its total below.
                dataRow.E50 = NullToZero(dataRow.E10) + NullToZero(dataRow.E20) - NullToZero(dataRow.E30) - NullToZero(dataRow.E40);
                e20 = e20 + NullToZero(dataRow.E20);
                e30 = e30 + NullToZero(dataRow.E30);
                e40 = e40 + NullToZero(dataRow.E40);
                e50 = e50 + NullToZero(dataRow.E50);

            }

            att.E20Sum = e20;
            att.E30Sum = e30;
            att.E40Sum = e40;
            att.E50Sum = e50;

        }

    }

}
