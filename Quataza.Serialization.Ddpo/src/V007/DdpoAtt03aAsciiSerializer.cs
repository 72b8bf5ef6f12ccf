using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Writes attachment 03a: for each row, a header (sub-record 001), then resource lines,
    /// subtotals and a total (sub-record 002).
    /// </summary>
    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {       
        /// <summary>
        /// The cast throws InvalidCastException when root is not a V007 Root. With an empty List,
        /// the loop never runs and nothing is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var data = (Root)root;
            Envelope envelope = (Envelope)data.Envelope;
            var ddpo = envelope.Body.DOD_DDPO;
            var att03a = ddpo.Att03a;
            string PayerItem = data.GetEdpTaxPayer().Item;
            string Res = data.GetEdpTaxPayer().Item + FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(envelope.Body.DOD_DDPO.PeriodEnd);

            // iX numbers the rows from 1 and is written in a 3-digit field, so each row's records
            // carry their own row number.
            int iX = 0;
            // Each row writes 1 + resources + 1 + obligations + 2 lines. For example, 3 resources
            // and 2 obligations give 1 + 3 + 1 + 2 + 2 = 9 lines.
            foreach (Att03a.RowData row in att03a.List)
            {
                iX++;
                Res = "";
                Res = PayerItem;     //1-18
                Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                Res += "351";          //28-30 
                Res += "001";                //31-33
                // The row number is the position in List, counted from 1. The third row writes 3
                // here and in every 002 record that follows it.
                Res += FixedLengthInt(iX, 3);                     //34-36 
                Res += "000";                       //37-39
                Res += "000";                   //40-42 
                Res += "000";                 //43-45 
                Res += "000";                   //46-48
                // This eighth 3-character group makes the code block 24 characters long, the same
                // as in the 002 records below.
                Res += "000";
                // The form description is looked up again for every row, so each header carries
                // the version current at that call.
                Res += FixedLengthString(FormsLoader.GetFormDescription(data).CobolVersion, 5); //49-53
                Res += Date(row.Date);            //54-61
                Res += "00000000";              //62-69
                // RemainingProperty writes OP and TransferredProperty writes NP. Any other value
                // writes two blanks, so the field keeps its width either way.
                if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                    Res += "OP";                 //70-71
                else if (row.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                    Res += "NP";
                else Res += "  ";
                // Join writes Z and Segmentation writes D. Any other value writes one blank, so
                // the field after it does not shift.
                if (row.TransformationType == Att03a.TransformationTypeEnum.Join)
                    Res += "Z";                 //72
                else if (row.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                    Res += "D";
                else Res += " ";
                // The 184 blanks fill the record to a fixed length; the position comment here does
                // not follow from the fields before it.
                Res += FixedLengthString(" ", 184);            //84-255
                
                // The header is written before all of its 002 records, so a row's block always
                // opens with sub-record 001.
                writer.WriteLine(Res);

                // Resource lines are numbered from 1 upward, and the sum line is then fixed at 8,
                // so up to 7 resource lines are assumed to fit before the sum.
                int iR = 0;
                foreach (Att03a.ResourceData resource in row.Resource)
                {
                    iR++;
                    Res = "";
                    Res = PayerItem;     //1-18
                    Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                    Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                    Res += "351";          //28-30 
                    Res += "002";                //31-33
                    Res += FixedLengthInt(iX, 3);                     //34-36 
                    Res += FixedLengthInt(iR, 3);                       //37-39
                    Res += "000";                   //40-42 
                    Res += "000";                 //43-45 
                    Res += "000";                   //46-48
                    Res += "000";
                    Res += "00000000";
                    Res += "00000000";
                    // Each amount is written as 14 digits with 2 decimals in overpunch form, where
                    // the sign is carried in the last digit.
                    Res += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2);
                    Res += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2);
                    Res += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2);
                    // Each amount takes the 14 characters requested, 42 in all, and the 144 zeros
                    // then fill out the record.
                    Res += new string('0', 144);
                    writer.WriteLine(Res);
                }
                // The first subtotal always uses line number 8, whatever the number of resources
                // written before it.
                iR = 8;
                Res = "";
                Res = PayerItem;     //1-18
                Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                Res += "351";          //28-30 
                Res += "002";                //31-33
                Res += FixedLengthInt(iX, 3);                     //34-36 
                Res += FixedLengthInt(iR, 3);                       //37-39
                Res += "000";                   //40-42 
                Res += "000";                 //43-45 
                Res += "000";                   //46-48
                Res += "000";
                Res += "00000000";
                Res += "00000000";
                // Sum1 is written exactly as stored in the row. It is not recomputed from the
                // resource lines, so it matches them only if the caller keeps it in step.
                Res += CobolHelper.DecToDecNOverpunch(row.Sum1.FairValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.Sum1.TaxValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.Sum1.ReserveOrLoss, 14, 2);
                Res += new string('0', 144);
                writer.WriteLine(Res);

                // Obligation lines continue from 8, giving 9 and 10 with two entries; the second
                // subtotal is fixed at 11, so more than two entries would reach or pass that
                // number.
                foreach (Att03a.ResourceData resource in row.ObligationToResource)
                {
                    iR++;
                    Res = "";
                    Res = PayerItem;     //1-18
                    Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                    Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                    Res += "351";          //28-30 
                    Res += "002";                //31-33
                    Res += FixedLengthInt(iX, 3);                     //34-36 
                    Res += FixedLengthInt(iR, 3);                       //37-39
                    Res += "000";                   //40-42 
                    Res += "000";                 //43-45 
                    Res += "000";                   //46-48
                    Res += "000";
                    Res += "00000000";
                    Res += "00000000";
                    Res += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2);
                    Res += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2);
                    Res += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2);
                    Res += new string('0', 144);
                    writer.WriteLine(Res);
                }

                // Line 11 is the second subtotal and line 12 below it is the row total; both are
                // written even when the lists are empty.
                iR = 11;
                Res = "";
                Res = PayerItem;     //1-18
                Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                Res += "351";          //28-30 
                Res += "002";                //31-33
                Res += FixedLengthInt(iX, 3);                     //34-36 
                Res += FixedLengthInt(iR, 3);                       //37-39
                Res += "000";                   //40-42 
                Res += "000";                 //43-45 
                Res += "000";                   //46-48
                Res += "000";
                Res += "00000000";
                Res += "00000000";
                // Sum2 is written as stored and is not derived from the obligation lines above.
                Res += CobolHelper.DecToDecNOverpunch(row.Sum2.FairValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.Sum2.TaxValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.Sum2.ReserveOrLoss, 14, 2);
                Res += new string('0', 144);
                writer.WriteLine(Res);
     
                iR = 12;
                Res = "";
                Res = PayerItem;     //1-18
                Res += FixedLengthInt(envelope.Body.DOD_DDPO.EconomicZoneNo, 1);   //19 
                Res += Date(envelope.Body.DOD_DDPO.PeriodEnd);     //20-27  
                Res += "351";          //28-30 
                Res += "002";                //31-33
                Res += FixedLengthInt(iX, 3);                     //34-36 
                Res += FixedLengthInt(iR, 3);                       //37-39
                Res += "000";                   //40-42 
                Res += "000";                 //43-45 
                Res += "000";                   //46-48
                Res += "000";
                Res += "00000000";
                Res += "00000000";
                // TotalSum is written as stored, not added up from Sum1 and Sum2. The next row
                // then starts again with its own header, and its line numbers restart at 1.
                Res += CobolHelper.DecToDecNOverpunch(row.TotalSum.FairValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.TotalSum.TaxValue, 14, 2);
                Res += CobolHelper.DecToDecNOverpunch(row.TotalSum.ReserveOrLoss, 14, 2);
                Res += new string('0', 144);
                writer.WriteLine(Res);
            }
        }
    }
}
