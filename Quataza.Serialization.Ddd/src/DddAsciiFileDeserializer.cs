/*
 * Reads a whole Ddd return of V002 on, in the layout that those versions' DddAsciiSerializer
 * writes: each line is keyed by tax number, year and "01" (14 characters), followed by the
 * section; the two closing 999 lines carry only the 8-character tax number. Lines of section 001
 * go to the version's own line reader; the attachments (the other sections) have no reader in
 * these versions and are passed over. A conversion, where given, turns the root read into the one
 * that the serializer gives.
 */
using System;
using System.IO;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd
{
    public class DddAsciiFileDeserializer<TRoot> : AsciDeserializerBase where TRoot : IRoot, new()
    {
        readonly Action<string, TRoot> _deserializeLine;
        readonly Func<IRoot, IRoot> _convert;

        public DddAsciiFileDeserializer(Action<string, TRoot> deserializeLine, Func<IRoot, IRoot> convert = null)
        {
            _deserializeLine = deserializeLine;
            _convert = convert;
        }

        public override IRoot Deserialize(TextReader reader)
        {
            TRoot root = new TRoot();
            decimal lines = 0;
            bool controlLine = false;

            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lines++;
                line = line.PadRight(246);

                if (line.Substring(8, 3) == "999")
                {
                    if (line.Substring(8, 6) == "999000")
                        root.MetaData.QuatazaID = line.Substring(38, 36);

                    if (line.Substring(8, 15) == "999999999999999")
                    {
                        controlLine = true;
                        if (lines != decimal.Parse(line.Substring(23, 14)))
                            throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                    }
                }
                else if (line.Substring(14, 3) == "001")
                {
                    _deserializeLine(line, root);
                }
            }

            if (!controlLine)
                throw new Exception("V podatkih ni kontrolne vrstice");

            return _convert == null ? root : _convert(root);
        }
    }
}
