/*
 * Writes the DDPO Att20 attachment as a single ASCII record with no table rows. The record starts
 * with a prefix of the taxpayer item, the one-digit economic zone and the period end date. It then
 * carries the content group "020" and type "001", the form version, the period dates, two
 * four-digit year fields and seven one-character flags, closing with blank filler.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization
{
    namespace Ddpo.V009
    {
        internal class DdpoAtt20AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att20 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var att20 = r.Envelope.Body.DOD_DDPO.Att20;

                var taxPayerNo = r.GetEdpTaxPayer().Item;

                // s holds the prefix that starts every record; line is set from it and the record
                // fields are appended to it.
                string s = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                string line = "";

                line = s;

                line += "020"; //3 VRSTA SKUPA VSEBINE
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
                // The two year fields use width 4, matching the 9999 picture in their comments.
                line += AsciSerializer.FixedLengthInt(att20.YearNorm, 4); //4 9999/VPISATI LETNICO BAZNE REFERENCE
                // Each flag writes "D" when set and a blank otherwise. The bare blanks in between
                // fill positions that no flag sets, so dropping one would shift every later field
                // by one character.
                line += att20.Is_I ? "D" : " "; //1 0
                line += " "; //1 0
                line += att20.Is_III_1 ? "D" : " "; //1 0
                line += " "; //1 0
                line += AsciSerializer.FixedLengthInt(att20.Statement2_year, 4); //4 9999/VPISATI LETNICO OZIROMA STATUSA
                line += att20.Is_II_1 ? "D" : " "; //1 0
                line += att20.Is_II_2_a ? "D" : " "; //1 0
                line += att20.Is_II_2_b ? "D" : " "; //1 0
                line += att20.Is_III_2_a ? "D" : " "; //1 0
                line += att20.Is_III_2_b ? "D" : " "; //1 0
                // The trailing blanks complete the record after the year and flag fields.
                line += FixedLengthString(" ", 169); //X169

                writer.WriteLine(line);
            }
        }
    }
}
