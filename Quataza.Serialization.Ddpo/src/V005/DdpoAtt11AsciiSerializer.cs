/*
 * Writes a DDPO attachment with "011" after the shared key: the common header record, one record
 * per entry of Table with its period dates and E10, E20 and E30 amounts, and a closing total
 * record. The key prefix and header layout follow the same pattern as the other attachment
 * serializers.
 */
using System.Xml.Serialization;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
    internal class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Classes.Ddpo.V005.Root xmlObject = (Classes.Ddpo.V005.Root)root;

            Classes.Ddpo.V005.Att11 att11 = xmlObject.Envelope.Body.DOD_DDPO.Att11;
            string taxpayer = xmlObject.GetEdpTaxPayer().Item;

            string keyStart = taxpayer + Serialization.Common.AsciSerializer.FixedLengthInt(xmlObject.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Serialization.Common.AsciSerializer.Date(xmlObject.Envelope.Body.DOD_DDPO.PeriodEnd);
            string line = "";

            line = keyStart;
            line += "011";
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

            // Rows are numbered from 1 in a three-character slot, followed by five "000" groups,
            // giving the same 18 characters after the code pair as the table records of the other
            // attachments.
            int i = 0;
            foreach(Classes.Ddpo.V005.Att11.RowData obraz in xmlObject.Envelope.Body.DOD_DDPO.Att11.Table)
            {
                i++;

                line = keyStart;
                line += "011";
                line += "002";
                line += Serialization.Common.AsciSerializer.FixedLengthInt(i, 3);
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += Serialization.Common.AsciSerializer.Date(obraz.PeriodStart);
                line += Serialization.Common.AsciSerializer.Date(obraz.PeriodEnd);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E10, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E20, 14,2);
                line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(obraz.E30, 14,2);
                // Three amounts plus 144 zeros fill the same 192-character area as the other DDPO
                // amount records if each amount is 16 characters wide.
                line += new string('0', 144);
                writer.WriteLine(line);
            }

            // The total record is always written, even when Table is empty, with 999 in the
            // row-number slot and zero groups where the dates go.
            line = keyStart;
            line += "011";
            line += "002";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000";
            line += "00000000";
            // Only E30 is totalled: the E10 and E20 columns are encoded zero, and E30Sum is read
            // from att11 rather than summed from the rows above.
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += Quataza.Common.Helpers.CobolHelper.DecToDecNOverpunch(att11.E30Sum, 14,2);
            line += new string('0', 144);
            writer.WriteLine(line);
        }
    }
}
