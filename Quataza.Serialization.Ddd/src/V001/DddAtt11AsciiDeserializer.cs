/*
 * Reads Att11 lines: kind 001 sets the return-level reporting period, and each kind 002 line
 * either sets the E30 total (subtype 999) or appends one table row. Each row has its own period
 * and three 15-character amounts at 39, 54 and 69.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

using Att11 = Quataza.Classes.Ddd.V001.Att11;

namespace Quataza.Serialization.Ddd.V001
{
    class DddAtt11AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(11, 3) == "001")
            {
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(28, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(36, 8));
            }
            else if (line.Substring(11, 3) == "002")
            {
                if (line.Substring(14, 3) == "999")
                {
                    root.Envelope.Body.DDD_DDD.Att11.E30Sum = decimal.Parse(line.Substring(69, 15));

                }
                else
                {

                    // Each line appends a new row, so Table keeps file order and a repeated line
                    // appears twice. Table must already exist. Other kinds leave the model
                    // unchanged.
                    Att11.RowData r = new Att11.RowData();
                    r.PeriodStart = Date(line.Substring(23, 8));
                    r.PeriodEnd = Date(line.Substring(31, 8));
                    r.E10 = decimal.Parse(line.Substring(39, 15));
                    r.E20 = decimal.Parse(line.Substring(54, 15));
                    r.E30 = decimal.Parse(line.Substring(69, 15));

                    root.Envelope.Body.DDD_DDD.Att11.Table.Add(r);
                }
            }

        }


    }
}
