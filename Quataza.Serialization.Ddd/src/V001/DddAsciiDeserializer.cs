/*
 * Builds a Root from a whole text file by reading it line by line and dispatching each line, by
 * its three-character section field at offset 8, to the reader for that section. One reader per
 * section is created up front, and all of them write into the single shared Root. The matching
 * Enclosed flag is set after each successful call. Section 999 lines carry the identifier and the
 * control line, and a control line whose count matches the lines read so far is required. After
 * the loop, Merge on the Att10 reader runs over the finished Root.
 */
using System;
using Quataza.Classes.Ddd.V001;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddAsciiDeserializer : AsciDeserializerBase     
    {
        #region metode IAsciiSerializer


        /// <summary>
        /// Any exception from a section reader, a parse or a control check escapes unhandled, so
        /// the caller gets either a fully read Root or no Root at all. An empty reader yields no
        /// control line and therefore throws.
        /// </summary>
        override public IRoot Deserialize(System.IO.TextReader reader) 
        {

            //Deserializer za dokument
            DddDocumentAsciiDeserializer DDDDocumentserializer = new DddDocumentAsciiDeserializer();

            //Attachment03
            DddAtt03AsciiDeserializer  DddAtt03serializer = new DddAtt03AsciiDeserializer();
            
            //Attachment04
            DddAtt04AsciiDeserializer DddAtt04serializer = new DddAtt04AsciiDeserializer();

            //Attachment05
            DddAtt05AsciiDeserializer DddAtt05serializer = new DddAtt05AsciiDeserializer();

            //Attachment06
            DddAtt06AsciiDeserializer DddAtt06serializer = new DddAtt06AsciiDeserializer();

            //Attachment07
            DddAtt07AsciiDeserializer DddAtt07serializer = new DddAtt07AsciiDeserializer();

            //Attachment08
            DddAtt08AsciiDeserializer DddAtt08serializer = new DddAtt08AsciiDeserializer();

            //Attachment09
            DddAtt09AsciiDeserializer DddAtt09serializer = new DddAtt09AsciiDeserializer();

            //Attachment10
            DddAtt10AsciiDeserializer DddAtt10serializer = new DddAtt10AsciiDeserializer();

            //Attachment11
            DddAtt11AsciiDeserializer DddAtt11serializer = new DddAtt11AsciiDeserializer();

            //Attachment12
            DddAtt12AsciiDeserializer DddAtt12serializer = new DddAtt12AsciiDeserializer();


            
            Root root = new Root();



            //Dolzina datoteke pos vrsticah
            decimal steviloVrstic = 0;
            // Set only by the control line and tested after the loop, so a file without that line
            // fails even when every other line is valid.
            bool obstajaKontrolnaVrstica = false;

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                //beremo datoteko po vrsticah
                steviloVrstic++;

                // The section field is taken before the padding below, so a line shorter than 11
                // characters makes Substring throw ArgumentOutOfRangeException.
                string OddelekVrstice = line.Substring(8, 3);
               


                // Unlike the other section readers, this one is created anew on every pass through
                // the loop.
                DddAtt13AsciiDeserializer DddAtt13serializer = new DddAtt13AsciiDeserializer();
        
              

              //Dopolnjevanje vrstice s presledki
                if (line.Length < 173)
                {
                    // Padding to 173 characters lets the section readers and the 999 checks use
                    // fixed Substring offsets without length tests; longer lines are left
                    // unchanged.
                    line += new String(' ', 173 - line.Length)  ;
                }

                switch (OddelekVrstice)
                {
                    //Dokument
                    case "001":

                        DDDDocumentserializer.DeserializeLine(line, root);

                        break;

                    case "311":
                        DddAtt03serializer.DeserializeLine(line, root);
                        // The flag is set only after DeserializeLine returns, so a line that
                        // throws never marks the attachment as enclosed.
                        root.Envelope.Body.DDD_DDD.EnclosedAtt03 = true;

                        break;

                    case "312":

                        DddAtt04serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt04 = true;

                        break;

                    case "004":
                        DddAtt05serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt05 = true;

                        break;

                    case "005":
                        DddAtt06serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt06 = true;

                        break;

                    case "006":
                        DddAtt07serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt07 = true;
                        break;


                    case "008":
                        DddAtt08serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt08 = true;

                        break;

                    case "009":
                        DddAtt09serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt09 = true;

                        break;

                    case "010":
                        DddAtt10serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt10 = true;

                        break;

                    case "011":
                        DddAtt11serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt11 = true;


                        break;

                    case "012":
                        DddAtt12serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt12 = true;
                        break;

                    case "013":
                        DddAtt13serializer.DeserializeLine(line, root);
                        root.Envelope.Body.DDD_DDD.EnclosedAtt13 = true;
                        break;

                    // The two checks below are independent, and a 999 line that matches neither is
                    // accepted without storing anything.
                    case "999":

                        //Vrstica 999000. Preberemo identifikator
                        if (line.Substring(8, 6) == "999000")
                        {
                            // The identifier is the 36 characters starting at position 38, taken
                            // as they stand, including any padding spaces.
                            root.MetaData.QuatazaID = line.Substring(38, 36);
                        }

                        if (line.Substring(8, 15) == "999999999999999")
                        {
                            obstajaKontrolnaVrstica = true;
                            // The count comes from characters 24 to 38 via decimal.Parse under the
                            // current culture, so a blank or non-numeric field throws
                            // FormatException. The running count already includes this control
                            // line, so three data lines followed by the control line must state 4.
                            decimal steviloVrsticVKontrolniVrstici = decimal.Parse(line.Substring(24, 15));
                            // The comparison uses the count at this moment, so lines after the
                            // control line are not part of it.
                            if (steviloVrstic != steviloVrsticVKontrolniVrstici)
                            {
                                throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                            }

                        }

                        break;

                    //neznani razred
                    default:
                        // Any section code not listed above, including a blank field, stops the
                        // read.
                        throw new Exception("Neustrezna vrstica!");


                }

            }//Konec loopa za datoteko, branja vrstic

            if (obstajaKontrolnaVrstica == false)
            {
                throw new Exception("V podatkih ni kontrolne vrstice");
            }

            //Povežemo določene elemente, domene.
            DddAtt10serializer.Merge(root);

            // Merge has already run over the complete Root, because it is called only after every
            // line is stored and the control check has passed.
            return root;

        }

        #endregion

    }
}
