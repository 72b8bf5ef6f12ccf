/*
 * Turns a V007 return into fixed-width lines through one shared writer. The main document records
 * come first, then each attachment whose Enclosed flag is set, then optional error records, and
 * last the closing pair of records. Every serializer called here appends to the same
 * IAsciiStringWriter, so the order of the calls below is the order of lines in the output. The
 * closing control record reads writer.Count, so anything written after it would not be counted. A
 * cancellation leaves early and writes none of this.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
    /// <summary>
    /// Builds the whole return: the main form, each enclosed attachment in a fixed order, any
    /// errors, then the closing records.
    /// </summary>
    internal class DdpoAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// Only documentErrors may be left out: with null, no error records are written, and the
        /// final count covers just the document, attachment and closing lines.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // The cast throws InvalidCastException when root is not a V007 Root, before anything
            // is written to the writer.
            var data = (Classes.Ddpo.V007.Root)root;
            // The payer field is read here only for the error serializer, which receives
            // documentErrors instead of root and so cannot look it up itself.
            string PayerItem = root.GetEdpTaxPayer().Item;

            // The DOD_DDPO flags on this envelope decide which attachment serializers run below.
            var envelope = ((Classes.Ddpo.V007.Root)root).Envelope;

            // A cancellation writes only its own three-line set, including its control record, and
            // skips the final serializer.
            if (data.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                DdpoStornoAsciiSerializer stornoSerializer = new DdpoStornoAsciiSerializer();
                stornoSerializer.Serialize(writer, root);
                // Returning here also drops documentErrors, so a cancellation never carries error
                // records even when some are passed in.
                return;
            } 
            
            
                // The main document records must come first; every attachment below appends after
                // them on the same writer.
                DdpoDocumentAsciiSerializer documentSerializer = new DdpoDocumentAsciiSerializer();
            documentSerializer.Serialize(writer, root);
            

            // Attachments are written in this fixed sequence, each only when its Enclosed flag is
            // set; reordering them changes the order of records in the file.
            if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                DdpoAtt03aAsciiSerializer att03aSerializer = new DdpoAtt03aAsciiSerializer();
                att03aSerializer.Serialize(writer, root);
            }
            // Each flag is tested on its own, so any mix of attachments may appear. A flag set to
            // false skips that attachment completely, whatever data it holds.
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
            if (envelope.Body.DOD_DDPO.EnclosedAtt20)
            {
                DdpoAtt20AsciiSerializer att20Serializer = new DdpoAtt20AsciiSerializer();
                att20Serializer.Serialize(writer, root);
            }
            // The attachments without a number follow attachment 20, so in the file they come
            // after every numbered attachment that is enclosed.
            if (envelope.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                DdpoAttPomur1AsciiSerializer attPomur1Serializer = new DdpoAttPomur1AsciiSerializer();
                attPomur1Serializer.Serialize(writer, root);
            }
            if (envelope.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                DdpoAttPomur2AsciiSerializer attPomur2Serializer = new DdpoAttPomur2AsciiSerializer();
                attPomur2Serializer.Serialize(writer, root);
            }
            if (envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                DdpoAttZSRR1AsciiSerializer attZSRR1Serializer = new DdpoAttZSRR1AsciiSerializer();
                attZSRR1Serializer.Serialize(writer, root);
            }
            if (envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                DdpoAttZSRR2AsciiSerializer attZSRR2Serializer = new DdpoAttZSRR2AsciiSerializer();
                attZSRR2Serializer.Serialize(writer, root);
            }
            if (envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                DdpoAttZDavP4AsciiSerializer attZDavP4Serializer = new DdpoAttZDavP4AsciiSerializer();
                attZDavP4Serializer.Serialize(writer, root);
            }
            // Error records must come before the final serializer, because its line count uses
            // writer.Count and has to include them.
            if (documentErrors != null)
            {
                // The error records go on the shared writer like the others, so writer.Count grows
                // by each line they add.
                DocumentErrorsSerializer errorSerializer = new DocumentErrorsSerializer();
                errorSerializer.Serialize(writer, documentErrors, PayerItem);
            }
            // This must stay last; the count it writes covers every line written before it.
            DdpoFinalAsciiSerializer finalSerializer = new DdpoFinalAsciiSerializer();
            // Worked count: with 5 document lines, 10 attachment lines and no errors, writer.Count
            // is 15. The QuatazaID record makes it 16, and the control record then writes 16 + 1 =
            // 17.
            finalSerializer.Serialize(writer, root);
        }
    }
}
