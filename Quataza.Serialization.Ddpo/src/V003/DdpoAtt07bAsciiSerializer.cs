using System;
using System.Collections.Generic;

using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Writes the relief attachment: a header line, up to eight period lines, a frame line, a
    /// totals line and a closing line with the budget charge.
    /// </summary>
    class DdpoAtt07bAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Assumes root is the V003 Root; any other IRoot makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var typedRoot = (Root)root;

            var data = typedRoot.Envelope.Body.DOD_DDPO;
            var att07b = data.Att07b;

            var key = typedRoot.GetEdpTaxPayer().Item;
            key += FixedLengthInt(typedRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
            key += Date(typedRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

            string line = "";
            //vrstica 1
            line = key;
            line += "072"; // KodaTabele	072	072	3	3	O	O	Koda tabele v katalogu	string	Koda tabele v katalogu “KATALOG NOVE TABELE.xls”	Zapiše se 072
            line += "001"; // KodaRadkaPodatkov	001	001	3	3	O	O	Koda radka	string	Koda radka	Zapiše se 001 
            line += "000"; // SifraVrsticeO	000	999	3	3	IZ	IZ	2.16 Šifra vrstice	int	1Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014	Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi 6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014 
            line += "000"; // SifraVrsticeP	000	999	3	3	IZ	IZ	2.16 Šifra vrstice	int	Šifra vrstice – pritiska na gumb za vpis podatkov o SK	Se vpiše šifra vrstice na katero pritisne uporabnik v Tabeli A.3 za vnos podatkov o SK
            line += "000"; // OddelekO	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // OddelekP	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // VrstaSk	000	999	3	3	X	X	2.16 Vrsta SK	int	Zap.št.SK	Zap.št.SK, na katero je pritisnil uporabnik v tabeli A.3 “Vrste socialnih kapitalov (SK)”	Se vpiše iz tabele A.4 “Šifrant vrst socialnih kapitalov (SK)”
            line += "000";
            // Form version is cut or padded to 5 characters.
            line += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            line += Date(data.PeriodStart);
            line += Date(data.PeriodEnd);
            line += "  "; // Za25AIli50	Naslov vrstice: Storitev v zvezi z osnovno ali poslovno dejavnostjo je lahko na vrhu obrazca ali poleg vrste SK katerega...	(Upis 25%, oz. 50%)	3	X		Z	Z		int	Naslov vrstice: Storitev v zvezi z osnovno ali poslovno dejavnostjo je lahko na vrhu obrazca ali poleg vrste SK katerega koli X (ne pozabi izbrati %)	Se vpiše v polje 72.2.1.999.000.000.000.000 ALI 72.1.1.999.000.000.000	Uporabi se šifra zneska 02, polje je zaklenjeno in dostopno oz. aktivno le, ko je polje “Vrsta SK” izpolnjen
            // Relief rate 10 or 20 goes out as a 14-digit amount. Any other relief type stops the
            // whole write with an exception before this line is emitted.
            if (data.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                line += CobolHelper.DecToDecNOverpunch(10m, 14, 2);
            else if (data.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                line += CobolHelper.DecToDecNOverpunch(20m, 14, 2);
            else
                throw new ApplicationException("Nepravilen zapis \"Att07b.ReliefTypeEnum\"");
            line += FixedLengthString(" ", 169);
            writer.WriteLine(line);

            var att07b1 = data.Att07b1;

            // A period is written only when both its start and end dates are set. Periods missing
            // either date are skipped with no gap filler, so the row codes of the remaining lines
            // stay fixed.
            if (att07b.N7.PeriodStart != null && att07b.N7.PeriodEnd != null)
                CreateLine(writer, key, att07b.N7, "001");

            if (att07b.N6.PeriodStart != null && att07b.N6.PeriodEnd != null)
                CreateLine(writer, key, att07b.N6, "002");

            if (att07b.N5.PeriodStart != null && att07b.N5.PeriodEnd != null)
                CreateLine(writer, key, att07b.N5, "003");

            if (att07b.N4.PeriodStart != null && att07b.N4.PeriodEnd != null)
                CreateLine(writer, key, att07b.N4, "004");

            if (att07b.N3.PeriodStart != null && att07b.N3.PeriodEnd != null)
                CreateLine(writer, key, att07b.N3, "005");

            if (att07b.N2.PeriodStart != null && att07b.N2.PeriodEnd != null)
                CreateLine(writer, key, att07b.N2, "006");

            if (att07b.N1.PeriodStart != null && att07b.N1.PeriodEnd != null)
                CreateLine(writer, key, att07b.N1, "007");

            if (att07b.N.PeriodStart != null && att07b.N.PeriodEnd != null)
                CreateLine(writer, key, att07b.N, "008");

            //vrstica 10 - AttO7b - okvir 
            line = key;
            line += "072"; // KodaTabele	072	072	3	3	O	O	Koda tabele v katalogu	string	Koda tabele v katalogu “KATALOG NOVE TABELE.xls”	Zapiše se 072
            line += "002"; // KodaRadkaPodatkov	002	002	3	3	O	O	Koda radka	string	Koda radka	Zapiše se 002 
            line += "999"; // SifraVrsticeO	999	999	3	3	IZ	IZ	2.16 Šifra vrstice	int	1Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi 6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014	Mora biti vedno 999
            line += "001"; // SifraVrsticeP	001	001	3	3	IZ	IZ	2.16 Šifra vrstice	int	Šifra vrstice – pritiska na gumb za vpis podatkov o SK	Mora biti vedno 001
            line += "000"; // OddelekO	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // OddelekP	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // VrstaSk	000	999	3	3	X	X	2.16 Vrsta SK	int	Zap.št.SK	Mora biti vedno 000
            line += "000";
            line += new string('0', 8); // DatumOd	Od	(ND)	8	8	O	O		Zapiše se prazen datum
            line += new string('0', 8); // DatumDo	Do	(ND)	8	8	O	O		Zapiše se prazen datum
            line += new string('0', 192); // Polje zaklenjeno in ne dopusti vnosa
            writer.WriteLine(line);

            //vrstica 11 - Att07b - vsote
            line = key;
            line += "072"; // KodaTabele	072	072	3	3	O	O	Koda tabele v katalogu	string	Koda tabele v katalogu “KATALOG NOVE TABELE.xls”	Zapiše se 072
            line += "002"; // KodaRadkaPodatkov	002	002	3	3	O	O	Koda radka	string	Koda radka	Zapiše se 002 
            line += "999"; // SifraVrsticeO	999	999	3	3	IZ	IZ	2.16 Šifra vrstice	int	1Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi 6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014	Mora biti vedno 999
            line += "002"; // SifraVrsticeP	002	002	3	3	IZ	IZ	2.16 Šifra vrstice	int	Šifra vrstice – pritiska na gumb za vpis podatkov o SK	Mora biti vedno 002
            line += "000"; // OddelekO	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // OddelekP	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // VrstaSk	000	999	3	3	X	X	2.16 Vrsta SK	int	Zap.št.SK	Mora biti vedno 000
            line += "000";
            line += new string('0', 8); // DatumOd	Od	(ND)	8	8	O	O		Zapiše se prazen datum
            line += new string('0', 8); // DatumDo	Do	(ND)	8	8	O	O		Zapiše se prazen datum
            // Nine period column totals, each 14 digits overpunch, then 48 zeros of filler.
            line += CobolHelper.DecToDecNOverpunch(att07b.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E55Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E60Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E70Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att07b.E80Sum, 14, 2);
            line += new string('0', 48);
            writer.WriteLine(line);

            //vrstica 12 - Att07b1
            line = key;
            line += "072";
            line += "999";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += Date(typedRoot.MetaData.FirstReceivedOn);
            // This line uses a 3-digit width for the rate. An unknown relief type writes 0 here
            // instead of throwing, though the header line has already thrown by then.
            if (data.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief10)
                line += CobolHelper.DecToDecNOverpunch(10m, 3, 2);
            else if (data.Att07b.ReliefType == Att07b.ReliefTypeEnum.Relief20)
                line += CobolHelper.DecToDecNOverpunch(20m, 3, 2);
            else
                line += CobolHelper.DecToDecNOverpunch(0m, 3, 2);
            line += CobolHelper.DecToDecNOverpunch(data.E846, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(data.E940, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(data.E950, 14, 2);
            // Adds the grand totals of all cost blocks, counting a missing total as zero; an empty
            // list gives 0.
            decimal sum = 0;
            foreach (var row in att07b1.List)
                sum += NullToZero(row.TableAllSum);
            line += CobolHelper.DecToDecNOverpunch(sum, 14, 2);

            // Budget charge base: (E940 + E846) × E950Per / 100, with missing values as zero.
            // Example: (60000 + 40000) × 20 / 100 = 20000.
            decimal ter = (NullToZero(data.E940) + NullToZero(data.E846)) * NullToZero(data.E950Per) / 100;
            // Rounded with CurrencyHelper.EURRoundUp before it is written and before E950 is taken
            // off.
            ter = CurrencyHelper.EURRoundUp(ter);
            line += CobolHelper.DecToDecNOverpunch(ter, 14, 2);
            // Charge less E950, with E950 as zero when missing; the result can be negative and is
            // written with its sign.
            decimal terZmanjsana = ter - NullToZero(data.E950);
            line += CobolHelper.DecToDecNOverpunch(terZmanjsana, 14, 2);
            line += FixedLengthString(" ", 99);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Turns a missing amount into zero so the sums and the charge formula never see null.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;

            return dec.Value;
        }

        /// <summary>
        /// Writes two lines for one period: the first with its dates and a zero-filled body, the
        /// second with the nine amounts E10 to E80 and empty dates.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att07b.PeriodAtt07bData vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "072"; // KodaTabele	072	072	3	3	O	O	Koda tabele v katalogu	string	Koda tabele v katalogu “KATALOG NOVE TABELE.xls”	Zapiše se 072
            line += "002"; // KodaRadkaPodatkov	002	002	3	3	O	O	Koda radka	string	Koda radka	Zapiše se 002 
            // zap is the period's row code, 001 for N7 through 008 for N, and is written on both
            // lines.
            line += zap; // SifraVrsticeO	001-008(os. razi.), 010(vse osebje), 013(sistem. cot), 014 (dnevi zunanji stročnjaki), 015 (usposabljanje zunanji strokovnjaki) ostalo neelektronsko	1Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi 6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014	Dodeljena je zaporedna številka glede na tip razreda
            line += "001"; // SifraVrsticeP	001	001	3	3	IZ	IZ	2.16 Šifra vrstice	int	Šifra vrstice – pritiska na gumb za vpis podatkov o SK	Mora biti vedno 001
            line += "000"; // OddelekO	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // OddelekP	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // VrstaSk	000	999	3	3	X	X	2.16 Vrsta SK	int	Zap.št.SK	Mora biti vedno 000
            line += "000";
            line += Date(vrsta.PeriodStart);
            line += Date(vrsta.PeriodEnd);
            line += new string('0', 192); // Polje zaklenjeno in ne dopusti vnosa
            writer.WriteLine(line);

            line = keyStart;
            line += "072"; // KodaTabele	072	072	3	3	O	O	Koda tabele v katalogu	string	Koda tabele v katalogu “KATALOG NOVE TABELE.xls”	Zapiše se 072
            line += "002"; // KodaRadkaPodatkov	002	002	3	3	O	O	Koda radka	string	Koda radka	Zapiše se 002 
            line += zap; // SifraVrsticeO	001-008(os. razi.), 010(vse osebje), 013(sistem. cot), 014 (dnevi zunanji stročnjaki), 015 (usposabljanje zunanji strokovnjaki) ostalo neelektronsko	1Obrazec pravne osebe javnega prava3Slovenski računovodski standardi4Mednarodni računovodski standardi 6Instructions for Financial Reporting in HE and R&D organisations7Richtlinien für die Erstellung der Finanzberichte im HS- und FuE- Sektor FU-HS2014	Dodeljena je zaporedna številka glede na tip razreda
            line += "002"; // SifraVrsticeP	002	002	3	3	IZ	IZ	2.16 Šifra vrstice	int	Šifra vrstice – pritiska na gumb za vpis podatkov o SK	Mora biti vedno 002
            line += "000"; // OddelekO	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // OddelekP	000	999	3	3	IZ	IZ	2.16 Oddelek	int	000	000 
            line += "000"; // VrstaSk	000	999	3	3	X	X	2.16 Vrsta SK	int	Zap.št.SK	Mora biti vedno 000
            line += "000";
            line += new string('0', 8); // DatumOd	Od	(ND)	8	8	O	O		Zapiše se prazen datum
            line += new string('0', 8); // DatumDo	Do	(ND)	8	8	O	O		Zapiše se prazen datum
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2); // E10	E10	Breme trajno uporabljenih delovnih sredstev, zgrajenih v preteklih letih pred letom 2014	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2); // E20	E20	Breme trajno uporabljenih delovnih sredstev, zgrajenih v preteklih letih od vključno leta 2014	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2); // E30	E30	Breme starih osnovnih sredstev (mase) pred uvedbo izkazovanja OS in NMP v slovenski RS	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2); // E40	E40	Breme trajno uporabljenih NMP pridobljenih v posamični vrednosti, nižji od pragov za izkazovanje NMP v izkazu finančnega položaja	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2); // E50	E50	Breme trajno uporabljenih glavnih sredstev pridobljenih po posebnih zakonih (darilo, nakup na javni dražbi,…)	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E55, 14, 2); // E55	E55	Breme najete opreme (Leasing)	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2); // E60	E60	Breme storitev, kupljenih od pooblaščenih organizatorjev raziskovalne dejavnosti in kupljeni tuji rezultati RR dejavnosti)	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E70, 14, 2); // E70	E70	Breme notranjih stroškov in kupljenih zunanjih storitev dodiplomskega in podiplomskega izobraževanja  in seminarskih vaj	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += CobolHelper.DecToDecNOverpunch(vrsta.E80, 14, 2); // E80	E80	Breme 15% in 20% šolnine za izobraževanje po programih 4. in višje stopnje izobrazbe ali strokovni naslov	(N)	14	X		O	O		decimal	Znesek	Znesek = E E10 + E E20 + E E30 + E E40 + E E50 + E E55+ E E60 + E E70 + E E80
            line += new string('0', 48);
            writer.WriteLine(line);
        }
    }
}
