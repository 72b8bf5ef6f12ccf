/*
 * Writes the Att03a attachment as fixed-layout text records, one writer line per record. Each row
 * of att03aA.List becomes a group: a header record of type 001, then type 002 records for every
 * Resource, the Sum1 subtotal, every ObligationToResource entry, the Sum2 subtotal and the
 * TotalSum line, in that order. Every record starts with the same key, built once from the
 * taxpayer, the economic zone and the period end, followed by 351 and the record type. A row
 * counter and a sub-number keep the records of each group apart.
 */
using Quataza.Common;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V006
{
    /// <summary>
    /// FixedLengthInt, FixedLengthString and Date are called unqualified and this file has no using
    /// static, so they come from AsciSerializer or its ancestors.
    /// </summary>
    public class DdpoAtt03aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The cast requires root to be the V006 Ddpo Root, and any other IRoot throws
        /// InvalidCastException before anything is written. An empty List writes nothing at all,
        /// not even a header.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root x = (Root)root;
            Att03a att03aA = x.Envelope.Body.DOD_DDPO.Att03a;

            // Key prefix shared by every record: the taxpayer item, the economic zone number
            // formatted with length 1, and the period end date. It is the same for all rows, so it
            // is computed once before the loop.
            var cobol003Pattern = x.GetEdpTaxPayer().Item + FixedLengthInt(x.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(x.Envelope.Body.DOD_DDPO.PeriodEnd);

            // i numbers the rows and is incremented before use, so the first row is written as 1.
            // Every record of that row carries the same value; for example, all records of the
            // third row pass i = 3 with length 3.
            int i = 0;
            string s;
            foreach (Att03a.RowData item in att03aA.List)
            {
                i++;
                s = "";

                s = cobol003Pattern;
                // 351 opens each record of this attachment and 001 marks the row header. After the
                // row number, five 000 groups fill the slots that 002 records use for the
                // sub-number and the four type fields.
                s += "351";
                s += "001";
                s += FixedLengthInt(i, 3);
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += "000";
                s += FixedLengthString(FormsLoader.GetFormDescription(x).CobolVersion, 5); // obrazec kot v titlu obrazca (16.12.2020)
                s += Date(item.Date);
                s += "00000000";
                // Each branch appends exactly two characters, so any other FormRelatingToType
                // value gets two blanks and the fields after it keep their positions.
                if (item.FormRelatingToType == Att03a.FormRelatingToTypeEnum.RemainingProperty)
                {
                    s += "OP";
                }
                else if (item.FormRelatingToType == Att03a.FormRelatingToTypeEnum.TransferredProperty)
                {                    
                    s += "NP";
                }
                else
                {
                    s += "  ";
                }
                // Join becomes Z, Segmentation becomes D, and any other value becomes a single
                // blank, so this field is always one character wide.
                if (item.TransformationType == Att03a.TransformationTypeEnum.Join)
                {
                    s += "Z";
                }
                else if (item.TransformationType == Att03a.TransformationTypeEnum.Segmentation)
                {
                    s += "D";
                }
                else
                {
                    s += " ";
                }

                s += FixedLengthString(" ", 184);
                writer.WriteLine(s);

                // m is the sub-number within the row. Resources are numbered from 1 upward, so
                // three resources get 1, 2 and 3.
                var m = 0;
                foreach (var resource in item.Resource)
                {
                    m++;

                    s = "";

                    s = cobol003Pattern;
                    s += "351";
                    s += "002";   // vrsta zapisa  
                    s += FixedLengthInt(i, 3);   // zap  
                    s += FixedLengthInt(m, 3);   // podzap
                    s += "000";    // O08-TIP
                    s += "000";    // O11-TIP
                    s += "000";    // O12-TIP
                    s += "000"; // O15-TIP
                    s += "00000000";   // DE
                    s += "00000000";   // DPO 
                    // Each amount is passed to DecToDecNOverpunch with 14 and 2, and the trailing
                    // zeros pad the record after the three amounts.
                    s += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2); //Primerna vrednost vsote
                    s += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2);  // Davčna osnova
                    s += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2);  // Rezerva ali izguba na izdelkih
                    s += new string('0', 144);
                    writer.WriteLine(s);                    
                }

                // vsota o6,o7,o8
                m = 8;
                s = "";

                // The Sum1 subtotal always takes the fixed sub-number 8, however many resources
                // came before it. It is written even when Resource is empty.
                s = cobol003Pattern;
                s += "351";
                s += "002";   // vrsta zapisa  
                s += FixedLengthInt(i, 3);   // zap  
                s += FixedLengthInt(m, 3);   // podzap
                s += "000";    // O08-TIP
                s += "000";    // O11-TIP
                s += "000";    // O12-TIP
                s += "000"; // O15-TIP
                s += "00000000";   // DE
                s += "00000000";   // DPO 
                s += CobolHelper.DecToDecNOverpunch(item.Sum1.FairValue, 14, 2); //Primerna vrednost vsote
                s += CobolHelper.DecToDecNOverpunch(item.Sum1.TaxValue, 14, 2);  // Davčna osnova
                s += CobolHelper.DecToDecNOverpunch(item.Sum1.ReserveOrLoss, 14, 2);  // Rezerva ali izguba na izdelkih
                s += new string('0', 144);
                writer.WriteLine(s);

                //foreach reserve
                foreach (var resource in item.ObligationToResource)
                {
                    // Obligation entries continue counting from the Sum1 sub-number, so the first
                    // obligation gets 9 and the second gets 10.
                    m++;

                    s = "";

                    s = cobol003Pattern;
                    s += "351";
                    s += "002";   // vrsta zapisa  
                    s += FixedLengthInt(i, 3);   // zap  
                    s += FixedLengthInt(m, 3);   // podzap
                    s += "000";    // O08-TIP
                    s += "000";    // O11-TIP
                    s += "000";    // O12-TIP
                    s += "000"; // O15-TIP
                    s += "00000000";   // DE
                    s += "00000000";   // DPO 
                    s += CobolHelper.DecToDecNOverpunch(resource.FairValue, 14, 2); //Primerna vrednost vsote
                    s += CobolHelper.DecToDecNOverpunch(resource.TaxValue, 14, 2);  // Davčna osnova
                    s += CobolHelper.DecToDecNOverpunch(resource.ReserveOrLoss, 14, 2);  // Rezerva ali izguba na izdelkih
                    s += new string('0', 144);
                    writer.WriteLine(s);
                }

                // vsota o6,o7,o8
                m = 11;
                s = "";

                // The Sum2 subtotal takes the fixed sub-number 11 and is written for every row,
                // even when ObligationToResource is empty.
                s = cobol003Pattern;
                s += "351";
                s += "002";   // vrsta zapisa  
                s += FixedLengthInt(i, 3);   // zap  
                s += FixedLengthInt(m, 3);   // podzap
                s += "000";    // O08-TIP
                s += "000";    // O11-TIP
                s += "000";    // O12-TIP
                s += "000"; // O15-TIP
                s += "00000000";   // DE
                s += "00000000";   // DPO 
                s += CobolHelper.DecToDecNOverpunch(item.Sum2.FairValue, 14, 2); //Primerna vrednost vsote
                s += CobolHelper.DecToDecNOverpunch(item.Sum2.TaxValue, 14, 2);  // Davčna osnova
                s += CobolHelper.DecToDecNOverpunch(item.Sum2.ReserveOrLoss, 14, 2);  // Rezerva ali izguba na izdelkih
                s += new string('0', 144);
                writer.WriteLine(s);


                // total       
                m = 12;
                s = "";

                // TotalSum closes the group with sub-number 12. The next iteration then starts a
                // new header with i one higher.
                s = cobol003Pattern;
                s += "351";
                s += "002";   // vrsta zapisa  
                s += FixedLengthInt(i, 3);   // zap  
                s += FixedLengthInt(m, 3);   // podzap
                s += "000";    // O08-TIP
                s += "000";    // O11-TIP
                s += "000";    // O12-TIP
                s += "000"; // O15-TIP
                s += "00000000";   // DE
                s += "00000000";   // DPO 
                s += CobolHelper.DecToDecNOverpunch(item.TotalSum.FairValue, 14, 2); //Primerna vrednost vsote
                s += CobolHelper.DecToDecNOverpunch(item.TotalSum.TaxValue, 14, 2);  // Davčna osnova
                s += CobolHelper.DecToDecNOverpunch(item.TotalSum.ReserveOrLoss, 14, 2);  // Rezerva ali izguba na izdelkih
                s += new string('0', 144);
                writer.WriteLine(s);


            }    
        }
    }
}
