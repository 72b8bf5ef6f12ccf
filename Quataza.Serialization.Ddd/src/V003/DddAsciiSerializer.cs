/*
 * Writes one filing into the given writer as an ordered run of fixed-width text records. A
 * cancellation filing goes whole to a separate serializer, and nothing else is written. Any other
 * filing gets a document header first. Next come the attachments whose enclosed flag is set, in
 * fixed order from 03 to 14, then any validation errors, then the closing record. Every section
 * serializer gets the same writer and root and appends its lines in turn, so the order of calls
 * here is the order of records in the output.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Quataza.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Classes.Common.Enumerators;


namespace Quataza.Serialization.Ddd.V003
{
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// Root must be the Root type of this namespace, or the cast throws InvalidCastException.
        /// When documentErrors is null, no error records are written.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root,
            Quataza.Common.DocumentErrors documentErrors)
        {
            var typedRoot = (Root)root;
            // The taxpayer is read up front because its Item is passed to the error serializer
            // near the end.
            var taxpayer = typedRoot.GetEdpTaxPayer();
            var envelope = ((Root)root).Envelope;

            // STORNO
            if (typedRoot.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                // Returning here means a cancellation gets no header, attachments, error records
                // or footer from this method, and documentErrors is never written for it. The
                // storno serializer produces the whole output.
                var se = new DddStornoAsciiSerializer();
                se.Serialize(writer, root);
                return;
            }

            // ========== HEADER
            var documentSerializer = new DddDocumentAsciiSerializer();
            // The header is written before any attachment, so its records always lead a
            // non-cancellation output.
            documentSerializer.Serialize(writer, root);
            // !!! ========== ATTACHMENTS BEGIN

            // ATT03
            if (envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                // Each flag only decides whether that attachment is written. The order of these
                // blocks sets the order of attachments in the output, so a new attachment must go
                // where its records belong.
                var att03Serializer = new DddAtt03AsciiSerializer();
                att03Serializer.Serialize(writer, root);
            }

            // ATT04
            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var att04Serializer = new DddAtt04AsciiSerializer();
                att04Serializer.Serialize(writer, root);
            }

            // ATT05
            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var att05Serializer = new DddAtt05AsciiSerializer();
                att05Serializer.Serialize(writer, root);
            }

            // ATT06
            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var att06Serializer = new DddAtt06AsciiSerializer();
                att06Serializer.Serialize(writer, root);
            }

            // ATT07
            if (envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                var att07Serializer = new DddAtt07AsciiSerializer();
                att07Serializer.Serialize(writer, root);
            }

            // ATT08a
            if (envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var att08aSerializer = new DddAtt08aAsciiSerializer();
                att08aSerializer.Serialize(writer, root);
            }

            // ATT08b
            if (envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var att08bSerializer = new DddAtt08bAsciiSerializer();
                att08bSerializer.Serialize(writer, root);
            }

            // ATT09
            if (envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var att09Serializer = new DddAtt09AsciiSerializer();
                att09Serializer.Serialize(writer, root);
            }

            // ATT10
            if (envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var att10Serializer = new DddAtt10AsciiSerializer();
                att10Serializer.Serialize(writer, root);
            }

            // ATT11
            if (envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var att11Serializer = new DddAtt11AsciiSerializer();
                att11Serializer.Serialize(writer, root);
            }

            // ATT12
            if (envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var att12Serializer = new DddAtt12AsciiSerializer();
                att12Serializer.Serialize(writer, root);
            }

            // ATT13
            if (envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var att13Serializer = new DddAtt13AsciiSerializer();
                att13Serializer.Serialize(writer, root);
            }

            // ATT14
            if (envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                var att14Serializer = new DddAtt14AsciiSerializer();
                att14Serializer.Serialize(writer, root);
            }

            // ========== DOCUMENT ERRORS
            if (documentErrors != null)
            {
                // Errors follow every attachment and precede the footer.
                var errorsSerializer = new DocumentErrorsSerializer();
                errorsSerializer.Serialize(writer, documentErrors, taxpayer.Item);
            }

            // ========== FOOTER
            var finalSerializer = new DddFinalAsciiSerializer();
            // The closing record is always the last line of a non-cancellation output.
            finalSerializer.Serialize(writer, root);
        }
    }

}
