/*
 * Builds the text records for form version 010 by handing the root to smaller serializers in a
 * fixed order. A return with processing type S goes wholly to the storno serializer and stops
 * there. Otherwise the header is written first, then each attachment whose Enclosed flag is set,
 * then any document errors, and finally the closing lines. All of them write through the same
 * writer, so the order of these calls is the order of lines in the output, and the closing lines,
 * which read writer.Count, must stay last.
 */
namespace Quataza.Serialization.Ddd.V010
{
    using Common;
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using V009;
    using Classes.Ddd.V010;

    /// <summary>
    ///     The DDD ASCII serializer for form version 010
    /// </summary>
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        ///     The serialize internal.
        /// </summary>
        /// <param name="writer">
        ///     The writer.
        /// </param>
        /// <param name="root">
        ///     The DDD root.
        /// </param>
        /// <param name="documentErrors">
        ///     The document errors.
        /// </param>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // doc and envelope come from the same cast, which throws InvalidCastException if root
            // is not this version's Root.
            var doc = (Root)root;
            var taxPayer = doc.GetEdpTaxPayer().Item;
            var envelope = ((Root)root).Envelope;

            // On this path the storno serializer writes every line itself, including its own
            // closing line, and documentErrors and the attachment flags are not used.
            if (doc.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                var dddStornoAsciiSerializer = new DddStornoAsciiSerializer();
                dddStornoAsciiSerializer.Serialize(writer, root);
                return;
            }

            // The header lines are always written before any attachment, whatever flags are set.
            var dddDocumentAsciiSerializer = new DddDocumentAsciiSerializer();
            
            // vnos glave
            dddDocumentAsciiSerializer.Serialize(writer, root);

            // Each attachment flag is tested on its own, so any mix may be written; they follow
            // this numeric order, with lettered variants such as 08a, 08a1 and 08b placed after
            // their number.
            if (envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                var dddAtt03AsciiSerializer = new DddAtt03AsciiSerializer();
                dddAtt03AsciiSerializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var dddAtt04AsciiSerializer = new DddAtt04AsciiSerializer();
                dddAtt04AsciiSerializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var dddAtt05AsciiSerializer = new DddAtt05AsciiSerializer();
                dddAtt05AsciiSerializer.Serialize(writer, root);
            }

            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var dddAtt06AsciiSerializer = new DddAtt06AsciiSerializer();
                dddAtt06AsciiSerializer.Serialize(writer, root);
            }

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
                var dddAtt09AsciiSerializer = new DddAtt09AsciiSerializer();
                dddAtt09AsciiSerializer.Serialize(writer, root);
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

            // The ZSRR1, ZSRR2 and ZDavP4 attachments come after all the numbered ones.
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

            // Errors are optional; when given, they are written after the attachments and before
            // the closing lines, so they are included in the writer.Count value the closing lines
            // read.
            if (documentErrors != null)
            {
                var errorSerializer = new DocumentErrorsSerializer();
                errorSerializer.Serialize(writer, documentErrors, taxPayer);
            }

            // Runs in every non-storno case, even when no attachment is enclosed, so the output
            // always ends with the two closing lines.
            var dddFinalAsciiSerializer = new DddFinalAsciiSerializer();
            dddFinalAsciiSerializer.Serialize(writer, root);
        }
    }
}
