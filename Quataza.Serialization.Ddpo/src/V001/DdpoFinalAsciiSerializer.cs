using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V001
{
    /// <summary>
    /// Writes the closing records of the return: a trailer that carries the QuatazaID, then a
    /// count record. It has to run after every attachment serializer.
    /// </summary>
    class DdpoFinalAsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            MetaData meta = root.MetaData;

            // Every record starts with the taxpayer identifier, as in the attachment serializers.
            String taxPayer = root.GetEdpTaxPayer().Item;

            String line = "";

            // The trailer pairs attachment code 999 with a block of zeros in place of the row
            // fields.
            line = taxPayer;
            line += "999";
            line += "000000000000000000000000000";
            line += String(meta.QuatazaID);
            writer.WriteLine(line);

            line = "";
            // The five 999 groups mark the count record.
            line = taxPayer;
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            line += "999";
            // The count adds one, so it includes this record, which is not yet written. With 40
            // lines already written it writes 41, padded to 14 digits.
            line += FixedLengthInt(writer.Count + 1, 14);

            writer.WriteLine(line);


        }

    }
}
