/*
 * Writes the Att03a attachment as fixed-width ASCII rows, one group of rows for each entry of
 * att03a.List. Every row starts with keyStart (taxpayer id, economic zone number and period end
 * date), then the literal 351 and a row type: 001 for the single header row of an entry, 002 for
 * its value rows. The value rows of an entry are numbered by zapVrVrednosti: resource rows count
 * up from 1, while the sum, obligation and total rows sit at numbers set in code. Nothing is
 * written outside the loop, so an empty List produces no rows at all.
 */
using System;
using System.Collections.Generic;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V002;
using static Quataza.Classes.Common.V002.DoubleTaxTableData;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// Has no fields. The Date, FixedLengthInt and FixedLengthString formatters used below come
    /// from AsciSerializer.
    /// </summary>
    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            Root ddpoRoot = (Root)root;
            Att03a att03a = ddpoRoot.Envelope.Body.DOD_DDPO.Att03a;
            string idZavezanca = ddpoRoot.GetEdpTaxPayer().Item;

            // keyStart is computed once and prefixed to every row, so every row of this attachment
            // carries the same key.
            string keyStart = idZavezanca + FixedLengthInt(ddpoRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(ddpoRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
            

            string row = "";

            // zapStevec numbers the entries of att03a.List from 1 and goes into every row of that
            // entry, so the header and value rows of the third entry all carry 3 in the same
            // field.
            int zapStevec = 0;

            foreach (var zap in att03a.List)
            {
                zapStevec++;

                row = "";
                row = keyStart;
                row = row + "351"; //5
                row = row + "001"; //8
                row = row + FixedLengthInt(zapStevec, 3); //11
                row = row + "000"; //14
                row = row + "000";
                row = row + "000";
                row = row + "000";
                row = row + "000"; //23-25 
                // The form description's CobolVersion fills this header field and is looked up
                // again for each entry.
                row = row + FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5);//28-32
                // Only one date is written here. The eight zeros fill the slot where the Att04 and
                // Att05 headers write a second date.
                row = row + Date(zap.Date);
                row = row + "00000000";
                // Each branch appends exactly two characters, with two blanks for any other
                // FormRelatingToType, so the 185 spaces that follow start at the same offset in
                // every case.
                if (zap.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                {
                    row = row + "OP";
                }
                //ali je ponovno
                else if (zap.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                {
                    row = row + "NP";
                }
                else
                {
                    row = row + "  ";
                }
                row = row + FixedLengthString(" ", 185);
                writer.WriteLine(row);

                // zapVrVrednosti restarts at 0 for each entry, so the first Resource row gets 1,
                // the second 2, and so on.
                int zapVrVrednosti = 0;
                foreach (var rule in zap.Resource)
                {
                    zapVrVrednosti++;
                    row = "";
                    row = keyStart;
                    row = row + "351"; //5
                    row = row + "002"; //8
                    row = row + FixedLengthInt(zapStevec, 3); //11
                    row = row + FixedLengthInt(zapVrVrednosti, 3); //14
                    row = row + "000";
                    row = row + "000";
                    row = row + "000";
                    row = row + "000"; //23-25 
                    // Value rows carry zeros in both date slots; only the value number and the
                    // three amounts differ between them.
                    row = row + "00000000";
                    row = row + "00000000";
                    // FairValue, TaxValue and ReserveOrLoss go through
                    // CobolHelper.DecToDecNOverpunch with the same 14 and 2 arguments in every
                    // value row. This keeps the three amount columns aligned across the detail and
                    // sum rows.
                    row = row + CobolHelper.DecToDecNOverpunch(rule.FairValue, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(rule.TaxValue, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(rule.ReserveOrLoss, 14, 2);
                    row = row + new String('0', 36 * 4); //111-260 //36 mest po 4 dolza = 144
                    writer.WriteLine(row);
                }

                // The Sum1 row is always numbered 8, however many Resource rows were written
                // before it.
                zapVrVrednosti = 8;

                #region Skupaj premozenja, ki se razlikuje od izgube/presežka

                row = "";
                row = keyStart;
                row = row + "351"; //5
                row = row + "002"; //8
                row = row + FixedLengthInt(zapStevec, 3); //11
                row = row + FixedLengthInt(zapVrVrednosti, 3); //14
                row = row + "000";
                row = row + "000";
                row = row + "000";
                row = row + "000"; //23-25 
                row = row + "00000000";
                row = row + "00000000";
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum1.FairValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum1.TaxValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum1.ReserveOrLoss, 14, 2);
                row = row + new String('0', 36 * 4); //111-260 //36 mest po 4 dolza = 144
                writer.WriteLine(row);

                #endregion //Skupaj premozenja, ki se razlikuje od izgube/presežka
                
                #region Obveznosti iz premoženja, ki se priznajo v breme prihodka

                //Obveznosti iz premoženja, ki se priznajo v breme prihodka

                foreach (var rule in zap.ObligationToResource)
                {
                    // Counting resumes from the 8 set above, so the first ObligationToResource row
                    // gets 9 and the second gets 10.
                    zapVrVrednosti++;
                    row = "";
                    row = keyStart;
                    row = row + "351"; //5
                    row = row + "002"; //8
                    row = row + FixedLengthInt(zapStevec, 3); //11
                    row = row + FixedLengthInt(zapVrVrednosti, 3); //14
                    row = row + "000";
                    row = row + "000";
                    row = row + "000";
                    row = row + "000"; //23-25 
                    row = row + "00000000";
                    row = row + "00000000";
                    row = row + CobolHelper.DecToDecNOverpunch(rule.FairValue, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(rule.TaxValue, 14, 2);
                    row = row + CobolHelper.DecToDecNOverpunch(rule.ReserveOrLoss, 14, 2);
                    row = row + new String('0', 36 * 4); //111-260 //36 mest po 4 dolza = 144
                    writer.WriteLine(row);
                }

                // The Sum2 row is fixed at 11 and the TotalSum row below at 12, however many
                // obligation rows were written.
                zapVrVrednosti = 11;

                #endregion //Obveznosti iz premoženja, ki se priznajo v breme prihodka

                #region "Skupaj obveznosti iz premoženja, ki se priznajo v breme blagajne"

                row = "";
                row = keyStart;
                row = row + "351"; //5
                row = row + "002"; //8
                row = row + FixedLengthInt(zapStevec, 3); //11
                row = row + FixedLengthInt(zapVrVrednosti, 3); //14
                row = row + "000";
                row = row + "000";
                row = row + "000";
                row = row + "000"; //23-25 
                row = row + "00000000";
                row = row + "00000000";
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum2.FairValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum2.TaxValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.Sum2.ReserveOrLoss, 14, 2);
                row = row + new String('0', 36 * 4); //111-260 //36 mest po 4 dolza = 144
                writer.WriteLine(row);

                #endregion //"Skupaj obveznosti iz premoženja, ki se priznajo v breme blagajne"

                #region "Skupaj izguba/presežek (A - B)"

                zapVrVrednosti = 12;

                row = "";
                row = keyStart;
                row = row + "351"; //5
                row = row + "002"; //8
                row = row + FixedLengthInt(zapStevec, 3); //11
                row = row + FixedLengthInt(zapVrVrednosti, 3); //14
                row = row + "000";
                row = row + "000";
                row = row + "000";
                row = row + "000"; //23-25 
                row = row + "00000000";
                row = row + "00000000";
                // TotalSum is the last row of an entry's group. The next entry of List starts
                // again with its own 001 header row.
                row = row + CobolHelper.DecToDecNOverpunch(zap.TotalSum.FairValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.TotalSum.TaxValue, 14, 2);
                row = row + CobolHelper.DecToDecNOverpunch(zap.TotalSum.ReserveOrLoss, 14, 2);
                row = row + new String('0', 36 * 4); //111-260 //36 mest po 4 dolza = 144
                writer.WriteLine(row);

                #endregion //"Skupaj izguba/presežek (A - B)"
            }
        }
    }
}
