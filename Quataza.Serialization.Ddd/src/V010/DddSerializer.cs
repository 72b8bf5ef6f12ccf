/*
 * Binds the version 10 DDD return to its XSD file names, XML namespaces and generated Root and
 * Envelope types, and supplies the text converters. Writing goes through this namespace's
 * DddAsciiSerializer, and reading through its DddDocumentAsciiDeserializer.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V010;
using Quataza.Serialization.Ddd.V001;

namespace Quataza.Serialization.Ddd.V010
{
    public class DddSerializer : Serializer
    {
        public override string EnvelopeSchemaFileName { get { return "DDD_DDD_10.xsd"; } }
        public override string RootSchemaFileName { get { return "Root_DDD_DDD_10.xsd"; } }
        public override string EdpSchemaFileName { get { return "EDP-Common-1.xsd"; } }
        public override string EnvelopeXmlns { get { return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_10.xsd"; } }
        public override string RootXmlns { get { return @"http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_10.xsd"; } }
        public override Type EnvelopeType { get { return typeof(Quataza.Classes.Ddd.V010.Envelope); } }
        public override Type RootType { get { return typeof(Quataza.Classes.Ddd.V010.Root); } }
        /// <summary>
        /// Each read of these two properties builds a fresh converter instance rather than handing
        /// back a shared one.
        /// </summary>
        public override IAsciSerializer AsciiSerializer
        {
            get { return new DddAsciiSerializer(); }
        }
        public override IAsciDeserializer AsciiDeserializer
        {
            get { return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V010.Root>(new DddDocumentAsciiDeserializer().DeserializeLine); }
        }
    }
}
