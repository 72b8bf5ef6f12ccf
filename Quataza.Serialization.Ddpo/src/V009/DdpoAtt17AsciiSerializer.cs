using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization
{
    namespace Ddpo.V009
    {
        /// <summary>
        /// Serializer for the Att17 annex: header record plus one numbered record per table row, no
        /// totals record.
        /// </summary>
        internal class DdpoAtt17AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att17 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var att17 = r.Envelope.Body.DOD_DDPO.Att17;

                var taxPayerNo = r.GetEdpTaxPayer().Item;

                // Shared prefix of every record: taxpayer number, one-digit economic zone and
                // period end date.
                string s = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                string line = "";

                line = s;

                // Group code 017 must match in the header and every row record.
                line += "017"; //3 VRSTA SKUPA VSEBINE
                line += "001"; //3 VRSTA VSEBINE
                line += "000"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                line += "000"; //3 DOLŽINA SLOGA
                line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                line += "000"; //3 3X
                line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); //5 Verzija obrazca
                line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart); //8 datum_izplacila_od
                line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); //8 datum_izplacila_do
                line += "  "; //2 X(2)
                line += FixedLengthString(" ", 185); //185 X(185)

                // Written even when the table has no rows.
                writer.WriteLine(line);

                var att17RowIndex = 0;
                foreach (var rowData in att17.Table)
                {
                    att17RowIndex++;
                    line = s;
                    line += "017"; //3 VRSTA SKUPA VSEBINE
                    line += "002"; //3 VRSTA VSEBINE
                    // Row number padded to three digits; it restarts at 1 for this annex.
                    line += FixedLengthInt(att17RowIndex, 3); //3 ORDINARNO ÅTEVILO STRANI SLOGA
                    line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                    line += "000"; //3 DOLŽINA SLOGA
                    line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                    line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA	
                    line += "000"; //3 3X
                    line += FixedLengthString(rowData.RelatedPersonName, 100); //100 ime_priimek_sorodnika
                    line += FixedLengthString(rowData.TaxNo, 20); //20 STEVILKA_STATISTICNE_IN_DAVCNE_KARTICE
                    // The geographic code is always 000 here, because the field may not be left
                    // blank for the code-list check.
                    line += "000"; //3 PLACILNA_GEOGRAFSKA_SIFRA, ne more biti brez navedbe geografske sifre drzave, zaradi preverjanja sifrantov 
                    line += rowData.RelationA ? "A" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += rowData.RelationB ? "B" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += rowData.RelationC ? "C" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += " "; //1 X(1) 
                    line += " "; //1 X(1)
                    line += " "; //1 X(1)
                    line += " "; //1 X(1)
                    // One-character flag for NoAdjustment; it takes one of the four blanks that
                    // Att16 leaves before the 13-character filler, keeping the amounts at the same
                    // position.
                    line += AsciSerializer.Bool1(rowData.NoAdjustment); //1 NE/DA
                    line += FixedLengthString(" ", 13); //13 X(13)
                    // Signed overpunch amounts, 14 digits with 2 decimals; the last two amount
                    // fields are always zero.
                    line += CobolHelper.DecToDecNOverpunch(rowData.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(rowData.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //0
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //0

                    writer.WriteLine(line);
                }
            }
        }
    }
}
