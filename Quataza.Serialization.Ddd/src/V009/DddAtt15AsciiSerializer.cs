/*
 * Writes the Att15 attachment as a single fixed-width line keyed by the taxpayer item, the
 * four-digit period-end year, "01" and the code 015. After the period dates and YearNorm, it packs
 * the attachment's options as one-character flags, "D" when set and a space otherwise. The flag
 * columns come in a fixed order, and the line ends with space padding.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAtt15AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var xmlObject = (Root)root;
            var dddObject = xmlObject.Envelope.Body.DDD_DDD;
            var object_Att15 = dddObject.Att15;

            string edp = xmlObject.GetEdpTaxPayer().Item;
            string keyStart = edp + FixedLengthString(dddObject.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string value = "";

            value = keyStart;
            value += "015";
            value += "000";
            value += "001";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            value += Date(dddObject.PeriodStart);
            value += Date(dddObject.PeriodEnd);
            // YearNorm is written with FixedLengthInt at width 4.
            value += FixedLengthInt(object_Att15.YearNorm, 4);

            if (object_Att15.IsI)
            {
                value += "D";
            }
            else
            {
                value += " ";
            }
            if (object_Att15.IsII)
            {
                value += "D";
            }
            else
            {
                value += " ";
            }
            // Eight spaces sit between the IsII and IsIII flags, and their count decides where
            // every later flag falls.
            value += "        ";
            if (object_Att15.IsIII)
            {
                value += "D";
            }
            else
            {
                value += " ";
            }
            // Each block is its own flag followed by three sub-flags: IsII_A then Is2_a_5_1 to
            // Is2_a_5_3, and IsII_B then Is2_b_5_1 to Is2_b_5_3. Reordering these statements moves
            // flags to other columns.
            if (object_Att15.IsII_A)
            { value += "D"; }
            else { value += " "; }

            if (object_Att15.TableAStatements.Is2_a_5_1)
                value += "D";
            else
            { value += " "; }
            if (object_Att15.TableAStatements.Is2_a_5_2)
                value += "D";
            else
            { value += " "; }
            if (object_Att15.TableAStatements.Is2_a_5_3)
                value += "D";
            else
            { value += " "; }

            if (object_Att15.IsII_B)
                value += "D";
            else
            { value += " "; }

            if (object_Att15.TableBStatements.Is2_b_5_1)
                value += "D";
            else
            { value += " "; }
            if (object_Att15.TableBStatements.Is2_b_5_2)
                value += "D";
            else
            { value += " "; }
            if (object_Att15.TableBStatements.Is2_b_5_3)
                value += "D";
            else
            { value += " "; }

            // The tail is space-filled through FixedLengthString at width 164.
            value += FixedLengthString(" ", 164);
            writer.WriteLine(value);
        }
    }
}
