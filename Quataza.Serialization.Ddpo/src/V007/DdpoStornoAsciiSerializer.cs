/*
 * Writes a storno (cancellation) DDPO record as exactly three ASCII lines. The first is a 001/001
 * header with zone, period, form version, origin, preparation dates, currency, document type,
 * received date and three flag characters. The second is a 001/009 line holding the document ID
 * and changed-document ID. The third is a 999 control line whose line count is fixed at 3.
 */
using System;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	class DdpoStornoAsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
            // This alias is used only for the flag fields below; the other fields read the same
            // object through the full path.
            var doc = r.Envelope.Body.DOD_DDPO;

			var item = root.GetEdpTaxPayer().Item;

            string line = "";

			line = item;
			// The item, the one-digit economic zone and the period-end date form the key that
			// starts both data lines.
			line += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "001"; // sifra vrstice
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodStart);
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Origin(r.MetaData.CreationOrgin);
			line += "0"; // dodatna razlicica obrazca zaokrozena na dva decimalna mesta
			line += "S"; // samoprispevki v MU v celih EUR
            line += "N"; // ni uporabljena
            // A 29-space filler keeps the fields after it at fixed offsets.
            line += FixedLengthString(" ", 29);
			line += FixedLengthString(r.MetaData.CreatedBy, 2); 
			line += Date(DateTime.Today); // datum priprave za izpolnjevalca
			line += Date(DateTime.Today); // datum priprave za zavezanca
			line += "00000000"; // ne obvezno
            line += "00000000"; // ne obvezno
            line += "00000000"; // ne obvezno
			line += Date(DateTime.Today); // datum elektronske oddaje
			line += "00000000"; // ne obvezno
			line += "EUR"; // OZNAKA VALUTE
            line += FixedLengthString(r.Envelope.Body.DOD_DDPO.TypeOfDocument, 10); // vrsta dokumenta
            line += Date(r.MetaData.ReceivedOn); // datum prejetja DURS

            // The expense type becomes one character: D for Dejanski, N for Normirani, and a space
            // for any other value, so the field width never changes.
            if (doc.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
            {
                line += "D";
            }
            else if (doc.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                line += "N";
            }
            else
            {
                line += " ";
            }

            // The two next-year flags are each written as D when true and N when false.
            if (doc.UgotavljanjeNorm.IsNormNextYear)
            {
                line += "D";
            }
            else
            {
                line += "N";
            }

            if (doc.UgotavljanjeNorm.IsNotNormNextYear)
            {
                line += "D";
            }
            else
            {
                line += "N";
            }

            writer.WriteLine(line);


			line = item;
			line += FixedLengthInt(r.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line += Date(r.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "001"; // sifra vrstice
			line += "009";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";

            // A null ID becomes 30 spaces, so the changed-ID and date fields keep their offsets.
            if (r.MetaData.DocID == null)
            {
                line += FixedLengthString(" ", 30);
            }
            else
            {
                line += FixedLengthString(r.MetaData.DocID, 30);
            }

			if (r.MetaData.DocChangedID == null)
			{
				line += FixedLengthString(" ", 30);
			}
			else
			{
				line += FixedLengthString(r.MetaData.DocChangedID, 30);
			}

			line += Date(DateTime.Today); // datum priprave za zavezanca

			// The 140 trailing spaces pad the second line to its full record width.
			line += FixedLengthString(" ", 140);

			writer.WriteLine(line);


			line = item;
			line += "999"; // sifra obrazca
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			// The constant 3 matches the three lines this method writes, the control line
			// included.
			line += "00000000000003"; // stevilo vrstic

			writer.WriteLine(line);
		}
    }
}
