/*
 * Parses a DDPO ASCII file into a new Root one line at a time. Lines coded 001 go to
 * DdpoDocumentAsciiDeserializer, and 999 control lines set the QuatazaID or check the line count.
 * An unknown code, a count mismatch or a missing terminator line throws.
 */
using System;
using System.IO;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V009;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V009
{
    class DdpoAsciiDeserializer : AsciDeserializerBase
    {
        public override IRoot Deserialize(TextReader reader)
        {
            string line;
            var root = new Root();

            var serializerTableDocument = new DdpoDocumentAsciiDeserializer();

            // Every line read is counted, control lines included, so the terminator's own line is
            // part of the total it is checked against.
            decimal reachedLines = 0;
            bool lastLineFound = false;

            while ((line = reader.ReadLine()) != null)
            {
                reachedLines++;

                // The code is taken before padding, so a line shorter than 20 characters throws
                // here.
                var lineCode = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
                // Padding to 249 characters lets the fixed-offset Substring calls further on read
                // short lines without running past the end.
                if (line.Length < 249)
                {
                    line = line + new string(' ', 249 - line.Length);
                }

                switch (lineCode)
                {
                    // DOD-DDPO (Obrazec DDPO)
                    case "001":
                        serializerTableDocument.DeserializeLine(line, root);
                        break;
                    // KONTROLNA VRSTICA
                    case "999":
                        // "999000" at offset 8 marks the header control line, whose 36-character
                        // QuatazaID starts at offset 38.
                        if (line.Substring(8, 6) == "999000")
                        {
                            var quatazaId = line.Substring(38, 36);
                            root.MetaData.QuatazaID = quatazaId;
                        }
                        // The line with five "999" groups is the terminator. For example, a file
                        // of one header control line, 40 data lines and the terminator must carry
                        // 42, because reachedLines is 42 when this line is read.
                        if (line.Substring(8, 15) == "999999999999999")
                        {
                            lastLineFound = true;
                            var numberOfLines = decimal.Parse(line.Substring(24, 15));
                            if (reachedLines != numberOfLines)
                            {
                                throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                            }
                        }
                        break;
                    default:
                        throw new Exception("Neustrezna vrstica!");
                }
            }

            // A file that ends without a terminator line is rejected even if every line before it
            // parsed.
            if (!lastLineFound)
            {
                throw new Exception("V podatkih ni kontrolne vrstice");
            }

            return root;
        }
    }
}
