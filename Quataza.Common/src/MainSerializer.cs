using System;
using System.IO;
using System.Text;

using Quataza.Common.Interfaces;

namespace Quataza.Common
{
    /// <summary>
    /// Entry point that picks the right form serializer for a document. Every method looks up a
    /// FormDescription first and then delegates, so a form unknown to FormsLoader fails here rather
    /// than in a serializer.
    /// </summary>
    public class MainSerializer
    {
        /// <summary>
        /// Serializes an envelop in xml and saves it in a file.
        /// </summary>
        /// <param name="fileName">The file path where the xml is saved.</param>
        /// <param name="envelope">The envelope that is serialized in xml.</param>
        public static void SerializeAnyEnvelopeToXml(string fileName, IEnvelope envelope)
        {
            // The file is overwritten, not appended to, and written as UTF-8 so the bytes match
            // the encoding an XML declaration would normally claim.
            System.IO.TextWriter textWriter = new StreamWriter(fileName, false, Encoding.UTF8); ;
            try
            {
                SerializeAnyEnvelopeToXml(textWriter, envelope);
            }
            finally
            {
                // Closing in finally releases the file handle even when serialization throws,
                // though a partly written file is left behind.
                textWriter.Close();
            }
        }

        /// <summary>
        /// Serializes a root in xml and saves it in a file.
        /// </summary>
        /// <param name="fileName">The file path where the xml is saved.</param>
        /// <param name="root">The root that is serialized in xml.</param>
        public static void SerializeAnyRootToXml(string fileName, IRoot root)
        {
            // Same overwrite and UTF-8 rules as the envelope overload.
            System.IO.TextWriter textWriter = new StreamWriter(fileName, false, Encoding.UTF8); ;

            try
            {
                SerializeAnyRootToXml(textWriter, root);
            }
            finally
            {
                textWriter.Close();
            }
        }

        /// <summary>
        /// Serializes an envelop in xml and saves it in a file.
        /// </summary>
        /// <param name="writer">The place where the xml is saved.</param>
        /// <param name="envelope">The envelope that is serialized in xml.</param>
        public static void SerializeAnyEnvelopeToXml(TextWriter writer, IEnvelope envelope)
        {
            //Prebrusi pomembne podatke iz dokumenta:
            FormDescription formDescription = FormsLoader.GetFormDescription(envelope);

            //Najdi ustrezen serializator definiranega obrazca in serializiraj dokument v XML:
            formDescription.CreateSerializer()
                .SerializeEnvelopeToXml(writer, envelope);
        }

        /// <summary>
        /// Serializes a root in xml and saves it in a file.
        /// </summary>
        /// <param name="writer">The place where the xml is saved.</param>
        /// <param name="root">The root that is serialized in xml.</param>
        public static void SerializeAnyRootToXml(TextWriter writer, IRoot root)
        {
            //Prebrusi pomembne podatke iz dokumenta:
            FormDescription formDescription = FormsLoader.GetFormDescription(root);

            //Najdi ustrezen serializator definiranega obrazca in serializiraj dokument v XML:
            formDescription.CreateSerializer()
                .SerializeRootToXml(writer, root);
        }

        /// <summary>
        /// Throws ApplicationException when the file is missing instead of letting StreamReader
        /// raise FileNotFoundException, so callers see one exception type for a missing input.
        /// </summary>
        public static IRoot DeserializeAnyXmlAndGetFormDescription(string fileName, out FormDescription formDescription)
        {
            //Confirm that file exists:
            if (!System.IO.File.Exists(fileName))
                throw new ApplicationException(string.Format("Datoteka '{0}' ne obstaja.", fileName));

            // Default StreamReader detects the encoding from a byte order mark and otherwise reads
            // UTF-8, which matches what the Serialize overloads write.
            System.IO.TextReader textReader = new StreamReader(fileName);
            try
            {
                return MainSerializer.DeserializeAnyXmlAndGetFormDescription(textReader, out formDescription);
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Use the AndGetFormDescription overload when the caller also needs the form type; this
        /// one discards it.
        /// </summary>
        public static IRoot DeserializeAnyXml(string fileName)
        {
            FormDescription tmpFormDescription;
            return DeserializeAnyXmlAndGetFormDescription(fileName, out tmpFormDescription);
        }

        public static IRoot DeserializeAnyXml(TextReader textReader)
        {
            FormDescription tmpFormDescription;
            return DeserializeAnyXmlAndGetFormDescription(textReader, out tmpFormDescription);
        }

        /// <summary>
        /// The input is read fully into a string because the form type has to be sniffed first and
        /// then the document parsed from the start, and a TextReader cannot be rewound.
        /// </summary>
        public static IRoot DeserializeAnyXmlAndGetFormDescription(TextReader textReader, out FormDescription formDescription)
        {
            //NOTE: read string because TextReader can be read only once
            var textString = textReader.ReadToEnd();

            bool deserializeRootRequested;
            IRoot root;

            //V vhodni datoteki preberemo tip obrazca:
            TextReader tmp = new StringReader(textString);

            // Besides the form, this tells whether the XML holds a bare root or a full envelope,
            // which decides the deserialize call below.
            formDescription = FormsLoader.GetFormDescriptionFromXml(tmp, out deserializeRootRequested);
            ISerializer serializer = formDescription.CreateSerializer();

            if (deserializeRootRequested)
            {
                // A fresh reader is needed each time because the sniffing pass above consumed the
                // previous one.
                tmp = new StringReader(textString);
                root = serializer.DeserializeRootFromXml(tmp);
            }
            else
            {
                tmp = new StringReader(textString);
                root = serializer.DeserializeEnvelopeFromXml(tmp);
            }

            // When serializers are not cached, the description from sniffing may not match the
            // deserialized object, so it is recomputed from the root itself.
            if (!serializer.CanCacheXmlSerializers)
            {
                formDescription = FormsLoader.GetFormDescription(root);
            }


            return root;
        }

        /// <summary>
        /// Consumes the reader to its end; the caller cannot read it again afterwards.
        /// </summary>
        public static DocumentErrors ValidateAnySchema(TextReader textReader)
        {
            return ValidateAnySchema(textReader.ReadToEnd());
        }

        public static DocumentErrors ValidateAnySchemaFile(string fileName)
        {
            TextReader textReader = new StreamReader(fileName);
            try
            {
                return ValidateAnySchema(textReader.ReadToEnd());
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Both branches validate the same way; the root/envelope flag is read only because
        /// GetFormDescriptionFromXml returns it.
        /// </summary>
        public static DocumentErrors ValidateAnySchema(string xml)
        {
            bool deserializeRootRequested;

            //V vhodni datoteki preberemo tip obrazca:
            TextReader tmp = new StringReader(xml);
            FormDescription formDescription = FormsLoader.GetFormDescriptionFromXml(tmp, out deserializeRootRequested);

            DocumentErrors documentErrors;
            if (deserializeRootRequested)
            {
                tmp = new StringReader(xml);
                documentErrors = formDescription.CreateSerializer().ValidateSchema(tmp);
            }
            else
            {
                tmp = new StringReader(xml);
                documentErrors = formDescription.CreateSerializer().ValidateSchema(tmp);
            }

            return documentErrors;
        }

        /// <summary>
        /// Deserializes ASCI file and returns a root.
        /// </summary>
        /// <param name="fileName">The ASCI file to deserialize.</param>
        /// <returns>The deserialized root.</returns>
        public static IRoot DeserializeAnyAsci(string fileName)
        {
            FormDescription tmpFormDescription;
            return DeserializeAnyAsciAndGetFormDescription(fileName, out tmpFormDescription);
        }
        public static IRoot DeserializeAnyAsci(TextReader textReader)
        {
            FormDescription tmpFormDescription;
            return DeserializeAnyAsciAndGetFormDescription(textReader, out tmpFormDescription);
        }

        /// <summary>
        /// Same two-pass pattern as the XML path: detect the form from the fixed-width text, then
        /// parse it again from the start.
        /// </summary>
        public static IRoot DeserializeAnyAsciAndGetFormDescription(TextReader textReader, out FormDescription formDescription)
        {
            //NOTE: read string because TextReader can be read only once
            var textString = textReader.ReadToEnd();

            IRoot result;
            //V vhodni datoteki preberemo tip obrazca:
            TextReader tmpReader = new StringReader(textString);
            formDescription = FormsLoader.GetFormDescriptionFromAsci(tmpReader);
            // Re-created because GetFormDescriptionFromAsci consumed the first reader.
            tmpReader = new StringReader(textString);

            //Najdi ustrezen serializator definiranega obrazca in deserializiraj dokument:
            result = formDescription.CreateSerializer().DeserializeFromAsci(tmpReader);

            return result;
        }

        public static IRoot DeserializeAnyAsciAndGetFormDescription(string fileName, out FormDescription formDescription)
        {
            //Confirm that file exists:
            if (!System.IO.File.Exists(fileName))
                throw new ApplicationException(string.Format("Datoteka '{0}' ne obstaja.", fileName));

            System.IO.TextReader textReader = new StreamReader(fileName);
            try
            {
                return DeserializeAnyAsciAndGetFormDescription(textReader, out formDescription);
            }
            finally
            {
                textReader.Close();
            }
        }

        public static void SerializeAnyToAsci(IAsciiStringWriter sw, IRoot root)
        {
            //Prebrusi pomembne podatke iz dokumenta:
            FormDescription formDescription = FormsLoader.GetFormDescription(root);

            //Najdi ustrezen serializator definiranega obrazca in serializiraj dokument v ASCI:
            formDescription.CreateSerializer().SerializeToAsci(sw, root);
        }

        /// <summary>
        /// Overload that also passes a DocumentErrors instance to the form serializer.
        /// </summary>
        public static void SerializeAnyToAsci(IAsciiStringWriter sw, IRoot root, DocumentErrors documentErrors)
        {
            //Prebrusi pomembne podatke iz dokumenta:
            FormDescription formDescription = FormsLoader.GetFormDescription(root);

            //Najdi ustrezen serializator definiranega obrazca in serializiraj dokument v ASCI:
            formDescription.CreateSerializer().SerializeToAsci(sw, root, documentErrors);
        }

    }
}
