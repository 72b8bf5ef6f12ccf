namespace Quataza.Serialization.Ddpo.V008
{
    using System;
    using System.Collections.Generic;

    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Classes.Ddpo.V008;

    /// <summary>
    /// Serializes DOD_DDPO' part 'Att03a' to a ascii text format for DURS electronical submission.
    /// Version 8.
    /// </summary>
    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Performs serialization.
        /// </summary>
        /// <param name="writer">Writer that holds the serialized text.</param>
        /// <param name="root">A root file containing DOD_DDPO.</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // If root is not a Root, this throws InvalidCastException before any line is written.
            var r = (Root)root;
            var d = r.Envelope.Body.DOD_DDPO;
            var collection = d.Att03a.List;

            string edpTaxPayerId = root.GetEdpTaxPayer().Item;

            // This is built once and starts every line below. It must be built the same way as in
            // the other annex serializers so these lines belong to the same return.
            string docStart = r.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) 
                + AsciSerializer.Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);

            // rowCount is the 1-based position of each entry and is repeated on all of its
            // sub-lines.
            int rowCount = 0;
            // An empty list writes nothing at all for this annex, not even a header line.
            foreach (var row in collection)
            {
                rowCount = rowCount + 1;
                string line = "";

                line = docStart;
                // Flow 351 and line type 001 mark the entry header. The entry number follows in
                // the slot the other annexes use for order.
                line += "351";
                line += "001";
                line += AsciSerializer.FixedLengthInt(rowCount, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                // The form version is fitted to 5 characters so the date after it stays at a fixed
                // offset.
                line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
                line += AsciSerializer.Date(row.Date);
                // This zero-filled second date slot keeps the 8-character width a date takes.
                line += "00000000";

                // This field is always two characters, with two blanks for any other type, so the
                // fields after it keep their offsets.
                if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    line += "OP";
                else if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    line += "NP";
                else
                    line += "  ";

                // This field is always one character, with a blank for any other value, so the
                // filler below still gives the right length.
                if (row.TransformationType == Att03a.TransformationTypeEnum.Join)
                    line += "Z";
                else if (row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                    line += "D";
                else
                    line += " ";

                // 5 (version) + 8 + 8 (dates) + 2 + 1 + 184 = 208, the same body length the 002
                // lines below reach.
                line += AsciSerializer.FixedLengthString(" ", 184);
                writer.WriteLine(line);

                // This restarts for each entry, so every entry's first resource row is number 1.
                int resCount = 0;
                // An empty Resource list writes no rows here, but the first sum row at 8 is still
                // written. With up to 7 resource rows, their numbers 1 to 7 stay below it.
                foreach (var resourceRow in row.Resource)
                {
                    resCount = resCount + 1;
                    line = "";

                    line = docStart;
                    line += "351";
                    line += "002";
                    line += AsciSerializer.FixedLengthInt(rowCount, 3);
                    line += AsciSerializer.FixedLengthInt(resCount, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "000";
                    // Amount lines carry no dates, so both 8-character date slots are zero-filled.
                    line += "00000000";
                    line += "00000000";
                    // Each amount is 14 digits with 2 decimals and an overpunched sign.
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.FairValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.TaxValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.ReserveOrLoss, 14, 2);
                    // 8 + 8 (dates) + 3 amounts of 16 + 144 zeros = 208, the same as the header's
                    // body length.
                    line += new String('0', 144);

                    writer.WriteLine(line);
                }

                // The first sum row always takes number 8, whatever the number of resource rows
                // before it.
                resCount = 8;
                line = "";

                line = docStart;
                line += "351";
                line += "002";
                line += AsciSerializer.FixedLengthInt(rowCount, 3);
                line += AsciSerializer.FixedLengthInt(resCount, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // Sum1 uses the same three columns, in the same order, as the resource rows above
                // it.
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum1.ReserveOrLoss, 14, 2);
                line += new String('0', 144);

                writer.WriteLine(line);

                // Numbering continues from the sum row, so the first obligation row is 9 and the
                // second is 10. With an empty list the output goes straight to the second sum at
                // 11.
                foreach (var resourceRow in row.ObligationToResource)
                {
                    resCount = resCount + 1;

                    line = "";

                    line = docStart;
                    line += "351";
                    line += "002";
                    line += AsciSerializer.FixedLengthInt(rowCount, 3);
                    line += AsciSerializer.FixedLengthInt(resCount, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "00000000";
                    line += "00000000";
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.FairValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.TaxValue, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(resourceRow.ReserveOrLoss, 14, 2);
                    line += new String('0', 144);

                    writer.WriteLine(line);
                }

                // This resets the numbering, so the obligation rows must end at 10 or below to
                // stay in order.
                resCount = 11;
                line = "";

                line = docStart;
                line += "351";
                line += "002";
                line += AsciSerializer.FixedLengthInt(rowCount, 3);
                line += AsciSerializer.FixedLengthInt(resCount, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                // Sum2 follows the obligation rows with the same three columns.
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.Sum2.ReserveOrLoss, 14, 2);
                line += new String('0', 144);

                writer.WriteLine(line);

                // The total is always number 12 and is the last line of the entry. The next entry
                // starts again with its own header line.
                resCount = 12;
                line = "";

                line = docStart;
                line += "351";
                line += "002";
                line += AsciSerializer.FixedLengthInt(rowCount, 3);
                line += AsciSerializer.FixedLengthInt(resCount, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000";
                line += "00000000";
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.FairValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.TaxValue, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(row.TotalSum.ReserveOrLoss, 14, 2);
                line += new String('0', 144);

                writer.WriteLine(line);
            }
        }
    }
}
