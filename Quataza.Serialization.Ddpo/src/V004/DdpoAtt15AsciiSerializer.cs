/*
 * Writes the attachment with record code "015": a header line, then one line per related person,
 * numbered from 1. The row layout matches record 014, except that the seven characters after the
 * country code are relation flags A to G. Each flag is written as its own letter when set and as a
 * space when not. Amounts E10 and E20 are written before the two zero amounts.
 */
using System;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
    internal class DdpoAtt15AsciiSerializer : Quataza.Serialization.Common.AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Quataza.Classes.Ddpo.V004.Root ddpo = (Quataza.Classes.Ddpo.V004.Root)root;

            Quataza.Classes.Ddpo.V004.Att15 att15 = ddpo.Envelope.Body.DOD_DDPO.Att15;
            string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

            string line;
            string common = ddpo.GetEdpTaxPayer().Item
                + Quataza.Serialization.Common.AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1)
                + Quataza.Serialization.Common.AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            line = common;
            line += "015";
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
            foreach (Quataza.Classes.Ddpo.V004.Att15.RowData row in ddpo.Envelope.Body.DOD_DDPO.Att15.Table)
            {
                // Numbering follows table order from 1, and an empty table leaves only the header.
                tableRowNo = tableRowNo + 1;

                line = common;
                line += "015";
                line += "002";
                line += AsciSerializer.FixedLengthInt(tableRowNo, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.RelatedPersonName, 100);
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(row.TaxNo, 20);
                // Int32.Parse throws on a null or non-numeric CountryCode. Leading zeros are
                // accepted, so "040" gives 40 before FixedLengthInt formats it with width 3.
                line += AsciSerializer.FixedLengthInt(Int32.Parse(row.CountryCode), 3);
                // Each flag keeps its own fixed column, so a row with only A and C set writes "A C
                // ": A, a space, C, then four spaces.
                line += row.RelationA ? "A": " ";
                line += row.RelationB ? "B" : " ";
                line += row.RelationC ? "C" : " ";
                line += row.RelationD ? "D" : " ";
                line += row.RelationE ? "E" : " ";
                line += row.RelationF ? "F" : " ";
                line += row.RelationG ? "G" : " ";
                // One space and then 13 more close the text area before the amounts, the same
                // widths that record 014 leaves blank here.
                line += " ";
                line += Quataza.Serialization.Common.AsciSerializer.FixedLengthString(" ", 13);
                // Unlike record 014, both E10 and E20 carry row values, and only the last two
                // amount columns are fixed at 0.
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E10, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(row.E20, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);

                writer.WriteLine(line);
            }
        }
    }
}
