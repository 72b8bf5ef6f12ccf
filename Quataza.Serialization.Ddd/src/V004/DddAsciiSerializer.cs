/*
 * Chooses and runs the record writers for one filing in a fixed order. A cancelled filing goes
 * entirely to the storno writer, and nothing else is emitted. Otherwise the base document records
 * come first, then each attachment whose Enclosed flag is set, from 03 to 14 with 08a, 08a1, 08b
 * and 08b1 between 07 and 09. Any document errors follow, and a final record always closes the
 * output. Every writer receives the same writer and root, so the record order in the output is
 * exactly the call order below.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V004;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V004
{
    /// <summary>
    /// Plugs into AsciSerializerBase by overriding SerializeInternal. Each call creates new section
    /// serializers instead of keeping them in fields.
    /// </summary>
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// documentErrors may be null, in which case no error records are written. root must be a
        /// V004 Root, or the cast throws before any output.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            var ddd = (Root)root;
            // edp is read before the cancellation check but is used only to tag the error records.
            var edp = ddd.GetEdpTaxPayer().Item;
            var envelope = ((Root)root).Envelope;

            // This branch returns at once, so a cancelled filing never gets document, attachment,
            // error or final records, even when documentErrors is not null.
            if (ddd.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                var sd = new DddStornoAsciiSerializer();
                sd.Serialize(writer, root);
                return;
            }


            var serializeDocumentBase = new DddDocumentAsciiSerializer();
            serializeDocumentBase.Serialize(writer, root);

            // Each attachment is written only when its Enclosed flag is true. The flags are
            // checked independently, so any subset can appear, always in this sequence.
            if (envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                var serializeAttachment03 = new DddAtt03AsciiSerializer();
                serializeAttachment03.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var serializeAttachment04 = new DddAtt04AsciiSerializer();
                serializeAttachment04.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var serializeAttachment05 = new DddAtt05AsciiSerializer();
                serializeAttachment05.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var serializeAttachment06 = new DddAtt06AsciiSerializer();
                serializeAttachment06.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                var serializeAttachment07 = new DddAtt07AsciiSerializer();
                serializeAttachment07.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var serializeAttachment08a = new DddAtt08aAsciiSerializer();
                serializeAttachment08a.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                var serializeAttachment08a1 = new DddAtt08a1AsciiSerializer();
                serializeAttachment08a1.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var serializeAttachment08b = new DddAtt08bAsciiSerializer();
                serializeAttachment08b.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt08b1)
            {
                var serializeAttachment08b1 = new DddAtt08b1AsciiSerializer();
                serializeAttachment08b1.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var serializeAttachment09 = new DddAtt09AsciiSerializer();
                serializeAttachment09.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var serializeAttachment10 = new DddAtt10AsciiSerializer();
                serializeAttachment10.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var serializeAttachment11 = new DddAtt11AsciiSerializer();
                serializeAttachment11.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var serializeAttachment12 = new DddAtt12AsciiSerializer();
                serializeAttachment12.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var serializeAttachment13 = new DddAtt13AsciiSerializer();
                serializeAttachment13.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                var serializeAttachment13a = new DddAtt13aAsciiSerializer();
                serializeAttachment13a.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                var serializeAttachment14 = new DddAtt14AsciiSerializer();
                serializeAttachment14.Serialize(writer, root);
            }
            // Error records come after all attachments and before the final record, and carry the
            // taxpayer identifier edp.
            if (documentErrors != null)
            {
                var serializeDocumentErrors = new DocumentErrorsSerializer();
                serializeDocumentErrors.Serialize(writer, documentErrors, edp);
            }
            // The final record is written on every path that is not a cancellation, including when
            // no attachment is enclosed.
            var serializeFinal = new DddFinalAsciiSerializer();
            serializeFinal.Serialize(writer, root);
        }
    }
}
