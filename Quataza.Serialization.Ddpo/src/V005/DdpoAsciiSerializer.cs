/*
 * Turns a V005 return into fixed-width ASCII records by passing one writer and the root, in turn,
 * to a chain of per-section serializers that each append their own lines. The processing type
 * picks the path. A cancellation hands everything to the storno serializer. Any other return
 * writes the main document, then each enclosed attachment, then any errors, then the final record.
 * The order of calls sets the order of the records in the output, so moving a call moves its
 * records.
 */
namespace Quataza.Serialization.Ddpo.V005
{
    using Quataza.Classes.Common.Enumerators;
    using Quataza.Classes.Ddpo.V005;
    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// Has no fields, and each call creates its section serializers fresh, so no state carries from
    /// one document to the next.
    /// </summary>
    internal class DdpoAsciiSerializer : AsciSerializerBase
    {    
        /// <summary>
        /// Record order is fixed: the main document, then the enclosed attachments in a set
        /// sequence, then the errors, then the final record.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // This explicit cast throws InvalidCastException for any root that is not a V005 Root,
            // and it does so before anything is written.
            var ddpo = ((Root)root);

            // The tax payer value is read here even for a cancellation, but only the error
            // serializer below uses it. The other serializers get the root and read what they need
            // from it.
            var taxPayer = root.GetEdpTaxPayer().Item;
            // Holds the Envelope, not the DOD_DDPO body, which is why every flag check below goes
            // through Body.DOD_DDPO.
            var dod_ddpo = ((Root)root).Envelope;

            // A cancellation writes only the three storno records and returns. The attachments,
            // errors and final record are skipped.
            if (ddpo.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                // It writes to the same writer the caller passed in, so the output for a
                // cancellation is just what this serializer produces.
                var ddpoStorno = new DdpoStornoAsciiSerializer();
                ddpoStorno.Serialize(writer, root);
                return;
            }
            
            var ddpoDocumentAsciiSerializer = new DdpoDocumentAsciiSerializer();
            // The main document records lead every non-cancellation output, whichever attachments
            // are enclosed.
            ddpoDocumentAsciiSerializer.Serialize(writer, root);
            
            // Each attachment is written only when its Enclosed flag is set. Its records come
            // right after those of the attachment before it in this list.
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt03a)
            {
                var att03aAscii = new DdpoAtt03aAsciiSerializer();
                // If no Enclosed flag is set, none of these blocks runs, and the output goes
                // straight from the document records to the errors and final record.
                att03aAscii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt04)
            {
                var att04Ascii = new DdpoAtt04AsciiSerializer();
                att04Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt05)
            {
                var att05Ascii = new DdpoAtt05AsciiSerializer();
                // Example: if only EnclosedAtt04 and EnclosedAtt10 are set, the output is the
                // document records, then Att04, then Att10, then the final record, because the
                // flags are tested in this fixed sequence.
                att05Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt06)
            {
                var att06Ascii = new DdpoAtt06AsciiSerializer();
                att06Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt06a)
            {
                var att06aAscii = new DdpoAtt06aAsciiSerializer();
                att06aAscii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt07a)
            {
                var att07aAscii = new DdpoAtt07aAsciiSerializer();
                att07aAscii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                var att07a1Ascii = new DdpoAtt07a1AsciiSerializer();
                att07a1Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt07b)
            {
                var DdpoAtt07bAsciiSerializer = new DdpoAtt07bAsciiSerializer();
                // The local variable has the same name as its class. Inside this block the name
                // refers to the instance, so the call runs on the object just created.
                DdpoAtt07bAsciiSerializer.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                var DdpoAtt07b1AsciiSerializer = new DdpoAtt07b1AsciiSerializer();
                DdpoAtt07b1AsciiSerializer.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt08)
            {
                var att08Ascii = new DdpoAtt08AsciiSerializer();
                att08Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt09)
            {
                var att09Ascii = new DdpoAtt09AsciiSerializer();
                att09Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt10)
            {
                var att10Ascii = new DdpoAtt10AsciiSerializer();
                att10Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt11)
            {
                var att11Ascii = new DdpoAtt11AsciiSerializer();
                att11Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt12)
            {
                var att12Ascii = new DdpoAtt12AsciiSerializer();
                att12Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt13)
            {
                var att13Ascii = new DdpoAtt13AsciiSerializer();
                att13Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt14)
            {
                var att14Ascii = new DdpoAtt14AsciiSerializer();
                att14Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt15)
            {
                var att15Ascii = new DdpoAtt15AsciiSerializer();
                att15Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt16)
            {
                var att16Ascii = new DdpoAtt16AsciiSerializer();
                att16Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt17)
            {
                var att17Ascii = new DdpoAtt17AsciiSerializer();
                att17Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt18)
            {
                var att18Ascii = new DdpoAtt18AsciiSerializer();
                att18Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAtt19)
            {
                var att19Ascii = new DdpoAtt19AsciiSerializer();
                att19Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                // The Pomur and ZDavP4 attachments are checked after the numbered ones, so their
                // records come after Att19.
                var attPomur1Ascii = new DdpoAttPomur1AsciiSerializer();
                attPomur1Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                var attPomur2Ascii = new DdpoAttPomur2AsciiSerializer();
                attPomur2Ascii.Serialize(writer, root);
            }
            if (dod_ddpo.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                var attZDavP4Ascii = new DdpoAttZDavP4AsciiSerializer();
                // ZDavP4 is the last attachment in the sequence. Any attachment added after it
                // would land between these records and the error records.
                attZDavP4Ascii.Serialize(writer, root);
            }

            // Error records are written only when an errors object is passed. They go in before
            // the final record and carry the same tax payer prefix.
            if (documentErrors != null)
            {
                var errorsSerializer = new DocumentErrorsSerializer();
                // The errors come from the separate argument, not from the root, so the same root
                // can be written with or without error records.
                errorsSerializer.Serialize(writer, documentErrors, taxPayer);
            }

            // Written last so that it follows every record written above.
            var finalAsciiSerializer = new DdpoFinalAsciiSerializer();
            // The final serializer gets only the root and not the errors object.
            finalAsciiSerializer.Serialize(writer, root);
        }
    }
}
