/*
 * Reads a fixed-width text return line by line into a new Root, sending each line to a
 * per-attachment reader chosen by the three characters at offsets 8–10. Each reader gets the
 * padded line and the Root, and the dispatcher then sets that attachment's EnclosedAtt flag. The
 * readers for attachments 10, 12 and 13 keep their lines in dictionaries, so their Merge calls
 * must come after the last line to build their rows. Index 999 lines carry the ID and the control
 * line count, and reading fails if that count disagrees with the lines read or if no control line
 * appears.
 */
using System;
using System.IO;
using Quataza.Classes.Ddpo.V001;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddpo.V001
{
    public class DdpoAsciiDeserializer : Serialization.Common.AsciDeserializerBase, IAsciDeserializer
    {

        /// <summary>
        /// The sub-readers are created on each call, so any lines they buffer belong to this stream
        /// only and never carry over from an earlier read.
        /// </summary>
        public override IRoot Deserialize(TextReader reader)
        {
            String nextLine;
            Quataza.Classes.Ddpo.V001.Root r = new Root();
            DdpoAsciiDeserializer _base = new DdpoAsciiDeserializer();
            DdpoDocumentAsciiDeserializer _document = new DdpoDocumentAsciiDeserializer();
            DdpoAtt03aAsciiDeserializer _att03a = new DdpoAtt03aAsciiDeserializer();
            DdpoAtt04AsciiDeserializer _att04 = new DdpoAtt04AsciiDeserializer();
            DdpoAtt05AsciiDeserializer _att05 = new DdpoAtt05AsciiDeserializer();
            DdpoAtt06AsciiDeserializer _att06 = new DdpoAtt06AsciiDeserializer();
            DdpoAtt07aAsciiDeserializer _att07 = new DdpoAtt07aAsciiDeserializer();
            DdpoAtt07bAsciiDeserializer _att072 = new DdpoAtt07bAsciiDeserializer();
            DdpoAtt08AsciiDeserializer _att08 = new DdpoAtt08AsciiDeserializer();
            DdpoAtt09AsciiDeserializer _att09 = new DdpoAtt09AsciiDeserializer();
            DdpoAtt10AsciiDeserializer _att10 = new DdpoAtt10AsciiDeserializer();
            DdpoAtt11AsciiDeserializer _att11 = new DdpoAtt11AsciiDeserializer();
            DdpoAtt12AsciiDeserializer _att12 = new DdpoAtt12AsciiDeserializer();
            DdpoAtt13AsciiDeserializer _att13 = new DdpoAtt13AsciiDeserializer();
            DdpoAtt14AsciiDeserializer _att14 = new DdpoAtt14AsciiDeserializer();
            DdpoAtt15AsciiDeserializer _att15 = new DdpoAtt15AsciiDeserializer();
            DdpoAtt16AsciiDeserializer _att16 = new DdpoAtt16AsciiDeserializer();

            // Counts every line read, the control line included, because the increment comes
            // before dispatch; a stream of 12 lines whose last line is the control record must
            // state 12.
            Decimal zaporednaStevilkaVrstice = 0;
            // Set only by the full control record (fifteen 9s from offset 8) and checked once all
            // lines are read.
            Boolean najdenaVrsticaZKontrololnimZapisom = false;

            // ReadLine returns null at the end of the stream, which ends the loop.
            while ((nextLine = reader.ReadLine()) != null)
            {
                zaporednaStevilkaVrstice++;

                // The index is taken before padding, so a line shorter than 11 characters throws
                // ArgumentOutOfRangeException here.
                String sIndex = nextLine.Substring(8, 3);

                // Dopolnimo vrstico tako, da je dolga 173 (če ima manj ali bolj 
                // koliko)
                if (nextLine.Length < 173)
                {
                    // Padding keeps the readers' fixed-offset Substring calls in range, so a
                    // 150-character line gets 23 trailing spaces; lines longer than 173 are left
                    // as they are.
                    nextLine += (new String(' ', 173 - nextLine.Length));
                }

                // Each case passes the whole padded line on and then marks the attachment as
                // present; repeated lines of one attachment just set the same flag again.
                switch (sIndex)
                {
                    // Index 001 goes to the document reader and sets no EnclosedAtt flag.
                    case "001":
                        _document.DeserializeLine(nextLine, r);
                        break;

                    case "351":
                        _att03a.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt03a = true;
                        break;

                    case "004":
                        _att04.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt04 = true;
                        break;

                    case "005":
                        _att05.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt05 = true;
                        break;

                    case "006":
                        _att06.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt06 = true;
                        break;

                    case "071":
                        _att07.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt07a = true;
                        break;

                    case "072":
                        _att072.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt07b = true;
                        break;

                    case "008":
                        _att08.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt08 = true;
                        break;

                    case "009":
                        _att09.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt09 = true;
                        break;

                    case "010":
                        _att10.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt10 = true;
                        break;

                    case "011":
                        _att11.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt11 = true;
                        break;

                    case "012":
                        _att12.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt12 = true;
                        break;

                    case "013":
                        _att13.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt13 = true;
                        break;
                    case "014":
                        _att14.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt14 = true;
                        break;

                    case "015":
                        _att15.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt15 = true;
                        break;
                    case "016":
                        _att16.DeserializeLine(nextLine, r);
                        r.Envelope.Body.DOD_DDPO.EnclosedAtt16 = true;
                        break;

                    // Both closing records share index 999 and are told apart by longer prefixes;
                    // a 999 line that matches neither prefix is accepted and changes nothing.
                    case "999":
                        // QuatazaID so vsi na začetku sedem številk 0
                        // Pa še zadnja šifra tajnika so same nevrednosti
                        if (nextLine.Substring(8, 6) == "999000")
                        {
                            // The ID is the 36 characters from offset 38, stored as they stand,
                            // including any padding spaces.
                            r.MetaData.QuatazaID = nextLine.Substring(38, 36);
                        }
                        // Preverimo, če se število vrstic ujema s številom v kontrolni vrstici
                        // Pomembno je denimo zaradi morebitnih izgubljenih vrstic pri čitanju iz datoteke
                        if (nextLine.Substring(8, 15) == "999999999999999")
                        {
                            najdenaVrsticaZKontrololnimZapisom = true;
                            // The count is the 15 characters from offset 24, and decimal.Parse
                            // throws FormatException if they are not numeric. It is compared with
                            // the lines read up to and including this one.
                            Decimal stVrstic = decimal.Parse(nextLine.Substring(24, 15));
                            if (zaporednaStevilkaVrstice != stVrstic)
                            {
                                throw new System.Exception("Število vrstic se ne ujema s številom v kontrolni vrstici!");
                            }
                        }
                        break;

                    default:
                        // Any unknown index aborts the whole read, and no partly filled Root is
                        // returned.
                        throw new System.Exception("Neustrezna vrstica!");
                }
            }
            // An empty stream never enters the loop and so fails here. This check also runs before
            // any Merge call.
            if (!najdenaVrsticaZKontrololnimZapisom)
                throw new System.Exception("V podatkih ni kontrolne vrstice");

            // Merge runs only after all lines are in, because these readers pair two lines per row
            // by serial number. Each call writes only its own attachment.
            _att10.Merge(r);
            _att12.Merge(r);
            _att13.Merge(r);

            return r;
        }
    }
}
