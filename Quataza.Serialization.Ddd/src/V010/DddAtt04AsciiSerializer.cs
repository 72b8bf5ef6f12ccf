/*
 * Builds one fixed-width text record per writer.WriteLine call for the Att04 data of a DDD_DDD
 * document. Serialize casts the root, reads the document and its Att04 object, and builds one
 * prefix string from the taxpayer item and the period-end year. That prefix starts every record.
 * It then writes a header record followed by 46 data records in a fixed order. Each data record
 * pairs a row code with the CurrentYear and LastYear amounts of one E-property, formatted by
 * CobolHelper. Nothing is stored on the instance, so each call rebuilds everything from the root
 * it is given.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V010
{
    /// <summary>
    /// FixedLengthString and Date are called without a qualifier and without any using static
    /// directive, so they must be members of AsciSerializer or one of its bases. Changing that base
    /// class changes how every padded text field and period date in these records is produced.
    /// </summary>
    internal class DddAtt04AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Writes exactly 47 lines and returns nothing. The caller must pass a Root whose
        /// Envelope.Body.DDD_DDD, Att04 and taxpayer are populated, because each member access
        /// below throws NullReferenceException on a null link before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast throws InvalidCastException if the caller passes any other IRoot
            // implementation, so this serializer only accepts Root instances.
            var r = (Root)root;
            var doc = r.Envelope.Body.DDD_DDD;
            // Every amount written below is read from this Att04 object's E-properties. No other
            // data source feeds the 46 rows.
            var internal_id = doc.Att04;

            // The taxpayer record is fetched once, and only its Item value is used, as the first
            // part of the shared prefix.
            var edp = r.GetEdpTaxPayer();

            // This prefix is computed once and reused as the start of all 47 records, so every
            // record carries the same taxpayer item, the four-character period-end year and the
            // literal "01". The year comes from PeriodEnd only, so a period that spans two years
            // is labelled with the later one.
            string x = edp.Item + FixedLengthString(doc.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string s = "";

            // Each record restarts from the prefix instead of appending to the previous record.
            // The assignment resets s so that nothing from an earlier record leaks into the next
            // one.
            s = x;
            // The eight 3-character code fields below form a 24-character block. The data rows
            // reproduce the same block as a single literal, so the first three characters stay
            // "312" and the second group changes from "001" here to "002" there.
            s += "312"; // Порядковый номер на приложение
            s += "001"; // Порядковый номер на дома пределение
            s += "000"; // Порядковый номер на държава
            s += "000"; // Порядковый номер на вид доход
            s += "000"; // Зарез1 
            s += "000"; // Зарез2 
            s += "000"; // ПорядНдолМестонахімостДоход
            s += "000";
            // The version text comes from the form description looked up for this root and is
            // passed to FixedLengthString with length 5. It is the only field in the header that
            // depends on configuration rather than on the document or fixed literals.
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); // Версия служебен софтуер
            // The start date is written before the end date, and both go through the same Date
            // helper. Swapping these two lines would swap the period bounds in the output.
            s += Date(doc.PeriodStart); // Начало на отчетен период (дд/мм/гггг)
            s += Date(doc.PeriodEnd); // Край на отчетен период (дд/мм/гггг)
            // The header fills its tail with spaces: two here and 185 from FixedLengthString
            // below. The data rows instead fill their unused positions with '0' characters. When
            // editing either kind of record, keep its own fill character.
            s += "  "; // Разделител
            s += FixedLengthString(" ", 185); // Зарезервиран
            // The header is written before any data row, and the rows follow in ascending row-code
            // order. The output order is simply the order of the WriteLine calls in this method.
            writer.WriteLine(s);

            // Every data row has the same shape: prefix, a 24-character code block, 16 zeros, the
            // current-year amount, the last-year amount, then 160 zeros. Only the row number
            // inside the code block and the E-property change from row to row.
            s = x;
            // The code block is "312", then "002", then the 3-digit row number, then five "000"
            // groups. The row number sits at characters 7 to 9 of the block. Here it is "001",
            // which pairs with E10.
            s += "312002001000000000000000";
            // These 16 zeros occupy the positions before the two amounts and are identical on
            // every data row. Removing or resizing them would shift both amounts in this row only.
            s += new string('0', 16);
            // The current-year amount always precedes the last-year amount. Every call uses the
            // same 14 and 2 arguments, so all 92 amounts in this attachment are formatted alike.
            s += CobolHelper.DecToDecNOverpunch(internal_id.E10.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E10.LastYear, 14, 2);
            // The 160 trailing zeros close every data row. Because the amounts come from
            // CobolHelper, the total length of a row depends on that helper's output together with
            // these fixed fillers.
            s += new string('0', 160);
            writer.WriteLine(s);

            // Row number n is always paired with property E(n×10). Here "002" pairs with E20, and
            // row "023" further down pairs with E230. Adding, removing or reordering a row means
            // changing both the literal code and the property together.
            s = x;
            s += "312002002000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E20.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E20.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002003000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E30.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E30.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002004000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E40.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E40.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002005000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E50.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E50.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002006000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E60.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E60.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002007000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E70.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E70.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002008000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E80.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E80.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002009000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E90.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E90.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            // Row "010" is the first row whose number has two significant digits. The leading zero
            // keeps the number three characters wide, so the code block stays 24 characters long,
            // and it pairs with E100.
            s = x;
            s += "312002010000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E100.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E100.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002011000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E110.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E110.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002012000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E120.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E120.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002013000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E130.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E130.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002014000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E140.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E140.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002015000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E150.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E150.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002016000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E160.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E160.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002017000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E170.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E170.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002018000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E180.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E180.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002019000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E190.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E190.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            // Row "020" pairs with E200. The mapping from row number to property holds unchanged
            // across all 46 rows, with no gaps or repeats.
            s = x;
            s += "312002020000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E200.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E200.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002021000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E210.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E210.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002022000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E220.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E220.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002023000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E230.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E230.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002024000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E240.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E240.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002025000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E250.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E250.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002026000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E260.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E260.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002027000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E270.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E270.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002028000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E280.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E280.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002029000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E290.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E290.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002030000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E300.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E300.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002031000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E310.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E310.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002032000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E320.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E320.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            // Row "033" pairs with E330. The layout is still the same 16-zero lead, current year,
            // last year and 160-zero tail as the first row.
            s = x;
            s += "312002033000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E330.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E330.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002034000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E340.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E340.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002035000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E350.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E350.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002036000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E360.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E360.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002037000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E370.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E370.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002038000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E380.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E380.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002039000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E390.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E390.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002040000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E400.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E400.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002041000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E410.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E410.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002042000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E420.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E420.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002043000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E430.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E430.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002044000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E440.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E440.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            s = x;
            s += "312002045000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E450.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E450.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);

            // Row "046" is the last record written for this attachment and pairs with E460.
            // Nothing is written after it, so no trailer or total record follows the 46 rows.
            s = x;
            s += "312002046000000000000000";
            s += new string('0', 16);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E460.CurrentYear, 14, 2);
            s += CobolHelper.DecToDecNOverpunch(internal_id.E460.LastYear, 14, 2);
            s += new string('0', 160);
            writer.WriteLine(s);
        }
    }
}
