using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V010
{
	class DddAtt14bAsciiSerializer : AsciSerializer
	{

		#region ISerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			Att14b att = ddd.Att14b;

			var a = r.GetEdpTaxPayer().Item;
			
			string keyStart = r.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
			string line = ""; 
			
			//PAGE
			line = keyStart;
			line += "142";
			line += "000";	//tab
			line += "001";	//zap
			line += "000";	//int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Date(ddd.PeriodStart);
			line += Date(ddd.PeriodEnd);

			if (att.StatementI.Statement1Att14b)
			{
				line += "DA";
			}
			else	
			{
				line += "NE";
			}

			if (att.StatementII == Att14b.StatementIIEnum.Yes)
			{
				line += "DA";
			}
			else	
			{
				line += "NE";
			}

			// FirstAccuiring through Couple map to 1–4; any other value gives "0".
			if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Transmission)
			{
				line += "1";
			}
			else if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.TransmissionZGD)
			{
				line += "2";
			}
			else if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Retirement)
			{
				line += "3";
			}
			else if (att.StatementI.TypeOfAcquiring == Att14b.TypeOfAcquiringEnum.Death)
			{
				line += "4";
			}
			else
			{
				line += "0";
			}

			// This is always read, unlike the tax numbers in 14a, so TransferDataAcquiring has to
			// be set whenever this attachment is written.
			line += FixedLengthString(att.StatementI.TransferDataAcquiring.TaxNumber, 8);

			line += Date(att.StatementI.DateOfDeath);
			
			line += FixedLengthString("0", 6);		
			
			writer.WriteLine(line);              

			//PRVA TABELA
			line = "";
			line = keyStart;
			line += "142";
			line += "001";	//tab
			line += "000";	//zap
			line += "000";	//int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

			// Six amounts go under tab 001. SumI is written as the model holds it and is not
			// computed here.
			line += CobolHelper.DecToDecNOverpunch(att.TableI.E10, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(att.TableI.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(att.TableI.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(att.TableI.E40, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(att.TableI.E50, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(att.TableI.SumI, 14, 2);
			line += new string('0', 96);
			line += new string(' ', 11); //FILLER

			writer.WriteLine(line);              

			//DRUGA TABELA
			line = "";
			line = keyStart;
			line += "142";
			line += "002";	//tab
			line += "000";	//zap
			line += "000";	//int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

			// Table II holds four whole numbers. Each is written by FixedLengthInt with width 14
			// and followed by "00" for the decimal places; E50 is then encoded as a decimal
			// amount.
			line += AsciSerializer.FixedLengthInt(att.TableII.E10, 14);
			line += "00";
			line += AsciSerializer.FixedLengthInt(att.TableII.E20, 14);
			line += "00";
			line += AsciSerializer.FixedLengthInt(att.TableII.E30, 14);
			line += "00";
			line += AsciSerializer.FixedLengthInt(att.TableII.E40, 14);
			line += "00";
			line += CobolHelper.DecToDecNOverpunch(att.TableII.E50, 14, 2);
			line += new string('0', 176);
			line += new string(' ', 11); //FILLER

			writer.WriteLine(line);              

		}

		private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, string zap)
		{
		}
	}
		#endregion
								
}
