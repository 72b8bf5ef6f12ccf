/*
 * Writes the cancellation of a V002 DDD_DDD return as three fixed-width lines. The first is a
 * header record 001, the second a record 009 that pairs the document id with the changed document
 * id, and the third a closing line. The header keeps the layout of the return header in
 * DddDocumentAsciiSerializer but marks the cancellation with S and uses the current day for
 * several dates.
 */
#region Using...
using System;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

#endregion Using...

namespace Quataza.Serialization.Ddd.V002
{
	internal class DddStornoAsciiSerializer : AsciSerializer
	{
		#region Serijalizacija Roota v ASCII
		
		//====================================================================================================
		/// <summary>
		/// Serijalizacija Roota v ASCII
		/// </summary>
		/// <param name="root">
		/// Root
		/// </param>
		//------------------------------------------------------------------------------------------
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// Only a V002 Root is accepted; the cast throws InvalidCastException for other
			// versions.
			Quataza.Classes.Ddd.V002.Root v002Root = (Quataza.Classes.Ddd.V002.Root)root;
			Quataza.Classes.Ddd.V002.DDD_DDD body = v002Root.Envelope.Body.DDD_DDD;
			// sifra zavezanca
			string davcnaStevilkaFromTaxpayer = root.GetEdpTaxPayer().Item;

			// glava obrazca
			string id = davcnaStevilkaFromTaxpayer + FixedLengthString( body.PeriodEnd.Value.Year.ToString(), 4 ) + "01";

			// id is built exactly as for a return, from the tax number, the year of PeriodEnd and
			// "01", so PeriodEnd must have a value.
			string v101 = "";

			// ID obrazca
			v101 = id;
			
			// Sifra vrste obrazca
			v101 += "001";

			// Sifra vrste evidence 001 (1. evidenca obrazca)
			v101 += "001";

			// Sifra obdobja vlaganja
			v101 += "000";

			// Sifra vrste posla
			v101 += "000";
			
			// Sifra regije
			v101 += "000";

			// Sifra Evropske enote
			v101 += "000";
			
			// Sifra Evropske enote; stalcnega prebivalisca
			v101 += "000";
		
			// Sifra Evropske enote; sedeza
			v101 += "000";

			// Datum zacetka obdobja
			v101 += AsciSerializer.Date( body.PeriodStart );
			
			// Datum konca obdobja
			v101 += AsciSerializer.Date( body.PeriodEnd );

			// Informacija  o verziji obrazca
			v101 += AsciSerializer.FixedLengthString( Quataza.Common.FormsLoader.GetFormDescription( v002Root ).CobolVersion, 5 );

			// Vir nastanka vloge
			v101 += AsciSerializer.Origin( v002Root.MetaData.CreationOrgin );

			// Indikator zavrnitve
			v101 += "0";

			// Indikator za storniran obrazec
			v101 += "S";

			// FILLER
			v101 += FixedLengthString( " ", 30 );

			// podpis vlagatelja
			v101 += FixedLengthString( v002Root.MetaData.CreatedBy, 2 );
			
			// Datum izpolnitve
			v101 += AsciSerializer.Date( DateTime.Today );

			// Datum prejema vloge
			v101 += AsciSerializer.Date( DateTime.Today );
			
			// Osnova iz izracuna amortizacije
			v101 += "00000000";
			
			// Davcna osnova
			v101 += "00000000";
			
			// Razlika leasinga za osebni avto
			v101 += "00000000";

			// Oddana predhodna vloga
			v101 += AsciSerializer.Date( DateTime.Today );

			// Nadomestilo za uporabo stavbnega zemljisca
			v101 += "00000000";
	
			// Sifra valute
			v101 += "EUR";

			// Indikator - MMICA
			v101 += "S";
				
			// Polje za napako ob sprejemu
			v101 += AsciSerializer.FixedLengthString( " ", 9 );
			
			// Datum prevzemaj vloge
			v101 += AsciSerializer.Date( v002Root.MetaData.ReceivedOn );

			// Filler
			v101 += FixedLengthString( " ", 75 );

			// Compared with the return header, this one has three differences. Both the receipt
			// date and the previous-filing field hold today's date, and an extra 00000000 field
			// precedes EUR. S plus a 9-position error field fill the same 10 positions as the
			// return header's error field.
			writer.WriteLine( v101 );

			// obrazec storno
			v101 = id;
			v101 += "001";
			v101 += "009";
			v101 += "000";
			v101 += "000";
			v101 += "000";
			v101 += "000";
			v101 += "000";
			v101 += "000";

			// Null ids become 30 blanks each, so the 009 line keeps a fixed width.
			if( v002Root.MetaData.DocID != null )
				v101 += AsciSerializer.FixedLengthString( v002Root.MetaData.DocID, 30 );
			else
				v101 += AsciSerializer.FixedLengthString( " ", 30 );
				
			if ( v002Root.MetaData.DocChangedID != null )
				v101 += AsciSerializer.FixedLengthString( v002Root.MetaData.DocChangedID, 30 );
			else
				v101 += AsciSerializer.FixedLengthString( " ", 30 );

			v101 += AsciSerializer.Date( DateTime.Today );

			// Filler
			v101 += AsciSerializer.FixedLengthString( " ", 140 );

			writer.WriteLine( v101 );

			// obrazec finale
			v101 = davcnaStevilkaFromTaxpayer;

			v101 += "999";

			v101 += "999";    // 7

			v101 += "999";    // 10

			v101 += "999";    //  13

			v101 += "999";

			// The count is fixed at 3 in 14 positions, matching the three lines this method writes
			// including this one. Unlike DddFinalAsciiSerializer, it does not read writer.Count.
			v101 += "00000000000003";

			writer.WriteLine( v101 );

		} // Serialize1101
		#endregion Serijalizacija Roota v ASCII

	} // class DddStornoAsciiSerializer
}
