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
            var root1 = (Root)root;
            // The taxpayer is read up front because its Item is passed to the error serializer
            // near the end.
            var taxpayer = root1.GetEdpTaxPayer();
            var envelope = ((Root)root).Envelope;

            // STORNO
            if (root1.MetaData.ProcessingType == ProcessingTypeEnum.S)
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
                var seatt03 = new DddAtt03AsciiSerializer();
                seatt03.Serialize(writer, root);
            }

            // ATT04
            if (envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var seatt04 = new DddAtt04AsciiSerializer();
                seatt04.Serialize(writer, root);
            }

            // ATT05
            if (envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var seatt05 = new DddAtt05AsciiSerializer();
                seatt05.Serialize(writer, root);
            }

            // ATT06
            if (envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var seatt06 = new DddAtt06AsciiSerializer();
                seatt06.Serialize(writer, root);
            }

            // ATT07
            if (envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                var seatt07 = new DddAtt07AsciiSerializer();
                seatt07.Serialize(writer, root);
            }

            // ATT08a
            if (envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var seatt08a = new DddAtt08aAsciiSerializer();
                seatt08a.Serialize(writer, root);
            }

            // ATT08b
            if (envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var seatt08a = new DddAtt08bAsciiSerializer();
                seatt08a.Serialize(writer, root);
            }

            // ATT09
            if (envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var seatt09 = new DddAtt09AsciiSerializer();
                seatt09.Serialize(writer, root);
            }

            // ATT10
            if (envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var seatt10 = new DddAtt10AsciiSerializer();
                seatt10.Serialize(writer, root);
            }

            // ATT11
            if (envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var seatt11 = new DddAtt11AsciiSerializer();
                seatt11.Serialize(writer, root);
            }

            // ATT12
            if (envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var seatt12 = new DddAtt12AsciiSerializer();
                seatt12.Serialize(writer, root);
            }

            // ATT13
            if (envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var seatt13 = new DddAtt13AsciiSerializer();
                seatt13.Serialize(writer, root);
            }

            // ATT14
            if (envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                var seatt14 = new DddAtt14AsciiSerializer();
                seatt14.Serialize(writer, root);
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
