using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Writes attachment 20 as a single record of type 020, sub-record 001.
    /// </summary>
    internal class DdpoAtt20AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Root)root;
            Envelope data2 = (Envelope)data.Envelope;
            var data3 = data2.Body.DOD_DDPO;
            var data4 = data3.Att20;
            string PayerItem = data.GetEdpTaxPayer().Item;
            // This value is overwritten on the next line and never used; the record is built field
            // by field below.
            string Res = data.GetEdpTaxPayer().Item + FixedLengthInt(data2.Body.DOD_DDPO.EconomicZoneNo, 1)+Date(data2.Body.DOD_DDPO.PeriodEnd);
            Res = "";
            Res = PayerItem;     //1-18
            Res += FixedLengthInt(data2.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
            Res += Date(data2.Body.DOD_DDPO.PeriodEnd);     //20-27  
            Res += "020";           //28-30 
            Res += "001";                     //31-33
            Res += "000";                     //34-36 
            Res += "000";                       //37-39
            Res += "000";                   //40-42 
            Res += "000";                 //43-45 
            Res += "000";                   //46-48
            // As in the other records, this extra "000" shifts everything after it three places to
            // the right of the position comments.
            Res += "000";
            Res += FixedLengthString(FormsLoader.GetFormDescription(data).CobolVersion, 5); //49-53
            Res += Date(data2.Body.DOD_DDPO.PeriodStart);            //54-61
            Res += Date(data2.Body.DOD_DDPO.PeriodEnd);              //62-69
            Res += FixedLengthInt(data4.YearNorm, 4);                 //70-73
            // Each flag takes one character: "D" when set, otherwise a blank, so the record length
            // stays the same either way.
            if (data4.Is_I) Res += "D";                             //74
            else Res += " ";
            if (data4.Is_II) Res += "D";                            //75
            else Res += " ";
            if (data4.Is_III_1) Res += "D";                       //76
            else Res += " ";
            if (data4.Is_III_2) Res += "D";                          //77
            else Res += " ";
            Res += FixedLengthInt(data4.Statement2_year, 4);         //78-81
            Res += FixedLengthString(" ", 174);                   //82-255
            writer.WriteLine(Res);

        }

        
        
        

    }
}
