/*
 * Appends one fixed-width record for the Att20 section of a V007 DDPO return. It starts with the
 * taxpayer item, economic zone digit and period end, then the form codes 020 and 001 followed by
 * six 000 groups. These are followed by the version, both period dates, the norm year, four
 * one-character flags and the statement year, and the record ends with blanks.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    internal class DdpoAtt20AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Root)root;
            Envelope envelope = (Envelope)data.Envelope;
            var ddpo = envelope.Body.DOD_DDPO;
            // Att20 must be present; a null value fails with a NullReferenceException at the first
            // of its fields that is read.
            var att20 = ddpo.Att20;
            string PayerItem = data.GetEdpTaxPayer().Item;
            string Res = data.GetEdpTaxPayer().Item + FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1)+Date(envelope.Body.DOD_DDPO.PeriodEnd);
            Res = "";
            Res = PayerItem;     //1-18
            Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
            Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
            Res += "020";           //28-30 
            Res += "001";                     //31-33
            Res += "000";                     //34-36 
            Res += "000";                       //37-39
            Res += "000";                   //40-42 
            Res += "000";                 //43-45 
            Res += "000";                   //46-48
            Res += "000";
            Res += FixedLengthString(FormsLoader.GetFormDescription(data).CobolVersion, 5); //49-53
            Res += Date(envelope.Body.DOD_DDPO.PeriodStart);            //54-61
            Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);              //62-69
            Res += FixedLengthInt(att20.YearNorm, 4);                 //70-73
            // Each flag writes D when set and a blank otherwise, so the four flags always occupy
            // four characters.
            if (att20.Is_I) Res += "D";                             //74
            else Res += " ";
            if (att20.Is_II) Res += "D";                            //75
            else Res += " ";
            if (att20.Is_III_1) Res += "D";                       //76
            else Res += " ";
            if (att20.Is_III_2) Res += "D";                          //77
            else Res += " ";
            Res += FixedLengthInt(att20.Statement2_year, 4);         //78-81
            // Trailing blanks pad the record to its fixed width.
            Res += FixedLengthString(" ", 174);                   //82-255
            writer.WriteLine(Res);

        }

        
        
        

    }
}
