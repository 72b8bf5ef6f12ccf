/*
 * Writes the two closing lines of a DDPO ASCII export. The first is a control line with form code
 * 999, a run of zeros and the QuatazaID. The second is a terminator of five "999" groups followed
 * by the total line count.
 */
using System;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	class DdpoFinalAsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;

			var item = root.GetEdpTaxPayer().Item;

			string line = "";

			line = item;
			line += "999"; // sifra obrazca DDPO == 999
			line += "000000000000000000000000000";
            line += String(root.MetaData.QuatazaID);
            writer.WriteLine(line);


			line = "";

			line = item;
			line += "999"; // sifra vrstice
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			// Adds one to writer.Count so the total also counts this terminator line, which the
			// deserializer's line-count check depends on.
			line += FixedLengthInt(writer.Count + 1, 14);

			writer.WriteLine(line);
		}
	}
}
