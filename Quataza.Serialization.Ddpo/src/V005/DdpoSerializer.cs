/*
 * Gives the shared Serializer base everything that differs for V005 DDPO. That covers the schema
 * files and XML namespaces for the envelope and root, the CLR types they bind to, and the
 * fixed-width ASCII serializer and deserializer for this version. Every member is a read-only
 * property and no state is kept.
 */
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using System;
using System.Xml.Serialization;

namespace Quataza.Serialization.Ddpo.V005
{
	class DdpoSerializer : Serializer
	{
		public override string EnvelopeSchemaFileName
		{
			get
			{
				return "DOD_DDPO_7.xsd";
			}
		}

		public override string RootSchemaFileName
		{
			get
			{
				return "Root_DOD_DDPO_7.xsd";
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
				return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_7.xsd";
			}
		}

		public override string RootXmlns
		{
			get
			{
                return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_7.xsd";
			}
		}

		public override Type EnvelopeType
		{
			get
			{
				return typeof(Classes.Ddpo.V005.Envelope);
			}
		}

		public override Type RootType
		{
			get
			{
				return typeof(Classes.Ddpo.V005.Root);
			}
		}

		/// <summary>
		/// Each get creates a new instance, so two callers never share serializer state.
		/// </summary>
		public override IAsciSerializer AsciiSerializer
		{
			get
			{
				return new DdpoAsciiSerializer();
			}
		}

		public override IAsciDeserializer AsciiDeserializer
		{
			get
			{
				return new DdpoAsciiDeserializer();
			}
		}

	}
}
