/*
 * Fills one of two Att12 tables from a single line, chosen by the six characters at 8–13: 012, two
 * spaces and the table letter A or B.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using System;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddAtt12AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(string line, Root root)
        {
            // The two spaces are part of the match, so a line with other padding falls to the
            // default and throws. Each table reads six 15-character amounts through Amount, from
            // 28 up to 118, so the line must reach that length. A later line for the same table
            // overwrites the earlier values.
            switch (line.Substring(8, 6))
            {
                case "012  A":
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E10 = Amount(line.Substring(28, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E20 = Amount(line.Substring(43, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E30 = Amount(line.Substring(58, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E40 = Amount(line.Substring(73, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E50 = Amount(line.Substring(88, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableA.E60 = Amount(line.Substring(103, 15));

                    break;
                case "012  B":
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E10 = Amount(line.Substring(28, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E20 = Amount(line.Substring(43, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E30 = Amount(line.Substring(58, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E40 = Amount(line.Substring(73, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E50 = Amount(line.Substring(88, 15));
                    root.Envelope.Body.DDD_DDD.Att12.TableB.E60 = Amount(line.Substring(103, 15));
                    break;
                default: throw new Exception("Neustrezna vrstica!");
            }

        }


    }
}
