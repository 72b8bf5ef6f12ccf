/*
 * Selects, by Config.AppType, which generated model classes a V002 DDD_DDD document is read into,
 * and then upgrades the result. The schema file names and namespaces never change, but
 * EnvelopeType and RootType point to the V002, V003 or V004 classes. In every mode except FrontEnd,
 * three things differ: an extra override binds the Envelope element to the newer Root type,
 * serializer caching is switched off, and the object from the base deserializer is patched by
 * TransformV002ToV003 or TransformV002ToV004. ASCII output is handed to DddAsciiSerializer.
 */
#region Using...
using System;
using System.IO;
using System.Xml.Serialization;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;

#endregion Using...
namespace Quataza.Serialization.Ddd.V002
{
	//====================================================================================================
	// DddSerializer
	//====================================================================================================
	/// <summary>
	/// Podpora za serializacijo in de-serializacijo (schema V000)
	/// </summary>
	/// <remarks>
	/// Posamezen serializer podpira vse obrazce iste verzije (EdavekModelVersion).  Iz xml objekta
	/// se da pridobiti tudi Form (2. shema).
	/// </remarks>
	public class DddSerializer : Serializer
	{
		#region Schema names
		//====================================================================================================
		/// <summary>
		/// Ime shema za Envelope
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override string EnvelopeSchemaFileName
		{
			get
			{
				return "DDD_DDD_3.xsd";
			}
		}
		
		//====================================================================================================
		/// <summary>
		/// Ime shema za Root (Form)
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override string RootSchemaFileName
		{
			get
			{
				return "Root_DDD_DDD_3.xsd";
			}
		}

		//====================================================================================================
		/// <summary>
		/// Ime shema za EDP
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override string EdpSchemaFileName
		{
			get
			{
				return "EDP-Common-1.xsd";
			}
		}
		#endregion Metode in lastnosti


		#region Schema namespaces
		//====================================================================================================
		/// <summary>
		/// Ime shema za Envelope
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override string EnvelopeXmlns
		{
			get
			{
				return "http://edavki.durs.si/Documents/Schemas/DDD_DDD_3.xsd";
			}
		}
		
		//====================================================================================================
		/// <summary>
		/// Ime shema za Root (Form)
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override string RootXmlns
		{
			get
			{
				return "http://edavki.durs.si/Documents/Schemas/Root_DDD_DDD_3.xsd";
			}
		}
		#endregion Metode in lastnosti


		#region Type-s
		//====================================================================================================
		/// <summary>
		/// Tip envelope
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override Type EnvelopeType
		{
			get
			{
				// EDavki maps to V004, BackEnd to V003 and FrontEnd to V002. Any other AppType
				// throws, so every member that reads EnvelopeType or RootType fails the same way
				// in an unsupported mode.
				switch(Config.AppType)
				{
					case AppTypeEnum.EDavki:
						return typeof(Quataza.Classes.Ddd.V004.Envelope);
					case AppTypeEnum.BackEnd:
						return typeof(Quataza.Classes.Ddd.V003.Envelope);
					case AppTypeEnum.FrontEnd:
						return typeof(Quataza.Classes.Ddd.V002.Envelope);
					default:
						throw new Exception($"Nepodprt tip AppType='{Config.AppType}'.");
				}
			}
		}

		//====================================================================================================
		/// <summary>
		/// Tip Root
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override Type RootType
		{
			get
			{
				// Keep this mapping in step with EnvelopeType. Both deserialize overrides below
				// cast the result to the Root class of the version chosen here.
				switch(Config.AppType)
				{
					case AppTypeEnum.EDavki:
						return typeof(Quataza.Classes.Ddd.V004.Root);
					case AppTypeEnum.BackEnd:
						return typeof(Quataza.Classes.Ddd.V003.Root);
					case AppTypeEnum.FrontEnd:
						return typeof(Quataza.Classes.Ddd.V002.Root);
					default:
						throw new Exception($"Nepodprt tip AppType='{Config.AppType}'.");
				}
			}
		}
		#endregion Type-s


		//====================================================================================================
		/// <summary>
		///  Ali je tip ustrezen serializer tipom Envelope in je to verzija modela te verzije?
		/// </summary>
		///
		/// <param name="type">
		/// Tip za preverjanje.
		/// </param>
		//------------------------------------------------------------------------------------------
		public override bool IsSuitableType(Type type)
		{
			// In FrontEnd mode the configured types are the V002 classes themselves, so the base
			// check applies unchanged.
			if (Config.AppType == AppTypeEnum.FrontEnd)
			{
				return base.IsSuitableType(type);
			}
			else
			{
				// Outside FrontEnd, only the V002 Envelope and Root count as suitable, because V002
				// is the incoming format this serializer reads. The configured V003 or V004 types
				// are rejected, even though deserialization produces them.
				if (EnvelopeType == type)
				{
					return false;
				}
				if (typeof(Quataza.Classes.Ddd.V002.Envelope) == type)
				{
					return true;
				}
				if (RootType == type)
				{
					return false;
				}
				if (typeof(Quataza.Classes.Ddd.V002.Root) == type)
				{
					return true;
				}
				return false;
			}
		}


		#region ASCI Serializers and Deserializers
		//====================================================================================================
		/// <summary>
		/// Serializer ASCI
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override IAsciSerializer AsciiSerializer
		{
			get
			{
				// A new DddAsciiSerializer is created on every read of this property, so no state
				// is shared between uses.
				return new DddAsciiSerializer();
			}
		}

		//====================================================================================================
		/// <summary>
		/// Deserializer ASCI
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override IAsciDeserializer AsciiDeserializer
		{
			get
			{
				// Outside FrontEnd the V002 Root read from the lines is turned into RootType as the XML read does.
				return new DddAsciiFileDeserializer<Quataza.Classes.Ddd.V002.Root>(new DddDocumentAsciiDeserializer().DeserializeLine, Config.AppType == AppTypeEnum.FrontEnd ? null : (Func<IRoot, IRoot>)ToRootType);
			}
		}

		//====================================================================================================
		/// <summary>
		/// V002 Root v RootType: zapisan v XML, kot ga zapiše SerializeRootToXml za V002, in prebran z DeserializeRootFromXml
		/// </summary>
		//------------------------------------------------------------------------------------------
		private IRoot ToRootType(IRoot root)
		{
			XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();
			xmlAttributeOverrides.Add(typeof(Quataza.Classes.Ddd.V002.Envelope), GetXmlAttributesForEnvelope());
			xmlAttributeOverrides.Add(typeof(Quataza.Classes.Ddd.V002.Root), GetXmlAttributesForRoot());
			StringWriter writer = new StringWriter();
			new XmlSerializer(typeof(Quataza.Classes.Ddd.V002.Root), xmlAttributeOverrides).Serialize(writer, root);
			return DeserializeRootFromXml(new StringReader(writer.ToString()));
		}
		#endregion ASCIIJ Serializers and Deserializers


		#region Method and property-s override-s
		//====================================================================================================
		/// <summary>
		/// Dodatni XmlAttributeOverrides
		/// </summary>
		//------------------------------------------------------------------------------------------
		protected override void AddExtraAtributeOverridesForDeserialize(XmlAttributeOverrides xmlAttributeOverrides)
		{
			// FrontEnd reads into the V002 classes, whose own attributes already match the document,
			// so no override is added.
			if (Config.AppType == AppTypeEnum.FrontEnd)
			{
				return;
			}

			// Binds the Envelope member of the configured V003 or V004 Root to an element in
			// EnvelopeXmlns at order 0. This lets the Envelope of a V002 document still fill the
			// newer Root during deserialization.
			XmlAttributes xmlAttributes = new XmlAttributes();
			XmlElementAttribute xmlElementAttribute = new XmlElementAttribute();
			xmlElementAttribute.Namespace = EnvelopeXmlns;
			xmlElementAttribute.Order = 0;
			xmlAttributes.XmlElements.Add(xmlElementAttribute);
			xmlAttributeOverrides.Add(RootType, "Envelope", xmlAttributes);
		}
		#endregion Submits ali lemmas

		#region CanCacheXmlSerializers
		//====================================================================================================
		/// <summary>
		/// CanCacheXmlSerializers - Ce nima dodatkov, potem True
		/// </summary>
		//------------------------------------------------------------------------------------------
		public override bool CanCacheXmlSerializers
		{
			get
			{
				// Outside FrontEnd the deserializer depends on the AppType-specific overrides above,
				// so caching is turned off. FrontEnd keeps the base rule.
				return Config.AppType == AppTypeEnum.FrontEnd ? base.CanCacheXmlSerializers : false;
			}
		}
		#endregion CanCacheXmlSerializers

		public override IRoot DeserializeEnvelopeFromXml(TextReader reader)
		{
			// The base call must return an instance of RootType, because the casts below throw
			// InvalidCastException for any other Root version. FrontEnd gets the object back
			// untouched.
			IRoot ret = base.DeserializeEnvelopeFromXml(reader);
			if (Config.AppType == AppTypeEnum.BackEnd)
			{
				TransformV002ToV003((Quataza.Classes.Ddd.V003.Root)ret);
			}
			else if (Config.AppType == AppTypeEnum.EDavki)
			{
				TransformV002ToV004((Quataza.Classes.Ddd.V004.Root)ret);
			}

			return ret;
		}

		public override IRoot DeserializeRootFromXml(TextReader reader)
		{
			// Uses the same post-processing as DeserializeEnvelopeFromXml, so both entry points
			// return an object upgraded to the configured version.
			IRoot ret = base.DeserializeRootFromXml(reader);
			if (Config.AppType == AppTypeEnum.BackEnd)
			{
				TransformV002ToV003((Quataza.Classes.Ddd.V003.Root)ret);
			}
			else if (Config.AppType == AppTypeEnum.EDavki)
			{
				TransformV002ToV004((Quataza.Classes.Ddd.V004.Root)ret);
			}

			return ret;
		}

		private void TransformV002ToV003(Quataza.Classes.Ddd.V003.Root root)
		{
			Quataza.Classes.Ddd.V003.DDD_DDD ddd_ddd = root.Envelope.Body.DDD_DDD;

			// Runs only when attachment 13 is enclosed. PeriodStart and PeriodEnd must then both
			// have values, or .Value throws InvalidOperationException.
			if (ddd_ddd.EnclosedAtt13)
			{
				Quataza.Classes.Ddd.V003.Att13 att13 = ddd_ddd.Att13;
				int tempNumberOfMonths;
				// Counts the months of the period inclusively from the month numbers alone. For
				// example, a period from month 3 to month 8 gives 1 + (8 - 3) = 6.
				tempNumberOfMonths = 1 + (ddd_ddd.PeriodEnd.Value.Month - ddd_ddd.PeriodStart.Value.Month);

				foreach (Quataza.Classes.Ddd.V003.Att13.RowData rowData in att13.Table)
				{
					// A null NumberOfMonthsOfSupport compares unequal to the int, so such rows are
					// skipped. Only rows whose month count equals the whole period get default
					// bounds.
					if (rowData.NumberOfMonthsOfSupport == tempNumberOfMonths && rowData.NumberOfMonthsOfSupport.HasValue)
					{
						// Existing bounds are kept and only missing ones are filled. For the
						// 3-to-8 period, a 6-month row with no bounds gets SupportFromMonth 3 and
						// SupportToMonth 8.
						if (!rowData.SupportFromMonth.HasValue)
						{
							rowData.SupportFromMonth = ddd_ddd.PeriodStart.Value.Month;
						}

						if (!rowData.SupportToMonth.HasValue)
						{
							rowData.SupportToMonth = ddd_ddd.PeriodEnd.Value.Month;
						}
					}
				} // foreach (....
			}
		}

		private void TransformV002ToV004(Quataza.Classes.Ddd.V004.Root root)
		{
			Quataza.Classes.Ddd.V004.DDD_DDD ddd_ddd = root.Envelope.Body.DDD_DDD;
			// 4) Dodano polje E655 (Dividende in udeležbe v dobičku dobljene od distribuiranega evropskega javnega omrežja za elektronske komunikacije
			ddd_ddd.E655 = null;
		}
	} // class DddSerializer Ddd.002
}
