/*
 * Writes a three-record V006 ASCII return: a header record with the form codes, period, version,
 * origin, flags and several dates; a record carrying the document ID and the changed-document ID;
 * and a closing control record. Each record is one string that starts with the taxpayer item and
 * is appended field by field, so the order of the appends fixes each field's position. The control
 * count is the literal 3, matching the three lines this method writes.
 */
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V006
{
    internal class DdpoStornoAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Classes.Ddpo.V006.Root)root;



            string PayerItem = data.GetEdpTaxPayer().Item;
            string Res = "";
            // The payer item, zone digit and period end open both data records in the same order,
            // so the two records begin identically.
            Res = PayerItem;     //1-18
            Res += FixedLengthInt(data.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
            Res += Date(data.Envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
            Res += "001";                //28-30 
            Res += "001";                  //31-33
            Res += "000";                     //34-36 
            Res += "000";                       //37-39
            Res += "000";                   //40-42 
            Res += "000";                 //43-45 
            Res += "000";                   //46-48
            // The eighth group: the codes take 24 characters, as in the record below and in the
            // headers of the other versions.
            Res += "000";
            Res += Date(data.Envelope.Body.DOD_DDPO.PeriodStart);      //49-56 
            // The COBOL version comes from the form description looked up for this root and is
            // fitted to 5 characters.
            Res += FixedLengthString(FormsLoader.GetFormDescription(data).CobolVersion, 5);     //57-61 
            Res += Origin(data.MetaData.CreationOrgin);        //62-68 
            Res += "0";         //69
            Res += "S";        //70
            Res += "N";                           //71 
            Res += FixedLengthString(" ", 29);   //72-100
            Res += FixedLengthString(data.MetaData.CreatedBy, 2);    //101-102 
            // Three of the date fields take today's local date, so the same data written on
            // different days gives different output.
            Res += Date(DateTime.Today);    //103-110 
            Res += Date(DateTime.Today);    //111-118 
            Res += "00000000";   //119-126 
            Res += "00000000";     //127-134
            Res += "00000000";       //135-142 
            Res += Date(DateTime.Today);   //143-150
            Res += "00000000";        //151-158 
            Res += "EUR";              //159-161 
            Res += FixedLengthString(data.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);  //162-171
            Res += Date(data.MetaData.ReceivedOn);     //172-179
            // Trailing blanks fill the header out to its fixed record width.
            Res += FixedLengthString(" ", 131); //180-310 
            writer.WriteLine(Res);
            
            Res = PayerItem;     //1-18
            Res += FixedLengthInt(data.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
            Res += Date(data.Envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
            Res += "001";  
            Res += "009";                  //28-30
            Res += "000";                  //31-33
            Res += "000";                     //34-36 
            Res += "000";                       //37-39
            Res += "000";                   //40-42 
            Res += "000";                 //43-45 
            Res += "000";                   //46-48
            // A missing DocID or DocChangedID is written as 30 blanks, so the field keeps its
            // width and the date that follows stays in place.
            if (data.MetaData.DocID == null)
                Res += FixedLengthString(" ", 30);    //49-78 
            else
                Res += FixedLengthString(data.MetaData.DocID, 30);    //49-78
            if (data.MetaData.DocChangedID == null)
                Res += FixedLengthString(" ", 30);    //79-108 
            else
                Res += FixedLengthString(data.MetaData.DocChangedID, 30);    //79-108
            Res += Date(DateTime.Today);    //109-116 
            Res += FixedLengthString(" ", 140);    //117-256 
            writer.WriteLine(Res);
           
            Res = PayerItem;     //1-18
            Res += "999";        //19-21
            Res += "999";        //22-24
            Res += "999";        //25-27
            Res += "999";        //28-30
            Res += "999";        //31-33
            // The count is fixed at 3: the header, the ID record and this control line itself.
            Res += "00000000000003";   //34-47
            writer.WriteLine(Res);           


        }        
    }
}
