/*
 * Writes attachment 13 as a single fixed-width line: the taxpayer identifier, report code 013 and
 * four 000 codes, the form's version text, then amounts E10 to E50 in that order through the
 * inherited Amount helper.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
	/// <summary>
	/// Ddd Att13 Ascii Serializer
	/// </summary>
	internal class DddAtt13AsciiSerializer:AsciSerializer
	{
	    public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
		    Root x = (Root)root;
			var i = x.GetEdpTaxPayer().Item;
			var sRec="";
			sRec=i;								//EdpTaxPayer
			sRec+="013";						//Rpt
			sRec+="000";						//Ch
			sRec+="000";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=FormsLoader.GetFormDescription(x).CobolVersion;	//Cobol Version
			// Each entry contributes one value here instead of a current-year and last-year pair,
			// so all five amounts follow the version text on the same line.
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att13.E10);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att13.E20);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att13.E30);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att13.E40);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att13.E50);
			writer.WriteLine(sRec);
		}
	}
}
