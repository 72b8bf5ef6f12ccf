/*
 * Produces the complete ASCII output for a V003 root. Processing type S writes only the
 * cancellation lines and returns at once. Every other type writes the main document, then each
 * attachment whose Enclosed flag is set in a fixed order, then any document errors, and finally
 * the closing lines. Each part serializer appends lines to the same writer, so the order of the
 * calls here is the order of the lines in the output.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
	internal class DdpoAsciiSerializer : AsciSerializerBase
	{
		protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
		{
			#region Cast
			Classes.Ddpo.V003.Root myRoot = (Classes.Ddpo.V003.Root)root;
			// The taxpayer item is read once here because the document errors serializer needs it
			// as its key.
			string edp = root.GetEdpTaxPayer().Item;
			Classes.Ddpo.V003.Envelope Envelope = ((Classes.Ddpo.V003.Root)root).Envelope;
			#endregion

			#region Serialize Form
			// The early return also skips the final serializer, so output of type S consists only
			// of the three cancellation lines.
			if (myRoot.MetaData.ProcessingType == Classes.Common.Enumerators.ProcessingTypeEnum.S)
			{
				DdpoStornoAsciiSerializer stornoSerializer;
				stornoSerializer = new DdpoStornoAsciiSerializer();
				stornoSerializer.Serialize(writer, root);
				return;
			}
			else
			{
				DdpoDocumentAsciiSerializer documentSerializer;
				documentSerializer = new DdpoDocumentAsciiSerializer();
				// The main document lines always come first in the regular path, ahead of any
				// attachment.
				documentSerializer.Serialize(writer, root);

				// Each attachment depends on its own Enclosed flag alone: a false flag writes
				// nothing for that attachment, and a true flag writes its lines right after those
				// of the attachments before it in this list.
				if (Envelope.Body.DOD_DDPO.EnclosedAtt03a)
				{
					DdpoAtt03aAsciiSerializer Att03aSerializer;
					Att03aSerializer = new DdpoAtt03aAsciiSerializer();
					Att03aSerializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt04)
				{
					DdpoAtt04AsciiSerializer Att04Serializer;
					Att04Serializer = new DdpoAtt04AsciiSerializer();
					Att04Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt05)
				{
					DdpoAtt05AsciiSerializer Att05Serializer;
					Att05Serializer = new DdpoAtt05AsciiSerializer();
					Att05Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt06)
				{
					DdpoAtt06AsciiSerializer Att06Serializer;
					Att06Serializer = new DdpoAtt06AsciiSerializer();
					Att06Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt07a)
				{
					DdpoAtt07aAsciiSerializer Att07aSerializer;
					Att07aSerializer = new DdpoAtt07aAsciiSerializer();
					Att07aSerializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
				{
					DdpoAtt07a1AsciiSerializer Att07a1Serializer;
					Att07a1Serializer = new DdpoAtt07a1AsciiSerializer();
					Att07a1Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt07b)
				{
					DdpoAtt07bAsciiSerializer Att07bSerializer;
					Att07bSerializer = new DdpoAtt07bAsciiSerializer();
					Att07bSerializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
				{
					DdpoAtt07b1AsciiSerializer Att07b1Serializer;
					Att07b1Serializer = new DdpoAtt07b1AsciiSerializer();
					Att07b1Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt08)
				{
					DdpoAtt08AsciiSerializer Att08Serializer;
					Att08Serializer = new DdpoAtt08AsciiSerializer();
					Att08Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt09)
				{
					DdpoAtt09AsciiSerializer Att09Serializer;
					Att09Serializer = new DdpoAtt09AsciiSerializer();
					Att09Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt10)
				{
					DdpoAtt10AsciiSerializer Att10Serializer;
					Att10Serializer = new DdpoAtt10AsciiSerializer();
					Att10Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt11)
				{
					DdpoAtt11AsciiSerializer Att11Serializer;
					Att11Serializer = new DdpoAtt11AsciiSerializer();
					Att11Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt12)
				{
					DdpoAtt12AsciiSerializer Att12Serializer;
					Att12Serializer = new DdpoAtt12AsciiSerializer();
					Att12Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt13)
				{
					DdpoAtt13AsciiSerializer Att13Serializer;
					Att13Serializer = new DdpoAtt13AsciiSerializer();
					Att13Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt14)
				{
					DdpoAtt14AsciiSerializer Att14Serializer;
					Att14Serializer = new DdpoAtt14AsciiSerializer();
					Att14Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt15)
				{
					DdpoAtt15AsciiSerializer Att15Serializer;
					Att15Serializer = new DdpoAtt15AsciiSerializer();
					Att15Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt16)
				{
					DdpoAtt16AsciiSerializer Att16Serializer;
					Att16Serializer = new DdpoAtt16AsciiSerializer();
					Att16Serializer.Serialize(writer, root);
				}
				if (Envelope.Body.DOD_DDPO.EnclosedAtt17)
				{
					DdpoAtt17AsciiSerializer Att17Serializer;
					Att17Serializer = new DdpoAtt17AsciiSerializer();
					Att17Serializer.Serialize(writer, root);
				}
				#endregion

				#region Serialize DocumentErrors
				// When documentErrors is null the error section is skipped; otherwise it is
				// written after all attachments and before the final lines.
				if (documentErrors != null)
				{
					DocumentErrorsSerializer documentErrorsSerializer = new DocumentErrorsSerializer();
					documentErrorsSerializer.Serialize(writer, documentErrors, edp);
				}
				#endregion
			}
			#region Serialize Final
			// Only the regular path reaches this point, so the final lines always follow the
			// document, its attachments and any errors.
			DdpoFinalAsciiSerializer finalSerializer;
			finalSerializer = new DdpoFinalAsciiSerializer();
			finalSerializer.Serialize(writer, root);
			#endregion
		}

	}
}
