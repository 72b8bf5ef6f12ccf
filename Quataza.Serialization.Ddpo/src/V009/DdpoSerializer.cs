/*
 * Supplies the Serializer base with this format's settings: the envelope, root and common schema
 * file names, and the XML namespaces for the envelope and root. It also gives the Envelope and
 * Root types from Classes.Ddpo.V009 and factories for the ASCII serializer and deserializer.
 */
namespace Quataza.Serialization.Ddpo.V009
{
    using System;

    using Quataza.Common;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;
    using Quataza.Classes.Ddpo.V009;

    internal class DdpoSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName
        {
            get
            {
                return "DOD_DDPO_11.xsd";
            }
        }

        public override string RootSchemaFileName
        {
            get
            {
                return "Root_DOD_DDPO_11.xsd";
            }
        }

        public override string EdpSchemaFileName
        {
            get
            {
                return "EDP-Common-1.xsd";
            }
        }

        public override string EnvelopeXmlns
        {
            get
            {
                // Each namespace ends in the same file name as its schema property: envelope with
                // DOD_DDPO_11.xsd, root with Root_DOD_DDPO_11.xsd.
                return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_11.xsd";
            }
        }

        public override string RootXmlns
        {
            get
            {
                return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_11.xsd";
            }
        }

        public override Type EnvelopeType
        {
            get
            {
                return typeof(Envelope);
            }
        }

        public override Type RootType
        {
            get
            {
                return typeof(Root);
            }
        }

        /// <summary>
        /// Each get returns a new instance, so two callers never share serializer state.
        /// </summary>
        public override Quataza.Common.Interfaces.IAsciSerializer AsciiSerializer
        {
            get { return new DdpoAsciiSerializer(); }
        }

        public override Quataza.Common.Interfaces.IAsciDeserializer AsciiDeserializer
        {
            get { return new DdpoAsciiDeserializer(); }
        }
    }
}
