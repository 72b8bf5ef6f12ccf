/*
 * Produces the whole text output for one V007 filing by choosing the block serializers and fixing
 * their order. A Storno filing writes only the cancellation output and returns at once, with no
 * document rows, annexes, errors or final row. Any other filing gets the document rows first, then
 * each annex whose Enclosed flag is set, in the order of the checks below. The document errors
 * follow if any were passed, and the final row comes last. Each block serializer is a new instance
 * that reads again from the same root, so the order of the calls alone sets the order of rows in
 * the writer.
 */
using Quataza.Classes.Common.Enumerators;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V007
{
    public class DddAsciiSerializer : AsciSerializerBase
    {
        /// <summary>
        /// documentErrors may be null, and then no error rows are written. The root must be a V007
        /// Root, because it is cast without a check.
        /// </summary>
        protected override void SerializeInternal(IAsciiStringWriter writer, IRoot root, DocumentErrors documentErrors)
        {
            // Extract header and body
            var doc = (Classes.Ddd.V007.Root)root;

            // Extract ItemTaxpayer
            var itemTaxpayer = doc.GetEdpTaxPayer().Item;

            // ddd holds the Envelope, not the DDD_DDD body, so every flag check below reaches the
            // body through Body.DDD_DDD.
            var ddd = ((Classes.Ddd.V007.Root)root).Envelope;

            // storno serialization only storno header
            if (doc.MetaData.ProcessingType == ProcessingTypeEnum.S)
            {
                // Only ProcessingTypeEnum.S takes this path; every other processing type gets
                // the full output below.
                new DddStornoAsciiSerializer().Serialize(writer, root);
                return;
            }

            // For a non-Storno filing the document rows always come first, ahead of any annex.
            new DddDocumentAsciiSerializer().Serialize(writer, root);

            // NajemnaPogodbaPriloga
            if (ddd.Body.DDD_DDD.EnclosedAtt03)
            {
                // Each Enclosed flag alone decides whether its annex is written. The annex
                // serializers read their model data without null checks, as Att03 and ZSRR1 do, so
                // a set flag needs the matching annex filled in.
                new DddAtt03AsciiSerializer().Serialize(writer, root);
            }

            // Obvestilo o najemniku
            if (ddd.Body.DDD_DDD.EnclosedAtt04)
            {
                new DddAtt04AsciiSerializer().Serialize(writer, root);
            }

            // Porocilo o izplačanih dividendah
            if (ddd.Body.DDD_DDD.EnclosedAtt05)
            {
                new DddAtt05AsciiSerializer().Serialize(writer, root);
            }

            // Izjava o šolanju študenta
            if (ddd.Body.DDD_DDD.EnclosedAtt06)
            {
                new DddAtt06AsciiSerializer().Serialize(writer, root);
            }
            
            // priloga za obrestovanja posojil ki so manj kot polovico višja od cen ali če ni določena cena ne obrestne mere
            if (ddd.Body.DDD_DDD.EnclosedAtt07a)
            {
                new DddAtt07aAsciiSerializer().Serialize(writer, root);
            }

            // priloga za brezplačno prenehanje imetništva delnic THB
            if (ddd.Body.DDD_DDD.EnclosedAtt08a)
            {
                new DddAtt08aAsciiSerializer().Serialize(writer, root);
            }

            // priloga za prenos imetništva delnic THB za malo ali nič
            if (ddd.Body.DDD_DDD.EnclosedAtt08a1)
            {
                new DddAtt08a1AsciiSerializer().Serialize(writer, root);
            }
            
            // priloga za brezplačno (ali po nižji ceni) pridobivanje opcijskih listkov
            if (ddd.Body.DDD_DDD.EnclosedAtt08b)
            {
                new DddAtt08bAsciiSerializer().Serialize(writer, root);
            }
            
            // priloga za polog lastniških delnic
            if (ddd.Body.DDD_DDD.EnclosedAtt09)
            {
                new DddAtt09AsciiSerializer().Serialize(writer, root);
            }

            // priloga za dajanje posojil
            if (ddd.Body.DDD_DDD.EnclosedAtt10)
            {
                new DddAtt10AsciiSerializer().Serialize(writer, root);
            }

            // priloga za darilo delnic...
            if (ddd.Body.DDD_DDD.EnclosedAtt11)
            {
                new DddAtt11AsciiSerializer().Serialize(writer, root);
            }

            // priloga za darilo deležev ...
            if (ddd.Body.DDD_DDD.EnclosedAtt12)
            {
                new DddAtt12AsciiSerializer().Serialize(writer, root);
            }

            // priloga za OSEBNA PRILOGA ZA SPECIFIKACIJO DUH
            if (ddd.Body.DDD_DDD.EnclosedAtt13)
            {
                new DddAtt13AsciiSerializer().Serialize(writer, root);
            }

            // Att13a has its own flag, separate from Att13, so either one can be written without
            // the other.
            if (ddd.Body.DDD_DDD.EnclosedAtt13a)
            {
                new DddAtt13aAsciiSerializer().Serialize(writer, root);
            }

            // priloga za dohodek iz dividend in deležev v dobičku ...
            if (ddd.Body.DDD_DDD.EnclosedAtt14a)
            {
                new DddAtt14aAsciiSerializer().Serialize(writer, root);
            }

            // priloga za ekvizitno spremno dokumentacijo ...
            if (ddd.Body.DDD_DDD.EnclosedAtt14b)
            {
                new DddAtt14bAsciiSerializer().Serialize(writer, root);
            }

            // priloga POMUR-1 prisotnost v davčni izjavi
            if (ddd.Body.DDD_DDD.EnclosedAttPomur1)
            {
                new DddAttPomur1AsciiSerializer().Serialize(writer, root);
            }

            // priloga POMUR-2 prisotnost v davčni izjavi
            if (ddd.Body.DDD_DDD.EnclosedAttPomur2)
            {
                new DddAttPomur2AsciiSerializer().Serialize(writer, root);
            }

            // Dodatni podatki za obdelavo izplačil prek ZSSR M6-2013 priloga za prvi obrazec
            if (ddd.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                // The ZSRR1 block ends with its own 999 totals row. When both flags are set, ZSRR2
                // follows it.
                new DddAttZSRR1AsciiSerializer().Serialize(writer, root);
            }

            // Dodatni podatki za obdelavo izplačil prek ZSSR M6-2013 priloga za drugi obrazec
            if (ddd.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                new DddAttZSRR2AsciiSerializer().Serialize(writer, root);
            }

            // ZDavP4 is the last annex checked; everything written after it belongs to the
            // document as a whole.
            if (ddd.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                new DddAttZDavP4AsciiSerializer().Serialize(writer, root);
            }

            // serialize document errors
            if (documentErrors != null)
            {
                var errorSerializer = new DocumentErrorsSerializer();
                // The error serializer gets the same taxpayer item that the annex serializers put
                // at the start of their prefix. Errors are written after every annex and before
                // the final row, so they always sit just ahead of the closing record.
                errorSerializer.Serialize(writer, documentErrors, itemTaxpayer);
            }

            // final row
            new DddFinalAsciiSerializer().Serialize(writer, root);
        }
    }
}
