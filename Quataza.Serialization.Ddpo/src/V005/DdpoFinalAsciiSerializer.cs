/*
 * Writes the last two lines of the V005 DDPO ASCII output. The first holds the tax payer
 * identifier, a 999 marker, zero padding and the QuatazaID. The second is a control line of five
 * 999 groups and a 14-digit line count.
 */
using System;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
	class DdpoFinalAsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V005.Envelope _envelope = ((Classes.Ddpo.V005.Root)root).Envelope;
			string edp = root.GetEdpTaxPayer().Item;

			string line = "";
			line = edp;
			line += "999";
			line += "000000000000000000000000000";
			line += String(root.MetaData.QuatazaID);
			writer.WriteLine(line);

			line = "";
			line = edp;
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			// Adding one counts this control line itself, so with 12 lines already in the writer
			// the field carries 13.
			line += FixedLengthInt(writer.Count + 1, 14);
			writer.WriteLine(line);
		}

		public DdpoFinalAsciiSerializer() : base() { }

	}
}
