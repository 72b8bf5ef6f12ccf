/*
 * Picks the output for a whole return and runs the matching serializers one after another on one
 * writer. A cancellation (storno) filing gets only the storno serializer. Any other filing gets
 * the main document first, then each attachment whose Enclosed flag is set, in a fixed order, then
 * the document errors if there are any, and last the closing record. Each serializer is created
 * fresh and reads what it needs from root, so the only thing they share is the writer. The order
 * of the calls is therefore the order of the lines in the output.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V005
{
    public class DddAsciiSerializer : AsciSerializerBase
    {
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // The cast throws InvalidCastException if root is not the Root type of this namespace.
            var root005 =(Root) root;
            // The taxpayer number is read here only so it can be passed to the errors serializer.
            string edpCislo = root005.GetEdpTaxPayer().Item;
            Envelope envelope = root005.Envelope;

            // In the storno branch documentErrors is never written and no closing record follows;
            // only the storno output reaches the writer.
            if (root005.MetaData.ProcessingType == ProcessingTypeEnum.S)  // storno
            {
                var serializerStorno = new DddStornoAsciiSerializer();
                serializerStorno.Serialize(writer, root);
            }
            else  // ne-storno
            {
                // The main document always comes first on the non-storno path, ahead of any
                // attachment lines.
                var serializerDoc = new DddDocumentAsciiSerializer();
                serializerDoc.Serialize(writer, root);

                // Each flag is tested on its own rather than in an else chain, so any number of
                // attachments can be written for one return, and their order here is the order
                // their lines appear in. The Att07a and ZDavP4 serializers read their attachment's
                // fields directly, with no check of their own, so they are reached only through
                // their flags.
                if (envelope.Body.DDD_DDD.EnclosedAtt03)
                {
                    var serializerAtt03 = new DddAtt03AsciiSerializer();
                    serializerAtt03.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    var serializerAtt04 = new DddAtt04AsciiSerializer();
                    serializerAtt04.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    var serializerAtt05 = new DddAtt05AsciiSerializer();
                    serializerAtt05.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt06)
                {
                    var serializerAtt06 = new DddAtt06AsciiSerializer();
                    serializerAtt06.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt07)
                {
                    var serializerAtt07 = new DddAtt07AsciiSerializer();
                    serializerAtt07.Serialize(writer, root);
                }
                // Att07a always writes at least its header and sums rows once its flag is set,
                // even if none of its period rows has dates.
                if (envelope.Body.DDD_DDD.EnclosedAtt07a)
                {
                    var serializerAtt07a = new DddAtt07aAsciiSerializer();
                    serializerAtt07a.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt08a)
                {
                    var serializerAtt08a = new DddAtt08aAsciiSerializer();
                    serializerAtt08a.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt08a1)
                {
                    var serializerAtt08a1 = new DddAtt08a1AsciiSerializer();
                    serializerAtt08a1.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt08b)
                {
                    var serializerAtt08b = new DddAtt08bAsciiSerializer();
                    serializerAtt08b.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt08b1)
                {
                    var serializerAtt08b1 = new DddAtt08b1AsciiSerializer();
                    serializerAtt08b1.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt09)
                {
                    var serializerAtt09 = new DddAtt09AsciiSerializer();
                    serializerAtt09.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt10)
                {
                    var serializerAtt10 = new DddAtt10AsciiSerializer();
                    serializerAtt10.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt11)
                {
                    var serializerAtt11 = new DddAtt11AsciiSerializer();
                    serializerAtt11.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt12)
                {
                    var serializerAtt12 = new DddAtt12AsciiSerializer();
                    serializerAtt12.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt13)
                {
                    var serializerAtt13 = new DddAtt13AsciiSerializer();
                    serializerAtt13.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt13a)
                {
                    var serializerAtt13a = new DddAtt13aAsciiSerializer();
                    serializerAtt13a.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAtt14)
                {
                    var serializerAtt14 = new DddAtt14AsciiSerializer();
                    serializerAtt14.Serialize(writer, root);
                }
                if (envelope.Body.DDD_DDD.EnclosedAttZDavP4)
                {
                    var serializerAttZDavP4 = new DddAttZDavP4AsciiSerializer();
                    serializerAttZDavP4.Serialize(writer, root);
                }

                // Errors go after all attachments and before the closing record, tagged with the
                // taxpayer number read above. A null errors object writes nothing.
                if (documentErrors != null)
                {
                    var serializerErr = new DocumentErrorsSerializer();
                    serializerErr.Serialize(writer, documentErrors, edpCislo);
                }

                // The closing record is written last on every non-storno path, whether or not any
                // errors were written.
                var serializerFinal = new DddFinalAsciiSerializer();
                serializerFinal.Serialize(writer, root);
            }
        }


    }


}
