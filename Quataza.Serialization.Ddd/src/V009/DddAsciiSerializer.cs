/*
 * Chooses and runs the ASCII record writers for one return, all appending to the same writer. A
 * storno return is handed whole to the storno writer, and nothing else runs. Otherwise the main
 * document records come first, then one block for each attachment whose Enclosed flag is set, in a
 * fixed order. After that come any document error records, and last the closing records, whose
 * total depends on everything written before them.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// documentErrors may be null, and it is only written on the non-storno path.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            var rootCasted = (Root)root;
            var header = rootCasted.GetEdpTaxPayer().Item;

            var envelope = ((Classes.Ddd.V009.Root)root).Envelope;
            // Returning here skips the document records, attachments, error records and the final
            // total, because the storno writer emits its own closing record.
            if (rootCasted.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                var serializer = new DddStornoAsciiSerializer();
                serializer.Serialize(writer, root);
                return;
            }

            // The main document records go first. The attachments below are appended after them in
            // the order of these checks, not in any order taken from the data.
            var documentSerializer = new DddDocumentAsciiSerializer();
            documentSerializer.Serialize(writer, root);
            // The Att03 writer reads body.Att03 and its groups without checks of its own, so this
            // flag is what keeps it from running when that attachment is absent.
            if (envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                var att03Serializer = new DddAtt03AsciiSerializer();
                att03Serializer.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var serializer = new DddAtt04AsciiSerializer();
                serializer.Serialize(writer, root);
            }
            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var serializer = new DddAtt05AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var serializer = new DddAtt06AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Suffixed attachments such as 07a and 08a1 each have their own flag and writer, so
            // 08a, 08a1 and 08b can all appear, in that order.
            if (envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                var serializer = new DddAtt07aAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var serializer = new DddAtt08aAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                var serializer = new DddAtt08a1AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var serializer = new DddAtt08bAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var serializer = new DddAtt09AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var serializer = new DddAtt10AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var serializer = new DddAtt11AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var serializer = new DddAtt12AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var serializer = new DddAtt13AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                var serializer = new DddAtt13aAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt14a)
            {
                var serializer = new DddAtt14aAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt14b)
            {
                var serializer = new DddAtt14bAsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt15)
            {
                var serializer = new DddAtt15AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // The Pomur, ZSRR and ZDavP4 blocks come after all the numbered attachments, in the
            // order listed here.
            if (envelope.Body.DDD_DDD.EnclosedAttPomur1)
            {
                var serializer = new DddAttPomur1AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAttPomur2)
            {
                var serializer = new DddAttPomur2AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                var serializer = new DddAttZSRR1AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                var serializer = new DddAttZSRR2AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                var serializer = new DddAttZDavP4AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Error records use the plain taxpayer header. They come after all attachments and
            // before the closing records.
            if (documentErrors != null)
            {
                var errorsSerializer = new DocumentErrorsSerializer();
                errorsSerializer.Serialize(writer, documentErrors, header);
            }

            // This call must stay last. The closing total is computed from the writer's line
            // count, so any record written after it would not be counted.
            var finalSerializer = new DddFinalAsciiSerializer();
            finalSerializer.Serialize(writer, root);
        }
    }
}
