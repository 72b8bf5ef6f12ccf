/*
 * Provides the shared serialization logic for an envelope type and a root type that subclasses
 * supply, along with their schema file names and XML namespaces. ASCI text work is handed to the
 * subclass's ASCI serializer and deserializer. XML work builds attribute overrides that put each
 * type in its namespace, then gets an XmlSerializer from one of two static caches shared by every
 * subclass instance. Schema validation reads the document through a validating reader and collects
 * every event as a critical DocumentErrors entry. CacheXmlSerializers can prebuild the cached
 * serializers before first use.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Quataza.Common;
using Quataza.Common.Interfaces;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Quataza.Serialization.Common
{
    public abstract class Serializer : ISerializer
    {
        /// <summary>
        /// Keyed only by the Type being serialized, so the first serializer built for a type is
        /// reused later whatever overrides a later call passes; static, so all subclasses and
        /// instances share it.
        /// </summary>
        private static Hashtable _xmlSerailizerCacheForSerialize = new Hashtable();
        /// <summary>
        /// Same keying and sharing as the serialize cache, but filled only by
        /// GetXmlSerializerForDeserialize, which is used for the envelope type alone.
        /// </summary>
        private static Hashtable _xmlSerailizerCacheForDeserialize = new Hashtable();

        /// <summary>
        /// File names only; ValidateSchema looks each one up in the directory of the executing
        /// assembly.
        /// </summary>
        public abstract string EnvelopeSchemaFileName { get; }
        public abstract string RootSchemaFileName { get; }
        public abstract string EdpSchemaFileName { get; }

        public abstract IAsciSerializer AsciiSerializer { get; }
        public abstract IAsciDeserializer AsciiDeserializer { get; }

        /// <summary>
        /// These types are the cache keys. RootType is also created through
        /// Activator.CreateInstance when deserializing an envelope, so it needs a public
        /// parameterless constructor.
        /// </summary>
        public abstract Type EnvelopeType { get; }
        public abstract Type RootType { get; }

        /// <summary>
        /// EnvelopeXmlns becomes the default (empty-prefix) namespace when a root is written, and
        /// RootXmlns is bound to the "root" prefix.
        /// </summary>
        public abstract string EnvelopeXmlns { get; }
        public abstract string RootXmlns { get; }

        // ASCI
        public void SerializeToAsci(IAsciiStringWriter asciiStringWriter, IRoot rootInt, DocumentErrors documentErrors)
        {
            AsciiSerializer.Serialize(asciiStringWriter, rootInt, documentErrors);
        }

        public void SerializeToAsci(IAsciiStringWriter asciiStringWriter, IRoot rootInt)
        {
            AsciiSerializer.Serialize(asciiStringWriter, rootInt);
        }

        public IRoot DeserializeFromAsci(TextReader reader)
        {
            return AsciiDeserializer.Deserialize(reader);
        }
        
        // Xml Serializer - EnvelopeType
        public void SerializeEnvelopeToXml(TextWriter writer, IEnvelope envelope)
        {            
            // Only the envelope override is registered here, unlike the root path, which also
            // overrides RootType.
            XmlAttributes xmlAttributes = GetXmlAttributesForEnvelope();
            XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();
            xmlAttributeOverrides.Add(EnvelopeType, xmlAttributes);
            XmlSerializer ser = GetXmlSerializerForSerialize(EnvelopeType, xmlAttributeOverrides);

            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            AddCommonNamespaces(namespaces);
            ser.Serialize(writer, envelope, namespaces);
        }

        /// <summary>
        /// A cached entry is returned only when the key exists and CanCacheXmlSerializers is true.
        /// When caching is off, a fresh serializer is built on every call and nothing is stored.
        /// </summary>
        private XmlSerializer GetXmlSerializerForSerialize(Type envelopeOrRootType, XmlAttributeOverrides xmlAttributeOverrides)
        {
            XmlSerializer xmlSerializer;
            if (_xmlSerailizerCacheForSerialize.ContainsKey(envelopeOrRootType) && CanCacheXmlSerializers)
            {
                xmlSerializer = (XmlSerializer)_xmlSerailizerCacheForSerialize[envelopeOrRootType];
            }
            else
            {
                xmlSerializer = new XmlSerializer(envelopeOrRootType, xmlAttributeOverrides);
                if (CanCacheXmlSerializers)
                {
                    // Hashtable.Add throws on a duplicate key, but that cannot happen here: this
                    // branch runs only after the lookup missed while caching was on.
                    _xmlSerailizerCacheForSerialize.Add(envelopeOrRootType, xmlSerializer);
                }
            }
            return xmlSerializer;
        }

        private XmlSerializer GetXmlSerializerForDeserialize(Type envelopeOrRootType, XmlRootAttribute xmlRoot)
        {
            XmlSerializer xmlSerializer;
            if (_xmlSerailizerCacheForDeserialize.ContainsKey(envelopeOrRootType) && CanCacheXmlSerializers)
            {
                xmlSerializer = (XmlSerializer)_xmlSerailizerCacheForDeserialize[envelopeOrRootType];
            }
            else
            {
                xmlSerializer = new XmlSerializer(envelopeOrRootType, xmlRoot);
                if (CanCacheXmlSerializers)
                {
                    _xmlSerailizerCacheForDeserialize.Add(envelopeOrRootType, xmlSerializer);
                }
            }
            return xmlSerializer;
        }

        /// <summary>
        /// Public and virtual so subclasses can change the envelope root mapping; both the
        /// serialize and deserialize paths for the root call it, not just the envelope path.
        /// </summary>
        public virtual XmlAttributes GetXmlAttributesForEnvelope()
        {
            XmlAttributes xmlAttributes = new XmlAttributes();
            xmlAttributes.XmlRoot = new XmlRootAttribute();
            xmlAttributes.XmlRoot.Namespace = EnvelopeXmlns;
            xmlAttributes.XmlRoot.IsNullable = false;

            return xmlAttributes;
        }

        protected virtual XmlAttributes GetXmlAttributesForRoot()
        {
            XmlAttributes xmlAttributes = new XmlAttributes();
            xmlAttributes.XmlRoot = new XmlRootAttribute();
            xmlAttributes.XmlRoot.Namespace = RootXmlns;
            xmlAttributes.XmlRoot.IsNullable = false;

            return xmlAttributes;
        }

        /// <summary>
        /// Adds three fixed prefixes to every XML output: "edp", "xsi" and "xsd".
        /// </summary>
        private void AddCommonNamespaces(XmlSerializerNamespaces namespaces)
        {
            namespaces.Add("edp", "http://edavki.durs.si/Documents/Schemas/EDP-Common-1.xsd");
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
        }

        // Xml Deserializer - EnvelopeType
        public virtual IRoot DeserializeEnvelopeFromXml(TextReader reader)
        {
            // Plays the same role as GetXmlAttributesForEnvelope's root attribute, but is passed
            // straight to the XmlSerializer constructor, so subclass overrides of that method do
            // not reach this path.
            XmlRootAttribute xmlRootAttribute = new XmlRootAttribute();
            xmlRootAttribute.Namespace = EnvelopeXmlns;
            xmlRootAttribute.IsNullable = false;

            XmlSerializer ser = GetXmlSerializerForDeserialize(EnvelopeType, xmlRootAttribute);
            IEnvelope envelope = (IEnvelope)ser.Deserialize(reader);

            // The XML holds only the envelope, so an empty root object is created and the envelope
            // is attached to it.
            IRoot rootInt = (IRoot)Activator.CreateInstance(RootType);
            rootInt.SetEnvelope(envelope);

            return rootInt;
        }

        // Xml Serializer - RootType
        public void SerializeRootToXml(TextWriter writer, IRoot root)
        {
            XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();

            XmlAttributes xmlAttributes = GetXmlAttributesForEnvelope();
            xmlAttributeOverrides.Add(EnvelopeType, xmlAttributes);
            // The variable is reused, but the first XmlAttributes object was already registered
            // for EnvelopeType, so both overrides remain in effect.
            xmlAttributes = GetXmlAttributesForRoot();
            xmlAttributeOverrides.Add(RootType, xmlAttributes);

            XmlSerializer ser;
            try
            {
                ser = GetXmlSerializerForSerialize(RootType, xmlAttributeOverrides);
            }
            catch (Exception)
            {
                throw ;
            }
            
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // If the envelope namespace is the default, elements in it are written without a
            // prefix, and root elements are written with "root:".
            namespaces.Add("root", RootXmlns);
            namespaces.Add("", EnvelopeXmlns);
            AddCommonNamespaces(namespaces);

            ser.Serialize(writer, root, namespaces);
        }

        /// <summary>
        /// Looks up the serialize cache under RootType, so a serializer already built by
        /// SerializeRootToXml or CacheXmlSerializers is reused. In that case the overrides added by
        /// AddExtraAtributeOverridesForDeserialize only matter if this method builds the entry
        /// first, or if caching is off.
        /// </summary>
        public virtual IRoot DeserializeRootFromXml(TextReader reader)
        {
            IRoot rootInt;

            XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();

            XmlAttributes xmlAttributes = GetXmlAttributesForEnvelope();
            xmlAttributeOverrides.Add(EnvelopeType, xmlAttributes);
            xmlAttributes = GetXmlAttributesForRoot();
            xmlAttributeOverrides.Add(RootType, xmlAttributes);
            AddExtraAtributeOverridesForDeserialize(xmlAttributeOverrides);

            XmlSerializer ser = GetXmlSerializerForSerialize(RootType, xmlAttributeOverrides);

            // This namespace set is built but never passed to Deserialize.
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("root", RootXmlns);
            namespaces.Add("", EnvelopeXmlns);
            AddCommonNamespaces(namespaces);

            rootInt = (IRoot)ser.Deserialize(reader);
            return rootInt;
        }

        /// <summary>
        /// Hook that does nothing by default; subclasses can add overrides that only the root
        /// deserialize path applies.
        /// </summary>
        protected virtual void AddExtraAtributeOverridesForDeserialize(XmlAttributeOverrides xmlAttributeOverrides)
        {
        }

        /// <summary>
        /// Collects problems instead of throwing on them: validation events land in the report, and
        /// the returned DocumentErrors is empty when the document matches all three schemas.
        /// </summary>
        public DocumentErrors ValidateSchema(TextReader textReader)
        {
            SchemaValidationReport schemaValidationReport = new SchemaValidationReport();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationEventHandler += new ValidationEventHandler(schemaValidationReport.ValidationEventHandler);
            string codebase = Assembly.GetExecutingAssembly().Location;
            string rootDir = Path.GetDirectoryName(codebase);

            settings.ValidationType = ValidationType.Schema;

            // Schemas are loaded in the order common, envelope, root, each from the assembly's
            // directory.
            foreach (string schemaFileName in new string[] { EdpSchemaFileName, EnvelopeSchemaFileName, RootSchemaFileName })
            {
                using (XmlReader schemaReader = XmlReader.Create(rootDir + Path.DirectorySeparatorChar + schemaFileName))
                {
                    // A null target namespace means the namespace is taken from each schema's own
                    // targetNamespace.
                    settings.Schemas.Add(null, schemaReader);
                }
            }

            XmlReader validatedTextReader = XmlReader.Create(textReader, settings);
            try
            {
                while (validatedTextReader.Read());
            }
            finally
            {
                validatedTextReader.Close();
            }

            return schemaValidationReport.SchemaValidationErrors;
        }

        /// <summary>
        /// Prebuilds the serializers for envelope serialize, root serialize and envelope
        /// deserialize, using the same overrides as those methods. It has no effect when
        /// CanCacheXmlSerializers is false.
        /// </summary>
        public void CacheXmlSerializers()
        {
            // SerializeEnvelopeToXml
            XmlAttributes xmlAttributes = GetXmlAttributesForEnvelope();
            XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();
            xmlAttributeOverrides.Add(EnvelopeType, xmlAttributes);
            GetXmlSerializerForSerialize(EnvelopeType, xmlAttributeOverrides);
            
            // SerializeRootToXml
            xmlAttributeOverrides = new XmlAttributeOverrides();
            xmlAttributes = GetXmlAttributesForEnvelope();
            xmlAttributeOverrides.Add(EnvelopeType, xmlAttributes);
            xmlAttributes = GetXmlAttributesForRoot();
            xmlAttributeOverrides.Add(RootType, xmlAttributes);
            GetXmlSerializerForSerialize(RootType, xmlAttributeOverrides);

            // DeserializeEnvelopeFromXml
            XmlRootAttribute xmlRootAttribute = new XmlRootAttribute();
            xmlRootAttribute.Namespace = EnvelopeXmlns;
            xmlRootAttribute.IsNullable = false;
            GetXmlSerializerForDeserialize(EnvelopeType, xmlRootAttribute);
        }

        /// <summary>
        /// Gathers the validation events for one ValidateSchema call into a single DocumentErrors
        /// object.
        /// </summary>
        private class SchemaValidationReport
        {
            private DocumentErrors _schemaValidationErrors = new DocumentErrors();

            public DocumentErrors SchemaValidationErrors
            {
                get { return _schemaValidationErrors; }
            }

            internal void ValidationEventHandler(object sender, ValidationEventArgs args)
            {
                DocumentErrorsError error = new DocumentErrorsError();
                // Every event is recorded as Critical, whatever args.Severity says, so warnings
                // count too.
                error.Type = ErrorType.Critical;
                if (args.Exception is XmlSchemaValidationException)
                {
                    XmlSchemaValidationException ex = (XmlSchemaValidationException)args.Exception;
                    // Schema exceptions carry a position, so the line number and character
                    // position are appended to the message; other exceptions keep only the
                    // message.
                    error.Message = args.Message + " " + String.Format("Vrstica {0}, znak {1}.", ex.LineNumber, ex.LinePosition);
                }
                else
                {
                    error.Message = args.Message;    
                }
                
                _schemaValidationErrors.Error.Add(error);
                // Each event raises both Critical and Total by one, so for one document the two
                // counts stay equal.
                _schemaValidationErrors.Summary.Critical += 1;
                _schemaValidationErrors.Summary.Total += 1;
            }
        }

        /// <summary>
        /// Exact type equality, so subclasses of RootType or EnvelopeType are not accepted.
        /// </summary>
        public virtual bool IsSuitableType(Type type)
        {
            if (RootType == type)
            {
                return true;
            }

            if (EnvelopeType == type)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Subclasses override this to turn off both caches. Lookups and inserts are then skipped,
        /// and every XML call builds a new serializer.
        /// </summary>
        public virtual bool CanCacheXmlSerializers
        {
            get
            {
                return true;
            }
        }
    }
}
