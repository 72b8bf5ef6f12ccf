/*
 * Writes one AttZSRR2 attachment as four fixed-width text records, in this order: a section 001
 * record, then three section 002 records with order numbers 1, 2 and 999. Every record starts with
 * the same prefix, built from the taxpayer identifier, a one-digit economic zone and the period
 * end date. The 001 record carries the form code, the period dates, the community and settlement
 * codes, and a two-letter area code looked up in the settlement register. Each 002 record carries
 * three amounts from the model, followed by nine zero amounts.
 */
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddpo.V009
{
    class DdpoAttZSRR2AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootNew = (Classes.Ddpo.V009.Root)root;
            AttZSRR2 DdpoAttZSRR2 = rootNew.Envelope.Body.DOD_DDPO.AttZSRR2;

            string davcnaSt = rootNew.GetEdpTaxPayer().Item;

            // Prefix shared by all four records. DdpoDocumentAsciiDeserializer reads it back as
            // offsets 0-7 (taxpayer), 8 (zone) and 9-16 (end date). With an 8-character taxpayer
            // and an 8-character Date, the prefix is 17 characters long. That puts "812" at 17-19
            // and the section code at 20-22, the offset the deserializer tests.
            string zacetek = rootNew.GetEdpTaxPayer().Item + FixedLengthInt(rootNew.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(rootNew.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";

            // The first record uses "000" for every sub-code. Unlike the amount records, it puts
            // the real form code and both period dates into the fields after them.
            line = zacetek;
            line += "812"; //Table code
            line += "001"; //Line section code
            line += "000"; //Line order no
            line += "000"; //IP subtype code
            line += "000"; //IP order no
            line += "000"; //Logical name
            line += "000"; //Page no
            line += "000"; //Record type
            line += FixedLengthString(FormsLoader.GetFormDescription(rootNew).CobolVersion, 5); //Form code
            line += Date(rootNew.Envelope.Body.DOD_DDPO.PeriodStart); //Period start
            line += Date(rootNew.Envelope.Body.DOD_DDPO.PeriodEnd); //periodEnd
            line += FixedLengthStringInt(DdpoAttZSRR2.Community, 4);
            line += FixedLengthStringInt(DdpoAttZSRR2.Settlement, 4);
            // A failed lookup, or an area outside the four listed, falls back to two spaces.
            // Either way the area field stays two characters wide, so the blank padding that
            // follows starts at the same position in every case.
            try
            {
                Quataza.Common.Registers.RRSettlement ranaSif = Quataza.Common.Registers.RRSettlementLoader.GetRRSettlementByCode(DdpoAttZSRR2.Settlement, DdpoAttZSRR2.Community);

                if (ranaSif.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Pokolpje)
                {
                    line += "PO";
                }
                else if (ranaSif.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Maribor)
                {
                    line += "MB";
                }
                else if (ranaSif.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Hrastnik)
                {
                    line += "HR";
                }
                else if (ranaSif.Obmocje == Quataza.Common.Registers.RRSettlement.ObmocjeEnum.Pomurje)
                {
                    line += "MU";
                }
                else
                {
                    line += "  ";
                }
            }
            catch {
                line += "  ";
            }

            line += FixedLengthString(" ", 177); //new empty space
            writer.WriteLine(line); //serije1

            // The line order number tells the three 002 records apart; the rest of their sub-codes
            // are the same. It goes through FixedLengthInt with width 3, like the zone digit in
            // the prefix goes through it with width 1.
            int lineNo = 1;
            line = zacetek;
            line += "812"; //Table code
            line += "002"; //Line section code
            line += FixedLengthInt(lineNo, 3); //Line order no
            line += "000"; //IP subtype code
            line += "000"; //IP order no
            line += "000"; //Logical name
            line += "000"; //Page no
            line += "000"; //Record type
            // In the amount records the form and page codes are eight zeros each, not the form
            // code used in the first record.
            line += "00000000"; //Form code
            line += "00000000"; //Page code

            // Equipment row: three model amounts, then nine zero amounts. Every amount goes
            // through DecToDecNOverpunch with arguments 14 and 2, so each 002 record has twelve
            // amount fields built the same way and keeps the same length.
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.Equipment.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.Equipment.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.Equipment.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line); //serije2

            // Intangible assets row, order number 2. Its layout matches the equipment row.
            lineNo = 2;
            line = zacetek;
            line += "812"; //Table code
            line += "002"; //Line section code
            line += FixedLengthInt(lineNo, 3); //Line order no
            line += "000"; //IP subtype code
            line += "000"; //IP order no
            line += "000"; //Logical name
            line += "000"; //Page no
            line += "000"; //Record type
            line += "00000000"; //Form code
            line += "00000000"; //Page code

            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.IntangibleAssets.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.IntangibleAssets.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.IntangibleAssets.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            writer.WriteLine(line); //serije3
            // The totals row is given order number 999 rather than 3.
            lineNo = 999;
            line = zacetek;
            line += "812"; //Table code
            line += "002"; //Line section code
            line += FixedLengthInt(lineNo, 3); //Line order no
            line += "000"; //IP subtype code
            line += "000"; //IP order no
            line += "000"; //Logical name
            line += "000"; //Page no
            line += "000"; //Record type
            line += "00000000"; //Form code
            line += "00000000"; //Page code

            // The totals come straight from E20Sum, E30Sum and E40Sum on the model. They are not
            // added up here from the equipment and intangible rows, so they match those rows only
            // if the model keeps them in step.
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(DdpoAttZSRR2.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
           
            writer.WriteLine(line); //seznam
        }
    }
}
