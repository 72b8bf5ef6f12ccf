using System;
using System.IO;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Reads a fixed-width return back into a Root and checks that the control record's line count
    /// matches the number of lines read.
    /// </summary>
    internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
    {
        public override IRoot Deserialize(TextReader reader)
        {
            string S;
            Root R = new Root();

            DdpoAsciiDeserializer DdpoD = new DdpoAsciiDeserializer();
            DdpoDocumentAsciiDeserializer DocD = new DdpoDocumentAsciiDeserializer();
            
            
            decimal nm = 0;
            bool nm_set_ok = false;
            while ((S = reader.ReadLine()) != null)
            {
                // The counter includes the control line itself, which matches the Count + 1 that
                // the serializer writes.
                nm++;          
                // The form number is taken before padding, so a line shorter than 20 characters
                // throws here, not in the switch.
                string FormNumber = S.Substring(8, 3) == "999" ? "999" : S.Substring(17, 3);
                // Short lines are padded to 249 characters so that the fixed offsets used below
                // stay within the string.
                if (S.Length < 249)
                    S += new string(' ', 249 - S.Length);
                switch (FormNumber)
                {
                    case "001":

                        DocD.DeserializeLine(S, R);

                        break;
                    case "999":
                        // The 999000 line carries the QuatazaID; the 999999999999999 line is the
                        // control record holding the count.
                        if (S.Substring(8, 6) == "999000")
                            R.MetaData.QuatazaID = S.Substring(38, 36);
                        if (S.Substring(8, 15) == "999999999999999")
                        {
                            nm_set_ok = true;
                            decimal nm2 = decimal.Parse(S.Substring(24, 15));
                            if (nm != nm2)
                                throw (new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!"));
                        }
                        break;
                    default:
                        throw (new Exception("Neustrezna vrstica!"));

                }
            }

            // A file without a control record is rejected even when every line in it parsed.
            if (!nm_set_ok) throw (new Exception("V podatkih ni kontrolne vrstice"));
            return R;
        }
    }
}
