/*
 * Fills in attachment 11. For each row, E30 becomes E10 minus E20, with missing inputs taken as
 * zero, and the running total of E30 is written to the attachment's E30Sum. The sum starts at 0,
 * so an empty table yields 0 rather than null.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    public class Att11Calculator:Calculator
    {
        protected override void CalculateInternal()
        {
            Root r = (Root)this.Root;

            global::Quataza.Classes.Ddpo.V009.Att11.TableData table = r.Envelope.Body.DOD_DDPO.Att11.Table;

            Att11 values = r.Envelope.Body.DOD_DDPO.Att11;

            

           
            decimal? imetekE30Sum = new decimal?(0);

            foreach (Att11.RowData row in table)
            {
                // For example, E10 = 100 and E20 = 30 give E30 = 70, while a row with only E20 =
                // 30 gives -30.
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
                imetekE30Sum += NullToZero(row.E30);
                
            } 

            values.E30Sum = imetekE30Sum;

        }

        

    }
}
