/*
 * Writes attachment 12 as two fixed-width lines, one for TableA and one for TableB. Each line
 * holds the taxpayer identifier, report code 012, a table code, three 000 codes, the form's
 * version text and six amounts E10 to E60 through the inherited Amount helper.
 */
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V001;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V001
{
	/// <summary>
	/// Ddd Att12 Ascii Serializer
	/// </summary>
	internal class DddAtt12AsciiSerializer:AsciSerializer
	{
	    public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
		    Root x = (Root)root;
			var i=x.GetEdpTaxPayer().Item;
			var sRec="";
			sRec=i;								//EdpTaxPayer
			sRec+="012";						//Rpt
			// The table letter is padded on the left with two spaces so that Ch stays three
			// characters wide like the numeric codes. The two records differ only in this code and
			// in the table their amounts come from.
			sRec+="  A";						//Ch
			sRec+="000";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=FormsLoader.GetFormDescription(x).CobolVersion;	//Cobol Version
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E10);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E20);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E30);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E40);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E50);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableA.E60);
			writer.WriteLine(sRec);
			sRec=i;								//EdpTaxPayer
			sRec+="012";						//Rpt
			sRec+="  B";						//Ch
			sRec+="000";						//Fill
			sRec+="000";						//Count
			sRec+="000";						//Col
			sRec+=FormsLoader.GetFormDescription(x).CobolVersion;	//Cobol Version
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E10);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E20);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E30);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E40);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E50);
			sRec+=Amount(x.Envelope.Body.DDD_DDD.Att12.TableB.E60);
			writer.WriteLine(sRec);
		}
	}
}
