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
        /// Serializer for the Att16 annex: one header record (content kind 001), then one record
        /// per table row (content kind 002) numbered from 1; no totals record is written.
        /// </summary>
        internal class DdpoAtt16AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att16 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var att16 = r.Envelope.Body.DOD_DDPO.Att16;

                // The record prefix is the taxpayer number, the economic zone as one digit and the
                // period end date, repeated at the start of every record so each line stands
                // alone.
                var taxPayerNo = r.GetEdpTaxPayer().Item;

                string s = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                string line = "";

                line = s;

                // The group code 016 ties every record of this annex together; header and rows
                // must carry the same value.
                line += "016"; //3 VRSTA SKUPA VSEBINE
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

                // The header is always written, even when the table is empty.
                writer.WriteLine(line);

                var att16RowIndex = 0;
                foreach (var rowData in att16.Table)
                {
                    att16RowIndex++;
                    line = s;
                    line += "016"; //3 VRSTA SKUPA VSEBINE
                    line += "002"; //3 VRSTA VSEBINE
                    // Three digits hold the row counter, so rows 1 to 999 fit; the Att18, Att19
                    // and Pomur1 annexes use 999 for their totals record.
                    line += FixedLengthInt(att16RowIndex, 3); //3 ORDINARNO ÅTEVILO STRANI SLOGA
                    line += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                    line += "000"; //3 DOLŽINA SLOGA
                    line += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                    line += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA	
                    line += "000"; //3 3X
                    line += FixedLengthString(rowData.RelatedPersonName, 100); //100 ime_priimek_sorodnika
                    line += FixedLengthString(rowData.TaxNo, 20); //20 STEVILKA_STATISTICNE_IN_DAVCNE_KARTICE
                    // CountryCode must be numeric text; a null or non-numeric value throws here
                    // and stops the whole annex.
                    line += FixedLengthInt(int.Parse(rowData.CountryCode), 3); //3 PLACILNA_GEOGRAFSKA_SIFRA
                    line += rowData.RelationA ? "A" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += rowData.RelationB ? "B" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += rowData.RelationC ? "C" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += rowData.RelationD ? "D" : " "; //1 KRITERIJ_Vhi_v_evidenci_OZ
                    line += " "; //1 X(1) 
                    line += " "; //1 X(1)
                    line += " "; //1 X(1)
                    line += " "; //1 X(1)
                    line += FixedLengthString(" ", 13); //13 X(13)
                    // Amounts are 14 digits with 2 decimals in signed overpunch form, e.g. 1234.50
                    // becomes digits with the sign carried in the last character.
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
