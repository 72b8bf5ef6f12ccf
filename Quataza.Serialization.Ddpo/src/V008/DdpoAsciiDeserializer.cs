/*
 * Reads a fixed-width text submission line by line into a new Root and routes each line by a
 * three-character part code. Part 001 lines go to the document line deserializer, which fills the
 * Root. Part 999 lines carry the identifier and the closing control line. Any other code throws.
 * The control line's declared line count must equal the lines read so far, and reading fails if no
 * control line appears.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using System;
    using System.IO;

    using Quataza.Common.Interfaces;
    using Quataza.Classes.Ddpo.V008;
    using Quataza.Serialization.Common;

    internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
    {
        public override IRoot Deserialize(TextReader reader)
        {
            string line;

            var result = new Root();
            var form = new DdpoAsciiDeserializer();
            var doc = new DdpoDocumentAsciiDeserializer();

            // Counted before each line is checked, so the control line counts itself: two document
            // lines, the identifier line and the control line give 4 at the check.
            decimal count = 0;
            bool atHasEnd = false;

            while ((line = reader.ReadLine()) != null)
            {
                count++;
                // The part code is taken before padding, so a line shorter than 20 characters
                // throws here instead of being padded.
                string PART = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
                // Padding to 249 keeps the fixed-offset reads below, such as the identifier at 38
                // to 73, from throwing when trailing spaces were trimmed.
                if (line.Length < 249)
                {
                    line = line + new String(' ', 249 - line.Length);
                }

                switch (PART)
                {
                    case "001":
                        doc.DeserializeLine(line, result);
                        break;

                    // A line with 999 at offset 8 lands here whatever sits at 17 to 19.
                    case "999":
                        if (line.Substring(8, 6) == "999000")
                        {
                            result.MetaData.QuatazaID = line.Substring(38, 36);
                        }
                        if (line.Substring(8, 15) == "999999999999999")
                        {
                            atHasEnd = true;
                            decimal numberOfLines = decimal.Parse(line.Substring(24, 15));
                            // Only lines read up to the control line are compared; any later lines
                            // are counted but not checked again.
                            if (count != numberOfLines)
                                throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                        }
                        break;

                    default:
                        throw new Exception("Neustrezna vrstica!");
                }
            }

            if (!atHasEnd)
            {
                throw new Exception("V podatkih ni kontrolne vrstice");
            }

            return result;
        }
    }
}
