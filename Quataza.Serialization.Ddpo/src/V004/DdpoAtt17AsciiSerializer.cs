/*
 * Writes the attachment with record code "017": a header line and one line per table row, numbered
 * from 1. Rows follow the layout of records 015 and 016, with three differences. The country code
 * is the literal "000" rather than a parsed value, and only relation flags A to C are written. The
 * column that the other attachments leave as a separator before the 13 spaces carries the
 * NoAdjustment flag through the inherited Bool1 helper. E10 and E20 precede two zero amounts.
 */
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    internal class DdpoAtt17AsciiSerializer : Quataza.Serialization.Common.AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddpo.V004.Root ddpo = (Quataza.Classes.Ddpo.V004.Root)root;

            Quataza.Classes.Ddpo.V004.Att17 att17 = ddpo.Envelope.Body.DOD_DDPO.Att17;
            string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

            string line;
            string common = ddpo.GetEdpTaxPayer().Item
                + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + Quataza.Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            line = common;
            line += "017";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)ddpo).CobolVersion, 5);
            line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            int tableRowNo = 0;
            foreach (Quataza.Classes.Ddpo.V004.Att17.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att17.Table)
            {
                // Numbering starts at 1 and follows table order, and an empty table writes just
                // the header.
                tableRowNo = tableRowNo + 1;

                line = common;
                line += "017";
                line += "002";
                line += AsciSerializer.FixedLengthInt(tableRowNo, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.RelatedPersonName, 100);
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 20);
                // No country value is read from the row, so this attachment cannot stop on an
                // unparsable country code the way records 014 to 016 can.
                line += "000";
                line += row.RelationA ? "A" : " ";
                line += row.RelationB ? "B" : " ";
                line += row.RelationC ? "C" : " ";
                // These four spaces fill the columns of flags D to G in record 015, so
                // NoAdjustment lands where that record writes its separator space.
                line += " ";
                line += " ";
                line += " ";
                line += " ";
                line += Bool1(row.NoAdjustment);
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(line);
            }
        }
    }
}
