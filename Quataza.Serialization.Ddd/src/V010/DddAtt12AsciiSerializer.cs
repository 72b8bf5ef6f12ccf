/*
 * Writes the periods attachment as fixed-width lines: an opening record, one line per table row
 * with its period dates and three amounts, and a closing total line. All lines share the prefix of
 * taxpayer identifier, PeriodEnd year and "01", and all use Pad value 011.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V010;
using static Quataza.Common.Helpers.CobolHelper;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
namespace Quataza.Serialization.Ddd.V010
{
    internal class DddAtt12AsciiSerializer :  AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V010.Root thisForm = ((Quataza.Classes.Ddd.V010.Root)root);
            var record = thisForm.Envelope.Body.DDD_DDD;
            var data = record.Att12;
            var tax = thisForm.GetEdpTaxPayer().Item;
            // PeriodEnd.Value throws when PeriodEnd is empty, so the opening line and every
            // following line need a period end.
            var header = tax + FixedLengthString(record.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var line = "";
            line = header;
            line += "011"; //Pad_3
            line += "001"; //Tip_red_3
            line += "000"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000"; //Br_red_unutar_tipa_3
            line += "000"; //N_red_od_početka_3
            line += "000"; //N_red_od_početka_u_tipu_3
            line += "000"; //Br_red_po_strani_3
            line += FixedLengthString(FormsLoader.GetFormDescription(root).CobolVersion, 5); //A02000
            line += Date(record.PeriodStart);
            line += Date(record.PeriodEnd);
            line += "  "; //A92100 --  tip prijave
            line += FixedLengthString(" ", 185); //A10000 -- Zamjenska prijava
            writer.WriteLine(line);

            // The row counter is set once before the loop and never reset, so table rows are
            // numbered 1, 2, 3 in N_red across the whole table; with four rows, the last row line
            // carries 004.
            var n_red_po_stavkama_1 = 0;
            foreach (var row in thisForm.Envelope.Body.DDD_DDD.Att12.Table)
            {
                n_red_po_stavkama_1++;

                line = header;
                line += "011"; //Pad_3
                line += "002"; //Tip_red_3
                line += FixedLengthInt(n_red_po_stavkama_1, 3); //N_red_3
                line += "000"; //N_red_po_tipu_3
                line += "000"; //Br_red_unutar_tipa_3
                line += "000"; //N_red_od_početka_3
                line += "000"; //N_red_od_početka_u_tipu_3
                line += "000"; //Br_red_po_strani_3
                // Row body: the row's own start and end dates, then fields 10, 20 and 30 with
                // width 14 and two decimals, then 144 zeros of filler.
                line += Date(row.PeriodStart); //A01000
                line += Date(row.PeriodEnd); //A02000
                line += DecToDecNOverpunch(row.E10, 14, 2); //Polje 10
                line += DecToDecNOverpunch(row.E20, 14, 2); //Polje 20
                line += DecToDecNOverpunch(row.E30, 14, 2); //Polje 30
                line += new string('0', 144);
                writer.WriteLine(line);
            }

            // Total line with N_red 999 after all rows: the dates and fields 10 and 20 are zero,
            // and only E30Sum is written, as stored on the attachment.
            line = header;
            line += "011"; //Pad_3
            line += "002"; //Tip_red_3
            line += "999"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000"; //Br_red_unutar_tipa_3
            line += "000"; //N_red_od_početka_3
            line += "000"; //N_red_od_početka_u_tipu_3
            line += "000"; //Br_red_po_strani_3
            line += "00000000"; //A01000
            line += "00000000"; //A02000
            line += DecToDecNOverpunch(0, 14, 2); //Polje 10
            line += DecToDecNOverpunch(0, 14, 2); //Polje 20
            line += DecToDecNOverpunch(data.E30Sum, 14, 2); //SUMA Polja 30
            line += new string('0', 144);
            writer.WriteLine(line);

        }
    }
}
