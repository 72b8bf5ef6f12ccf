/*
 * Writes the annex 03 block: one header row on page 001, then twenty-six fixed item rows on page
 * 002, each holding a current-year and a last-year amount. Every row starts with the same prefix
 * of taxpayer item, four-character period-end year and "01", the same prefix the other annex
 * blocks of the filing use. Records 001 to 016 read Group1.E10 to E160, and records 017 to 026
 * read Group2.E10 to E100. All of them are written whatever their values, zero included. The
 * parent serializer calls this block only when EnclosedAtt03 is set.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V007;
using Quataza.Common;
using Quataza.Common.Enumerators;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    /// <summary>
    /// FixedLengthString and Date are called without qualification and are not defined here, so
    /// they are inherited from AsciSerializer.
    /// </summary>
    class DddAtt03AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The root must be a V007 Root, because the cast throws InvalidCastException otherwise.
        /// Rows go to the writer one WriteLine at a time as they are built, and nothing is
        /// returned.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // Extract header and body
            var doc = (Root)root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            // Att03, Group1, Group2 and every E entry must be present. A missing one throws
            // NullReferenceException on first access, after the rows before it have already been
            // written.
            var att03 = ddd.Att03;

            // Extract ItemTaxpayer
            var itemTaxpayer = doc.GetEdpTaxPayer().Item;

            // PeriodEnd is read with .Value, so a filing without a period end throws
            // InvalidOperationException here, before any row is written. FixedLengthString fits
            // the year into four characters.
            var dddPrefix = itemTaxpayer + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // Add row ZOBRZ1   ***************************
            var att03Row = "";

            // Page 001 in the header keeps it apart from the item rows, which all use page 002.
            // Eighteen zeros in six groups of three follow the annex and page codes.
            att03Row = dddPrefix;
            att03Row += "311"; // 18 - each annex has its number
            att03Row += "001"; // 3 - each annex has its number- summary page
            att03Row += "000"; // 3 - zero
            att03Row += "000"; // 3 - zero
            att03Row += "000"; // 3 - zero
            att03Row += "000"; // 3 - zero
            att03Row += "000"; // 3 - zero
            att03Row += "000"; // 3 - zero
            // CobolVersion comes from the form description of the whole document. The ZSRR1 header
            // uses the same lookup, so both headers carry the same value for one filing.
            att03Row += FixedLengthString(FormsLoader.GetFormDescription(doc).CobolVersion, 5);
            att03Row += Date(ddd.PeriodStart);
            att03Row += Date(ddd.PeriodEnd);
            // The 2 and 185 blanks together cover 187 characters. The ZSRR1 header fills that span
            // with community (4), settlement (4) and 179 spaces, so the two headers have the same
            // length.
            att03Row += "  "; // 2 - 
            att03Row += FixedLengthString(" ", 185); // 185 spaces

            writer.WriteLine(att03Row);

            // E.10
            att03Row = dddPrefix;
            // The 9-character code is annex 311, then page 002, then record number 001. Only the
            // last three digits change from row to row, running from 001 to 026.
            att03Row += "311002001"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            // These 15 zeros stand where the ZSRR1 entry rows put five "000" groups after the
            // record number.
            att03Row += "000000000000000"; // strings
            // The IDA16 slot is always zero in this annex.
            att03Row += new string('0', 16); // IDA16
            // Every item row puts the current year before the last year. Both amounts use the same
            // (14, 2) format as every other amount in this block.
            att03Row += att03.Group1.E10.CurrentYear.DecToDecNOverpunch(14, 2);
            att03Row += att03.Group1.E10.LastYear.DecToDecNOverpunch(14, 2);
            // The 160 zeros pad the row after the two amounts. With 14-character amounts, every
            // item row holds 9+15+16+14+14+160 = 228 characters after the prefix.
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            // Each item row is written as soon as it is built, so the writer receives the rows in
            // record-number order.
            writer.WriteLine(att03Row);

            // E.20
            att03Row = dddPrefix;
            // The rows for E.20 to E.60 differ from E.10 only in the record number and the Group1
            // entry they read.
            att03Row += "311002002"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E20.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E20.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // E.30
            att03Row = dddPrefix;
            att03Row += "311002003"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E30.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E30.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // E.40
            att03Row = dddPrefix;
            // Record 004 reads Group1.E40. The record number and the entry's tens digit stay equal
            // through record 016, which reads E160.
            att03Row += "311002004"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E40.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E40.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // E.50
            att03Row = dddPrefix;
            att03Row += "311002005"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E50.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E50.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // E.60
            att03Row = dddPrefix;
            att03Row += "311002006"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E60.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E60.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.10 - Reward Full Job-related exp
            att03Row = dddPrefix;
            // From record 007 the section labels switch to F while the entries continue in Group1
            // at E70. F.10 to F.100 read E70 to E160 in steps of ten.
            att03Row += "311002007"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E70.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E70.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14 
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.20 - Reward for Partial job-related exp - only 50%
            att03Row = dddPrefix;
            // The amount is written exactly as stored in Group1.E80; no percentage is applied
            // anywhere in this serializer.
            att03Row += "311002008"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E80.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E80.LastYear.DecToDecNOverpunch(14, 2); // Table1.IDA14           
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.30
            att03Row = dddPrefix;
            att03Row += "311002009"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E90.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E90.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14     
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.40
            att03Row = dddPrefix;
            // Record 010 reads Group1.E100, so the entry name gains a digit here while the record
            // code keeps its fixed three digits.
            att03Row += "311002010"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E100.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E100.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.50 - Expenses for future job search (Employee talent and Training)
            att03Row = dddPrefix;
            att03Row += "311002011"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E110.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E110.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14    
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.60 - MIN Reward - 30%
            att03Row = dddPrefix;
            // The amount from Group1.E120 is written as stored; the percentage in the label is not
            // applied in this code.
            att03Row += "311002012"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E120.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E120.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14               
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.70 - Expenses for future job search, Retirement
            att03Row = dddPrefix;
            att03Row += "311002013"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E130.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E130.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.80
            att03Row = dddPrefix;
            // The record numbers are hard-coded strings. Inserting or moving an item means editing
            // every code string after it so that the numbers stay unique and ascending.
            att03Row += "311002014"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E140.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E140.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.90
            att03Row = dddPrefix;
            att03Row += "311002015"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E150.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E150.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // F.100
            att03Row = dddPrefix;
            // Record 016 is the last Group1 row; Group1 supplies sixteen entries in all, E10 to
            // E160.
            att03Row += "311002016"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group1.E160.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group1.E160.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // G
            att03Row = dddPrefix;
            // Record 017 starts Group2 at its own E10, so the entry names restart while the record
            // numbers keep counting. The G label covers only this row.
            att03Row += "311002017"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E10.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E10.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.10
            att03Row = dddPrefix;
            // H.10 to H.90 read Group2.E20 to E100, so each label's number is ten below the entry
            // it reads.
            att03Row += "311002018"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E20.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E20.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.20
            att03Row = dddPrefix;
            att03Row += "311002019"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E30.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E30.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.30
            att03Row = dddPrefix;
            att03Row += "311002020"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E40.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E40.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14      
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.40
            att03Row = dddPrefix;
            att03Row += "311002021"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E50.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E50.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14        
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.50
            att03Row = dddPrefix;
            // Group2 rows are written even when both amounts are zero. No row is ever skipped, so
            // the block always holds exactly 26 item rows.
            att03Row += "311002022"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E60.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E60.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14   
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.60
            att03Row = dddPrefix;
            att03Row += "311002023"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E70.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E70.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14                
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.70
            att03Row = dddPrefix;
            // Record 024 reads Group2.E80; the pairing of record number and entry is fixed and
            // does not depend on the data.
            att03Row += "311002024"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E80.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E80.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14           
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.80
            att03Row = dddPrefix;
            att03Row += "311002025"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E90.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E90.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14      
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            writer.WriteLine(att03Row);

            // H.90
            att03Row = dddPrefix;
            // Record 026 is the last row of this annex. No totals row follows here, unlike ZSRR1,
            // which closes its block with a 999 record.
            att03Row += "311002026"; // each annex has its number - 3 digits and then next row record ID     - 9 digits            
            att03Row += "000000000000000"; // strings
            att03Row += new string('0', 16); // IDA16
            att03Row += att03.Group2.E100.CurrentYear.DecToDecNOverpunch(14, 2); // Table1.IDA14
            att03Row += att03.Group2.E100.LastYear.DecToDecNOverpunch(14, 2);  // Table1.IDA14
            att03Row += new string('0', 160); // in Table2 is 160 zeroes

            // After this write the parent serializer moves on to the next enclosed annex, so this
            // is the final row of the annex 03 block.
            writer.WriteLine(att03Row);
        }
    }
}
