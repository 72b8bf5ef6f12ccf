/*
 * Fills a Root from one fixed-width text line at a time, picking fields by the three-character row
 * code at offset 17. Rows 001 and 002 set the taxpayer identity, period, residency, activity,
 * accounting type, and social-security and benefit flags. Rows 003 and 004 set occupation and
 * evidence text for two benefit types, and any other code is ignored.
 */
using Quataza.Classes.Ddd.V007;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V007
{
	public class DddDocumentAsciiDeserializer : AsciDeserializer
	{
		/// <summary>
		/// Each line must be at least 20 characters long, or Substring throws before the code is
		/// compared. The root, envelope, header, taxpayer, body and metadata objects must already
		/// exist.
		/// </summary>
		public void DeserializeLine(string line, Root root)
		{
			string RowCodeString = line.Substring(17, 3);

			if (RowCodeString == "001")
			{
				root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
				root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(38, 8));
				root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(46, 8));

        root.MetaData.CreationOrgin = OE(line.Substring(59, 1));
        // Any failure here, including a line too short for the field, leaves FirstReceivedOn null
        // instead of aborting the line. For example, a 105-character line passes the origin read,
        // which needs 60 characters, but fails this read, which needs 110.
        try
        {
          root.MetaData.FirstReceivedOn = Date(line.Substring(102, 8));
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
				if (line.Substring(38, 7) == "0000000")
				{
          root.Envelope.Header.taxpayer.maticnaStevilka = null;
				}
				else
				{
					root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(38, 7));
				}

        root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
        // The country field is read only for non-residents. Residents always get null, whatever
        // the line holds at that offset.
        if (root.Envelope.Header.taxpayer.resident)
        {
          root.Envelope.Header.taxpayer.countryID = null;
        }
        else
        {
          root.Envelope.Header.taxpayer.countryID = String(line.Substring(52, 3));
        }

				root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(45, 5));
				// Only "1" maps to Monthly, and every other value in that position yields
				// Quarterly.
				root.Envelope.Body.DDD_DDD.AccountingType = (String(line.Substring(50, 1)) == "1") ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;

				root.Envelope.Body.DDD_DDD.SocialSecurityType1 = Bool1(line.Substring(59, 1));
				root.Envelope.Body.DDD_DDD.SocialSecurityType2 = Bool1(line.Substring(60, 1));
				root.Envelope.Body.DDD_DDD.SocialSecurityType3 = Bool1(line.Substring(61, 1));
				root.Envelope.Body.DDD_DDD.SocialSecurityType4 = Bool1(line.Substring(62, 1));
				root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(63, 16), 2);
				root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(79, 16), 2);
				root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = String(line.Substring(56, 3));
				root.Envelope.Body.DDD_DDD.BenefitType1 = Bool1(line.Substring(95, 1));
				root.Envelope.Body.DDD_DDD.BenefitType2 = Bool1(line.Substring(96, 1));
				root.Envelope.Body.DDD_DDD.BenefitType3 = Bool1(line.Substring(97, 1));
				// This flag is set to true on every 002 row, whatever the line contains.
				root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
			}
			else if (RowCodeString == "003")
			{
				root.Envelope.Body.DDD_DDD.BenefitType1Occupation = String(line.Substring(38, 75));
				root.Envelope.Body.DDD_DDD.BenefitType1Evidence = String(line.Substring(113, 75));
			}
			else if (RowCodeString == "004")
			{
				root.Envelope.Body.DDD_DDD.BenefitType2Occupation = String(line.Substring(38, 75));
				root.Envelope.Body.DDD_DDD.BenefitType2Evidence = String(line.Substring(113, 75));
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
