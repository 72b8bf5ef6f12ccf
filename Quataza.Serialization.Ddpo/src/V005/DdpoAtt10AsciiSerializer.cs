/*
 * Writes attachment 10 as fixed-width text records for each country in the input, in the order
 * given. Every record starts with the same key prefix. A header record comes first. Each deduction
 * then gets a 001 text record and a 002 amount record under its country code and a running
 * deduction number. A 999 pair closes each country, and a 999/999 pair closes the attachment. None
 * of the sums are calculated here; every total is read from the input object as it is stored.
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    /// <summary>
    /// Writes attachment 10 grouped by country. Each deduction gets a text record and an amount
    /// record. Each country closes with a 999 pair, and the attachment ends with a 999/999 pair.
    /// </summary>
    internal class DdpoAtt10AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Casts root to the V005 Root, so any other IRoot makes the cast throw before anything is
        /// written. Records are written one at a time, so a later failure, such as a bad country
        /// code, leaves the lines written so far already in the writer.
        /// </summary>
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Classes.Ddpo.V005.Root xmlObject = (Classes.Ddpo.V005.Root)root;

            Classes.Ddpo.V005.Att10 att10 = xmlObject.Envelope.Body.DOD_DDPO.Att10;
            string taxpayer = xmlObject.GetEdpTaxPayer().Item;

            // The prefix is the taxpayer item, the economic zone number at one digit and the
            // period end date. Every record of the attachment starts with it.
            string keyStart = taxpayer + Serialization.Common.AsciSerializer.FixedLengthInt(xmlObject.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            // The header uses record type 001 and six zero triples, so its key part has the same
            // width as the detail records. Its body is version 5 + two dates 16 + 2 blanks + 185
            // blanks = 208 characters, which matches the body of every other record.
            line = keyStart;
            line += "010";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(xmlObject).CobolVersion, 5);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // Countries are written in list order. No sorting or grouping by code is done, so two
            // entries with the same code produce two separate groups, each with its own total
            // pair.
            foreach(Classes.Ddpo.V005.Att10.CountryRowData dr in xmlObject.Envelope.Body.DOD_DDPO.Att10.CountryList)
            {
                // The counter restarts for each country, so deduction numbers are only unique
                // together with the country code.
                int i = 0;
                foreach(Classes.Ddpo.V005.Att10.DeducationRowData obraz in dr.DeducationList)
                {
                    // The counter is incremented before use, so the first deduction of a country
                    // is numbered 001. The third deduction of country 40, for example, is keyed
                    // 040 003.
                    i++;

                    line = keyStart;
                    line += "010";
                    line += "002";
                    // The country code must be numeric. int.Parse throws on a non-numeric or null
                    // code, which stops the whole attachment.
                    line += Serialization.Common.AsciSerializer.FixedLengthInt(int.Parse(dr.CountryCode), 3);
                    line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 3);
                    // Sub-record 001 is the text record. The three zero triples bring the key part
                    // to the same width as the header's.
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";
                    // The income type text fills the whole 208-character body. This matches the
                    // amount record: 2 × 8 zeros + 12 × 16 = 208.
                    line += Serialization.Common.AsciSerializer.FixedLengthString(obraz.IncomeType, 208);
                    writer.WriteLine(line);
                    
                    // The amount record repeats the country and deduction numbers of the text
                    // record and changes only the sub-record to 002. This keeps the two records of
                    // a deduction adjacent when they are sorted by key.
                    line = keyStart;
                    line += "010";
                    line += "002";
                    line += Serialization.Common.AsciSerializer.FixedLengthInt(int.Parse(dr.CountryCode), 3);
                    line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 3);
                    line += "002";
                    line += "000";
                    line += "000";
                    line += "000";
                    // Deductions have no dates, so both date slots are zero-filled to keep the
                    // amounts at the same offsets as in other attachments.
                    line += "00000000";
                    line += "00000000";
                    // Amounts E10 to E100 fill the first ten of the twelve columns in order. Each
                    // is written with 14 digits and 2 decimals in overpunch form.
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E10, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E20, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E30, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E40, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E50, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E60, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E70, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E80, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E90, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E100, 14, 2);
                    // The last two amount columns are not used for individual deductions and are
                    // always zero.
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    writer.WriteLine(line);

                }
                
                // The country total pair is written even when the country has no deductions. In
                // that case only the 999 records appear for it.
                line = keyStart;
                line += "010";
                line += "002";
                // The country code is parsed again from the same string for each record. The
                // deduction slot holds 999, so the total sorts after that country's deductions.
                line += Serialization.Common.AsciSerializer.FixedLengthInt(int.Parse(dr.CountryCode), 3);
                line += "999";
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                // The total's text record has a blank 208-character body, so it keeps the full
                // record length.
                line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 208);
                writer.WriteLine(line);
                
                line = keyStart;
                line += "010";
                line += "002";
                line += Serialization.Common.AsciSerializer.FixedLengthInt(int.Parse(dr.CountryCode), 3);
                line += "999";
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                // Zeros fill the date slots here as well, so the total columns line up under the
                // deduction columns.
                line += "00000000";
                line += "00000000";
                // Only E10, E70, E80 and E90 are totalled per country. The other columns are
                // written as zero.
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(dr.E10Sum, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(dr.E70Sum, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(dr.E80Sum, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(dr.E90Sum, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
            // This pair is written after the loop, so it also appears when the country list is
            // empty. In that case it follows the header directly.
            line = keyStart;
            line += "010";
            line += "002";
            // Country 999 sorts the grand total after every real country.
            line += "999";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += Serialization.Common.AsciSerializer.FixedLengthString(" ", 208);
            writer.WriteLine(line);
            
            line = keyStart;
            line += "010";
            line += "002";
            line += "999";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // The first eight amount columns of the grand total are zero, so E90Sum and E100Sum
            // land in columns nine and ten, the same positions as E90 and E100 in the deduction
            // records.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // The grand total carries only E90 and E100. Every other column is zero.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att10.E90Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att10.E100Sum, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);
        }


    }
}
