/*
 * Describes the DDPO variant to the shared Serializer base. It names the schema files that
 * validate the envelope, root and EDP parts, the XML namespaces the envelope and root use, and the
 * classes they bind to. It also supplies the fixed-width ASCII serializer and deserializer that
 * handle the text form. It holds no state of its own, and every member is a read-only property
 * returning a constant or a new object.
 */
namespace Quataza.Serialization.Ddpo.V008
{
    using Common;
    using Classes.Ddpo.V008;

    internal class DdpoSerializer : Serializer
    {
        #region Properties

        public override string EnvelopeSchemaFileName
        {
            get { return "DOD_DDPO_10.xsd"; }
        }

        public override string RootSchemaFileName
        {
            get { return "Root_DOD_DDPO_10.xsd"; }
        }

        public override string EdpSchemaFileName
        {
            get { return "EDP-Common-1.xsd"; }
        }

        public override string EnvelopeXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_10.xsd"; }
        }

        public override string RootXmlns
        {
            get { return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_10.xsd"; }
        }

        public override System.Type EnvelopeType
        {
            get { return typeof(Envelope); }
        }

        public override System.Type RootType
        {
            get { return typeof(Root); }
        }

        public override Quataza.Common.Interfaces.IAsciSerializer AsciiSerializer
        {
            get { return new DdpoAsciiSerializer(); }
        }

        public override Quataza.Common.Interfaces.IAsciDeserializer AsciiDeserializer
        {
            get { return new DdpoAsciiDeserializer(); }
        }

        #endregion
    }
}
