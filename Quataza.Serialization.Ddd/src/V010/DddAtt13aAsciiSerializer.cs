/*
 * Writes the list-of-persons attachment as fixed-width lines under Pad value 131. It writes one
 * line per person in TableA, then six lines that each carry a single summary figure from TableB. A
 * closing line holds the person count and TableB.E20 again. Every line begins with the prefix of
 * taxpayer identifier, PeriodEnd year and "01", and the order of the lines follows the order of
 * the statements.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V010;
using static Quataza.Common.Helpers.CobolHelper;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
namespace Quataza.Serialization.Ddd.V010
{
    internal class DddAtt13aAsciiSerializer :  AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V010.Root thisForm = ((Quataza.Classes.Ddd.V010.Root)root);
            var record = thisForm.Envelope.Body.DDD_DDD;
            var data = record.Att13a;
            var tax = thisForm.GetEdpTaxPayer().Item;
            var line = "";
            var header = tax + FixedLengthString(record.PeriodEnd.Value.Year.ToString(), 4) + "01";
            // Person counter, starting at 1 for the first TableA row and written in three
            // positions after Tip_red 001.
            int i = 0;

            foreach (var row in data.TableA)
            {
                i++;
                line = header;
                line += "131"; //Pad_3
                line += "001"; //Tip_red_3
                line += FixedLengthInt(i, 3);
                // Fifteen zeros fill the remaining key positions. Then come the name in 50
                // positions, four zeros, the tax number in 8 positions, two blanks, three pairs of
                // zeros and 138 blanks.
                line += "000000000000000";
                line += FixedLengthString(row.NameSurname,50);
                line += "0000";
                line += FixedLengthString(row.TaxNo,8);
                line += "  ";
                line += "00";
                line += "00";
                line += "00";
                line += FixedLengthString(" ", 138);
                writer.WriteLine(line);
            }
            header = tax + FixedLengthString(record.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Summary lines use Tip_red 002, and each holds one TableB value with width 14 and two
            // decimals, followed by 176 zeros. Their N_red and N_red_po_tipu keys run 001/000,
            // 001/001, 001/002, 002/000, 003/000 and 004/000.
            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "001"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(data.TableB.E10, 14, 2); //Polje 16
            line += new string('0', 176);
            writer.WriteLine(line);

            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "001"; //N_red_3
            line += "001"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(data.TableB.E20, 14, 2); //Polje 17
            line += new string('0', 176);
            writer.WriteLine(line);

            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "001"; //N_red_3
            line += "002"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(data.TableB.E30, 14, 2); //Polje 18
            line += new string('0', 176);
            writer.WriteLine(line);

            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "002"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(data.TableB.E40, 14, 2); //Polje 19
            line += new string('0', 176);
            writer.WriteLine(line);

            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "003"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(data.TableB.E50, 14, 2); //Polje 20
            line += new string('0', 176);
            writer.WriteLine(line);

            line = header;
            line += "131"; //Pad_3
            line += "002"; //Tip_red_3
            line += "004"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000000000000"; //A07000
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            // AverageDegree goes through the same decimal formatting as the amounts, so it is
            // written with two decimal places in width 14.
            line += DecToDecNOverpunch(data.TableB.AverageDegree, 14, 2); //Polje 21
            line += new string('0', 176);
            writer.WriteLine(line);

            // Closing line with Tip_red 999: zeros fill the key and date positions, then come the
            // person count, TableB.E20 and 160 zeros.
            line = header;
            line += "131"; //Pad_3
            line += "999"; //Tip_red_3
            line += "000000000000000000"; //N_red_3
            line += "00000000"; //N_red_po_tipu_3
            line += "00000000"; //A07000
            // Convert.ToDecimal turns the TableA row count into a decimal so it can use the amount
            // formatter; three persons are passed as the decimal 3.
            line += DecToDecNOverpunch(Convert.ToDecimal(data.TableA.Count), 14, 2); //Polje 30
            line += DecToDecNOverpunch(data.TableB.E20, 14, 2); //Polje 31
            line += new string('0', 160);
            writer.WriteLine(line);
        }
    }
}
