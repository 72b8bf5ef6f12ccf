/*
 * Writes a V002 DDPO return as ASCII lines by passing one shared writer through a chain of section
 * serializers. Processing type S goes only to the storno serializer. Any other type gets the
 * document serializer first, then each attachment whose Enclosed flag is set on DOD_DDPO in a
 * fixed order, then the document errors when there are any, and the final serializer last. Each
 * sub-serializer casts root again and writes straight to the writer, so the order of the calls
 * here is the order of the sections in the output.
 */
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V002;
using Quataza.Classes.Ddpo;

namespace Quataza.Serialization.Ddpo.V002
{
    /// <summary>
    /// Holds no state: each call to SerializeInternal creates a fresh sub-serializer for every
    /// section it writes.
    /// </summary>
    class DdpoAsciiSerializer : AsciSerializerBase
    {
        protected override void SerializeInternal(IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root, Quataza.Common.DocumentErrors documentErrors)
        {
            // This cast throws InvalidCastException for any IRoot that is not the V002 Root, so
            // this class can only serve V002 documents.
            Quataza.Classes.Ddpo.V002.Root ddpoRoot = (Quataza.Classes.Ddpo.V002.Root)root;
            // idZavezanca comes from GetEdpTaxPayer().Item, the same source the attachment
            // serializers use to start their row keys. Here it is read before the branch but only
            // the document errors block receives it.
            string idZavezanca = root.GetEdpTaxPayer().Item;
            Root rootDDPO = (Quataza.Classes.Ddpo.V002.Root)root;
            Envelope env = rootDDPO.Envelope;
            // The storno path writes only what the storno serializer produces: no document,
            // attachment, errors or final block, and documentErrors is not passed on.
            if (ddpoRoot.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                DdpoStornoAsciiSerializer stornoSerializer = new DdpoStornoAsciiSerializer();
                stornoSerializer.Serialize(writer, root);
            }
            else
            {
                //dokument
                DdpoDocumentAsciiSerializer dokumentSerializer = new DdpoDocumentAsciiSerializer();
                // On the non-storno path the document block always comes first, the attachment
                // blocks follow it, and the final block closes the output.
                dokumentSerializer.Serialize(writer, root);

                // Each attachment is written only when its EnclosedAttXX flag on DOD_DDPO is true.
                // The checks run 03a, 04, 05, 06, 07a, 07b, then 08 through 17, and that sequence
                // fixes where each section lands in the output, so a new attachment must be placed
                // at its intended spot in this chain.
                if (env.Body.DOD_DDPO.EnclosedAtt03a)
                {
                    DdpoAtt03aAsciiSerializer att03aSerializer = new DdpoAtt03aAsciiSerializer();
                    att03aSerializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt04)
                {
                    DdpoAtt04AsciiSerializer att04Serializer = new DdpoAtt04AsciiSerializer();
                    att04Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt05)
                {
                    DdpoAtt05AsciiSerializer att05Serializer = new DdpoAtt05AsciiSerializer();
                    att05Serializer.Serialize(writer, root);
                }
                if (env.Body.DOD_DDPO.EnclosedAtt06)
                {
                    DdpoAtt06AsciiSerializer att06Serializer = new DdpoAtt06AsciiSerializer();
                    att06Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt07a)
                {
                    DdpoAtt07aAsciiSerializer att07aSerializer = new DdpoAtt07aAsciiSerializer();
                    att07aSerializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt07b)
                {
                    DdpoAtt07bAsciiSerializer att07bSerializer = new DdpoAtt07bAsciiSerializer();
                    att07bSerializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt08)
                {
                    DdpoAtt08AsciiSerializer att08Serializer = new DdpoAtt08AsciiSerializer();
                    att08Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt09)
                {
                    DdpoAtt09AsciiSerializer att09Serializer = new DdpoAtt09AsciiSerializer();
                    att09Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt10)
                {
                    DdpoAtt10AsciiSerializer att10Serializer = new DdpoAtt10AsciiSerializer();
                    att10Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt11)
                {
                    DdpoAtt11AsciiSerializer att11Serializer = new DdpoAtt11AsciiSerializer();
                    att11Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt12)
                {
                    DdpoAtt12AsciiSerializer att12Serializer = new DdpoAtt12AsciiSerializer();
                    att12Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt13)
                {
                    DdpoAtt13AsciiSerializer att13Serializer = new DdpoAtt13AsciiSerializer();
                    att13Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt14)
                {
                    DdpoAtt14AsciiSerializer att14Serializer = new DdpoAtt14AsciiSerializer();
                    att14Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt15)
                {
                    DdpoAtt15AsciiSerializer att15Serializer = new DdpoAtt15AsciiSerializer();
                    att15Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt16)
                {
                    DdpoAtt16AsciiSerializer att16Serializer = new DdpoAtt16AsciiSerializer();
                    att16Serializer.Serialize(writer, root);
                }

                if (env.Body.DOD_DDPO.EnclosedAtt17)
                {
                    DdpoAtt17AsciiSerializer att17Serializer = new DdpoAtt17AsciiSerializer();
                    att17Serializer.Serialize(writer, root);
                }
                
                // A null documentErrors writes no error lines. When errors are present, they go
                // after the last attachment and before the final block.
                if (documentErrors != null)
                {
                    Quataza.Serialization.Common.DocumentErrorsSerializer documentErrorsSerializer = new Quataza.Serialization.Common.DocumentErrorsSerializer();
                    documentErrorsSerializer.Serialize(writer, documentErrors, idZavezanca);
                }

                // The final block is written unconditionally on this path, so it is always the
                // last output of a non-storno document.
                DdpoFinalAsciiSerializer finalSerializer = new DdpoFinalAsciiSerializer();
                finalSerializer.Serialize(writer, root);
                
            }
        }
    }
}
