/*
 * Fills a Root from one fixed-width text line at a time, picking fields by the three-character row
 * code at offset 11. Rows 001 and 002 set the taxpayer identity, period, residency, activity,
 * accounting type, and social-security and benefit flags. Rows 003 and 004 set occupation and
 * evidence text for two benefit types, and any other code is ignored. Rows 001 and 002 both write
 * the taxpayer name, so the last such row read decides it.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V007
{
	public class DddDocumentAsciiDeserializer : AsciDeserializer
	{
		/// <summary>
		/// Each line must be at least 14 characters long, or Substring throws before the code is
		/// compared. The root, envelope, header, taxpayer, body and metadata objects must already
		/// exist.
		/// </summary>
		public void DeserializeLine(string line, Root root)
		{
			string RowCodeString = line.Substring(11, 3);

			if (RowCodeString == "001")
			{
				root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
				root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(32, 8));
				root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(40, 8));
				root.Envelope.Header.taxpayer.name = String(line.Substring(48, 116));

        root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
        // Any failure here, including a line too short for the field, leaves FirstReceivedOn null
        // instead of aborting the line. For example, a 168-character line passes the name read,
        // which needs 164 characters, but fails this read, which needs 172.
        try
        {
          root.MetaData.FirstReceivedOn = Date(line.Substring(164, 8));
        }
        catch
        {
          root.MetaData.FirstReceivedOn = null;
        }        
			}
			else if (RowCodeString == "002")
			{
				// An all-zero registration field is stored as absent, not as the text of seven
				// zeros.
				if (line.Substring(23, 7) == "0000000")
				{
          root.Envelope.Header.taxpayer.maticnaStevilka = null;
				}
				else
				{
					root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
				}

        root.Envelope.Header.taxpayer.name = String(line.Substring(30, 23));
        root.Envelope.Header.taxpayer.resident = Bool(line.Substring(53, 2));
        // The country field is read only for non-residents. Residents always get null, whatever
        // the line holds at that offset.
        if (root.Envelope.Header.taxpayer.resident)
        {
          root.Envelope.Header.taxpayer.countryID = null;
        }
        else
        {
          root.Envelope.Header.taxpayer.countryID = String(line.Substring(55, 3));
        }

				root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(58, 5));
				// Only "1" maps to Monthly, and every other value in that position yields
				// Quarterly.
				root.Envelope.Body.DDD_DDD.AccountingType = (String(line.Substring(63, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

				root.Envelope.Body.DDD_DDD.SocialSecurityType1 = Bool(line.Substring(64, 2));
				root.Envelope.Body.DDD_DDD.SocialSecurityType2 = Bool(line.Substring(66, 2));
				root.Envelope.Body.DDD_DDD.SocialSecurityType3 = Bool(line.Substring(68, 2));
				root.Envelope.Body.DDD_DDD.SocialSecurityType4 = Bool(line.Substring(70, 2));
				root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Amount(line.Substring(72, 15));
				root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Amount(line.Substring(87, 15));
				root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = String(line.Substring(102, 3));
				root.Envelope.Body.DDD_DDD.BenefitType1 = Bool(line.Substring(105, 2));
				root.Envelope.Body.DDD_DDD.BenefitType2 = Bool(line.Substring(107, 2));
				root.Envelope.Body.DDD_DDD.BenefitType3 = Bool(line.Substring(109, 2));
				// This flag is set to true on every 002 row, whatever the line contains.
				root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
			}
			else if (RowCodeString == "003")
			{
				root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(23, 75));
				root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(98, 75));
			}
			else if (RowCodeString == "004")
			{
				root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(23, 75));
				root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(98, 75));
			}
		}

		/// <summary>
		/// Returns the 15-character field at offset 23 as text, without the numeric conversion that
		/// Amount applies to other fields.
		/// </summary>
		private string GetAmountFromLine(string line)
		{
			return String(line.Substring(23, 15));
		}
	}
}
