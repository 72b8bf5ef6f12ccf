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
        /// Serializer for the Att19 annex; the group code comes from att19.CobolId instead of a
        /// literal, so it must be three characters to keep field positions.
        /// </summary>
        internal class DdpoAtt19AsciiSerializer : AsciSerializer
        {
            /// <summary>
            /// Serializacija DDPO Att19 obrazca
            /// </summary>
            public void Serialize(IAsciiStringWriter writer, IRoot root)
            {
                var r = (Root) root;
                var att19 = r.Envelope.Body.DOD_DDPO.Att19;

                var taxPayerNo = r.GetEdpTaxPayer().Item;

                // Shared prefix: taxpayer number, one-digit economic zone and period end date.
                var line = taxPayerNo + AsciSerializer.FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
                var s = "";

                s = line;

                s += att19.CobolId; //3 VRSTA SKUPA VSEBINE
                s += "001"; //3 VRSTA VSEBINE
                s += "000"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                s += "000"; //3 DOLŽINA SLOGA
                s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                s += "000"; //3 3X
                s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5); //5 Verzija obrazca	
                s += Date(r.Envelope.Body.DOD_DDPO.PeriodStart); //8 datum_izplacila_od
                s += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd); //8 datum_izplacila_do
                s += "  "; //2 X(2)
                s += FixedLengthString(" ", 185); //185 X(185)

                // The header is always written; the totals record follows even with no rows.
                writer.WriteLine(s);

                var att19RowIndex = 0;
                foreach (var rowData in att19.Table)
                {
                    att19RowIndex++;

                    s = line;
                    s += att19.CobolId; //3 VRSTA SKUPA VSEBINE
                    s += "002"; //3 VRSTA VSEBINE
                    // Rows are numbered from 1 and must stay below 999, which the totals record
                    // uses.
                    s += FixedLengthInt(att19RowIndex, 3); //3 ORDINARNO ÅTEVILO STRANI SLOGA
                    s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                    s += "000"; //3 DOLŽINA SLOGA
                    s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                    s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                    s += "000"; //3 3X
                    // Name field of 100 characters followed by an 8-character identifier.
                    s += FixedLengthString(rowData.E20, 100); //X100
                    s += FixedLengthString(rowData.E30, 8);//X8 (Karticna - DMSBMSB-9)
                    s += Date(rowData.E50); //8 8 datum_izplacila_od
                    s += Date(rowData.E60); //8 8 datum_izplacila_do
                    // E40, E70 and E80 go in the first three amount slots, in that order, matching
                    // SumE40, SumE70 and SumE80 in the totals record.
                    s += CobolHelper.DecToDecNOverpunch(rowData.E40, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E70, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(rowData.E80, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                    s += FixedLengthString(" ", 12); //X12

                    writer.WriteLine(s);
                }

                //9 sloga
                s = line;
                s += att19.CobolId; //3 VRSTA SKUPA VSEBINE
                s += "002"; //3 VRSTA VSEBINE
                // Totals record marker.
                s += "999"; //3 ORDINARNO ÅTEVILO STRANI SLOGA
                s += "000"; //3 ORDINARNO ÅTEVILO VRSTICE SLOGA
                s += "000"; //3 DOLŽINA SLOGA
                s += "000"; //3 VRSTA OBRAČUNSKEGA OBDOBJA 
                s += "000"; //3 TRAJANJE OBRAČUNSKEGA OBDOBJA
                s += "000"; //3 3X
                // Text fields are blank and dates zero in the totals record.
                s += FixedLengthString(" ", 100);//X100 (Ime in priimek)
                s += FixedLengthString(" ", 8);//X8 (Karticna)
                s += "00000000"; //8 datum_izplacila_od
                s += "00000000"; //8 datum_izplacila_do
                // Sums are read from the annex as given, not recomputed from the rows.
                s += CobolHelper.DecToDecNOverpunch(att19.SumE40, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att19.SumE70, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(att19.SumE80, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                s += FixedLengthString(" ", 12); //X12

                writer.WriteLine(s);
            }
        }
    }
}
