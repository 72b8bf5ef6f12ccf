/*
 * Turns a parsed annual-report root into fixed-width text lines by handing each record kind to its
 * own serializer, all writing to the same writer. The order of the calls is the order of the lines
 * in the file. A cancellation (Storno) filing goes whole to its own serializer, and nothing else
 * is written for it. Any other filing writes, in order: the main document, each enclosed schedule
 * from 03 to 14 (08a before 08b), any document errors, and a closing record.
 */
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V002
{
    public class DddAsciiSerializer: AsciSerializerBase
    {

        /// <summary>
        /// Root must be the V002 Root type, or the casts below throw InvalidCastException. The
        /// method writes only through the writer it is given and returns nothing.
        /// </summary>
        protected override void SerializeInternal(Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root, Quataza.Common.DocumentErrors documentErrors)
        {
            var ddd = (Classes.Ddd.V002.Root)root;
            // The taxpayer key is fetched before the branch, but only the error records below use
            // it. The schedule serializers look it up again for themselves.
            var edpTaxpayer= ddd.GetEdpTaxPayer();

            Classes.Ddd.V002.Envelope envelope = ((Classes.Ddd.V002.Root)root).Envelope;  
			


            // A cancellation uses a separate layout. On this path no document, schedule, error or
            // closing records are written; the Storno serializer alone decides the output.
            if (ddd.MetaData.ProcessingType == Classes.Common.Enumerators.ProcessingTypeEnum.S)
            {
                var stornoSerializer = new DddStornoAsciiSerializer();
                stornoSerializer.Serialize(writer, root);
            }
            else
            {
                var documentSerializer = new Ddd.V002.DddDocumentAsciiSerializer();
                documentSerializer.Serialize(writer, root);

			

                // Each Enclosed flag on the body decides whether its schedule appears. A cleared
                // flag leaves no lines at all for that schedule, not zero-filled ones. The fixed
                // order of these blocks sets the order of the schedules in the file.
                if (envelope.Body.DDD_DDD.EnclosedAtt03)
                {
                    var att03AsciiSerializer = new DddAtt03AsciiSerializer();
                    att03AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt04)
                {
                    var att04AsciiSerializer = new DddAtt04AsciiSerializer();
                    att04AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt05)
                {
                    var att05AsciiSerializer = new DddAtt05AsciiSerializer();
                    att05AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt06)
                {
                    var att06AsciiSerializer = new DddAtt06AsciiSerializer();
                    att06AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt07)
                {
                    var att07AsciiSerializer = new DddAtt07AsciiSerializer();
                    att07AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt08a)
                {
                    var att08aAsciiSerializer = new DddAtt08aAsciiSerializer();
                    att08aAsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt08b)
                {
                    var att08bAsciiSerializer = new DddAtt08bAsciiSerializer();
                    att08bAsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt09)
                {
                    var att09AsciiSerializer = new DddAtt09AsciiSerializer();
                    att09AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt10)
                {
                    var att10AsciiSerializer = new DddAtt10AsciiSerializer();
                    att10AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt11)
                {
                    var att11AsciiSerializer = new DddAtt11AsciiSerializer();
                    att11AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt12)
                {
                    var att12AsciiSerializer = new DddAtt12AsciiSerializer();
                    att12AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt13)
                {
                    var att13AsciiSerializer = new DddAtt13AsciiSerializer();
                    att13AsciiSerializer.Serialize(writer, root);
                }

                if (envelope.Body.DDD_DDD.EnclosedAtt14)
                {
                    var att14AsciiSerializer = new DddAtt14AsciiSerializer();
                    att14AsciiSerializer.Serialize(writer, root);
                }

                // A null error collection writes no error records. The error serializer gets the
                // same taxpayer key that the schedule records start with.
                if (documentErrors != null)
                {
                    var errorsSerializer = new DocumentErrorsSerializer();
                    errorsSerializer.Serialize(writer, documentErrors, edpTaxpayer.Item);
                }
                // The closing record is always the last thing written for a non-cancellation
                // filing, after the schedules and any error records.
                var finalserializer = new DddFinalAsciiSerializer();
                finalserializer.Serialize(writer, root);
            }
			
        }

    }
}
