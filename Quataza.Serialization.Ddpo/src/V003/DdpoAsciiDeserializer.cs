/*
 * Reads fixed-width ASCII lines into a new V003 Root. Lines coded 001 go to the document
 * deserializer, a 999000 line supplies the QuatazaID, and a fifteen-nine line is the control row
 * whose count must equal the number of lines read. Any other code throws, and so does input that
 * ends without a control row.
 */
using System;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
	internal class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
	{
		public override IRoot Deserialize(System.IO.TextReader reader)
		{
			string line;
			Root myRoot = new Root();
			DdpoDocumentAsciiDeserializer myDocumentDeserializer = new DdpoDocumentAsciiDeserializer();

			decimal rowCounter = 0;
			bool isControlRow = false; // da vemo, če je bila v podatkih kontrolna vrstica

			while ((line = reader.ReadLine()) != null)
			{
				rowCounter++;
				// A line with 999 at offset 8 is treated as a 999 line; for every other line the
				// code is taken from offset 17.
				string lineCode = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);

				// Short lines are padded to 249 characters so that the fixed-offset Substring
				// calls further on stay in range.
				if (line.Length < 249)
					line = line + new string(' ', 249 - line.Length);

				switch (lineCode)
				{
					case "001":
						{
							myDocumentDeserializer.DeserializeLine(line, myRoot);
							break;
						}
					case "999":
						{
							if (line.Substring(8, 6) == "999000")
								myRoot.MetaData.QuatazaID = line.Substring(38, 36); // QuatazaID
							if (line.Substring(8, 15) == "999999999999999")
							{
								isControlRow = true;
								decimal numberOfLines = decimal.Parse(line.Substring(24, 15));
								// rowCounter already includes the control row itself, so for three
								// input lines the control row must hold the count 3.
								if (rowCounter != numberOfLines)
									throw new Exception(@"Število vrstic se ne ujema s številom v kontrolni vrstici!");
							}
							break;
						}
					default:
						{
							throw new Exception(@"Neustrezna vrstica!");
						}
				}
			}
			if (!isControlRow)
				throw new Exception(@"V podatkih ni kontrolne vrstice");

			return myRoot;
		}
	}
}
