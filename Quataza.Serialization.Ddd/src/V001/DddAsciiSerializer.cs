/*
 * Chooses and runs the record writers for one return. All of them share the same
 * IAsciiStringWriter, so their lines land in one stream in call order. A PRED processing type goes
 * wholly to the cancellation writer. Otherwise the document records come first, then one writer
 * per attachment whose EnclosedAtt flag is set, in fixed order from 03 to 13, then any document
 * errors, and the closing records last.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V001
{
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// root must be the DDD Root. It is cast twice, into dddRoot and for envelope, and both
        /// name the same object.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            Root dddRoot = (Root)root;
            // edp is used here only for the error records; the other writers read it from root
            // themselves.
            string edp = dddRoot.GetEdpTaxPayer().Item;
            Envelope envelope = ((Root)root).Envelope;

            // On PRED the method returns right after the cancellation records. No attachments,
            // errors or closing records are then written by this method, and documentErrors is
            // ignored.
            if (dddRoot.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                DddStornoAsciiSerializer serializerStorno = new DddStornoAsciiSerializer();
                serializerStorno.Serialize(writer, root);
                return;
            }

            // Izpolnjujem dokument
            DddDocumentAsciiSerializer serializerDoc = new DddDocumentAsciiSerializer();
            serializerDoc.Serialize(writer, root);

            // Prilozi - Navodilo
            if (envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                // Each attachment writer is built fresh and receives the whole root. A false flag
                // writes nothing for that attachment.
                DddAtt03AsciiSerializer serializer = new DddAtt03AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - So v postopku za vpis v register svobodnih poklicev
            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                DddAtt04AsciiSerializer serializer = new DddAtt04AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - So v postopku za vpis v register za obrt
            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                DddAtt05AsciiSerializer serializer = new DddAtt05AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi 
            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                DddAtt06AsciiSerializer serializer = new DddAtt06AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - Zavezancev račun
            if (envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                DddAtt07AsciiSerializer serializer = new DddAtt07AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - Pogodba o povezovanju opravljanja poklicne, umetniške, obrtne ali dejavnosti kmetijstva, gozdarstva in ribištva
            if (envelope.Body.DDD_DDD.EnclosedAtt08)
            {
                DddAtt08AsciiSerializer serializer = new DddAtt08AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - Zaprtje bilance stanja
            if (envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                DddAtt09AsciiSerializer serializer = new DddAtt09AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - Izstop iz povezanega zavezanca
            if (envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                DddAtt10AsciiSerializer serializer = new DddAtt10AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi - Statusne spremembe
            if (envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                DddAtt11AsciiSerializer serializer = new DddAtt11AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi
            if (envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                DddAtt12AsciiSerializer serializer = new DddAtt12AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // Prilozi
            if (envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                DddAtt13AsciiSerializer serializer = new DddAtt13AsciiSerializer();
                serializer.Serialize(writer, root);
            }

            // A null documentErrors skips the error records. A non-null one is written with the
            // same edp prefix as the other lines.
            if (documentErrors != null)
            {
                DocumentErrorsSerializer serializer = new DocumentErrorsSerializer();
                serializer.Serialize(writer, documentErrors, edp);
            }

            // Opis zapisa datoteke
            DddFinalAsciiSerializer serializerFinal = new DddFinalAsciiSerializer();
            // This call must stay last, because the closing writer derives its record count from
            // writer.Count, and lines written after it would not be counted.
            serializerFinal.Serialize(writer, root);
        }
    }
}
