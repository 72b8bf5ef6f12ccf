/*
 * Parses fixed-width DDPO V006 lines into a new Root. Each line is classified by form code and
 * padded to 249 characters. Form 001 lines go to the document deserializer, and 999 lines supply
 * either the QuatazaID or the control count. Any other code throws. Reading also fails when no
 * control line appears or when its count differs from the number of lines read.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Serialization.Ddpo.V006
{
	class DdpoAsciiDeserializer : AsciDeserializerBase, IAsciDeserializer
	{
		public override IRoot Deserialize(TextReader reader)
		{
			string line;
			Root root = new Root();
			DdpoAsciiDeserializer ddpoAsciiDeserializer = new DdpoAsciiDeserializer();
			DdpoDocumentAsciiDeserializer ddpoDocumentAsciiDeserializer = new DdpoDocumentAsciiDeserializer();
			Decimal lastProcessedRowNum = 0;
			Boolean allRowsHaveBeenProcessed = false;

			while ((line = reader.ReadLine()) != null)
			{
				// The counter includes the control line, so a file of four lines must carry 4 in
				// its control field.
				lastProcessedRowNum++;

				// The form code is taken before padding, so any line shorter than 20 characters
				// throws ArgumentOutOfRangeException.
				string formID = line.Substring(8, 3) == "999" ? "999" : line.Substring(17, 3);

				if (line.Length < 249)
				{
					// Padding lets later fixed-offset Substring calls on short lines return blanks
					// instead of throwing.
					line += new string(' ', 249 - line.Length);
				}

				if (formID == "001")
				{
					ddpoDocumentAsciiDeserializer.DeserializeLine(line, root);
				}
				else if (formID == "999")
				{
					if (line.Substring(8, 6) == "999000")
					{
						// The identifier is the 36 characters starting at offset 38.
						root.MetaData.QuatazaID = line.Substring(38, 36);
					}
					if (line.Substring(8, 15) == "999999999999999")
					{
						allRowsHaveBeenProcessed = true;
						// The count field is the 15 characters at offset 24, parsed as a decimal.
						if (lastProcessedRowNum != decimal.Parse(line.Substring(24, 15)))
							throw new Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
					}
				}
				else
				{
					throw new Exception("Neustrezna vrstica!");
				}
			}
			if (!allRowsHaveBeenProcessed)
				throw new Exception("V podatkih ni kontrolne vrstice");

			return root;
		}
		public DdpoAsciiDeserializer() : base() { }

	}
}
