/*
 * Reads a DDPO text file line by line into a Root, sorting each line by a three-character record
 * type. Type "001" lines go to DdpoDocumentAsciiDeserializer, "999" lines give the Quataza ID or
 * the control line with the expected line count, and any other type throws. A successful return
 * therefore means a control line was seen and matched.
 */
namespace Quataza.Serialization.Ddpo.V005
{
    using System;
    using System.IO;
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
    {
        public override IRoot Deserialize(TextReader reader)
        {
            String line;
            var document = new Root();
            var deserializer = new DdpoAsciiDeserializer();
            var docDerserilizer = new DdpoDocumentAsciiDeserializer();

            Decimal numberOfLines = 0;
            bool hasControlLine = false;
            while ((line = reader.ReadLine()) != null)
            {
                numberOfLines++;
                // Short lines are padded to 249 characters so the fixed-offset Substring calls
                // below never run past the end; longer lines are left as they are.
                if (line.Length < 249)
                {
                    line += new string(' ', 249 - line.Length);
                }
                // A "999" at offset 8 marks a trailer line; otherwise the type sits at offset 17.
                // An empty line becomes all spaces, gives type "   " and is rejected by the
                // default branch.
                var recordType = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
                Decimal lastLine;
                switch (recordType)
                {
                    case "001":
                        docDerserilizer.DeserializeLine(line, document);
                        break;
                    case "999":
                        // quataza ID je v vsakem primeru v 999000, zato tako:
                        if (line.Substring(8, 6) == "999000")
                        {
                            document.MetaData.QuatazaID = line.Substring(38, 36);
                        }

                        // preverimo če kontrolna vrstica (v tej vrstici se nahaja informacija o številu vrstic)
                        if (line.Substring(8, 15) == "999999999999999")
                        {
                            hasControlLine = true;
                            // The count includes the control line itself, so it must equal that
                            // line's 1-based position; a blank or non-numeric field makes
                            // decimal.Parse throw. Lines after it are still dispatched but never
                            // counted against it.
                            lastLine = decimal.Parse(line.Substring(24, 15));
                            if(numberOfLines != lastLine)
                            {
                                throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                            }
                        }

                        break;
                    default:
                        throw new Exception("Neustrezna vrstica!");
                }
            }
            if(!hasControlLine)
            {
                throw new Exception("V podatkih ni kontrolne vrstice");
            }

            return document;
        }
    }
}
