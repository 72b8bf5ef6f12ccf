/*
 * Writes a V004 DDPO return as fixed-width ASCII lines by passing one shared writer and the root
 * to a chain of section serializers, so lines appear in the order of the calls. A storno return
 * goes wholly to the storno serializer, and nothing else is written. Otherwise the main document
 * comes first. Then each attachment whose Enclosed flag is set on the DOD_DDPO body follows, in
 * the fixed order below. Any document errors come next, tagged with the taxpayer item, and the
 * final serializer writes last. Each section serializer is created fresh for the call and shares
 * only the writer and root.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V004
{
	internal class DdpoAsciiSerializer : AsciSerializerBase
	{
		/// <summary>
		/// Casts root to the V004 Root before writing anything, so any other IRoot implementation
		/// throws InvalidCastException with no lines written.
		/// </summary>
		protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, Quataza.Common.DocumentErrors documentErrors)
		{
			Root body = (Root)root;
			// The taxpayer item is read before the storno check, although only the document-errors
			// step below uses it.
			var id = root.GetEdpTaxPayer().Item;
			Envelope envelope = ((Root)root).Envelope;
			// ProcessingType S returns right after the storno lines, so no document, attachment,
			// error or final lines follow.
			if (body.MetaData.ProcessingType == Classes.Common.Enumerators.ProcessingTypeEnum.S)
			{
				DdpoStornoAsciiSerializer stornoSerializer = new DdpoStornoAsciiSerializer();
				stornoSerializer.Serialize(writer, root);
				return	;
			}
			// The main document lines always come before any attachment lines.
			DdpoDocumentAsciiSerializer ddpoDocumentSerializer = new DdpoDocumentAsciiSerializer();
			ddpoDocumentSerializer.Serialize(writer, root);
			

			// Each attachment is written only when its Enclosed flag is true. Moving one of these
			// blocks moves its lines in the output.
			if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
			{
				DdpoAtt03aAsciiSerializer att03bSerializer = new DdpoAtt03aAsciiSerializer();
				att03bSerializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt04)
			{
				DdpoAtt04AsciiSerializer att04Serializer = new DdpoAtt04AsciiSerializer();
				att04Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt05)
			{
				DdpoAtt05AsciiSerializer att05Serializer = new DdpoAtt05AsciiSerializer();
				att05Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt06)
			{
				DdpoAtt06AsciiSerializer att06Serializer = new DdpoAtt06AsciiSerializer();
				att06Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt06a)
			{
				DdpoAtt06aAsciiSerializer att06aSerializer = new DdpoAtt06aAsciiSerializer();
				att06aSerializer.Serialize(writer, root);
			}


			if (envelope.Body.DOD_DDPO.EnclosedAtt07a)
			{
				DdpoAtt07aAsciiSerializer att07aSerializer = new DdpoAtt07aAsciiSerializer();
				att07aSerializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt07a1)
			{
				DdpoAtt07a1AsciiSerializer att07a1Serializer = new DdpoAtt07a1AsciiSerializer();
				att07a1Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt07b)
			{
				DdpoAtt07bAsciiSerializer att07bSerializer = new DdpoAtt07bAsciiSerializer();
				att07bSerializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt07b1)
			{
				DdpoAtt07b1AsciiSerializer att07b1Serializer = new DdpoAtt07b1AsciiSerializer();
				att07b1Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt08)
			{
				DdpoAtt08AsciiSerializer att08Serializer = new DdpoAtt08AsciiSerializer();
				att08Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt09)
			{
				DdpoAtt09AsciiSerializer att09Serializer = new DdpoAtt09AsciiSerializer();
				att09Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt10)
			{
				DdpoAtt10AsciiSerializer att10Serializer = new DdpoAtt10AsciiSerializer();
				att10Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt11)
			{
				DdpoAtt11AsciiSerializer att11Serializer = new DdpoAtt11AsciiSerializer();
				att11Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt12)
			{
				DdpoAtt12AsciiSerializer att12Serializer = new DdpoAtt12AsciiSerializer();
				att12Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt13)
			{
				DdpoAtt13AsciiSerializer att13Serializer = new DdpoAtt13AsciiSerializer();
				att13Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt14)
			{
				DdpoAtt14AsciiSerializer att14Serializer = new DdpoAtt14AsciiSerializer();
				att14Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt15)
			{
				DdpoAtt15AsciiSerializer att15Serializer = new DdpoAtt15AsciiSerializer();
				att15Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAtt16)
			{
				DdpoAtt16AsciiSerializer att16Serializer = new DdpoAtt16AsciiSerializer();
				att16Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt17)
			{
				DdpoAtt17AsciiSerializer att17Serializer = new DdpoAtt17AsciiSerializer();
				att17Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt18)
			{
				DdpoAtt18AsciiSerializer att18Serializer = new DdpoAtt18AsciiSerializer();
				att18Serializer.Serialize(writer, root);
			}
			
			if (envelope.Body.DOD_DDPO.EnclosedAtt19)
			{
				DdpoAtt19AsciiSerializer att19Serializer = new DdpoAtt19AsciiSerializer();
				att19Serializer.Serialize(writer, root);
			}

			if (envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
			{
				DdpoAttZDavP4AsciiSerializer attZDavP4Serializer = new DdpoAttZDavP4AsciiSerializer();
				attZDavP4Serializer.Serialize(writer, root);
			}
			// When documentErrors is null, no error lines are written. Otherwise they come after
			// the last attachment and before the final lines, tagged with the taxpayer item.
			if (documentErrors != null)
			{
				var documentErrorsSerializer = new DocumentErrorsSerializer();
				documentErrorsSerializer.Serialize(writer, documentErrors, id);
			}
			// This is always the last step of a non-storno return, so whatever it writes follows
			// every other line.
			DdpoFinalAsciiSerializer ddpoFinalSerializer = new DdpoFinalAsciiSerializer();
			ddpoFinalSerializer.Serialize(writer, root);
		}
	}
}
