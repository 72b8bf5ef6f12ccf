using System;
using System.IO;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	/// <summary>
	/// Reads a fixed-width file back into a Root and checks that the line count matches the number
	/// stored in the control record.
	/// </summary>
	internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
	{
		public override IRoot Deserialize(TextReader reader)
		{
			string line;
			Root root = new Root();
			
			// This instance is never used; only documentDeserializer takes part.
			var deserializer = new DdpoAsciiDeserializer();
			var documentDeserializer = new DdpoDocumentAsciiDeserializer();

			// Counts every line read, including the control record itself, because it is compared
			// with the stored count.
			decimal indexLine = 0;
			bool foundControllLine = false;
			while ((line = reader.ReadLine()) != null)
			{
				indexLine++;
				// The document id sits at positions 8 to 10; it is read before padding, so a line
				// shorter than 20 characters throws here.
				var documentId = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);
				//if line is shorter than 249 characters, fill with spaces
				if (line.Length < 249)
				{
					// Short lines are padded to 249 characters so the fixed-position substrings
					// below stay in range.
					line = line + new string(' ', 249 - line.Length);
				}
				
				switch (documentId)
				{
					// Only document 001 is parsed into the root; any id other than 001 or 999
					// stops the read.
					case "001":
						documentDeserializer.DeserializeLine(line, root);
						break;					
					case "999":
						//preverimo kontrolno vrstico
						if (line.Substring(8, 6) == "999000")
						{
							// A 999000 record carries the identifier at positions 38 to 73.
							root.MetaData.QuatazaID = line.Substring(38, 36);
						}
						// The control record is marked by fifteen nines from position 8; its count
						// is at positions 24 to 38 and must equal the lines read so far.
						if (line.Substring(8, 15) == "999999999999999")
						{
							foundControllLine = true;
							if (indexLine != decimal.Parse(line.Substring(24, 15)))
							{
								throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
							}
						}
						break;
					default:
						throw new Exception("Neustrezna vrstica!");				
				}
			}
			//preverimo če smo našli kontrolno vrstico, sicer lahko podatki niso dobri
			if (!foundControllLine)
			{
				throw new Exception("V podatkih ni kontrolne vrstice");
			}
			return root;
		}
	}
}
