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
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            var data = (Classes.Ddpo.V007.Root)root;
            string PayerItem = root.GetEdpTaxPayer().Item;

            var data2 = ((Classes.Ddpo.V007.Root)root).Envelope;

            // A cancellation writes only its own three-line set, including its control record, and
            // skips the final serializer.
            if (data.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                DdpoStornoAsciiSerializer DSI = new DdpoStornoAsciiSerializer();
                DSI.Serialize(writer, root);
                return;
            } 
            
            
                DdpoDocumentAsciiSerializer DdpoS = new DdpoDocumentAsciiSerializer();
            DdpoS.Serialize(writer, root);
            

            // Attachments are written in this fixed sequence, each only when its Enclosed flag is
            // set; reordering them changes the order of records in the file.
            if (data2.Body.DOD_DDPO.EnclosedAtt03a)
            {
                DdpoAtt03aAsciiSerializer Att03A = new DdpoAtt03aAsciiSerializer();
                Att03A.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt04)
            {
                DdpoAtt04AsciiSerializer Att04 = new DdpoAtt04AsciiSerializer();
                Att04.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt05)
            {
                DdpoAtt05AsciiSerializer Att05 = new DdpoAtt05AsciiSerializer();
                Att05.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt06a)
            {
                DdpoAtt06aAsciiSerializer Att06a = new DdpoAtt06aAsciiSerializer();
                Att06a.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt07a)
            {
                DdpoAtt07aAsciiSerializer Att07a = new DdpoAtt07aAsciiSerializer();
                Att07a.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                DdpoAtt07a1AsciiSerializer Att07a1 = new DdpoAtt07a1AsciiSerializer();
                Att07a1.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt07b)
            {
                DdpoAtt07bAsciiSerializer Att07b = new DdpoAtt07bAsciiSerializer();
                Att07b.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt08)
            {
                DdpoAtt08AsciiSerializer Att08 = new DdpoAtt08AsciiSerializer();
                Att08.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt09)
            {
                DdpoAtt09AsciiSerializer Att09 = new DdpoAtt09AsciiSerializer();
                Att09.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt10)
            {
                DdpoAtt10AsciiSerializer Att10 = new DdpoAtt10AsciiSerializer();
                Att10.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt11)
            {
                DdpoAtt11AsciiSerializer Att11 = new DdpoAtt11AsciiSerializer();
                Att11.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt12)
            {
                DdpoAtt12AsciiSerializer Att12 = new DdpoAtt12AsciiSerializer();
                Att12.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt13)
            {
                DdpoAtt13AsciiSerializer Att13 = new DdpoAtt13AsciiSerializer();
                Att13.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt14)
            {
                DdpoAtt14AsciiSerializer Att14 = new DdpoAtt14AsciiSerializer();
                Att14.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt15)
            {
                DdpoAtt15AsciiSerializer Att15 = new DdpoAtt15AsciiSerializer();
                Att15.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt16)
            {
                DdpoAtt16AsciiSerializer Att16 = new DdpoAtt16AsciiSerializer();
                Att16.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt17)
            {
                DdpoAtt17AsciiSerializer Att17 = new DdpoAtt17AsciiSerializer();
                Att17.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt18)
            {
                DdpoAtt18AsciiSerializer Att18 = new DdpoAtt18AsciiSerializer();
                Att18.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt19)
            {
                DdpoAtt19AsciiSerializer Att19 = new DdpoAtt19AsciiSerializer();
                Att19.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAtt20)
            {
                DdpoAtt20AsciiSerializer Att20 = new DdpoAtt20AsciiSerializer();
                Att20.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                DdpoAttPomur1AsciiSerializer AttPomur1 = new DdpoAttPomur1AsciiSerializer();
                AttPomur1.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                DdpoAttPomur2AsciiSerializer AttPomur2 = new DdpoAttPomur2AsciiSerializer();
                AttPomur2.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                DdpoAttZSRR1AsciiSerializer AttZSRR1 = new DdpoAttZSRR1AsciiSerializer();
                AttZSRR1.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                DdpoAttZSRR2AsciiSerializer AttZSRR2 = new DdpoAttZSRR2AsciiSerializer();
                AttZSRR2.Serialize(writer, root);
            }
            if (data2.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                DdpoAttZDavP4AsciiSerializer AttZDavP4 = new DdpoAttZDavP4AsciiSerializer();
                AttZDavP4.Serialize(writer, root);
            }
            // Error records must come before the final serializer, because its line count uses
            // writer.Count and has to include them.
            if (documentErrors != null)
            {
                DocumentErrorsSerializer SX = new DocumentErrorsSerializer();
                SX.Serialize(writer, documentErrors, PayerItem);
            }
            // This must stay last; the count it writes covers every line written before it.
            DdpoFinalAsciiSerializer DdpoFinalS = new DdpoFinalAsciiSerializer();
            DdpoFinalS.Serialize(writer, root);
        }
    }
}
