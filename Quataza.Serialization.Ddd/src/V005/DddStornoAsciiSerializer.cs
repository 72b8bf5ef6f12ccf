/*
 * Writes the cancellation of a DDD return as three fixed-width records: a form header marked with
 * S, a note record naming the document and the changed document, and a trailer. The header and the
 * note begin with the taxpayer item plus the year of PeriodEnd and 01, the trailer with the
 * taxpayer item alone. Several header dates are today's date rather than values taken from the
 * document.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V005;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V005
{
    class DddStornoAsciiSerializer:AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            DDD_DDD form = r.Envelope.Body.DDD_DDD;

            string TaxPayerEdp = r.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value. Otherwise .Value throws InvalidOperationException
            // before anything is written.
            string TaxPayerPeriod = r.GetEdpTaxPayer().Item + FixedLengthString(form.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string s;
            #region Glava obrazca

            s = "";
            s = TaxPayerPeriod;
            s += "001"; // 005 Blok
            s += "001"; // 009 Stevilka dokumenta
            s += "000"; // 012 Zaporedna stevilka glave obrazca
            s += "000"; // 015 Zaporedna stevilka sheeta   
            s += "000"; // 018 Stevilka sheeta 
            s += "000";  // 021 Zaporedna stevilka transakcije
            s += "000";  // 024 Stevilka transakcije 
            s += "000";  // 027  
            s += Date(form.PeriodStart);  // 027    
            s += Date(form.PeriodEnd);  //035 Datum do 
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion,5);
            s += Origin(r.MetaData.CreationOrgin); // 040
            s += "0"; // 041
            // S in this column, and again near the end of the record, marks the header as a
            // cancellation; the normal return writes a blank here.
            s += "S"; // 042
            s += FixedLengthString(" ", 30);  // 043
            s += FixedLengthString(r.MetaData.CreatedBy, 2);  // 073
            // Today's date fills both received-date columns, which the normal header takes from
            // MetaData.
            s += Date(DateTime.Today); // 075
            s += Date(DateTime.Today); // 083
            s += "00000000"; // 091
            s += "00000000"; // 099
            s += "00000000"; //146
            s += Date(DateTime.Today); // 154
            s += "00000000"; // 162
            s += "EUR"; // 170
            s += "S"; // 171
            s += FixedLengthString(" ", 9); // 176
            s += Date(r.MetaData.ReceivedOn); // 185
            s += FixedLengthString(" ", 75); // 194

            writer.WriteLine(s);

            #endregion

            #region Opomba (Document ID)

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "009";  // 009 Stevilka dokumenta
            s += "000";  // 012 Zaporedna stevilka glave obrazca
            s += "000";  // 015 Zaporedna stevilka sheeta   
            s += "000";  // 018 Stevilka sheeta 
            s += "000";  // 021 Zaporedna stevilka transakcije
            s += "000";  // 024 Stevilka transakcije 
            s += "000";  // 027 
            if (r.MetaData.DocID == null)
                s += FixedLengthString(" ", 30); // 033
            else
                s += FixedLengthString(r.MetaData.DocID, 30); // 033
            // DocChangedID, or 30 blanks when it is missing, follows DocID. The normal return's
            // 009 record carries RowGuid in this place instead.
            if (r.MetaData.DocChangedID == null)
                s += FixedLengthString(" ", 30); // 063
            else
                s += FixedLengthString(r.MetaData.DocChangedID, 30); // 063
            s += Date(DateTime.Today); // 095
            s += FixedLengthString(" ", 140); // 103
            writer.WriteLine(s);

            #endregion

            #region Zaključek

            s = "";
            s = TaxPayerEdp;
            s += "999"; // 005
            s += "999"; // 009 Stevilka dokumenta             
            s += "999"; // 012                 
            s += "999"; // 015 
            s += "999"; // 018
            // The count is fixed at 3, the number of lines this method writes. Adding or removing
            // a record here means changing it, unlike the final serializer, which derives its
            // count from writer.Count.
            s += "00000000000003";// 021 Stevilo naslednjih vrstic v obrazcu 

            writer.WriteLine(s);
            #endregion
        }

    }
}
