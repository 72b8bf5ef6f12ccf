/*
 * Writes the V007 root's AttZSRR2 attachment as four fixed-width text lines through the supplied
 * writer. One prefix is built from the taxpayer, economic zone number and period end, and every
 * line starts with it. The first line, under contract number 001, carries the form's version, the
 * period dates, the community and settlement codes, and a two-letter area code looked up in the
 * settlement register. The other three lines use contract number 002. They carry the equipment
 * amounts as income 1, the intangible-asset amounts as income 2 and the attachment sums as income
 * 999.
 */
using System;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddpo.V007 {
    class DdpoAttZSRR2AsciiSerializer : AsciSerializer {
        /// <summary>
        /// Serialize root object into text file
        /// </summary>
        /// <param name="writer">AsciiStringWriter</param>
        /// <param name="root">Root object</param>
        public void Serialize(IAsciiStringWriter writer, IRoot root) {
            // The cast throws InvalidCastException when the root is not the V007 Ddpo root, so
            // this serializer accepts only that type.
            Root ddpoRoot = (Quataza.Classes.Ddpo.V007.Root)root;
            AttZSRR2 attachment = ddpoRoot.Envelope.Body.DOD_DDPO.AttZSRR2;

            Quataza.Common.taxPayerType taxp = ddpoRoot.GetEdpTaxPayer();
            // The prefix is built once and reused unchanged at the start of all four lines; the
            // zone number goes through FixedLengthInt with width 1.
            String prefix = taxp.Item + FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            line = prefix;
            line += "812";//sifra vsebine
            line += "001";//zaporedna stevilka pogodbe
            line += "000";//zaporedna stevilka dohodka
            line += "000";//skupina dohodka
            line += "000";//vloga v pogodbi
            line += "000";//skupina dohodka v pogodbi
            line += "000";//tuja država
            line += "000";//način opravljanja + način udeležbe
            // The version string comes from the form description found for this root and goes
            // through FixedLengthString with width 5.
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);
            line += Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            line += Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += FixedLengthStringInt(attachment.Community, 4);
            line += FixedLengthStringInt(attachment.Settlement, 4);

            try {
                // The register is searched by settlement and community together, and the area
                // found picks the two-letter code; for example, a settlement whose area is Maribor
                // adds MB.
                Quataza.Common.Registers.RRSettlement settlement = Quataza.Common.Registers.RRSettlementLoader.GetRRSettlementByCode(attachment.Settlement, attachment.Community);
                if (settlement.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Pokolpje) {
                    line += "PO";
                } else if (settlement.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Maribor) {
                    line += "MB";
                } else if (settlement.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Hrastnik) {
                    line += "HR";
                } else {
                    line += "  ";
                }
            } catch {
                // Any exception from the lookup or from reading the area, including a null
                // settlement, is swallowed and adds two spaces. An area outside the three listed
                // gets the same two spaces, and the header line is still written.
                line += "  ";
            }

            // The header line ends with 177 spaces after the area code.
            line += FixedLengthString(" ", 177);
            writer.WriteLine(line);

            // Income numbers 1 and 2 identify the two detail lines, and 999 marks the line that
            // carries the attachment totals.
            int incomeNo = 1;
            line = prefix;
            line += "812";//sifra vsebine
            line += "002";//zaporedna stevilka pogodbe
            line += FixedLengthInt(incomeNo, 3);//zaporedna stevilka dohodka
            line += "000";//skupina dohodka
            line += "000";//vloga v pogodbi
            line += "000";//skupina dohodka v pogodbi
            line += "000";//tuja država
            line += "000";//način opravljanja + način udeležbe
            line += "00000000";
            line += "00000000";
            // Only the first three amount fields hold data, the E20, E30 and E40 values; every
            // amount field uses DecToDecNOverpunch with the same arguments 14 and 2.
            line += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.Equipment.E40, 14, 2);
            // The remaining nine amount fields are written as zero, so each amount line has twelve
            // fields.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);

            incomeNo = 2;
            line = prefix;
            line += "812";//sifra vsebine
            line += "002";//zaporedna stevilka pogodbe
            line += FixedLengthInt(incomeNo, 3);//zaporedna stevilka dohodka
            line += "000";//skupina dohodka
            line += "000";//vloga v pogodbi
            line += "000";//skupina dohodka v pogodbi
            line += "000";//tuja država
            line += "000";//način opravljanja + način udeležbe
            line += "00000000";
            line += "00000000";
            // This line has the same layout as the equipment line, with the intangible-asset
            // values in the first three fields.
            line += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.IntangibleAssets.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);

            incomeNo = 999;
            line = prefix;
            line += "812";//sifra vsebine
            line += "002";//zaporedna stevilka pogodbe
            line += FixedLengthInt(incomeNo, 3);//zaporedna stevilka dohodka
            line += "000";//skupina dohodka
            line += "000";//vloga v pogodbi
            line += "000";//skupina dohodka v pogodbi
            line += "000";//tuja država
            line += "000";//način opravljanja + način udeležbe
            line += "00000000";
            line += "00000000";
            // The totals are read from the attachment's E20Sum, E30Sum and E40Sum properties, not
            // added up here from the two lines above.
            line += CobolHelper.DecToDecNOverpunch(attachment.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(attachment.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line);
        }
    }
}
