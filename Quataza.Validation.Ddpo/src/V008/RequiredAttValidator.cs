/*
 * Decides, for each attachment of the V008 DDPO return, whether it is required, forbidden or
 * neither, and records that in the attachment's RequiredAttachment and ForbiddenAttachment flags.
 * ValidateInternal handles the attachments one block at a time. Each block reads amounts from the
 * main form, the expense type, the period start or the document type, sets the flags, and checks
 * them against the matching Enclosed flag on the same form. A required attachment that is missing,
 * or a forbidden one that is enclosed, gets an error unless OnlyMarkRequired is set. No block
 * reads a flag that another block sets.
 */
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V008
{
    //Meri na to, kateri prilogi morajo obvezno ali pa ne smejo biti izpolnjene
    public class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
    {
        /// <summary>
        /// Runs every rule in one pass and returns nothing; it reports only through the flags and
        /// AddObjectError. Every block assigns RequiredAttachment on each of its paths. A second
        /// run after the amounts change therefore overwrites the required flags left by the first
        /// run.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast assumes the base Root property holds a V008 root. A root of any other type
            // throws InvalidCastException before any flag is set.
            Quataza.Classes.Ddpo.V008.Root _root = (Quataza.Classes.Ddpo.V008.Root)Root;
            // _body is a shortcut to the main form. The Enclosed flags below are read through the
            // full path _root.Envelope.Body.DOD_DDPO, which reaches the same object.
            DOD_DDPO _body = _root.Envelope.Body.DOD_DDPO;

            //Att03a
            if (NullToZero(_body.E763) > 0)
            {
                // Only a positive amount makes Att03a required. For example, E763 = 150 sets the
                // flag, while 0 or -150 takes the else branch and clears it.
                _body.Att03a.RequiredAttachment = true;
                // The error is added only when the attachment is missing and OnlyMarkRequired is
                // false. With OnlyMarkRequired set, the method marks the flag and reports nothing.
                // The same guard wraps every error below.
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt03a && !OnlyMarkRequired)
                    _body.Att03a.AddObjectError("Če je znesek v 12.7 večji od 0, je obvezna oddaja priloge 3a");
            }
            else
                _body.Att03a.RequiredAttachment = false;

            //Att04 - 2 kriterija
            if (NullToZero(_body.E90) > 0 || NullToZero(_body.E280) > 0)
            {
                // The two amounts are joined with OR, so either one above zero is enough. For
                // example, E90 = 0 and E280 = 20 still require Att04.
                _body.Att04.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt04 && !OnlyMarkRequired)
                    _body.Att04.AddObjectError("Če je znesek v 2.9 ali 6.11 večji od 0, je obvezna oddaja priloge 4.");
            }
            else
                _body.Att04.RequiredAttachment = false;

            //Att05 - 2 kriterija
            if (NullToZero(_body.E790) > 0 || NullToZero(_body.E820) > 0)
            {
                _body.Att05.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt05 && !OnlyMarkRequired)
                    _body.Att05.AddObjectError("Če je znesek v 14 ali 15.3 večji od 0, je obvezna oddaja priloge 5.");
            }
            else
                _body.Att05.RequiredAttachment = false;

            //Att06a
            if (NullToZero(_body.E853) > 0)
            {
                _body.Att06a.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt06a && !OnlyMarkRequired)
                    _body.Att06a.AddObjectError("Če je znesek v 15.8 večji od 0, je obvezna oddaja priloge 6a.");
            }
            else
                _body.Att06a.RequiredAttachment = false;

            //Att07a
            if (NullToZero(_body.E843) > 0)
            {
                _body.Att07a.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt07a && !OnlyMarkRequired)
                    _body.Att07a.AddObjectError("Če je znesek v 15.6 večji od 0, je obvezna oddaja priloge 7a.");
            }
            else
                _body.Att07a.RequiredAttachment = false;

            //Att07a1 - Prilog za normirane ne sme biti! Za realne je obvezna če je v n stolpcu 2 vrstica n vpisan nek znesek
            if (_body.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                // With normirani expenses, Att07a1 is forbidden instead of required, and the error
                // fires the other way round: when the attachment is enclosed, not when it is
                // missing. The amount in Att07a is not looked at on this path.
                _body.Att07a1.RequiredAttachment = false;
                _body.Att07a1.ForbiddenAttachment = true;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                    _body.Att07a1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena");
            }
            else
            {
                // Clearing ForbiddenAttachment here removes a flag left by an earlier run that
                // took the normirani path.
                _body.Att07a1.ForbiddenAttachment = false;
                // The trigger is an amount stored inside the Att07a attachment, not on the main
                // form, so whether Att07a1 is required follows what was entered in Att07a.
                if (NullToZero(_body.Att07a.N.E10) > 0)
                {
                    _body.Att07a1.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 && !OnlyMarkRequired)
                        _body.Att07a1.AddObjectError("Če je znesek v Prilogi 7a v stolpcu 2 vrstice n večji od 0, je obvezna oddaja Priloge 7a po Pravilniku");
                }
                else
                    _body.Att07a1.RequiredAttachment = false;
            }

            //Att07b
            if (NullToZero(_body.E846) > 0)
            {
                _body.Att07b.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt07b && !OnlyMarkRequired)
                    _body.Att07b.AddObjectError("Če je znesek v 15.7 večji od 0, je obvezna oddaja priloge 7b.");
            }
            else
                _body.Att07b.RequiredAttachment = false;

            //Att08 - Za normirane mora biti prazna
            if (_body.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                _body.Att08.RequiredAttachment = false;
                _body.Att08.ForbiddenAttachment = true;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                    _body.Att08.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena");
            }
            else
            {
                _body.Att08.ForbiddenAttachment = false;
                // Any of the three amounts above zero is enough. For example, E880 = 0, E860 = 0
                // and E932 = 5 require Att08.
                if (NullToZero(_body.E880) > 0 || NullToZero(_body.E860) > 0 || NullToZero(_body.E932) > 0)
                {
                    _body.Att08.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt08 && !OnlyMarkRequired)
                        _body.Att08.AddObjectError("Če je znesek v 15.10, 15.11 ali 15.18 večji od 0, je obvezna oddaja priloge 8.");
                }
                else
                    _body.Att08.RequiredAttachment = false;
            }

            //Att09 - 3 kriteriji
            if (_body.PeriodStart != null && _body.PeriodStart.Value.Year < 2015)
            {
                // The rule depends on the year PeriodStart begins in. E910 counts only for periods
                // that start before the cutoff year. For later periods only E900 and E903 decide,
                // as they do while PeriodStart is empty.
                if (NullToZero(_body.E900) > 0 || NullToZero(_body.E903) > 0 || NullToZero(_body.E910) > 0)
                {
                    _body.Att09.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                        _body.Att09.AddObjectError("Če je znesek v 15.13, 15.14 ali 15.15 večji od 0, je obvezna oddaja priloge 9.");
                }
                else
                    _body.Att09.RequiredAttachment = false;
            }
            else
            {
                if (NullToZero(_body.E900) > 0 || NullToZero(_body.E903) > 0)
                {
                    _body.Att09.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt09 && !OnlyMarkRequired)
                        _body.Att09.AddObjectError("Če je znesek v 15.13 ali 15.14 večji od 0, je obvezna oddaja priloge 9.");
                }
                else
                    _body.Att09.RequiredAttachment = false;
            }

            //Att10
            if (NullToZero(_body.E960) > 0)
            {
                _body.Att10.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt10 && !OnlyMarkRequired)
                    _body.Att10.AddObjectError("Če je znesek v 18 večji od 0, je obvezna oddaja priloge 10.");
            }
            else
                _body.Att10.RequiredAttachment = false;

            //Att11
            if (NullToZero(_body.E970) != 0)
            {
                // Unlike the blocks above, this test is != 0, so a negative amount also makes
                // Att11 required. E970 = -40 sets the flag here, whereas -40 in E763 would not
                // require Att03a.
                _body.Att11.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt11 && !OnlyMarkRequired)
                    _body.Att11.AddObjectError("Če je znesek v 19 različen od 0, je obvezna oddaja priloge 11.");
            }
            else
                _body.Att11.RequiredAttachment = false;

            //Att12 - od 2014 ni več dovoljena
            _body.Att12.RequiredAttachment = false;
            // Att12 is never required. For periods starting after the year in the condition it is
            // forbidden, and an enclosed Att12 gives an error. For earlier periods, or while
            // PeriodStart is empty, it is neither required nor forbidden.
            if (_body.PeriodStart != null && _body.PeriodStart.Value.Year > 2013)
            {
                _body.Att12.ForbiddenAttachment = true;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAtt12 && !OnlyMarkRequired)
                    _body.Att12.AddObjectError("Za obračune s pričetkom obdobja od 1.1.2014 dalje oddaja priloge 12 ni dovoljena.");
            }
            else
            {
                _body.Att12.ForbiddenAttachment = false;
            }

            //Att13 - 4 kriteriji
            if (NullToZero(_body.E50) != 0 || NullToZero(_body.E60) != 0 || NullToZero(_body.E236) != 0 || NullToZero(_body.E590) != 0)
            {
                // Att13 uses != 0 on all four amounts, so a single non-zero value of either sign
                // is enough. For example, E236 = -10 with the others at 0 requires it.
                _body.Att13.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt13 && !OnlyMarkRequired)
                    _body.Att13.AddObjectError("Če je znesek v 2.2, 2.3, 6.6 ali 7.1 večji od 0, je obvezna oddaja priloge 13.");
            }
            else
                _body.Att13.RequiredAttachment = false;

            //Att18 - 3 kriteriji
            if (NullToZero(_body.E579) != 0 || NullToZero(_body.E648) != 0 || NullToZero(_body.E870) != 0)
            {
                // Att18 also uses != 0, so a negative value in any of its three amounts makes it
                // required.
                _body.Att18.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt18 && !OnlyMarkRequired)
                    _body.Att18.AddObjectError("Če je znesek v 6.43, 7.12 ali v 15.9 različen od 0, je obvezna oddaja priloge 18.");
            }
            else
                _body.Att18.RequiredAttachment = false;

            //Att19
            if (NullToZero(_body.E83) > 0 || NullToZero(_body.E550) > 0)
            {
                _body.Att19.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt19 && !OnlyMarkRequired)
                    _body.Att19.AddObjectError("Če je znesek v 2.7 ali 6.36 različen od 0, je obvezna oddaja priloge 19.");
            }
            else
                _body.Att19.RequiredAttachment = false;

            //Att20
            if (_body.UgotavljanjeNorm.IsNormNextYear)
            {
                // Att20 follows only the IsNormNextYear flag and no amount. It always ends as
                // either required or forbidden, never neither, so at most one of its two errors
                // can be added.
                _body.Att20.ForbiddenAttachment = false;
                _body.Att20.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                    _body.Att20.AddObjectError("Če je v obračunu označena priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju, je obvezna oddaja priloge 20.");
            }
            else
            {
                _body.Att20.ForbiddenAttachment = true;
                _body.Att20.RequiredAttachment = false;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAtt20 && !OnlyMarkRequired)
                    _body.Att20.AddObjectError("Prilogo 20 izpolnjujejo le zavezanci, ki imajo v obračunu označeno priglasitev ugotavljanja davčne osnove z upoštevanjem normiranih odhodkov v naslednjem davčnem obdobju.");
            }

            //Pomur 1 - ni več v uporabi - od verzije 004 naprej
            _body.AttPomur1.RequiredAttachment = false;
            _body.AttPomur2.RequiredAttachment = false;
            // Both Pomur attachments are forbidden on every path, whatever the amounts. Enclosing
            // either one always gives its error unless OnlyMarkRequired is set.
            _body.AttPomur1.ForbiddenAttachment = true;
            _body.AttPomur2.ForbiddenAttachment = true;
            if (_root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 && !OnlyMarkRequired)
                _body.AttPomur1.AddObjectError("Oddaja priloge Pomurje (zaposlovanje) na tej verziji ni več dovoljena. Podatke vpišite v prilogo Uredba RDP (zaposlovanje)");
            if (_root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 && !OnlyMarkRequired)
                _body.AttPomur2.AddObjectError("Oddaja priloge Pomurje (investiranje) na tej verziji ni več dovoljena. Podatke vpišite v prilogo Uredba RDP (investiranje)");

            //Zasebne shranice RR1 - odhodki zadnjih treh let - obvezna, če je izbran Realni odhodki
            _body.AttZSRR1.RequiredAttachment = false;
            if (_body.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                _body.AttZSRR1.RequiredAttachment = false;
                _body.AttZSRR1.ForbiddenAttachment = true;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                    _body.AttZSRR1.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena");
            }
            else
            {
                _body.AttZSRR1.ForbiddenAttachment = false;
                // No else branch is needed, because RequiredAttachment was cleared just before the
                // expense-type test. E934 = 0 or -3 leaves it false.
                if (NullToZero(_body.E934) > 0)
                {
                    _body.AttZSRR1.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 && !OnlyMarkRequired)
                        _body.AttZSRR1.AddObjectError("Če je znesek v 15.19 različen od 0, je obvezna oddaja priloge Uredba RDP (zaposlovanje)");
                }
            }

            //Zasebne shranice RR2 - investicija končana v davčnem obdobju - obvezna, če je izbran Realni odhodki
            _body.AttZSRR2.RequiredAttachment = true;
            // Both branches assign RequiredAttachment again, so the final value for AttZSRR2 is
            // decided here. It is false for normirani expenses; otherwise it is true only when
            // E936 is positive.
            if (_body.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
            {
                _body.AttZSRR2.RequiredAttachment = false;
                _body.AttZSRR2.ForbiddenAttachment = true;
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                    _body.AttZSRR2.AddObjectError("Za obračun po normiranih stroških priloga ne sme biti izpolnjena");
            }
            else
            {
                _body.AttZSRR2.ForbiddenAttachment = false;
                if (NullToZero(_body.E936) > 0)
                {
                    _body.AttZSRR2.RequiredAttachment = true;
                    if (!_root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 && !OnlyMarkRequired)
                        _body.AttZSRR2.AddObjectError("Če je znesek v 15.20 različen od 0, je obvezna oddaja priloge Uredba RDP (investicije)");
                }
                else
                    _body.AttZSRR2.RequiredAttachment = false;
            }
            
            //ZDavP-4 Pravilnik o izvajanju, 3.člen, odstavek 5: V obrazcu vpišite znesek poračuna obresti iz 5. točke prejšnjega odstavka priloge 1 pravilnika o izvajanju ZDavP-2          
            if (_body.TypeOfDocument == "I")
            {
                // Only a document type of exactly "I" makes this attachment required. The string
                // comparison is ordinal and case-sensitive, so "i", a null value or any other code
                // takes the else branch.
                _body.AttZDavP4.RequiredAttachment = true;
                if (!_root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                {
                    // When the attachment is missing, both messages are added as
                    // ErrorType.NonCritical. These are the only calls in this method that pass an
                    // error type.
                    _body.AttZDavP4.AddObjectError("Zavezanec, ki oddaja davčni obračun kot samoprijavo, mora od premalo plačanega oziroma neplačanega davka obračunati in plačati obresti od poteka roka za plačilo do predložitve davčnega obračuna na podlagi samoprijave. Obrestna mera za izračun obresti znaša 3 % letno. Ta obrestna mera velja za vse primere, ko je davčni obračun predložen od 1. 1. 2017 dalje. Zavezanec izpolni prilogo 4 Pravilnika o izvajanju ZDavP-2.«", ErrorType.NonCritical);
                    _body.AttZDavP4.AddObjectError("Če oddajate davčni obračun DDPO po 140. a členu ZDavP-2, potem morate davčnemu obračunu oziroma popravku davčnega obračuna priložiti tudi obračun obresti na prilogi, ki je dosegljiva na spletni strani FURS http://www.fu.gov.si/davki_in_druge_dajatve/poslovanje_z_nami/davcni_postopek/obrazci/obrazec_samoprijava_1/, kjer sta objavljena nov obrazec in navodilo za njegovo izpolnjevanje. Obrestna mera za izračun obresti znaša 5%. Izpolnjen obrazec priložite obračunu kot prilogo.", ErrorType.NonCritical);
                }
            }
            else
            {
                // Outside that document type the attachment is never required. This block sets no
                // ForbiddenAttachment value, so an enclosed attachment is reported through this
                // error alone.
                if (_root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 && !OnlyMarkRequired)
                    _body.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava");
                _body.AttZDavP4.RequiredAttachment = false;
            }
        }
    }
}
