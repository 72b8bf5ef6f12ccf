namespace Quataza.Serialization.Ddpo.V003
{
    using System;

    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Writes a cancellation as exactly three records: the DOD-DDPO header, the KON record and the
    /// FIN control record.
    /// </summary>
    internal class DdpoStornoAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be a V003 Root; any other IRoot type fails at the cast.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpo = ((Root)root);

            // The tax payer prefix starts every record, so all three lines share the same leading
            // key.
            var taxPayer = ddpo.GetEdpTaxPayer().Item;

            // DOD-Ddpo
            var str = "";
            str = taxPayer;
            // The economic zone number is written one digit wide, so it must stay within 0 to 9.
            str += FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);//tipGD – zaporedna šifra vrste DDPO
            str += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);//obradnoObdobje
            str += "001";//OKO Šifra vrste dela
            str += "001";//OZK Zaporedna številka počel dela
            str += "000";//ODSP Šifra delov obvezne prilogi
            str += "000";
            str += "000";
            str += "000";
            str += "000";
            str += "000";
            str += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodStart);// USDO Datum začeka obrač. obdobja
            // The COBOL version comes from the form description and is padded or cut to five
            // characters.
            str += FixedLengthString(FormsLoader.GetFormDescription(ddpo).CobolVersion, 5);// CUV Cobol programska verzija
            str += Origin(ddpo.MetaData.CreationOrgin);// POUV Poreklo dokumenta
            str += "0";//TDD Šifra posebnosti obdelave
            str += "S";//PPO Položaj pred obdelavo
            str += Bool1(ddpo.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);//VOV Šifra vračila odv.
            str += FixedLengthString(" ", 29);//OSPP
            str += FixedLengthString(ddpo.MetaData.CreatedBy, 2);//USZ
            // DSZ, DSV and NDSV all take today's date, so two runs on different days give
            // different output.
            str += Date(DateTime.Today);//DSZ
            str += Date(DateTime.Today);// DSV (DSV = DSK)
            str += "00000000";//RAČUN_PO
            str += "00000000";// UČBA_PD
            str += "00000000";// TBSV
            str += Date(DateTime.Today);// NDSV; Datum zadnje prijave
            str += "00000000";// RZST Ref. Številka sklenjenega temeljnega poslovanja
            str += "EUR";// OZVALUTE Oznaka valute
            str += FixedLengthString(ddpo.Envelope.Body.DOD_DDPO.SentAgainReason, 10);// PRZDP
            str += Date(ddpo.MetaData.ReceivedOn);// DPPVO
            // Fills the rest of the header record to the fixed width.
            str += FixedLengthString(" ", 131);
            writer.WriteLine(str);
            
            // KON
            str = taxPayer;
            str += FixedLengthInt(ddpo.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);//tipGD – zaporedna šifra vrste DDPO
            str += Date(ddpo.Envelope.Body.DOD_DDPO.PeriodEnd);//obradnoObdobje
            str += "001";//OKO Šifra vrste dela
            str += "009";//OZK Zaporedna številka počel dela
            str += "000";//ODSP Šifra delov obvezne prilogi
            str += "000";
            str += "000";
            str += "000";
            str += "000";
            str += "000";
            // A null DocID becomes 30 blanks, so the field width stays the same either way.
            str += ddpo.MetaData.DocID == null ? FixedLengthString(" ", 30) : FixedLengthString(ddpo.MetaData.DocID, 30); // PREJETA_ŠIFRA 
            str += ddpo.MetaData.DocChangedID == null ? FixedLengthString(" ", 30) : FixedLengthString(ddpo.MetaData.DocChangedID, 30); // POPRA_PRIJAVA
            str += Date(DateTime.Today); // DSV - Datum zadnje prijave
            str += FixedLengthString(" ", 140); //  OPOMBE
            writer.WriteLine(str);

            // FIN
            str = taxPayer;
            // In the FIN record the triple-999 group follows the tax payer directly, with no zone
            // or period fields.
            str += "999";//OKO Šifra vrste dela
            str += "999";//OZK Zaporedna številka počel dela
            str += "999";//ODSP Šifra delov obvezne prilogi
            str += "999";
            str += "999";
            // The trailing count must equal the number of lines written here (three). The reader
            // compares it with its own line counter and rejects the file on a mismatch.
            str += "00000000000003";
            writer.WriteLine(str);
        }
    }
}
