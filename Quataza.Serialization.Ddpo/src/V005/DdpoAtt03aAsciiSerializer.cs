/*
 * Writes the Att03a attachment as fixed-width text lines, one group of lines per entry in
 * Att03a.List. Every line starts with the same prefix built from the tax payer item, the economic
 * zone number and the period end date, followed by the part code "351". Each group has a header
 * line with sub-code "001". It is followed by "002" lines for the resources, a Sum1 line, the
 * obligations, a Sum2 line and a TotalSum line, in that order, all tagged with the group's running
 * number.
 */
namespace Quataza.Serialization.Ddpo.V005
{
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = ((Root)root);
            var att03a = ddpo.Envelope.Body.DOD_DDPO.Att03a;
            var taxPayer = ddpo.GetEdpTaxPayer().Item;
            var dow_ddpo = ddpo.Envelope.Body.DOD_DDPO;

            // Shared prefix of every line; it depends only on the document, so it is built once
            // and each line is rebuilt from it.
            var start = ddpo.GetEdpTaxPayer().Item + FixedLengthInt(dow_ddpo.EconomicZoneNo, 1) + Date(dow_ddpo.PeriodEnd);
            // 1-based group number written into the third field of every line of the group; with
            // an empty List nothing at all is written.
            var rowcount = 0;
            foreach (var row in att03a.List)
            {
                rowcount++;
                var str = "";
                str = start;
                str += "351"; // Š OKO
                str += "001"; // Š OZK
                // After the sub-code the header carries six three-character fields, the same width
                // as the group number, item number and four zero fields of the 002 lines, so the
                // later columns line up.
                str += FixedLengthInt(rowcount, 3); // ZD1KNP
                str += "000"; // ŠIFRA_VRBL
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "000"; // B_MEDSEBNO
                str += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5); // CUV
                str += Date(row.Date); // KOBD
                str += "00000000"; // DATUM_SPRMBE
                
                // Two-character code for the property the row relates to; any other enum value,
                // including an unset one, becomes two spaces so the field width stays fixed.
                if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    str += "OP";
                else if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    str += "NP"; 
                else 
                    str += "  ";
                
                // One-character transformation code, with a space for any other value, again
                // keeping the width fixed.
                if (row.TransformationType == Att03a.TransformationTypeEnum.Join)
                    str += "Z";
                else if(row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                    str += "D";
                else
                    str += " ";
                str += FixedLengthString(" ", 136+48);
                writer.WriteLine(str);

                // rows
                var resorceNumber = 0;
                // Resources are numbered 1, 2, 3 and so on in list order, and the counter restarts
                // for every row; an empty Resource list puts the Sum1 line straight after the
                // header.
                foreach (var resource in row.Resource)
                {
                    resorceNumber++;
                    str = "";
                    str = start;
                    str += "351"; // Š OKO
                    str += "002"; // Š OZK
                    str += FixedLengthInt(rowcount, 3); // ZD1KNP
                    str += FixedLengthInt(resorceNumber, 3); // ŠIFRA_VRBL
                    str += "000"; // ŠIFRA_TRBL
                    str += "000"; // ŠIFRA_OSTBL
                    str += "000"; // B_MEŠANJE
                    str += "000"; // B_MEDSEBNO
                    str += "00000000"; // DATVB
                    str += "00000000"; // DATUM_SPRMBE
                    // The three amounts appear in the same order on every 002 line of the group,
                    // including the sum lines, so each column holds fair value, tax value and
                    // reserve or loss throughout.
                    str += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2); // P_PTVVR
                    str += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2); // DAVCNA_OSNOVA
                    str += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2); // RAZLIKA
                    // The rest of every 002 line is filled with 144 zero characters, not spaces.
                    str += new string('0', 40+104);
                    writer.WriteLine(str);
                }
                // Vsota
                resorceNumber = 8;
                // The Sum1 line always carries item number 8, because the counter was set just
                // above, whatever number the last resource reached.
                str = "";
                str = start;
                str += "351"; // Š OKO
                str += "002"; // Š OZK
                str += FixedLengthInt(rowcount, 3); // ZD1KNP
                str += FixedLengthInt(resorceNumber, 3); // ŠIFRA_VRBL
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "000"; // B_MEDSEBNO
                str += "00000000"; // DATVB
                str += "00000000"; // DATUM_SPRMBE
                str += CobolHelper.DecToDecNOverpunch(row.Sum1.FairValue, 14, 2); // P_PTVVR
                str += CobolHelper.DecToDecNOverpunch(row.Sum1.TaxValue, 14, 2); // DAVCNA_OSNOVA
                str += CobolHelper.DecToDecNOverpunch(row.Sum1.ReserveOrLoss, 14, 2); // RAZLIKA
                str += new string('0', 40+104);
                writer.WriteLine(str);

                // Obligation lines continue the counter from 8, so the first obligation is 9, the
                // second 10, and so on.
                foreach (var resource in row.ObligationToResource)
                {
                    resorceNumber++;
                    str = "";
                    str = start;
                    str += "351"; // Š OKO
                    str += "002"; // Š OZK
                    str += FixedLengthInt(rowcount, 3); // ZD1KNP
                    str += FixedLengthInt(resorceNumber, 3); // ŠIFRA_VRBL
                    str += "000"; // ŠIFRA_TRBL
                    str += "000"; // ŠIFRA_OSTBL
                    str += "000"; // B_MEŠANJE
                    str += "000"; // B_MEDSEBNO
                    str += "00000000"; // DATVB
                    str += "00000000"; // DATUM_SPRMBE
                    str += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2); // P_PTVVR
                    str += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2); // DAVCNA_OSNOVA
                    str += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2); // RAZLIKA
                    str += new string('0', 40+104);
                    writer.WriteLine(str);
                }
                // Sum2 is fixed at item number 11 and TotalSum at 12, independent of how many
                // obligations were written.
                resorceNumber = 11;
                str = "";
                str = start;
                str += "351"; // Š OKO
                str += "002"; // Š OZK
                str += FixedLengthInt(rowcount, 3); // ZD1KNP
                str += FixedLengthInt(resorceNumber, 3); // ŠIFRA_VRBL
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "000"; // B_MEDSEBNO
                str += "00000000"; // DATVB
                str += "00000000"; // DATUM_SPRMBE
                str += CobolHelper.DecToDecNOverpunch(row.Sum2.FairValue, 14, 2); // P_PTVVR
                str += CobolHelper.DecToDecNOverpunch(row.Sum2.TaxValue, 14, 2); // DAVCNA_OSNOVA
                str += CobolHelper.DecToDecNOverpunch(row.Sum2.ReserveOrLoss, 14, 2); // RAZLIKA
                str += new string('0', 40+104);
                writer.WriteLine(str);
                // vsota
                resorceNumber = 12;
                // TotalSum closes the group; the next row starts again with a header line and a
                // fresh resource counter.
                str = "";
                str = start;
                str += "351"; // Š OKO
                str += "002"; // Š OZK
                str += FixedLengthInt(rowcount, 3); // ZD1KNP
                str += FixedLengthInt(resorceNumber, 3); // ŠIFRA_VRBL
                str += "000"; // ŠIFRA_TRBL
                str += "000"; // ŠIFRA_OSTBL
                str += "000"; // B_MEŠANJE
                str += "000"; // B_MEDSEBNO
                str += "00000000"; // DATVB
                str += "00000000"; // DATUM_SPRMBE
                str += CobolHelper.DecToDecNOverpunch(row.TotalSum.FairValue, 14, 2); // P_PTVVR
                str += CobolHelper.DecToDecNOverpunch(row.TotalSum.TaxValue, 14, 2); // DAVCNA_OSNOVA
                str += CobolHelper.DecToDecNOverpunch(row.TotalSum.ReserveOrLoss, 14, 2); // RAZLIKA
                str += new string('0', 40+104);
                writer.WriteLine(str);
            }
        }
    }
}
