/*
 * Writes attachment 12 as fixed-width lines: a header with attachment code "012", then every row
 * of Table A, then every row of Table B. Each row gives two lines that share the taxpayer prefix,
 * a table marker and a row number. Sub-line "001" holds the E20 text, and sub-line "002" holds two
 * 12-position texts, a one-position enum, a date and four amounts. The marker "  A" or "  B" sits
 * in the three-position slot that attachment 10 uses for a country code, so both tables can start
 * numbering at 001 and still keep their lines apart. Neither table gets a total line.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{

    /// <summary>
    /// Writes attachment 12: a header, then a record pair for each row of Table A and then Table B,
    /// numbered separately within each table.
    /// </summary>
    class DdpoAtt12AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts to the V007 Root, so any other IRoot type throws InvalidCastException. An empty
        /// TableA or TableB just writes no lines for that table.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root form = (Root)root;
            Att12 body = form.Envelope.Body.DOD_DDPO.Att12;
            string edp = form.GetEdpTaxPayer().Item;

            string key = form.GetEdpTaxPayer().Item + FixedLengthInt(form.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) +
                        Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line;

            line = key;
            line += "012";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(form).CobolVersion, 5);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(form.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);

            writer.WriteLine(line);

            // Counts Table A rows from 1. It is incremented before each row, so both lines of a
            // row carry the same number.
            int zapOznaka = 0;
            foreach (Att12.RowData row in form.Envelope.Body.DOD_DDPO.Att12.TableA)
            {
                zapOznaka++;
                #region Row1
                line = key;
                line += "012";
                line += "002";
                // The leading blanks pad the table letter out to three positions.
                line += "  A";
                line += FixedLengthInt(zapOznaka, 3);

                line += "001";
                line += "000";
                line += "000";
                line += "000";
                // Record "001" holds E20 as free text over the full 208-position body.
                line += FixedLengthString(row.E20, 208);
                writer.WriteLine(line);
                #endregion Row1

                #region Row 2
                line = key;
                line += "012";
                line += "002";
                line += "  A";
                line += FixedLengthInt(zapOznaka, 3);

                line += "002";
                line += "000";
                line += "000";
                line += "000";
                // E10 and E30 are text fields of 12 positions each, padded or cut.
                line += FixedLengthString(row.E10, 12);
                line += FixedLengthString(row.E30, 12);
                // The Enum helper writes E40 in a single position.
                line += Enum(row.E40, 1);
                line += Date(row.E50);
                // E60 is scaled by 100 before writing, so 0.25 becomes 25.00 in the field; a null
                // E60 stays null.
                decimal? value = row.E60 * 100M;
                line += CobolHelper.DecToDecNOverpunch(value, 14, 2);
                // E70 to E90 are written without scaling, each as 14 digits with two decimals and
                // an overpunched sign.
                line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                // The four amount columns are followed by eight zeroed 14-position slots and 15
                // blanks to reach the record width.
                line += new string('0', 14 * 8);
                line += FixedLengthString(" ", 15);

                writer.WriteLine(line);
                #endregion Row 2
            }
            //----------------------------------------
            zapOznaka = 0;
            // Table B rows use the same two-line layout as Table A, and differ only in the table
            // marker.
            foreach (Att12.RowData row in form.Envelope.Body.DOD_DDPO.Att12.TableB)
            {
                zapOznaka++;
                #region Row1
                line = key;
                line += "012";
                line += "002";
                line += "  B";
                line += FixedLengthInt(zapOznaka, 3);

                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(row.E20, 208);
                writer.WriteLine(line);
                #endregion Row1

                #region Row 2
                line = key;
                line += "012";
                line += "002";
                line += "  B";
                line += FixedLengthInt(zapOznaka, 3);

                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(row.E10, 12);
                line += FixedLengthString(row.E30, 12);
                line += Enum(row.E40, 1);
                line += Date(row.E50);
                // E60 is scaled by 100 here as well; for example, 0.075 is written as 7.50.
                decimal? value = row.E60 * 100M;
                line += CobolHelper.DecToDecNOverpunch(value, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.E90, 14, 2);
                line += new string('0', 14 * 8);
                line += FixedLengthString(" ", 15);

                writer.WriteLine(line);
                #endregion Row 2
            }
        }


    }
}
