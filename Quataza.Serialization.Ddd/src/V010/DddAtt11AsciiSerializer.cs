/*
 * Writes the foreign-income attachment as fixed-width text lines: one opening record, then for
 * each country a pair of lines per deduction entry, then a pair of per-country total lines, and
 * last a pair of overall total lines. Every line starts with the same prefix built from the
 * taxpayer identifier and the filing year, followed by eight three-character key fields whose
 * values place the line in the stream. All data is read from the DDD_DDD body of the root form.
 * Each line goes to the writer as soon as it is complete, so the output order is exactly the loop
 * order.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V010;
using static Quataza.Common.Helpers.CobolHelper;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;
namespace Quataza.Serialization.Ddd.V010
{
    internal class DddAtt11AsciiSerializer :  AsciSerializer
    {
        /// <summary>
        /// Expects root to be the V010 Root form; the cast throws InvalidCastException for any
        /// other IRoot. Nothing is returned, and all output goes through writer.WriteLine, one call
        /// per record.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Quataza.Classes.Ddd.V010.Root thisForm = ((Quataza.Classes.Ddd.V010.Root)root);
            var record = thisForm.Envelope.Body.DDD_DDD;
            var data = record.Att11;
            var tax = thisForm.GetEdpTaxPayer().Item;
            // Shared prefix for every line: the taxpayer item, then the year of PeriodEnd in four
            // positions, then "01". PeriodEnd.Value throws when PeriodEnd has no value, so nothing
            // can be written without a period end.
            var header = tax + FixedLengthString(record.PeriodEnd.Value.Year.ToString(), 4) + "01";
            var line = "";
            line = header;
            // Pad value 010 marks every line of this attachment; Tip_red 001 with all other keys
            // zero identifies the opening record.
            line += "010"; //Pad_3
            line += "001"; //Tip_red_3
            line += "000"; //N_red_3
            line += "000"; //N_red_po_tipu_3
            line += "000"; //Br_red_unutar_tipa_3
            line += "000"; //N_red_od_početka_3
            line += "000"; //N_red_od_početka_u_tipu_3
            line += "000"; //Br_red_po_strani_3
            // Opening record body: the form version from the form description in five positions,
            // then the start and end dates through Date, two blanks and 185 blanks of filler.
            line += FixedLengthString(FormsLoader.GetFormDescription(root).CobolVersion, 5); //A02000
            line += Date(record.PeriodStart);
            line += Date(record.PeriodEnd);
            line += "  "; //A92100 --  tip prijave
            line += FixedLengthString(" ", 185); //A10000 -- Zamjenska prijava
            writer.WriteLine(line);

            foreach (var row in thisForm.Envelope.Body.DDD_DDD.Att11.CountryList)
            {
                // The counter restarts at zero for each country, so deduction entries are numbered
                // 1, 2, 3 within their own country in N_red_po_tipu; with three entries for one
                // country, the third pair carries 003.
                var n_red_po_stavkama_1 = 0;
                
                foreach (var sub_row in row.DeducationList)
                {
                    n_red_po_stavkama_1++;
                    
                    line = header;
                    line += "010"; //Pad_3
                    line += "002"; //Tip_red_3
                    // The country code is parsed as an integer, so a non-numeric code throws
                    // FormatException, and a code such as "036" becomes 36 before it is written
                    // into three positions.
                    line += FixedLengthInt(int.Parse(row.CountryCode), 3); //N_red_3
                    line += FixedLengthInt(n_red_po_stavkama_1, 3); //N_red_po_tipu_3
                    // Br_red 001 is the first line of the pair for one deduction entry and carries
                    // only the income type text, in a 208-position field.
                    line += "001"; //Br_red_unutar_tipa_3
                    line += "000"; //N_red_od_početka_3
                    line += "000"; //N_red_od_početka_u_tipu_3
                    line += "000"; //Br_red_po_strani_3
                    line += FixedLengthString(sub_row.IncomeType, 208); //pr_mater_3
                    writer.WriteLine(line);

                    // Second line of the pair, Br_red 002, with the same country and entry number:
                    // two eight-zero placeholders, then twelve amounts, each written with width 14
                    // and two decimals.
                    line = header; //vrsta pozitivnih prihoda
                    line += "010"; //Pad_3
                    line += "002"; //Tip_red_3
                    line += FixedLengthInt(int.Parse(row.CountryCode), 3); //N_red_3
                    line += FixedLengthInt(n_red_po_stavkama_1, 3); //N_red_po_tipu_3
                    line += "002"; //Br_red_unutar_tipa_3
                    line += "000"; //N_red_od_početka_3
                    line += "000"; //N_red_od_početka_u_tipu_3
                    line += "000"; //Br_red_po_strani_3
                    line += "00000000"; //A0A000
                    line += "00000000"; //A0B000
                    line += DecToDecNOverpunch(sub_row.E10, 14, 2); //Polje 10
                    line += DecToDecNOverpunch(sub_row.E20, 14, 2); //Polje 20
                    line += DecToDecNOverpunch(sub_row.E30, 14, 2); //Polje 30
                    line += DecToDecNOverpunch(sub_row.E40, 14, 2); //Polje 40
                    line += DecToDecNOverpunch(sub_row.E50, 14, 2); //Polje 50
                    line += DecToDecNOverpunch(sub_row.E60, 14, 2); //Polje 60
                    line += DecToDecNOverpunch(sub_row.E70, 14, 2); //Polje 70
                    line += DecToDecNOverpunch(sub_row.E80, 14, 2); //Polje 80
                    line += DecToDecNOverpunch(sub_row.E90, 14, 2); //Polje 90
                    line += DecToDecNOverpunch(sub_row.E100, 14, 2); //Polje 100
                    // Fields 110 and 120 are always written from zero here.
                    line += DecToDecNOverpunch(0, 14, 2); //Polje 110
                    line += DecToDecNOverpunch(0, 14, 2); //Polje 120
                    writer.WriteLine(line);

                }

                // After all entries of a country, two total lines follow with N_red_po_tipu 999,
                // which sorts them after entry numbers 001 to 998 of that country; the first is a
                // blank text line that mirrors the income type line.
                line = header; //Suma SUMA prihoda u pojedinim državama
                line += "010"; //Pad_3
                line += "002"; //Tip_red_3
                line += FixedLengthInt(int.Parse(row.CountryCode), 3); //N_red_3
                line += "999"; //N_red_po_tipu_3
                line += "001"; //Br_red_unutar_tipa_3
                line += "000"; //N_red_od_početka_3
                line += "000"; //N_red_od_početka_u_tipu_3
                line += "000"; //Br_red_po_strani_3
                line += FixedLengthString(" ", 208); //pr_mater_3
                writer.WriteLine(line);

                // Amount line of the country total: only E10Sum, E70Sum, E80Sum and E90Sum come
                // from the country row, and all other fields are zero. The sums are used as stored
                // on the row and are not added up from the entries here.
                line = header; //SUMA Ostvareni poreski kredit ili izuzetak po pojedinim državama
                line += "010"; //Pad_3
                line += "002"; //Tip_red_3
                line += FixedLengthInt(int.Parse(row.CountryCode), 3); //N_red_3
                line += "999"; //N_red_po_tipu_3
                line += "002"; //Br_red_unutar_tipa_3
                line += "000"; //N_red_od_početka_3
                line += "000"; //N_red_od_početka_u_tipu_3
                line += "000"; //Br_red_po_strani_3
                line += "00000000"; //A0A000
                line += "00000000"; //A0B000
                line += DecToDecNOverpunch(row.E10Sum, 14, 2); //SUMA Polja 10
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 20
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 30
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 40
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 50
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 60
                line += DecToDecNOverpunch(row.E70Sum, 14, 2); //SUMA Polja 70
                line += DecToDecNOverpunch(row.E80Sum, 14, 2); //SUMA Polja 80
                line += DecToDecNOverpunch(row.E90Sum, 14, 2); //SUMA Polja 90
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 100
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 110
                line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 120
                writer.WriteLine(line);
            }

            // Overall totals come after every country, with both N_red and N_red_po_tipu set to
            // 999: first a blank text line, then an amount line.
            line = header; //ukupna suma SUMA SUMARUM prihoda
            line += "010"; //Pad_3
            line += "002"; //Tip_red_3
            line += "999"; //N_red_3
            line += "999"; //N_red_po_tipu_3
            line += "001"; //Br_red_unutar_tipa_3
            line += "000"; //N_red_od_početka_3
            line += "000"; //N_red_od_početka_u_tipu_3
            line += "000"; //Br_red_po_strani_3
            line += FixedLengthString(" ", 208); //pr_mater_3
            writer.WriteLine(line);

            line = header; //ukupna suma SUMA SUMARUM Ostvareni poreski kredit ili izuzetak
            line += "010"; //Pad_3
            line += "002"; //Tip_red_3
            line += "999"; //N_red_3
            line += "999"; //N_red_po_tipu_3
            line += "002"; //Br_red_unutar_tipa_3
            line += "000"; //N_red_od_početka_3
            line += "000"; //N_red_od_početka_u_tipu_3
            line += "000"; //Br_red_po_strani_3
            line += "00000000"; //A0A000
            line += "00000000"; //A0B000
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 10
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 20
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 30
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 40
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 50
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 60
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 70
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 80
            // Only E90Sum and E100Sum of the whole attachment are filled in the overall amount
            // line; the other ten fields are zero.
            line += DecToDecNOverpunch(data.E90Sum, 14, 2); //SUMA Polja 90
            line += DecToDecNOverpunch(data.E100Sum, 14, 2); //SUMA Polja 100
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 110
            line += DecToDecNOverpunch(0, 14, 2); //SUMA Polja 120
            writer.WriteLine(line);

        }
    }
}
