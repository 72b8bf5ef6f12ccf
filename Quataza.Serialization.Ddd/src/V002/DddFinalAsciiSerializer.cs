/*
 * Writes the two closing lines that follow a return in the same writer. The first holds the tax
 * number, form code 999, 27 zeros and the QuatazaID from the metadata. The second repeats 999
 * five times and ends with the total line count, so it must run after all other lines of the
 * return.
 */
#region Using...
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;

#endregion Using...

namespace Quataza.Serialization.Ddd.V002
{
	//====================================================================================================
	// DddFinalAsciiSerializer
	//====================================================================================================
	internal class DddFinalAsciiSerializer : AsciSerializer
	{
		#region Serijalizacija Roota v ASCII



		//====================================================================================================
		/// <summary>
		/// Serijalizacija Roota v ASCII
		/// </summary>
		/// <param name="root">
		/// Root
		/// </param>
		//------------------------------------------------------------------------------------------
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddd.V002.Root v002Root = (Quataza.Classes.Ddd.V002.Root)root;
			var envelope = v002Root.Envelope;

			// sifra zavezanca
			string davcnaStevilkaFromTaxpayer = root.GetEdpTaxPayer().Item;

			// glava obrazca
			string line = "";

			line = davcnaStevilkaFromTaxpayer;

			// 5  Sifra vrste obrazca
			line += "999";

			// Nicle
			line += "000000000000000000000000000";

			// 80 Monitorska oznaka
			line += root.MetaData.QuatazaID;

			writer.WriteLine(line);

			line = "";

			line = davcnaStevilkaFromTaxpayer;

			// Sifra vrste obrazca
			line += "999";

			// 8  Sifra vrste evidence 999 (Finalna evidenca
			line += "999";

			// 11 Sifra obdobja vlaganja
			line += "999";

			// 14 Sifra vrste posla - neznano: OBR_EUMKK,PDPPM, 
			line += "999";

			// 17 Sifra regije
			line += "999";

			// Stevilo vrstic
			line += AsciSerializer.FixedLengthInt( writer.Count + 1, 14 );

			// writer.Count is read after the first closing line has been written, and the + 1
			// counts this line as well. For example, if 12 lines are already written, 13 is stored
			// in 14 positions.
			writer.WriteLine(line);
		} // Serialize1101
		#endregion Serijalizacija Roota v ASCII

	} // class DddFinalAsciiSerializer
}
