/*
 * Sets up XML and ASCII serialization for this form version: it names the schema files and XML
 * namespaces, picks the envelope and root classes, and supplies the ASCII serializer and
 * deserializer. When Config.AppType is BackEnd, XML is read into the V003 classes, and only the
 * V002 envelope and root types count as suitable. In that mode XML serializer caching is also
 * turned off, and after base deserialization TransformV002ToV003 clears E815. Any other app type
 * uses the V002 classes and the base behaviour throughout.
 */
using System;
using System.Xml.Serialization;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddpo.V002
{
	internal class DdpoSerializer : Serializer
	{
		public override string EnvelopeSchemaFileName
		{
			get
			{
				return "DOD_DDPO_4.xsd";
			}
		}

		public override string RootSchemaFileName
		{
			get
			{
				return "Root_DOD_DDPO_4.xsd";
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
				return "http://edavki.durs.si/Documents/Schemas/DOD_DDPO_4.xsd";
			}
		}

		public override string RootXmlns
		{
			get
			{
				return "http://edavki.durs.si/Documents/Schemas/Root_DOD_DDPO_4.xsd";
			}
		}

		public override Type EnvelopeType
		{
			get
			{
				// BackEnd reads this version's XML into the V003 envelope class, and every other
				// app type uses the V002 one; RootType below follows the same rule.
				if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
					return typeof(Classes.Ddpo.V003.Envelope);
				else
					return typeof(Classes.Ddpo.V002.Envelope);
			}
		}

		public override Type RootType
		{
			get
			{
				if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
					return typeof(Classes.Ddpo.V003.Root);
				else
					return typeof(Classes.Ddpo.V002.Root);
			}
		}

		public override bool IsSuitableType(Type type)
		{
			// In BackEnd the V003 types, which EnvelopeType and RootType return in this mode, are
			// rejected outright. Only the exact V002 envelope or root type passes, and any other
			// type returns false.
			if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
			{

				if (EnvelopeType == type)
					return false;
				if (typeof(Classes.Ddpo.V002.Envelope) == type)
					return true;

				if (RootType == type)
					return false;
				if (typeof(Classes.Ddpo.V002.Root) == type)
					return true;

				return false;
			}
			else
				return base.IsSuitableType(type);
		}

		public override IAsciSerializer AsciiSerializer
		{
			get { return new DdpoAsciiSerializer(); }
		}
		public override IAsciDeserializer AsciiDeserializer
		{
			get { return new DdpoAsciiDeserializer(); }
		}
		#region (De)SerializeXml

		protected override void AddExtraAtributeOverridesForDeserialize(System.Xml.Serialization.XmlAttributeOverrides xmlAttributeOverrides)
		{
			// Only non-BackEnd apps get the base overrides, but the Envelope element override
			// built below is added for every app type.
			if (Config.AppType != Classes.Common.Enumerators.AppTypeEnum.BackEnd)
			{
				base.AddExtraAtributeOverridesForDeserialize(xmlAttributeOverrides);
			}
			System.Xml.Serialization.XmlAttributes xmlAttributes;
			xmlAttributes = new System.Xml.Serialization.XmlAttributes();
			System.Xml.Serialization.XmlElementAttribute xmlElementAttribute;
			xmlElementAttribute = new System.Xml.Serialization.XmlElementAttribute();
			xmlElementAttribute.Namespace = EnvelopeXmlns;
			xmlElementAttribute.Order = 0;
			xmlAttributes.XmlElements.Add(xmlElementAttribute);
			// Binds the Envelope member of the current RootType to an element in the envelope
			// namespace at order 0, so the V003 root in BackEnd reads the same envelope element as
			// the V002 root.
			xmlAttributeOverrides.Add(RootType, @"Envelope", xmlAttributes);
		}

		public override bool CanCacheXmlSerializers
		{
			get
			{
				// BackEnd always returns false whatever the base value is; other app types keep
				// the base setting.
				if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
					return false;
				else
					return base.CanCacheXmlSerializers;
			}
		}

		public override IRoot DeserializeEnvelopeFromXml(System.IO.TextReader reader)
		{
			IRoot root = base.DeserializeEnvelopeFromXml(reader);

			if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
			{
				// The cast relies on RootType being the V003 root in BackEnd; a root of any other
				// type would throw InvalidCastException here.
				TransformV002ToV003((Classes.Ddpo.V003.Root)root);
			}

			return root;
		}

		public override IRoot DeserializeRootFromXml(System.IO.TextReader reader)
		{
			IRoot root = base.DeserializeRootFromXml(reader);

			if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
			{
				TransformV002ToV003((Classes.Ddpo.V003.Root)root);
			}

			return root;
		}
		/// <summary>
		/// Razlika med v002 in v003 je samo v novem polju, ki v poprej ni obstajalo.
		/// Zato imamo v razredu V002 isto polje, ki pa namenoma nima XmlIgnore. Ko je Config.AppType == AppTypeEnum.BackEnd, potem se bo lahko pojavljalo isto polje obakrat,
		/// zato polje v V002 zbrišemo, da ne pride do podvojitve v XML datoteki.
		/// </summary>
		private void TransformV002ToV003(Classes.Ddpo.V003.Root root)
		{
			// Needs Envelope and Body to be non-null after deserialization, and only E815 is
			// cleared; all other fields keep their deserialized values.
			Classes.Ddpo.V003.DOD_DDPO DOD_DDPO = root.Envelope.Body.DOD_DDPO;

			DOD_DDPO.E815 = null;
		}
		#endregion
	}
}
