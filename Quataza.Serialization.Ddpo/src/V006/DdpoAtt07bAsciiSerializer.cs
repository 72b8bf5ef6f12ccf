/*
 * Turns the Att07b attachment of a V006 DDPO root into fixed-width text lines, using Att07b1
 * totals in the footer. It writes a header line with form version, period dates and relief rate.
 * Then it writes a pair of lines through CreateLine for each of periods N7 down to N that has both
 * dates. A body pair with the aggregate E sums follows, and last comes a footer with the received
 * date, rate, main E values, the Att07b1 total, a computed premium and a difference. All lines
 * share one prefix. If ReliefType is neither Relief10 nor Relief20, an ApplicationException is
 * thrown before anything is written.
 */
using System;
using System.Collections.Generic;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        public void Serialize(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root)
        {
            // The cast requires a V006 Root. main and model are shortcuts into the same DOD_DDPO
            // object that the later code also reaches through the full path.
            Quataza.Classes.Ddpo.V006.Root ddpo = (Quataza.Classes.Ddpo.V006.Root)root;
            Quataza.Classes.Ddpo.V006.DOD_DDPO main = ddpo.Envelope.Body.DOD_DDPO;
            Quataza.Classes.Ddpo.V006.Att07b model = ddpo.Envelope.Body.DOD_DDPO.Att07b;

            string edpTaxPayer = ddpo.GetEdpTaxPayer().Item;

            // The prefix has the same three parts as in the Att07b1 serializer, so lines from both
            // attachments begin with an identical key.
            string prefix = ddpo.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";

            /*
             * Prva vrstica 
             * 
        00 0-12   EDP
        01 13     GS
        02 14-19  DATUM OBDOBJA 
        03 20-22  = '072'
        04 23-25  = '001'
        05 26-28  = '000'
        06 29-31  = '000'
        07 32-34  = '000'
        08 35-37  = '000'
        09 38-40  = '000'
        10 41-43  = '000'
        11 44-48  = '00.07' Verzija
        12 49-54  DATUM OBDOBJA OD
        13 55-60  DATUM OBDOBJA DO
        14 61-62  = ' '
        15 63-76  ZNESEK
        16 77-245  = ' '
             */

            line = prefix;
            line += "072";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The form's CobolVersion text, as returned by FormsLoader for this root, is fitted to
            // five characters for the version field.
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription((Quataza.Common.Interfaces.IRoot)ddpo).CobolVersion, 5);
            line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);
            line += AsciSerializer.Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);
            line += "  ";
            // The header accepts only the two relief types. Any other value throws before
            // writer.WriteLine, so the writer receives no lines from this call.
            if (ddpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
            {
                line += CobolHelper.DecToDecNOverpunch(10, 14, 2);    // setting 10
            }
            else
                if (ddpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
            {
                line += CobolHelper.DecToDecNOverpunch(20, 14, 2);    // setting 20
            }
            else
            {
                throw new ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");
            }

            // 169 blanks close the header record after the two blanks and the 14-character rate.
            line += AsciSerializer.FixedLengthString(" ", 169);

            writer.WriteLine(line);


            #region PARTIAL

            /* drugi blok 7,6,5,4,3,2,1 */

            if (model.N7.PeriodStart != null && model.N7.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N7, "001");
            }
            if (model.N6.PeriodStart != null && model.N6.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N6, "002");
            }
            if (model.N5.PeriodStart != null && model.N5.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N5, "003");
            }
            if (model.N4.PeriodStart != null && model.N4.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N4, "004");
            }
            if (model.N3.PeriodStart != null && model.N3.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N3, "005");
            }
            if (model.N2.PeriodStart != null && model.N2.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N2, "006");
            }
            if (model.N1.PeriodStart != null && model.N1.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N1, "007");
            }
            if (model.N.PeriodStart != null && model.N.PeriodEnd != null)
            {
                this.CreateLine(writer, prefix, model.N, "008");
            }
            #endregion PARTIAL


            #region BODY
            // The first body line has the same shape as the first line of a period pair. It uses
            // sequence code "999" and zeros in place of both dates.
            line = prefix;
            line += "072";
            line += "002";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);
            line += new string('0', 192);
            writer.WriteLine(line);

            // main line
            line = prefix;
            line += "072";
            line += "002";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += new string('0', 8);
            line += new string('0', 8);

            line += CobolHelper.DecToDecNOverpunch(model.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(model.E80Sum, 14, 2);
            line += new string('0', 48);
            writer.WriteLine(line);

            #endregion BODY



            #region FOOTER

            // Att07b1 is read here only to add up its per-row totals for the footer.
            Quataza.Classes.Ddpo.V006.Att07b1 model4 = ddpo.Envelope.Body.DOD_DDPO.Att07b1; // izracun nagrad/spodbude
            line = prefix;
            line += "072";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.Date(ddpo.MetaData.FirstReceivedOn);
            // The footer writes the rate with width 3 rather than the header's 14. An unknown
            // relief type writes 0 here instead of throwing.
            if (ddpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
            {
                line += CobolHelper.DecToDecNOverpunch(10, 3, 2);    // setting 10
            }
            else
                if (ddpo.Envelope.Body.DOD_DDPO.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
            {
                line += CobolHelper.DecToDecNOverpunch(20, 3, 2);    // setting 20
            }
            else
            {
                line += CobolHelper.DecToDecNOverpunch(0, 3, 2);    // setting 0
            }

            line += CobolHelper.DecToDecNOverpunch(main.E846, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(main.E940, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(main.E950, 14, 2);
            // TableAllSum is added up over every Att07b1 row, with null counted as 0. An empty
            // list gives 0.
            decimal vsotaNotranji = 0;
            foreach (Quataza.Classes.Ddpo.V006.Att07b1.RowData r in model4.List)
            {
                vsotaNotranji += NullToZero(r.TableAllSum);
            }
            line += CobolHelper.DecToDecNOverpunch(vsotaNotranji, 14, 2);

            // izračunaj premijo + spodbudo in decomposiraj
            decimal E960 = (NullToZero(main.E940) + NullToZero(main.E846)) * NullToZero(main.E950Per) / 100;
            // The premium is (E940 + E846) × E950Per / 100 with nulls as 0, then
            // CurrencyHelper.EURRoundUp. For example, 1000 + 500 at 10 gives 150 before rounding.
            E960 = CurrencyHelper.EURRoundUp(E960);
            line += CobolHelper.DecToDecNOverpunch(E960, 14, 2);

            // izracunaj razliko med premijo in koncno premijo
            decimal razlika = E960 - NullToZero(main.E950);
            // This field is the rounded premium minus E950. A premium of 150 with E950 of 120
            // gives 30, and the result is negative whenever E950 is larger.
            line += CobolHelper.DecToDecNOverpunch(razlika, 14, 2);

            line += AsciSerializer.FixedLengthString(" ", 99);

            writer.WriteLine(line);

            #endregion FOOTER


        }

        /// <summary>
        /// Maps a null value to 0 so that the sums and the premium formula never work on a missing
        /// value.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null) return 0;
            return dec.Value;
        }

        /// <summary>
        /// Writes two lines for one period, both keyed by the prefix, "072", "002" and the period's
        /// sequence code. The first line holds the period dates and the second holds E10 to E80.
        /// </summary>
        private void CreateLine(Quataza.Common.Interfaces.IAsciiStringWriter writer, string keyStart, Quataza.Classes.Ddpo.V006.Att07b.PeriodAtt07bData vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "072";
            line += "002";
            line += zap;
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += AsciSerializer.Date(vrsta.PeriodStart);
            line += AsciSerializer.Date(vrsta.PeriodEnd);
            // 192 zeros take the place of the nine amounts and the filler that the second line
            // carries.
            line += new string('0', 192);
            writer.WriteLine(line);


            line = keyStart;
            line += "072";
            line += "002";
            line += zap;
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            // The second line has zeros where the first has dates, so that both lines keep the
            // same field positions.
            line += new string('0', 8);
            line += new string('0', 8);

            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2);
            line += new string('0', 48);

            writer.WriteLine(line);
        }
    }
}
