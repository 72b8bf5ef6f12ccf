using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Serialization.Ddpo.V006
{
	/// <summary>
	/// Writes a whole return. A cancellation replaces all other rows; otherwise it writes the
	/// document rows, each enclosed attachment in a fixed order, any error rows, and finally the
	/// identifier and control rows.
	/// </summary>
	class DdpoAsciiSerializer : AsciSerializerBase
	{
		protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
		{
			Quataza.Classes.Ddpo.V006.Root concreteRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			string edp = root.GetEdpTaxPayer().Item;

			Envelope envelope = ((Classes.Ddpo.V006.Root)root).Envelope;

			// A cancellation writes its own fixed three-row file and returns early, so no
			// attachment, error or final rows are added.
			if (concreteRoot.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
				DdpoStornoAsciiSerializer stornoAsciiSerializer = new DdpoStornoAsciiSerializer();
				stornoAsciiSerializer.Serialize(writer, root);

				return;
			}
			
			// document el. Att01
			DdpoDocumentAsciiSerializer ddpoDocumentAsciiSerializer = new DdpoDocumentAsciiSerializer();
			// The document rows come first because the deserializer reads form code 001 as the
			// document rows.
			ddpoDocumentAsciiSerializer.Serialize(writer, root);

			// zahteva za neizplačano plačo
			if (envelope.Body.DOD_DDPO.EnclosedAtt03a)
			{
				DdpoAtt03aAsciiSerializer ddpoAtt03aAsciiSerializer = new DdpoAtt03aAsciiSerializer();
				ddpoAtt03aAsciiSerializer.Serialize(writer, root);
			}

			// el. izpis plačila
			if (envelope.Body.DOD_DDPO.EnclosedAtt04)
			{
				DdpoAtt04AsciiSerializer ddpoAtt04AsciiSerializer = new DdpoAtt04AsciiSerializer();
				ddpoAtt04AsciiSerializer.Serialize(writer, root);
			}

			// obr. 616
			if (envelope.Body.DOD_DDPO.EnclosedAtt05)
			{
				DdpoAtt05AsciiSerializer ddpoAtt05AsciiSerializer = new DdpoAtt05AsciiSerializer();
				ddpoAtt05AsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-bolezen maticnega
			if (envelope.Body.DOD_DDPO.EnclosedAtt06)
			{
				DdpoAtt06AsciiSerializer ddpoAtt06AsciiSerializer = new DdpoAtt06AsciiSerializer();
				ddpoAtt06AsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-bolezen za družinskega člana
			if (envelope.Body.DOD_DDPO.EnclosedAtt06a)
			{
				DdpoAtt06aAsciiSerializer ddpoAtt06aAsciiSerializer = new DdpoAtt06aAsciiSerializer();
				ddpoAtt06aAsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-invalid.podjetja maticni zav.
			if (envelope.Body.DOD_DDPO.EnclosedAtt07a)
			{
				DdpoAtt07aAsciiSerializer ddpoAtt07aAsciiSerializer = new DdpoAtt07aAsciiSerializer();
				ddpoAtt07aAsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-invalid.podjetja maticna druzba
			if (envelope.Body.DOD_DDPO.EnclosedAtt07a1)
			{
				DdpoAtt07a1AsciiSerializer ddpoAtt07a1AsciiSerializer = new DdpoAtt07a1AsciiSerializer();
				ddpoAtt07a1AsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-zaposlitev invalida mat.zav.
			if (envelope.Body.DOD_DDPO.EnclosedAtt07b)
			{
				DdpoAtt07bAsciiSerializer ddpoAtt07bAsciiSerializer = new DdpoAtt07bAsciiSerializer();
				ddpoAtt07bAsciiSerializer.Serialize(writer, root);
			}

			// zahtevek za nadomestilo-invalid.podjetja maticna druzba
			if (envelope.Body.DOD_DDPO.EnclosedAtt07b1)
			{
				DdpoAtt07b1AsciiSerializer ddpoAtt07b1AsciiSerializer = new DdpoAtt07b1AsciiSerializer();
				ddpoAtt07b1AsciiSerializer.Serialize(writer, root);
			}

			// zahteva za refundacijo plačila prispevka invalida
			if (envelope.Body.DOD_DDPO.EnclosedAtt08)
			{
				DdpoAtt08AsciiSerializer ddpoAtt08AsciiSerializer = new DdpoAtt08AsciiSerializer();
				ddpoAtt08AsciiSerializer.Serialize(writer, root);
			}

			// Napotitev v zaposlitev invalida
			if (envelope.Body.DOD_DDPO.EnclosedAtt09)
			{
				DdpoAtt09AsciiSerializer ddpoAtt09AsciiSerializer = new DdpoAtt09AsciiSerializer();
				ddpoAtt09AsciiSerializer.Serialize(writer, root);
			}

			// Obvestilo o vzpostavitvi delovanja ali plačilu PM - po sklepu organa upravljanja
			if (envelope.Body.DOD_DDPO.EnclosedAtt10)
			{
				DdpoAtt10AsciiSerializer ddpoAtt10AsciiSerializer = new DdpoAtt10AsciiSerializer();
				ddpoAtt10AsciiSerializer.Serialize(writer, root);
			}

			// Obvestilo o vzpostavitvi delovanja ali plačilu PM - pred vložitvijo tožbe
			if (envelope.Body.DOD_DDPO.EnclosedAtt11)
			{
				DdpoAtt11AsciiSerializer ddpoAtt11AsciiSerializer = new DdpoAtt11AsciiSerializer();
				ddpoAtt11AsciiSerializer.Serialize(writer, root);
			}

			// Poročilo o vseh zaposlenih invalidih v delovno aktivnem obdobju
			if (envelope.Body.DOD_DDPO.EnclosedAtt12)
			{
				DdpoAtt12AsciiSerializer ddpoAtt12AsciiSerializer = new DdpoAtt12AsciiSerializer();
				ddpoAtt12AsciiSerializer.Serialize(writer, root);
			}

			// Sporočilo slučajevih sprememb v podatkih o invalidu
			if (envelope.Body.DOD_DDPO.EnclosedAtt13)
			{
				DdpoAtt13AsciiSerializer ddpoAtt13AsciiSerializer = new DdpoAtt13AsciiSerializer();
				ddpoAtt13AsciiSerializer.Serialize(writer, root);
			}

			// Poročilo o spremembah v podatkih o invalidu
			if (envelope.Body.DOD_DDPO.EnclosedAtt14)
			{
				DdpoAtt14AsciiSerializer ddpoAtt14AsciiSerializer = new DdpoAtt14AsciiSerializer();
				ddpoAtt14AsciiSerializer.Serialize(writer, root);
			}

			// Sporočilo o spremembah pri izpolnjevanju pogojev za pravico do zaposlitvene spodbude
			if (envelope.Body.DOD_DDPO.EnclosedAtt15)
			{
				DdpoAtt15AsciiSerializer ddpoAtt15AsciiSerializer = new DdpoAtt15AsciiSerializer();
				ddpoAtt15AsciiSerializer.Serialize(writer, root);
			}

			// Poročilo o izplačilu neizplačane plače na podlagi zahteve invalida
			if (envelope.Body.DOD_DDPO.EnclosedAtt16)
			{
				DdpoAtt16AsciiSerializer ddpoAtt16AsciiSerializer = new DdpoAtt16AsciiSerializer();
				ddpoAtt16AsciiSerializer.Serialize(writer, root);
			}

			// Zahteva za zmanjšanje zaradi neizpolnjevanja pogojev za bonitirano zaposlitev
			if (envelope.Body.DOD_DDPO.EnclosedAtt17)
			{
				DdpoAtt17AsciiSerializer ddpoAtt17AsciiSerializer = new DdpoAtt17AsciiSerializer();
				ddpoAtt17AsciiSerializer.Serialize(writer, root);
			}

			// Zahteva za izplačilo sredstev zaradi neizpolnjevanja pogojev za bonitirano zaposlitev
			if (envelope.Body.DOD_DDPO.EnclosedAtt18)
			{
				DdpoAtt18AsciiSerializer ddpoAtt18AsciiSerializer = new DdpoAtt18AsciiSerializer();
				ddpoAtt18AsciiSerializer.Serialize(writer, root);
			}

			// Zahteva za uveljavljanje ugotovljenih napak pri določanju višine zmanjšave ali izplačilu sredstev zaradi neizpolnjevanja pogojev za bonitirano zaposlitev
			if (envelope.Body.DOD_DDPO.EnclosedAtt19)
			{
				DdpoAtt19AsciiSerializer ddpoAtt19AsciiSerializer = new DdpoAtt19AsciiSerializer();
				ddpoAtt19AsciiSerializer.Serialize(writer, root);
			}

			// Zahteva za sprostitev garancije - mikro in mala podjetja
			if (envelope.Body.DOD_DDPO.EnclosedAttPomur1)
			{
				DdpoAttPomur1AsciiSerializer ddpoAttPomur1AsciiSerializer = new DdpoAttPomur1AsciiSerializer();
				ddpoAttPomur1AsciiSerializer.Serialize(writer, root);
			}

			// Zahteva za sprostitev garancije - srednja in velika podjetja
			if (envelope.Body.DOD_DDPO.EnclosedAttPomur2)
			{
				DdpoAttPomur2AsciiSerializer ddpoAttPomur2AsciiSerializer = new DdpoAttPomur2AsciiSerializer();
				ddpoAttPomur2AsciiSerializer.Serialize(writer, root);
			}

			// Seznam zaposlenih, ki izpolnjujejo kriterij dohodka
			if (envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
			{
				DdpoAttZSRR1AsciiSerializer ddpoAttZSRR1AsciiSerializer = new DdpoAttZSRR1AsciiSerializer();
				ddpoAttZSRR1AsciiSerializer.Serialize(writer, root);
			}

			// Obračun izhodiščnih ocen iz davčne osnove
			if (envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
			{
				DdpoAttZSRR2AsciiSerializer ddpoAttZSRR2AsciiSerializer = new DdpoAttZSRR2AsciiSerializer();
				ddpoAttZSRR2AsciiSerializer.Serialize(writer, root);
			}

			// Seznam zaposlenih, ki to po POMURS2 niso bili vštevani
			if (envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
			{
				DdpoAttZDavP4AsciiSerializer ddpoAttZDavP4AsciiSerializer = new DdpoAttZDavP4AsciiSerializer();
				ddpoAttZDavP4AsciiSerializer.Serialize(writer, root);
			}

			// Error rows are placed before the final rows so that the control count includes them.
			if (documentErrors != null)
            {
				Common.DocumentErrorsSerializer documentErrorsSerializer = new Common.DocumentErrorsSerializer();
				documentErrorsSerializer.Serialize(writer, documentErrors, edp);
			}

			// final row
			DdpoFinalAsciiSerializer ddpoFinalAsciiSerializer = new DdpoFinalAsciiSerializer();
			// This must be the last write, because the control row counts every row written before
			// it.
			ddpoFinalAsciiSerializer.Serialize(writer, root);
        }
    }
}
