/*
 * Fills a V004 Root from fixed-width header lines, one line per call, choosing which fields to set
 * by the three-character record type at offset 20. Types 001 to 003 each set their own group of
 * fields, types 004 and 005 set the same group, and a line of any other type changes nothing. The
 * root and its nested Envelope, Header, taxpayer, Body, DOD_DDPO, TaxSubjectExt, AssessmentOfTax
 * and MetaData objects must already exist, because every assignment goes through them. Repeated
 * calls overwrite shared fields, so the last line read wins; EconomicZoneNo, for instance, is set
 * by both 001 and 002.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V004;
using System;

namespace Quataza.Serialization.Ddpo.V004
{
    /// <summary>
    /// Reads one fixed-width header record into the return; the record type is read from positions
    /// 20 to 22, after the 17-character key and the record code.
    /// </summary>
    internal class DdpoDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// A line shorter than 23 characters makes the type check throw
        /// ArgumentOutOfRangeException. Each branch also needs the line to reach the last offset it
        /// reads, for example 89 characters for types 004 and 005.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            if (line.Substring(20, 3) == "001")
            {
                // The taxpayer item, zone digit and period end are read from the first 17
                // characters, in the same order the attachment writers use to build their common
                // line prefix.
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));

                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = AsciDeserializer.Int(line.Substring(8, 1));

                root.Envelope.Body.DOD_DDPO.PeriodEnd = AsciDeserializer.Date(line.Substring(9, 8));
                root.Envelope.Body.DOD_DDPO.PeriodStart = AsciDeserializer.Date(line.Substring(41, 8));

                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(54, 1));
                // Only the flag "D" selects the prior-year adjustment; every other value, blank
                // included, becomes the final tax.
                root.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType = AsciDeserializer.String(line.Substring(57, 1)) == "D" ? Quataza.Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return : Quataza.Classes.Ddpo.V004.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Compensation;

                try
                {
                    // The received date is optional. Any failure, whether the line ends before
                    // offset 105 or the text does not parse as a date, sets FirstReceivedOn to
                    // null instead of stopping the read.
                    root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(97, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(20, 3) == "002")
            {
                root.Envelope.Header.taxpayer.maticnaStevilka = AsciDeserializer.String(line.Substring(41, 7));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode = AsciDeserializer.String(line.Substring(48, 5));
                root.Envelope.Body.DOD_DDPO.TaxSubjectExt.PredominantActivityCode = AsciDeserializer.String(line.Substring(53, 5));
                root.Envelope.Header.taxpayer.resident = AsciDeserializer.Bool1(line.Substring(58, 1));
                root.Envelope.Body.DOD_DDPO.IsTax9Article = AsciDeserializer.Bool1(line.Substring(60, 1));
                root.Envelope.Body.DOD_DDPO.IsTaxPayerUserOfEconomicZone = AsciDeserializer.Bool1(line.Substring(66, 1));
                root.Envelope.Body.DOD_DDPO.EconomicZoneNo = AsciDeserializer.Int(line.Substring(67, 1));
                // The flags at offsets 68 and 69 both set AssessmentOfTaxType. When both are set,
                // the second wins and the type is Group200; when neither is set, the earlier value
                // is kept.
                if (AsciDeserializer.Bool1(line.Substring(68, 1)))
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = Quataza.Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group63To67;
                }
                if (AsciDeserializer.Bool1(line.Substring(69, 1)))
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxType = Quataza.Classes.Ddpo.V004.DOD_DDPO.AssessmentOfTaxTypeEnum.Group200;
                }
                root.Envelope.Body.DOD_DDPO.IsTax16Article = AsciDeserializer.Bool1(line.Substring(70, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article = AsciDeserializer.Bool1(line.Substring(71, 1));
                root.Envelope.Body.DOD_DDPO.IsTax17Article6Item = AsciDeserializer.Bool1(line.Substring(72, 1));
                root.Envelope.Body.DOD_DDPO.Loan16Article = AsciDeserializer.Bool1(line.Substring(73, 1));
                root.Envelope.Body.DOD_DDPO.Loan17Article = AsciDeserializer.Bool1(line.Substring(74, 1));
                root.Envelope.Body.DOD_DDPO.ForNotResident = AsciDeserializer.Bool1(line.Substring(75, 1));

                // Reading any type 002 line marks the statement as sent, whatever the flags in
                // that line say.
                root.Envelope.Body.DOD_DDPO.StatementSendToDradetro = true;
            }
            else if (line.Substring(20, 3) == "003")
            {
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionNumber = AsciDeserializer.String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.EconomicZoneProvisionDate = AsciDeserializer.Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.EconomicZoneTaxOffice = AsciDeserializer.String(line.Substring(79, 2));
            }
            else if (line.Substring(20, 3) == "004")
            {
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = AsciDeserializer.String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = AsciDeserializer.Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = AsciDeserializer.String(line.Substring(79, 2));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = AsciDeserializer.String(line.Substring(81, 8));
            }
            else if (line.Substring(20, 3) == "005")
            {
                // This branch uses the same offsets and fields as type 004, so if both lines are
                // read, the values from whichever came later remain.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionNumber = AsciDeserializer.String(line.Substring(41, 30));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.ProvisionDate = AsciDeserializer.Date(line.Substring(71, 8));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxOffice = AsciDeserializer.String(line.Substring(79, 2));
                root.Envelope.Body.DOD_DDPO.AssessmentOfTax.TaxNo = AsciDeserializer.String(line.Substring(81, 8));
            }
        }

        private string GetAmountFromPodZneski(string line)
        {
            return AsciDeserializer.String(line.Substring(58, 16));
        }
    }
}
