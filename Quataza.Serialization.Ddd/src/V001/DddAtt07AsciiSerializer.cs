/*
 * Writes attachment 07 as fixed-width text lines in the same layout as attachment 06 but under
 * form type 006: a header line, up to seven period lines for N6 down to N, and a totals line. Each
 * line is the taxpayer identifier followed by form type, document type and three three-digit
 * fields, then dates and amounts from the inherited Date and Amount helpers. A period is written
 * only when both its start and end dates are set, and each period has a fixed block number, so
 * omitted periods leave gaps. Every period line and the totals line carry eight amounts, E10 to
 * E80.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    class DddAtt07AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The IRoot must be the concrete Root, otherwise the cast throws InvalidCastException and
        /// nothing is written. Because each line is written right after it is built, a
        /// NullReferenceException from a missing Att07 or period object stops the output after the
        /// lines already sent.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {

            Root doc = (Root)root;
            // Shared prefix of every line; it is read once, so GetEdpTaxPayer is called once per
            // call of Serialize.
            string edpTp = doc.GetEdpTaxPayer().Item;

            #region B01Logo    
            string logoRecord = "";

            logoRecord = edpTp;
            // Same position that holds 005 in attachment 06; every line this method writes repeats
            // 006 here.
            logoRecord += "006";    //Form type logo;
            logoRecord += "001";    //Docuemnt type = logo 
            logoRecord += "000";    //Page
            logoRecord += "000";    //Block
            logoRecord += "000";    //Record
            // The version text comes from the form description FormsLoader returns for this
            // document, not from a constant in this class.
            logoRecord += FormsLoader.GetFormDescription(doc).CobolVersion;    //Version of COBOL fill
            // Header dates are the declaration period read from DDD_DDD rather than from Att07,
            // and they are not checked for HasValue before Date is called.
            logoRecord += Date(doc.Envelope.Body.DDD_DDD.PeriodStart);
            logoRecord += Date(doc.Envelope.Body.DDD_DDD.PeriodEnd);

            writer.WriteLine(logoRecord);

            #endregion

                    
             
             // Att07 has one period fewer than attachment 06: N6 is visited first and gets block
             // 001, with numbers rising to 007 for N. The two-date check drops a half-filled
             // period without notice; if N6 has no end date, the first line after the header is
             // block 002 or later.
             if((doc.Envelope.Body.DDD_DDD.Att07.N6.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N6.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "001";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N6.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N6.PeriodEnd);
               // Eight amounts follow the dates, E10 through E80, in the same order as the totals
               // E10Sum to E80Sum at the end.
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E50);
               // E60 to E80 are the three amounts that attachment 06 lacks; adding or removing an
               // amount changes line width, and period and totals lines keep equal length only if
               // the change is made in every period block and in the totals line.
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N6.E80); 

               // Written before the next period is examined, so the output follows the N6-to-N
               // order, which is ascending block order.
               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att07.N5.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N5.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "002";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N5.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N5.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N5.E80); 
               
               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att07.N4.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N4.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "003";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N4.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N4.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N4.E80); 

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att07.N3.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N3.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "004";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N3.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N3.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N3.E80); 

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att07.N2.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N2.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "005";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N2.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N2.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N2.E80); 
               
               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att07.N1.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N1.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "006";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N1.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N1.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N1.E80); 

               writer.WriteLine(block);
             
             }

             // N, the last period visited, gets block 007; no block 008 is written by this method.
             if((doc.Envelope.Body.DDD_DDD.Att07.N.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att07.N.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "006";
               block += "002";    //Document type = block 
               block += "007";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att07.N.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E50);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E60);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E70);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att07.N.E80); 
               
               writer.WriteLine(block);
             
             }



            #region Sum Blok
            // The totals line is unconditional: with no dated period at all, the output is just
            // the header and this line.
            string sumBlock = "";

            sumBlock = edpTp;
            sumBlock += "006";    //Form type = DDD
            sumBlock += "002";    //Document type = block 
            sumBlock += "999";    //Block
            sumBlock += "000";    //Page
            sumBlock += "000";    //Record
            // Two blank eight-character fields take the place of the start and end dates of period
            // lines, keeping the eight amounts in the same columns when Date output is eight
            // characters wide.
            sumBlock += new string(' ', 8);
            sumBlock += new string(' ', 8); 
            // Totals are taken as stored in E10Sum to E80Sum; this code never adds up the period
            // amounts, so a mismatch between totals and period lines passes through unchanged.
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E10Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E20Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E30Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E40Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E50Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E60Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E70Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att07.E80Sum);
            
            // Last line written for the attachment; nothing follows it in this method.
            writer.WriteLine(sumBlock);

            #endregion

            
        }
    }

}
