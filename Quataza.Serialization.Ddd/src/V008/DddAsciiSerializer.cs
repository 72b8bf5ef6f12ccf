/*
 * Drives the ASCII output of a version 8 return. An annulled return goes entirely through
 * DddStornoAsciiSerializer and stops there. Otherwise the document record comes first, then one
 * block for each attachment whose Enclosed flag is set, in a fixed order, then any document
 * errors, then the closing records. Every step writes to the same writer, so the call order is the
 * line order of the output. Each attachment serializer gets the whole root and reads its own part
 * of it.
 */
namespace Quataza.Serialization.Ddd.V008
{
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
   
    /// <summary>
    /// DddAsciiSerializer
    /// </summary>
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// This method can be overriden so as to serialize the event 
        /// before the final serialisation.
        /// </summary>
        /// <param name="writer">Writer</param>
        /// <param name="root">Root</param>
        /// <param name="documentErrors">documentErrors</param>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // The cast throws InvalidCastException when the root is not a Classes.Ddd.V008.Root,
            // so only version 8 roots get past this line.
            var r = (Classes.Ddd.V008.Root)root;
            // The tax-payer identifier is read here only for the error records; the other
            // serializers read it from the root themselves.
            var taxPayer = root.GetEdpTaxPayer().Item;


            // The same root is cast again, this time to reach its envelope, whose DDD_DDD body
            // holds the Enclosed flags tested below.
            Classes.Ddd.V008.Envelope e = (Classes.Ddd.V008.Envelope)((Classes.Ddd.V008.Root)root).Envelope;

            // Storno
            if (r.MetaData.ProcessingType == Classes.Common.Enumerators.ProcessingTypeEnum.S)
            {
                // Annulment is decided only from MetaData.ProcessingType, whatever the body
                // contains.
                var serializerStorno = new DddStornoAsciiSerializer();
                serializerStorno.Serialize(writer, root);
                // Returning here skips the document record, all attachments, the error records and
                // the closing serializer, so none of them appear in an annulled return's output.
                return;
            }

            // System informaiton
            var serializerDoc = new DddDocumentAsciiSerializer();
            // For a non-annulled return the document record is always written first, before any
            // attachment.
            serializerDoc.Serialize(writer, root);

            // ATT-03
            if (e.Body.DDD_DDD.EnclosedAtt03)
            {
                // An attachment whose flag is false writes no lines at all, so the flag, not the
                // presence of attachment data, controls the output. The shown ATT-03 and ATT-15
                // serializers read their data without a null check, so a set flag with missing
                // data throws.
                var serializerAtt03 = new DddAtt03AsciiSerializer();
                serializerAtt03.Serialize(writer, root);
            }

            // ATT-04
            if (e.Body.DDD_DDD.EnclosedAtt04)
            {
                var serializerAtt04 = new DddAtt04AsciiSerializer();
                serializerAtt04.Serialize(writer, root);
            }

            // ATT-05
            if (e.Body.DDD_DDD.EnclosedAtt05)
            {
                var serializerAtt05 = new DddAtt05AsciiSerializer();
                serializerAtt05.Serialize(writer, root);
            }

            // ATT-06
            if (e.Body.DDD_DDD.EnclosedAtt06)
            {
                var serializerAtt06 = new DddAtt06AsciiSerializer();
                serializerAtt06.Serialize(writer, root);
            }

            // ATT-07a
            if (e.Body.DDD_DDD.EnclosedAtt07a)
            {
                var serializerAtt07a = new DddAtt07aAsciiSerializer();
                serializerAtt07a.Serialize(writer, root);
            }

            // ATT-08a
            if (e.Body.DDD_DDD.EnclosedAtt08a)
            {
                var serializerAtt08a = new DddAtt08aAsciiSerializer();
                serializerAtt08a.Serialize(writer, root);
            }

            // ATT-08a1
            if (e.Body.DDD_DDD.EnclosedAtt08a1)
            {
                var serializerAtt08a1 = new DddAtt08a1AsciiSerializer();
                serializerAtt08a1.Serialize(writer, root);
            }

            // ATT-08b
            if (e.Body.DDD_DDD.EnclosedAtt08b)
            {
                var serializerAtt08b = new DddAtt08bAsciiSerializer();
                serializerAtt08b.Serialize(writer, root);
            }

            // ATT-09
            if (e.Body.DDD_DDD.EnclosedAtt09)
            {
                var serializerAtt09 = new DddAtt09AsciiSerializer();
                serializerAtt09.Serialize(writer, root);
            }

            // ATT-10
            if (e.Body.DDD_DDD.EnclosedAtt10)
            {
                var serializerAtt10 = new DddAtt10AsciiSerializer();
                serializerAtt10.Serialize(writer, root);
            }

            // ATT-11
            if (e.Body.DDD_DDD.EnclosedAtt11)
            {
                var serializerAtt11 = new DddAtt11AsciiSerializer();
                serializerAtt11.Serialize(writer, root);
            }

            // ATT-12
            if (e.Body.DDD_DDD.EnclosedAtt12)
            {
                var serializerAtt12 = new DddAtt12AsciiSerializer();
                serializerAtt12.Serialize(writer, root);
            }

            // ATT-13
            if (e.Body.DDD_DDD.EnclosedAtt13)
            {
                var serializerAtt13 = new DddAtt13AsciiSerializer();
                serializerAtt13.Serialize(writer, root);
            }

            // ATT-13a
            if (e.Body.DDD_DDD.EnclosedAtt13a)
            {
                var serializerAtt13a = new DddAtt13aAsciiSerializer();
                serializerAtt13a.Serialize(writer, root);
            }

            // ATT-14a
            if (e.Body.DDD_DDD.EnclosedAtt14a)
            {
                var serializerAtt14a = new DddAtt14aAsciiSerializer();
                serializerAtt14a.Serialize(writer, root);
            }

            // ATT-14b
            if (e.Body.DDD_DDD.EnclosedAtt14b)
            {
                var serializerAtt14b = new DddAtt14bAsciiSerializer();
                serializerAtt14b.Serialize(writer, root);
            }

            // ATT-15
            if (e.Body.DDD_DDD.EnclosedAtt15)
            {
                var serializerAtt15 = new DddAtt15AsciiSerializer();
                serializerAtt15.Serialize(writer, root);
            }

            //ATT-Pomur-1
            if (e.Body.DDD_DDD.EnclosedAttPomur1)
            {
                // These blocks repeat the same pattern, and moving a block changes where its lines
                // appear in the file.
                var serializerAttPomur1 = new DddAttPomur1AsciiSerializer();
                serializerAttPomur1.Serialize(writer, root);
            }

            //ATT-Pomur-2
            if (e.Body.DDD_DDD.EnclosedAttPomur2)
            {
                var serializerAttPomur2 = new DddAttPomur2AsciiSerializer();
                serializerAttPomur2.Serialize(writer, root);
            }

            //ATT-ZSRR1
            if (e.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                var serializerAttZSRR1 = new DddAttZSRR1AsciiSerializer();
                serializerAttZSRR1.Serialize(writer, root);
            }

            //ATT-ZSRR2
            if (e.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                var serializerAttZSRR2 = new DddAttZSRR2AsciiSerializer();
                serializerAttZSRR2.Serialize(writer, root);
            }

            //ATT-ZDavP4
            if (e.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                var serializerAttZDavP4 = new DddAttZDavP4AsciiSerializer();
                serializerAttZDavP4.Serialize(writer, root);
            }

            //doc errors
            if (documentErrors != null)
            {
                var serializerErrors = new DocumentErrorsSerializer();
                // A null documentErrors writes no error lines. When errors are present they come
                // after all attachments and before the closing records.
                serializerErrors.Serialize(writer, documentErrors, taxPayer);
            }

            // final serialisation 
            var serializerFinal = new DddFinalAsciiSerializer();
            // The closing serializer runs last, so its lines follow everything else, including the
            // error lines.
            serializerFinal.Serialize(writer, root);

        }
    }
}
