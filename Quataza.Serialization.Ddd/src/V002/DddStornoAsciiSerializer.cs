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
			string line = "";

			// ID obrazca
			line = id;
			
			// Sifra vrste obrazca
			line += "001";

			// Sifra vrste evidence 001 (1. evidenca obrazca)
			line += "001";

			// Sifra obdobja vlaganja
			line += "000";

			// Sifra vrste posla
			line += "000";
			
			// Sifra regije
			line += "000";

			// Sifra Evropske enote
			line += "000";
			
			// Sifra Evropske enote; stalcnega prebivalisca
			line += "000";
		
			// Sifra Evropske enote; sedeza
			line += "000";

			// Datum zacetka obdobja
			line += AsciSerializer.Date( body.PeriodStart );
			
			// Datum konca obdobja
			line += AsciSerializer.Date( body.PeriodEnd );

			// Informacija  o verziji obrazca
			line += AsciSerializer.FixedLengthString( Quataza.Common.FormsLoader.GetFormDescription( v002Root ).CobolVersion, 5 );

			// Vir nastanka vloge
			line += AsciSerializer.Origin( v002Root.MetaData.CreationOrgin );

			// Indikator zavrnitve
			line += "0";

			// Indikator za storniran obrazec
			line += "S";

			// FILLER
			line += FixedLengthString( " ", 30 );

			// podpis vlagatelja
			line += FixedLengthString( v002Root.MetaData.CreatedBy, 2 );
			
			// Datum izpolnitve
			line += AsciSerializer.Date( DateTime.Today );

			// Datum prejema vloge
			line += AsciSerializer.Date( DateTime.Today );
			
			// Osnova iz izracuna amortizacije
			line += "00000000";
			
			// Davcna osnova
			line += "00000000";
			
			// Razlika leasinga za osebni avto
			line += "00000000";

			// Oddana predhodna vloga
			line += AsciSerializer.Date( DateTime.Today );

			// Nadomestilo za uporabo stavbnega zemljisca
			line += "00000000";
	
			// Sifra valute
			line += "EUR";

			// Indikator - MMICA
			line += "S";
				
			// Polje za napako ob sprejemu
			line += AsciSerializer.FixedLengthString( " ", 9 );
			
			// Datum prevzemaj vloge
			line += AsciSerializer.Date( v002Root.MetaData.ReceivedOn );

			// Filler
			line += FixedLengthString( " ", 75 );

			// Compared with the return header, this one has three differences. Both the receipt
			// date and the previous-filing field hold today's date, and an extra 00000000 field
			// precedes EUR. S plus a 9-position error field fill the same 10 positions as the
			// return header's error field.
			writer.WriteLine( line );

			// obrazec storno
			line = id;
			line += "001";
			line += "009";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";

			// Null ids become 30 blanks each, so the 009 line keeps a fixed width.
			if( v002Root.MetaData.DocID != null )
				line += AsciSerializer.FixedLengthString( v002Root.MetaData.DocID, 30 );
			else
				line += AsciSerializer.FixedLengthString( " ", 30 );
				
			if ( v002Root.MetaData.DocChangedID != null )
				line += AsciSerializer.FixedLengthString( v002Root.MetaData.DocChangedID, 30 );
			else
				line += AsciSerializer.FixedLengthString( " ", 30 );

			line += AsciSerializer.Date( DateTime.Today );

			// Filler
			line += AsciSerializer.FixedLengthString( " ", 140 );

			writer.WriteLine( line );

			// obrazec finale
			line = davcnaStevilkaFromTaxpayer;

			line += "999";

			line += "999";    // 7

			line += "999";    // 10

			line += "999";    //  13

			line += "999";

			// The count is fixed at 3 in 14 positions, matching the three lines this method writes
			// including this one. Unlike DddFinalAsciiSerializer, it does not read writer.Count.
			line += "00000000000003";

			writer.WriteLine( line );

		} // Serialize1101
		#endregion Serijalizacija Roota v ASCII

	} // class DddStornoAsciiSerializer
}
