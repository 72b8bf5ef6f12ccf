/*
 * Turns the attachment 09 part of a V001 DDPO return into fixed-width text lines written straight
 * to the given writer. Serialize writes one header record "001", then eleven "002" records whose
 * row codes 001 to 011 carry E10 to E110 in order, then the sum records S01 and S02. Every line
 * begins with the taxpayer ID and form code "009", and the value fields are built with the Date
 * and Amount helpers of AsciSerializer.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V001;

namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// Writes attachment 09: a header, eleven fixed rows 001 to 011, and two sum records S01 and
    /// S02. The row codes match the ones DdpoAtt09AsciiDeserializer reads back.
    /// </summary>
    class DdpoAtt09AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast fails with InvalidCastException when root is not the V001 Root, and then
            // nothing is written.
            Root typedRoot = (Root)root;

            // The taxpayer ID prefixes every line, so all field offsets depend on its length.
            String taxPayer = typedRoot.GetEdpTaxPayer().Item;

            String line = "";
            line = taxPayer;
            line += "009";
            line += "001";
            // The header has three "000" fields after the record type, before the version and the
            // period dates.
            line += "000";
            line += "000";
            line += "000";
            line += FormsLoader.GetFormDescription(typedRoot).CobolVersion;
            // The period dates come from the return as a whole, not from attachment 09.
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            writer.WriteLine(line);

            // Each fixed row has the amount at offset 23, followed by a zero second amount (14
            // zeros and a plus sign), so every row has the same width as the sum records.
            line = taxPayer;
            line += "009"; 
            line += "002"; 
            // The three-character fields after the taxpayer ID put this row code at offset 14 and
            // the amount at 23 when the ID is eight characters long, since 8 + 3 + 3 + 3 + 3 + 3 =
            // 23.
            line += "001";
            line += "000"; 
            line += "000"; 
            // Changing the row code or the order of fields here means changing the deserializer
            // offsets, 14 and 23, as well.
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E10); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            // Row 002 carries E20, and each later row code steps up by one with its field, up to
            // 011 for E110.
            line += "002";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E20); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "003";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E30); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "004";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E40);
            line += new String('0', 14); 
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "005";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E50); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "006";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E60); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "007";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E70); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            // Row 008 holds E80. Keep row codes tied to the E field numbers, because nothing else
            // in these records tells the rows apart.
            line += "008";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E80);
            line += new String('0', 14); 
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "009";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E90); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "010";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E100); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "011";
            line += "000"; 
            line += "000"; 
            // E110 in row 011 is the last fixed row, and S01 follows straight after it.
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.E110); 
            line += new String('0', 14);
			line += new String('+', 1);
            writer.WriteLine(line);

            // S01 carries the sum and its check sum as two amounts. The deserializer reads them
            // back at offsets 23 and 38.
            line = taxPayer;
            line += "009"; 
            line += "002"; 
            // The row keys S01 and S02 mix a letter with digits, so they cannot collide with the
            // numeric codes 001 to 011.
            line += "S01";
            line += "000"; 
            line += "000"; 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.Sum1); 
            // In S01 the second amount is the check sum, where the fixed rows write zeros and a
            // plus sign.
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.CheckSum1);
            writer.WriteLine(line);

            // S02 follows S01 and has the same layout: the sum and then the check sum.
            line = taxPayer;
            line += "009"; 
            line += "002"; 
            line += "S02";
            line += "000"; 
            line += "000"; 
            // Sum2 and CheckSum2 are written as stored; nothing here computes them from E10 to
            // E110.
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.Sum2); 
            line += Amount(typedRoot.Envelope.Body.DOD_DDPO.Att09.CheckSum2);
            // S02 is the final line, and the method writes nothing after it.
            writer.WriteLine(line);
        }
    }
}
