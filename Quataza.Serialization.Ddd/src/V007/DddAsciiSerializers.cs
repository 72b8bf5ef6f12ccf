/*
 * Turns an already loaded return model into fixed-width text records and hands each finished
 * record to the writer with WriteLine. Both serializers cast the incoming root to the V007 model,
 * build one shared prefix from the taxpayer item, the period-end year and the literal "01", and
 * start every record with it. Each annex first writes one form-header record and then its data
 * records. Att04 writes a fixed sequence of line items, each with two amounts. Att05 walks a
 * country table and writes detail rows, a subtotal per country and a final grand total.
 */
namespace Quataza.Serialization.Ddd.V007
{
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Writes Att04 as one form-header record followed by 29 data records, one per E-property,
    /// always all of them and always in the same order.
    /// </summary>
    internal class DddAtt04AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // An explicit cast, so a root of any other type throws InvalidCastException before
            // anything is written.
            var r = (Classes.Ddd.V007.Root)root;
            var ddd = r.Envelope.Body.DDD_DDD;
            var att = ddd.Att04;
            var dic = r.GetEdpTaxPayer().Item;

            // Built once and reused as the start of every record, so every record of this annex
            // carries the same taxpayer and year prefix.
            var header = $"{r.GetEdpTaxPayer().Item}{FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4)}01";
            string line;

            //Visible form header
            line = header;
            // The literal groups are each three characters wide: form code 312, record kind 001,
            // then six 000 groups. Data records below keep the same eight-group layout in their
            // first 24 characters.
            line += "312";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // After the groups come the CobolVersion of the form description (width 5), the period
            // start and end dates, two spaces and a 185-wide blank field.
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            //Data Program Begin
            line = header;
            // In data records the third and fourth groups select the form line, here 001 and 000;
            // the remaining groups stay 000.
            line += "312002001000000000000000";
            line += new string('0', 16);
            // The current-year amount is always written before the last-year amount. Both go
            // through DecToDecNOverpunch with arguments 14 and 2, like every amount in both
            // annexes.
            line += CobolHelper.DecToDecNOverpunch(att.E10.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E10.LastYear, 14, 2);
            // The filler widths 16 and 160 plus the 24-character code give 200 characters around
            // the two amounts, the same total as Att05 data records.
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002002000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E20.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002003000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E30.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002004000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E40.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E40.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002005000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E50.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002005001000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E60.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E60.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002005002000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E70.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E70.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002006000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E80.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E80.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002006001000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E90.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E90.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002006002000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E100.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E100.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002006003000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E110.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E110.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002006004000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E120.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E120.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002007000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E130.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E130.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002007001000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E140.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E140.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002007002000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E150.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E150.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002007003000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E160.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E160.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002008000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E170.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E170.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002009000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E180.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E180.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002010000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E190.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E190.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002011000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E200.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E200.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002012000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E210.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E210.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002013000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E220.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E220.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002014000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E230.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E230.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002015000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E240.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E240.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002016000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E250.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E250.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002017000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E260.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E260.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002018000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E270.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E270.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002019000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E280.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E280.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);

            line = header;
            line += "312002020000000000000000";
            line += new string('0', 16);
            line += CobolHelper.DecToDecNOverpunch(att.E290.CurrentYear, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E290.LastYear, 14, 2);
            line += new string('0', 160);

            writer.WriteLine(line);
            //Data Program End
        }
    }

    /// <summary>
    /// Writes Att05 as one form-header record, then for each country its detail rows followed by a
    /// subtotal row, and finally one grand-total row.
    /// </summary>
    internal class DddAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var r = (Classes.Ddd.V007.Root)root;
            var ddd = r.Envelope.Body.DDD_DDD;
            var att = ddd.Att05;
            var dic = r.GetEdpTaxPayer().Item;
            var header = $"{r.GetEdpTaxPayer().Item}{FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4)}01";

            string line;

            //Visible form header
            line = header;
            // The form header has the same layout as Att04's, with 004 as the form code in place
            // of 312.
            line += "004";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // Countries are written in list order. A country with an empty IncomeList still gets
            // its subtotal row. An empty CountryList leaves only the form header and the grand
            // total.
            foreach (var country in att.Table.CountryList)
            {
                // Reset per country, so row numbers restart with every country.
                var index = 0;
                foreach (var row in country.IncomeList)
                {
                    // Incremented before use, so the first row of each country is numbered 1.
                    index++;

                    line = header;
                    line += "004";
                    line += "002";
                    // Two spaces before A fill the three-character group.
                    line += "  A";
                    // Country code and row number take the third and fourth groups, the positions
                    // Att04 uses for line and sub-line.
                    line += FixedLengthString(country.CountryCode, 3);
                    line += FixedLengthInt(index, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    // The income type takes a 100-wide text field. The subtotal and total rows
                    // leave the same field blank.
                    line += FixedLengthString(row.IncomeType, 100);
                    line += CobolHelper.DecToDecNOverpunch(row.ExcludedIncome, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(row.ExcludedExpenses, 14, 2);
                    // Layout check: 24 code characters + 100 + 64 + 12 = 24 + 176 around the two
                    // amounts, the same as Att04's 24 + 16 + 160.
                    line += new string('0', 64);
                    line += new string(' ', 12);

                    writer.WriteLine(line);
                }

                // The subtotal row uses 999 in the row-number slot so it differs from the detail
                // rows, which are numbered from 1.
                line = header;

                line += "004";
                line += "002";
                line += "  A";
                line += FixedLengthString(country.CountryCode, 3);
                line += "999";
                line += "000";
                line += "000";
                line += "000";
                line += new string(' ', 100);
                // The per-country sums are read from the model as they are. They are not
                // recomputed from the rows written above, so the file carries whatever totals the
                // model holds.
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedIncomeSum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.ExcludedExpensesSum, 14, 2);
                line += new string('0', 64);
                line += new string(' ', 12);

                writer.WriteLine(line);
            }

            // The grand total is written once after the loop, even when no country was present.
            line = header;
            line += "004";
            line += "002";
            line += "  A";
            // The grand-total row puts 999 in both the country slot and the row slot, which marks
            // it apart from every per-country subtotal.
            line += "999";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += new string(' ', 100);
            // Like the subtotals, the table-level sums come straight from the model and are not
            // summed here.
            line += CobolHelper.DecToDecNOverpunch(att.Table.ExcludedIncomeSum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.Table.ExcludedExpensesSum, 14, 2);
            line += new string('0', 64);
            line += new string(' ', 12);

            writer.WriteLine(line);
        }
    }
}
