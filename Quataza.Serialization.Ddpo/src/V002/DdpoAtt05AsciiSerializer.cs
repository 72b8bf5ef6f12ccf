/*
 * Writes the Att05 attachment as fixed-width ASCII rows under the 005 prefix. A header row with
 * the period dates and a DA or NE flag comes first. Next comes one two-row block for each of the
 * nine periods N8 through N that has both dates set, and last a two-row block of totals numbered
 * 999. In every block the 001 row holds the period dates and the 002 row holds the seven amounts
 * E10 to E60. CreateLine builds the period blocks, and the totals block is built inline in the
 * same shape.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V002;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// Has no fields. The formatting helpers and Date come from AsciSerializer.
    /// </summary>
    class DdpoAtt05AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root ddpoRoot = (Root)root;
            Att05 att05 = ddpoRoot.Envelope.Body.DOD_DDPO.Att05;
            string idZavezanca = ddpoRoot.GetEdpTaxPayer().Item;

            //Glava 
            string keyStart = idZavezanca + FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            string row = "";
            row = keyStart;
            row = row + "005"; //5
            row = row + "001"; //8
            row = row + "000"; //11
            row = row + "000"; //14
            row = row + "000";
            row = row + "000";
            row = row + "000";
            row = row + "000"; //23-25 
            row = row + FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);//28-32
            row = row + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodStart);
            row = row + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            // ChangeOfOwnership50 is read from the same Att05 object held in att05. It is written
            // as the two-character DA or NE, so the header has the same width either way.
            if (ddpoRoot.Envelope.Body.DOD_DDPO.Att05.ChangeOfOwnership50)
            {
                row = row + "DA";
            }
            else
            {
                row = row + "NE";
            }
            row = row + FixedLengthString(" ", 185);
            
            writer.WriteLine(row);

            // A period is written only when both PeriodStart and PeriodEnd are non-null. The block
            // number is tied to the period rather than to a counter, so a missing N8 makes 002 the
            // first block written and leaves 001 unused.
            if (att05.N8.PeriodStart != null && att05.N8.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N8, "001");
            }

            // The periods go out in fixed order from N8 down to N, numbered 001 to 009.
            if (att05.N7.PeriodStart != null && att05.N7.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N7, "002");
            }
            if (att05.N6.PeriodStart != null && att05.N6.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N6, "003");
            }

            if (att05.N5.PeriodStart != null && att05.N5.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N5, "004");
            }

            if (att05.N4.PeriodStart != null && att05.N4.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N4, "005");
            }

            if (att05.N3.PeriodStart != null && att05.N3.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N3, "006");
            }

            if (att05.N2.PeriodStart != null && att05.N2.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N2, "007");
            }

            if (att05.N1.PeriodStart != null && att05.N1.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N1, "008");
            }

            if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null)
            {
                CreateLine(writer, keyStart, att05.N, "009");
            }

            #region Skupni znesek

            // The totals block is always written, even if no period passed the date check. Its 001
            // row has no dates, so both date slots and the following 192 positions are all zeros.
            row = "";
            row = keyStart;
            row = row + "005"; //5
            row = row + "002"; //8
            row = row + "999"; //11-13
            row = row + "001"; //14-16
            row = row + "000"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000"; //26-28
            row = row + new String('0', 8); //29-36
            row = row + new String('0', 8); //37-44
            row = row + new String('0', 192);
            writer.WriteLine(row);

            // The 002 totals row holds E10Sum to E60Sum, in the same column order CreateLine uses
            // for a period's own E10 to E60.
            row = "";
            row = keyStart;
            row = row + "005"; //5
            row = row + "002"; //8
            row = row + "999"; //11-13
            row = row + "002"; //14-16
            row = row + "000"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000"; //26-28
            row = row + new String('0', 8); //29-36
            row = row + new String('0', 8); //37-44
            row = row + CobolHelper.DecToDecNOverpunch(att05.E10Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E20Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E30Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E35Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E40Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E50Sum, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(att05.E60Sum, 14, 2);
            row = row + new String('0', 80);
            writer.WriteLine(row);

            #endregion		
        }

        //123 		E10: 0	Znesek prihodka po 10. členu oziroma neobdavčenih dohodkov iz drugega premoženja
        //143 		E20: 0	Lastna cena prodaje odtujenega premoženja oziroma neobdavčeni strošek odsvojitve neobdavčenih dohodkov iz drugega premoženja
        //163 		E30: 0	Znesek odhodkov
        //183 		E35: 0	Znesek, ki se v skladu z drugim odstavkom 23.b člena ZDDPO-2 šteje za zmanjšanje odhodkov davčnega obdobja
        //203 		E40: 0	Znesek, ki ga zavezanec ne sme priznati v zmanjšanje davčne osnove v skladu z drugim odstavkom 17. člena ZDDPO-2
        //223 		E50: 0	Znesek preneseni prihodkov
        //243 		E60: 0	Znesek, ki bremeni preneseni prihodek
        private void CreateLine(Quataza.Common.Interfaces.IAsciiStringWriter writer, string keyStart, Att05.PeriodAtt05Data vrsta, string zap)
        {
            // Writes one period as two rows that both carry zap in the block field. The 001 row
            // holds the period's start and end dates followed by 192 zeros. The 002 row has zeros
            // in place of the dates and the seven amounts in E10-to-E60 order, followed by 80
            // zeros.
            string row = "";
            row = keyStart;
            row = row + "005"; //5
            row = row + "002"; //8
            row = row + zap; //11-13
            row = row + "001"; //14-16
            row = row + "000"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000"; //26-28
            // CreateLine is private and every caller checks both dates for null first, so Date
            // never receives a null period date here.
            row = row + Date(vrsta.PeriodStart); //29-36
            row = row + Date(vrsta.PeriodEnd); //37-44
            row = row + new String('0', 192);
            writer.WriteLine(row);

            row = "";
            row = keyStart;
            row = row + "005"; //5
            row = row + "002"; //8
            row = row + zap; //11-13
            row = row + "002"; //14-16
            row = row + "000"; //17-19
            row = row + "000"; //20-22
            row = row + "000"; //23-25 
            row = row + "000"; //26-28
            row = row + new String('0', 8); //29-36
            row = row + new String('0', 8); //37-44
            // All seven amounts use DecToDecNOverpunch with 14 and 2, the same as the totals row,
            // so the period and total columns align.
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E35, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            row = row + CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2); 
            row = row + new String('0', 80);
            writer.WriteLine(row);
        }
    }
}
