/*
 * Turns a DDPO root into ASCII records by running section serializers one after another on the
 * same writer, so the order of the calls is the order of the records in the output. When the
 * processing type is S, only the storno serializer runs and nothing else is written. Otherwise the
 * main document comes first. Each attachment whose Enclosed flag is set follows, from 03a through
 * 16, then the error block when errors are passed, and the final serializer last.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddpo.V001;


namespace Quataza.Serialization.Ddpo.V001
{
	public class DdpoAsciiSerializer : AsciSerializerBase
	{
		/// <summary>
		/// The root must be a Ddpo V001 Root; any other IRoot implementation makes the casts throw
		/// InvalidCastException before anything is written.
		/// </summary>
		protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
		{
			Root typedRoot = (Root)root;
			// The taxpayer value is read on both branches but is used only by the error block.
			string edp = root.GetEdpTaxPayer().Item;

			Quataza.Classes.Ddpo.V001.Envelope envelope = ((Root)root).Envelope;
			// The S branch writes only the storno records, so no attachment, error or final
			// records follow them.
			if (typedRoot.MetaData.ProcessingType == ProcessingTypeEnum.S)
			{
				DdpoStornoAsciiSerializer serializer = new DdpoStornoAsciiSerializer();
				serializer.Serialize(writer, root);
			}
			else
			{
				DdpoDocumentAsciiSerializer documentSerializer = new DdpoDocumentAsciiSerializer();
				documentSerializer.Serialize(writer, root);

				// Each flag is tested on its own, so any mix of attachments can be written. The
				// order of these tests fixes the order of the attachment records, for example 04
				// before 05 when both are set.
				if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
				{
					DdpoAtt03aAsciiSerializer serializer = new DdpoAtt03aAsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt04)
				{
					DdpoAtt04AsciiSerializer serializer = new DdpoAtt04AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt05)
				{
					DdpoAtt05AsciiSerializer serializer = new DdpoAtt05AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt06)
				{
					DdpoAtt06AsciiSerializer serializer = new DdpoAtt06AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt07a)
				{
					DdpoAtt07aAsciiSerializer serializer = new DdpoAtt07aAsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt07b)
				{
					DdpoAtt07bAsciiSerializer serializer = new DdpoAtt07bAsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt08)
				{
					DdpoAtt08AsciiSerializer serializer = new DdpoAtt08AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt09)
				{
					DdpoAtt09AsciiSerializer serializer = new DdpoAtt09AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt10)
				{
					DdpoAtt10AsciiSerializer serializer = new DdpoAtt10AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt11)
				{
					DdpoAtt11AsciiSerializer serializer = new DdpoAtt11AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt12)
				{
					DdpoAtt12AsciiSerializer serializer = new DdpoAtt12AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt13)
				{
					DdpoAtt13AsciiSerializer serializer = new DdpoAtt13AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt14)
				{
					DdpoAtt14AsciiSerializer serializer = new DdpoAtt14AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt15)
				{
					DdpoAtt15AsciiSerializer serializer = new DdpoAtt15AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				if (envelope.Body.DOD_DDPO.EnclosedAtt16)
				{
					DdpoAtt16AsciiSerializer serializer = new DdpoAtt16AsciiSerializer();
					serializer.Serialize(writer, root);
				}

				// A null errors object writes no error records at all; a non-null one is written
				// after every attachment and before the final records.
				if (documentErrors != null)
				{
					DocumentErrorsSerializer serializer = new DocumentErrorsSerializer();
					serializer.Serialize(writer, documentErrors, edp);
				}

				DdpoFinalAsciiSerializer finalSerializer = new DdpoFinalAsciiSerializer();
				finalSerializer.Serialize(writer, root);
			}
		}
	}
}
