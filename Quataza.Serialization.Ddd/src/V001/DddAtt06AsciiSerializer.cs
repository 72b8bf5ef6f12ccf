/*
 * Writes attachment 06 of a declaration as fixed-width text lines, each built by string
 * concatenation and passed to the writer in a fixed order: one header line, up to eight period
 * lines, then one totals line. Every line begins with the taxpayer identifier, then form type 005,
 * a document type (001 for the header, 002 for the rest) and three three-digit fields. A period
 * line is written only when that period has both dates, and each period keeps a fixed block
 * number, so a skipped period leaves a gap rather than renumbering the rest. Dates and amounts are
 * formatted by the inherited Date and Amount helpers.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    class DddAtt06AsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The root must be the concrete Root type; any other IRoot makes the cast throw
        /// InvalidCastException before anything is written. Lines go to the writer as soon as each
        /// is built, so an exception partway through, such as a NullReferenceException from a
        /// missing Att06 or period object, leaves the header and any earlier lines already written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {

            Root doc = (Root)root;
            // Read once and put at the start of every line, so all lines of the attachment carry
            // the same key; since fields are simply concatenated, every later column shifts with
            // the length of this value.
            string edpTp = doc.GetEdpTaxPayer().Item;

            #region B01Logo    
            string logoRecord = "";

            logoRecord = edpTp;
            logoRecord += "005";    //Form type logo;
            logoRecord += "001";    //Docuemnt type = logo 
            logoRecord += "000";    //Page
            logoRecord += "000";    //Block
            logoRecord += "000";    //Record
            // The version text comes from the form description FormsLoader returns for this
            // document, not from a constant in this class.
            logoRecord += FormsLoader.GetFormDescription(doc).CobolVersion;    //Version of COBOL fill
            // The header carries the period of the whole declaration from DDD_DDD, not the periods
            // of the attachment, and these dates go to Date without the HasValue check used for
            // the period lines below.
            logoRecord += Date(doc.Envelope.Body.DDD_DDD.PeriodStart);
            logoRecord += Date(doc.Envelope.Body.DDD_DDD.PeriodEnd);

            writer.WriteLine(logoRecord);

            #endregion

                    
             // Periods are visited from N7 down to N while block numbers rise: N7 is block 001, N6
             // is 002, and so on to N at 008. A period with only one of its two dates, or neither,
             // produces no line, and the others keep their numbers; for example, if only N3 and N
             // are dated, the output holds blocks 005 and 008 only.
             if((doc.Envelope.Body.DDD_DDD.Att06.N7.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N7.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "001";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N7.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N7.PeriodEnd);
               // Five amounts, E10 to E50, follow the dates in the same order as E10Sum to E50Sum
               // in the totals line, so the k-th amount of a period line lines up with the k-th
               // total.
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N7.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N7.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N7.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N7.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N7.E50);

               // Written before the next period is examined, so period lines come out in ascending
               // block order 001 to 008.
               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N6.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N6.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "002";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N6.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N6.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N6.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N6.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N6.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N6.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N6.E50);

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N5.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N5.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "003";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N5.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N5.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N5.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N5.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N5.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N5.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N5.E50);

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N4.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N4.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "004";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N4.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N4.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N4.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N4.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N4.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N4.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N4.E50);

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N3.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N3.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "005";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N3.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N3.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N3.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N3.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N3.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N3.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N3.E50);

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N2.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N2.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "006";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N2.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N2.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N2.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N2.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N2.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N2.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N2.E50);

               writer.WriteLine(block);
             
             }

             if((doc.Envelope.Body.DDD_DDD.Att06.N1.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N1.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "007";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N1.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N1.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N1.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N1.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N1.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N1.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N1.E50);

               writer.WriteLine(block);
             
             }


             // N is the last period visited and gets block 008, the highest number below the
             // totals block 999.
             if((doc.Envelope.Body.DDD_DDD.Att06.N.PeriodStart.HasValue)&&
                (doc.Envelope.Body.DDD_DDD.Att06.N.PeriodEnd.HasValue))
             {
               string block = "";
               block = edpTp;
               block += "005";
               block += "002";    //Document type = block 
               block += "008";    //Block
               block += "000";    //Page
               block += "000";    //Record
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N.PeriodStart);
               block += Date(doc.Envelope.Body.DDD_DDD.Att06.N.PeriodEnd);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N.E10);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N.E20);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N.E30);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N.E40);
               block += Amount(doc.Envelope.Body.DDD_DDD.Att06.N.E50);

               writer.WriteLine(block);
             
             }


            #region Sum Blok
            // The totals line is always written, even when no period line was; its block number
            // 999 is above every period block and it is the last line written.
            string sumBlock = "";

            sumBlock = edpTp;
            sumBlock += "005";    //Form type = DDD
            sumBlock += "002";    //Document type = block 
            sumBlock += "999";    //Block
            sumBlock += "000";    //Page
            sumBlock += "000";    //Record
            // Blanks stand where period lines carry start and end dates, so the amount columns
            // line up with those of period lines when Date yields eight characters.
            sumBlock += new string(' ', 8);
            sumBlock += new string(' ', 8); 
            // Totals are read as stored in E10Sum to E50Sum; they are not added up from the period
            // amounts written above, so nothing here checks that the two agree.
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att06.E10Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att06.E20Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att06.E30Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att06.E40Sum);
            sumBlock += Amount(doc.Envelope.Body.DDD_DDD.Att06.E50Sum);
            
            writer.WriteLine(sumBlock);

            #endregion
                       
        }
    }

}
