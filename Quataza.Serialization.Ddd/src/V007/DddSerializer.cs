/*
 * Binds version 7 of the DDD form to its envelope and root schema file names, the shared EDP
 * schema, the two XML namespaces and the generated Classes.Ddd.V007 envelope and root types. The
 * ASCII serializer and deserializer are expression-bodied properties, so every read builds a new
 * instance. The deserializer reads the header lines through this version's DddDocumentAsciiDeserializer.
 */
namespace Quataza.Serialization.Ddd.V007
{
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// RootType and EnvelopeType must agree with the V007 record writers, which cast the root to
    /// Classes.Ddd.V007.Root and read its envelope as Classes.Ddd.V007.Envelope.
    /// </summary>
    public class DddSerializer : Serializer
    {
        /// <summary>
        /// EnvelopeSchemaFileName
        /// </summary>
        public override string EnvelopeSchemaFileName => "DDD_DDD_7.xsd";

        /// <summary>
        /// RootSchemaFileName
        /// </summary>
        public override string RootSchemaFileName => "Root_DDD_DDD_7.xsd";

        /// <summary>
        /// EdpSchemaFileName
        /// </summary>
        public override string EdpSchemaFileName => "EDP-Common-1.xsd";

        /// <summary>
        /// EnvelopeXmlns
        /// </summary>
        public override string EnvelopeXmlns => "http://edavki.durs.si/Documents/Schemas/DDD_DDD_7.xsd";

        /// <summary>
        /// RootXmlns
        /// </summary>
        public override string RootXmlns => "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_7.xsd";

        /// <summary>
        /// Envelope Type
        /// </summary>
        public override Type EnvelopeType => typeof(Classes.Ddd.V007.Envelope);

        /// <summary>
        /// Type for root variable
        /// </summary>
        public override Type RootType => typeof(Classes.Ddd.V007.Root);

        /// <summary>
        /// Get Serializer
        /// </summary>
        public override IAsciSerializer AsciiSerializer => new DddAsciiSerializer();

        /// <summary>
        /// GetAsciiDeserializer
        /// </summary>
        public override IAsciDeserializer AsciiDeserializer => new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V007.Root>(new DddDocumentAsciiDeserializer().DeserializeLine);
    }
}
