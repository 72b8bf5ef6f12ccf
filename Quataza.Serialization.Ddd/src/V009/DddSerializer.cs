/*
 * Describes form version 009 to the shared Serializer base: which ASCII serializer and
 * deserializer to use, which envelope and root classes the XML maps to, and which schema file and
 * namespace go with each. The file names, namespaces and types are constants.
 */
namespace Quataza.Serialization.Ddd.V009
{
    using Common;
    using System;
    using Quataza.Classes.Common;
    using Quataza.Common;
    using Quataza.Common.Interfaces;

    /// <summary>
    ///     The DDD serializer serialize a ddd envelope to ascii
    /// </summary>
    public class DddSerializer : Serializer
    {
        #region Public Properties

        /// <summary>
        /// Gets AsciiDeserializer.
        /// </summary>
        public override IAsciDeserializer AsciiDeserializer
        {
            // Returns a fresh reader on every access; no instance is cached.
            get
            {
                return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V009.Root>(new DddDocumentAsciiDeserializer().DeserializeLine);
            }
        }

        /// <summary>
        ///     Gets AsciiSerializer.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get
            {
                // Also built anew on each access, like the deserializer above.
                return new DddAsciiSerializer();
            }
        }

        /// <summary>
        ///     Gets the name of the file.
        /// </summary>
        public override string EnvelopeSchemaFileName
        {
            // Pairs with EnvelopeXmlns below; both end in the same schema name, so a version
            // change must update the two together.
            get
            {
                return "DDD_DDD_9.xsd";
            }
        }

        /// <summary>
        ///     Gets the XMLNS.
        /// </summary>
        public override string EnvelopeXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_9.xsd";
            }
        }

        /// <summary>
        ///     Gets the type of the envelope.
        /// </summary>
        public override Type EnvelopeType
        {
            get
            {
                // The envelope and root types come from the V009 classes namespace, which matches
                // the version in the schema names.
                return typeof(Classes.Ddd.V009.Envelope);
            }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        public override string RootSchemaFileName
        {
            get
            {
                // Root counterpart of the envelope pair above, kept in step with RootXmlns.
                return "Root_DDD_DDD_9.xsd";
            }
        }

        /// <summary>
        /// Gets the XMLNS.
        /// </summary>
        public override string RootXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_9.xsd";
            }
        }

        /// <summary>
        /// Gets the type of the root.
        /// </summary>
        public override Type RootType
        {
            get
            {
                return typeof(Classes.Ddd.V009.Root);
            }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        public override string EdpSchemaFileName
        {
            get
            {
                // A common schema shared across forms; no namespace for it is given here.
                return "EDP-Common-1.xsd";
            }
        }
        #endregion
    }
}
