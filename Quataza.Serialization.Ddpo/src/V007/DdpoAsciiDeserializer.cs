/*
 * Parses a V007 ASCII return line by line into a new Root. Each line is classified by its code:
 * form-001 lines go to DdpoDocumentAsciiDeserializer, and 999 lines either set the QuatazaID or
 * act as the control record, whose count must equal the lines read so far. Any other code, a count
 * mismatch or input with no control record throws.
 */
using System;
using System.IO;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
    {
        public override IRoot Deserialize(TextReader reader)
        {
            string line;
            Root root = new Root();

            DdpoAsciiDeserializer DdpoD = new DdpoAsciiDeserializer();
            DdpoDocumentAsciiDeserializer documentDeserializer = new DdpoDocumentAsciiDeserializer();
            
            
            // The counter includes the control line itself: for two data lines and a control line,
            // the control record must hold 3.
            decimal reachedLines = 0;
            bool lastLineFound = false;
            while ((line = reader.ReadLine()) != null)
            {
                reachedLines++;          
                // The form number is taken before padding, so a line shorter than 20 characters
                // throws here, not in the switch.
                string lineCode = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
                // Padding to 249 characters lets the fixed-offset Substring calls below read short
                // lines without throwing.
                if (line.Length < 249)
                    line += new string(' ', 249 - line.Length);
                switch (lineCode)
                {
                    case "001":

                        documentDeserializer.DeserializeLine(line, root);

                        break;
                    case "999":
                        // The 999000 line carries the QuatazaID; the 999999999999999 line is the
                        // control record holding the count.
                        if (line.Substring(8, 6) == "999000")
                            root.MetaData.QuatazaID = line.Substring(38, 36);
                        if (line.Substring(8, 15) == "999999999999999")
                        {
                            lastLineFound = true;
                            // The count is 15 digits starting at offset 24; a non-numeric value
                            // makes decimal.Parse throw.
                            decimal numberOfLines = decimal.Parse(line.Substring(24, 15));
                            if (reachedLines != numberOfLines)
                                throw (new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!"));
                        }
                        break;
                    default:
                        throw (new Exception("Neustrezna vrstica!"));

                }
            }

            if (!lastLineFound) throw (new Exception("V podatkih ni kontrolne vrstice"));
            return root;
        }
    }
}
