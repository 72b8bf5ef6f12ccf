/*
 * Turns a DDPO return into fixed-width text lines by passing the same writer and root to a chain
 * of section serializers. The processing type picks one of two paths. A cancellation hands
 * everything to one serializer. A normal return writes the main document, then each annex whose
 * enclosed flag is set, then any error lines, then the closing lines. Every section writes to the
 * shared writer, so the order of the calls is the order of the sections in the output, and the
 * closing serializer has to run after all the others.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Classes.Ddpo.V008;

    /// <summary>
    /// Writes the main document and then each enclosed attachment in a fixed order, followed by any
    /// error lines and finally the closing lines. A cancellation writes only its own lines.
    /// </summary>
    internal class DdpoAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// Root is cast to Root before anything is written, so a root of any other type throws
        /// InvalidCastException with the writer still untouched.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            var ddpoRoot = (Root)root;
            // This is read before the branch, but in this method only the error serializer at the
            // end receives it.
            string edpTaxPayerId = root.GetEdpTaxPayer().Item;
            var envelope = ((Root)root).Envelope;

            // A cancellation writes its own control line, so it skips the attachments and the
            // final serializer.
            if (ddpoRoot.MetaData.ProcessingType == Quataza.Classes.Common.Enumerators.ProcessingTypeEnum.S)
            {
                var stornoSerializer = new DdpoStornoAsciiSerializer();
                stornoSerializer.Serialize(writer, root);
            }
            else
            {
                // The main document is written first, so its lines come before every annex.
                var docSer = new DdpoDocumentAsciiSerializer();
                docSer.Serialize(writer, root);

                // Each flag is tested on its own, so any mix of annexes can be written, and a
                // false flag writes nothing for that annex. The order of these blocks sets the
                // order of the annexes in the output, so a new annex block has to go at the
                // position its lines must take.
                if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
                {
                    var serializer = new DdpoAtt03aAsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt04)
                {
                    var serializer = new DdpoAtt04AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt05)
                {
                    var serializer = new DdpoAtt05AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt06a)
                {
                    var serializer = new DdpoAtt06aAsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07a)
                {
                    var serializer = new DdpoAtt07aAsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07a1)
                {
                    var serializer = new DdpoAtt07a1AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt07b)
                {
                    var serializer = new DdpoAtt07bAsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt08)
                {
                    var serializer = new DdpoAtt08AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt09)
                {
                    var serializer = new DdpoAtt09AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt10)
                {
                    var serializer = new DdpoAtt10AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt11)
                {
                    var serializer = new DdpoAtt11AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt12)
                {
                    var serializer = new DdpoAtt12AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt13)
                {
                    var serializer = new DdpoAtt13AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt14)
                {
                    var serializer = new DdpoAtt14AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt15)
                {
                    var serializer = new DdpoAtt15AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt16)
                {
                    var serializer = new DdpoAtt16AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt17)
                {
                    var serializer = new DdpoAtt17AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt18)
                {
                    var serializer = new DdpoAtt18AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt19)
                {
                    var serializer = new DdpoAtt19AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAtt20)
                {
                    var serializer = new DdpoAtt20AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttPomur1)
                {
                    var serializer = new DdpoAttPomur1AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttPomur2)
                {
                    var serializer = new DdpoAttPomur2AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
                {
                    var serializer = new DdpoAttZSRR1AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                if (envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
                {
                    var serializer = new DdpoAttZSRR2AsciiSerializer();
                    serializer.Serialize(writer, root);
                }
                // This is the last annex block. Anything added after it still has to come before
                // the error lines and the closing lines.
                if (envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
                {
                    var serializer = new DdpoAttZDavP4AsciiSerializer();
                    serializer.Serialize(writer, root);
                }

                // A null error set writes no error lines, but the closing lines below are still
                // written.
                if (documentErrors != null)
                {
                    var errorSer = new DocumentErrorsSerializer();
                    // The error lines get the taxpayer item read at the top, which is passed in
                    // separately from root.
                    errorSer.Serialize(writer, documentErrors, edpTaxPayerId);
                }

                // This must come last, because the control line counts every line written before
                // it.
                var finalSerializer = new DdpoFinalAsciiSerializer();
                finalSerializer.Serialize(writer, root);
            }
        }
    }
}
