/*
 * Gives the Serializer base class what it needs for V007 DDPO. Overrides supply the envelope, root
 * and common schema file names, the matching XML namespaces, the envelope and root types, and the
 * ASCII serializer and deserializer.
 */
using System;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V007
{
	class DdpoSerializer : Serializer
	{
		public override string EnvelopeSchemaFileName
		{
			get { return "DOD_DDPO_9.xsd"; }
		}

		public override string RootSchemaFileName
		{
			get { return "Root_DOD_DDPO_9.xsd"; }
		}

		public override string EdpSchemaFileName
		{
			get { return "EDP-Common-1.xsd"; }
		}

		public override string EnvelopeXmlns
		{
			get { return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_9.xsd"; }
		}

		public override string RootXmlns
		{
			get { return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_9.xsd"; }
		}

		public override Type EnvelopeType
		{
			get { return typeof(Envelope); }
		}

		public override Type RootType
		{
			get { return typeof(Root); }
		}

		/// <summary>
		/// A new instance is built on every read of the property, so separate calls never share one
		/// serializer object.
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
