/*
 * Reads a DDPO ASCII file line by line into one Root. Every 001 record is passed to a single
 * DdpoDocumentAsciiDeserializer that fills the same document, the QuatazaID is taken from a 999000
 * record, and the line count is checked against the closing control record. Any other record type,
 * a count mismatch or a missing control record throws, so no partly read document is returned.
 */
namespace Quataza.Serialization.Ddpo.V002
{
    using System;
    using System.IO;
    using Classes.Common.Enumerators;
    using Classes.Ddpo.V002;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Serialization.Common;

    internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
    {
        #region IAsciDeserializer Members

        public override IRoot Deserialize(TextReader reader)
        {
            string line;
            Root doc = new Root();
            DdpoDocumentAsciiDeserializer ddpo = new DdpoDocumentAsciiDeserializer();
            // Counts every line read, the control record included, because the counter is
            // increased before the record is examined. Example: four 001 records plus the control
            // record need the control value 5.
            decimal lines = 0;
            bool correctending = false;
            while ((line = reader.ReadLine()) != null)
            {
                lines++;
                // The sklop field is at offset 8, right after the 8-character EDP prefix, and a
                // line shorter than 20 characters makes Substring throw before the padding below
                // is applied.
                string base_tag = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
                // Padding to 249 characters lets the fixed-offset Substring calls further on read
                // past the end of a short record without throwing.
                if (line.Length < 249)
                {
                    line += new string(' ', 249 - line.Length);
                }
                switch (base_tag)
                {
                    case "001":
                        {
                            ddpo.DeserializeLine(line, doc);
                            break;
                        }
                    case "999": //Check lines for checking file
                        {
                            // A 999000 record holds the QuatazaID, the 36 characters starting at
                            // offset 38.
                            if (line.Substring(8, 6) == "999000")
                            {
                                doc.MetaData.QuatazaID = line.Substring(38, 36);
                            }
                            // decimal.Parse throws a FormatException when the 15 characters at
                            // offset 24 are not a number. Other 999 records are accepted and
                            // ignored.
                            if (line.Substring(8, 15) == "999999999999999")
                            {
                                correctending = true;
                                decimal linecommandcontrol = decimal.Parse(line.Substring(24, 15)); //LinecommandControlValue
                                if (lines != linecommandcontrol)
                                {
                                    throw (new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!"));
                                }
                            }
                            break;
                        }
                    default:
                        throw (new Exception("Neustrezna vrstica!"));
                }
            }
            // Empty input also ends here, because no control record was seen.
            if (!correctending)
            {
                throw (new Exception("V podatkih ni kontrolne vrstice"));
            }
            return doc;
        }

        #endregion
    }
}
