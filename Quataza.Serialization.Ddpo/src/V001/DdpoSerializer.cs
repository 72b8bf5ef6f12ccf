/*
 * Binds this DDPO format version to the generic Serializer by returning the schema file names, XML
 * namespaces, envelope and root types, and the ASCII serializer and deserializer to use with them.
 */
namespace Quataza.Serialization.Ddpo.V001
{
    using System;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    public class DdpoSerializer : Serializer
    {
        /// <summary>
        /// These file names pair with the namespace strings below, envelope with envelope and root
        /// with root.
        /// </summary>
        public override string EnvelopeSchemaFileName
        {
            get { return "DOD_DDPO_3.xsd"; }
        }

        public override string RootSchemaFileName
        {
            get { return "Root_DOD_DDPO_3.xsd"; }
        }

        public override string EdpSchemaFileName
        {
            get { return "EDP-Common-1.xsd"; }
        }

        public override string EnvelopeXmlns
        {
            get
            {
                return
                    @"http://edavki.durs.si/Documents/Schemas/DOD_DDPO_3.xsd";
            }
        }

        public override string RootXmlns
        {
            get
            {
                return
                    @"http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_3.xsd";
            }
        }

        public override Type EnvelopeType
        {
            get { return typeof(Classes.Ddpo.V001.Envelope); }
        }

        public override Type RootType
        {
            get { return typeof(Classes.Ddpo.V001.Root); }
        }

        /// <summary>
        /// Each get creates a new object, so callers do not share one instance.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get { return new DdpoAsciiSerializer(); }
        }

        public override IAsciDeserializer AsciiDeserializer
        {
            get { return new DdpoAsciiDeserializer(); }
        }

    }
}
