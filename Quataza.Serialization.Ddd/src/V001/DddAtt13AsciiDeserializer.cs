/*
 * Checks that positions 8–10 hold 013 and then reads the five Att13 amounts through the base
 * Amount helper. Each amount is 15 characters wide, starting at 28, and the last ends at 103. Any
 * other code throws.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using System;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddAtt13AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine (string line, Root root)
        {
            // Every accepted line overwrites all five amounts, so only the last one counts.
            if (line.Substring(8, 3) == "013")
            {
                root.Envelope.Body.DDD_DDD.Att13.E10 = Amount (line.Substring(28, 15));
                root.Envelope.Body.DDD_DDD.Att13.E20 = Amount (line.Substring(43, 15));
                root.Envelope.Body.DDD_DDD.Att13.E30 = Amount (line.Substring(58, 15));
                root.Envelope.Body.DDD_DDD.Att13.E40 = Amount (line.Substring(73, 15));
                root.Envelope.Body.DDD_DDD.Att13.E50 = Amount (line.Substring(88, 15));
            }
            else 

                throw new Exception("Neustrezna vrstica!");
        }
    
    }
}
