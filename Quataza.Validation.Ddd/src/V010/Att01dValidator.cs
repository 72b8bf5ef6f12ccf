/*
 * Checks one attachment of the return in a single pass. ValidateInternal gets the typed return
 * body and its attachment from Root, then runs a fixed sequence of field checks. Each failure is
 * recorded on the attachment through AddPropertyError or AddObjectError, so one call can collect
 * many messages. Most checks read a missing amount as zero through NullToZero, so a null field
 * passes the sign checks and only the explicit null tests catch absence. Cross-checks read
 * current-year figures from Att04 when EnclosedAtt04 is set, and tax bands and caps from
 * TaxLoader, looked up by the year of the period end.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;
using Quataza.Validation.Common.Helpers;

namespace Quataza.Validation.Ddd.V010;

/// <summary>
/// Overrides ValidateInternal from the shared Validator base; Root and NullToZero are members
/// reached here without qualification.
/// </summary>
public class Att01dValidator : Quataza.Validations.Common.Validator
{
     /// <summary>
     /// Shared message for every sign check; the checks test strictly below zero, so a zero or null
     /// amount passes them.
     /// </summary>
     private const string _positive = "Vrednost polja mora biti pozitivna.";
     /// <summary>
     /// Scratch amount for the current limit (the percentage caps, the reloaded E740, the special
     /// relief cap); every block assigns it before reading, so a value from an earlier call or
     /// check is never used.
     /// </summary>
     private decimal temp;
     /// <summary>
     /// Second scratch amount, holding the combined E740 + E745 sum and the uncapped 15 percent
     /// figure.
     /// </summary>
     private decimal temp1;


     /// <summary>
     /// No check returns early, so one field can collect several messages; for example, a negative
     /// E710 from a non-resident gets both the residency error and the sign error.
     /// </summary>
     public override void ValidateInternal()
     {
          // Root is cast to the concrete document type so the typed body and attachment can be
          // reached; a wrong document type makes the cast throw instead of adding a validation
          // message.
          var Root = (Quataza.Classes.Ddd.V010.Root)this.Root;
          var data = (Quataza.Classes.Ddd.V010.DDD_DDD)Root.Envelope.Body.DDD_DDD;
          // data and form come from the same body: data supplies the period, flags and other
          // attachments, and form is the attachment that receives every message.
          var form = Root.Envelope.Body.DDD_DDD.Att01d;

          // E710, E760 and E766 are refused for non-residents whenever they are non-zero in either
          // direction; a negative value also gets the sign message further down.
          if (!data.TaxSubjectExt.Resident)
          {
               if (NullToZero(form.E710) != 0)
               {
                    form.AddPropertyError(nameof(form.E710), "Uveljavljanje osebne olajšave za zavezanca invalida je dovoljeno samo rezidentom RS v skladu s 112. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", Quataza.Common.ErrorType.Critical);
               }
               if (NullToZero(form.E760) != 0)
               {
                    form.AddPropertyError(nameof(form.E760), "Uveljavljanje posebne osebne olajšave je dovoljeno samo rezidentom RS v skladu s 113. členom ZDoh-2", Quataza.Common.ErrorType.Critical);

               }
               if (NullToZero(form.E766) != 0)
               {
                    form.AddPropertyError(nameof(form.E766), "Uveljavljanje splošne olajšave je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2", Quataza.Common.ErrorType.Critical);
               }
          }
          // Sign checks: each listed field, with null read as zero, must not be below zero, and
          // each failure is attached to its own field.
          if (NullToZero(form.E10) < 0)
          {
               form.AddPropertyError(nameof(form.E10), _positive);
          }
          if (NullToZero(form.E20) < 0)
          {
               form.AddPropertyError(nameof(form.E20), _positive);
          }
          if (NullToZero(form.E30) < 0)
          {
               form.AddPropertyError(nameof(form.E30), _positive);
          }
          if (NullToZero(form.E40) < 0)
          {
               form.AddPropertyError(nameof(form.E40), _positive);
          }
          if (NullToZero(form.E50) < 0)
          {
               form.AddPropertyError(nameof(form.E50), _positive);
          }
          if (NullToZero(form.E60) < 0)
          {
               form.AddPropertyError(nameof(form.E60), _positive);
          }
          if (NullToZero(form.E70) < 0)
          {
               form.AddPropertyError(nameof(form.E70), _positive);
          }
          if (NullToZero(form.E75) < 0)
          {
               form.AddPropertyError(nameof(form.E75), _positive);
          }
          if (NullToZero(form.E80) < 0)
          {
               form.AddPropertyError(nameof(form.E80), _positive);
          }
          if (NullToZero(form.E83) < 0)
          {
               form.AddPropertyError(nameof(form.E83), _positive);
          }
          if (NullToZero(form.E90) < 0)
          {
               form.AddPropertyError(nameof(form.E90), _positive);
          }
          if (NullToZero(form.E100) < 0)
          {
               form.AddPropertyError(nameof(form.E100), _positive);
          }
          if (NullToZero(form.E110) < 0)
          {
               form.AddPropertyError(nameof(form.E110), _positive);
          }
          if (NullToZero(form.E115) < 0)
          {
               form.AddPropertyError(nameof(form.E115), _positive);
          }
          if (NullToZero(form.E125) < 0)
          {
               form.AddPropertyError(nameof(form.E125), _positive);
          }
          if (NullToZero(form.E127) < 0)
          {
               form.AddPropertyError(nameof(form.E127), _positive);
          }
          if (NullToZero(form.E128) < 0)
          {
               form.AddPropertyError(nameof(form.E128), _positive);
          }
          if (NullToZero(form.E130) < 0)
          {
               form.AddPropertyError(nameof(form.E130), _positive);
          }
          if (NullToZero(form.E140) < 0)
          {
               form.AddPropertyError(nameof(form.E140), _positive);
          }
          if (NullToZero(form.E150) < 0)
          {
               form.AddPropertyError(nameof(form.E150), _positive);
          }
          if (NullToZero(form.E160) < 0)
          {
               form.AddPropertyError(nameof(form.E160), _positive);
          }
          if (NullToZero(form.E170) < 0)
          {
               form.AddPropertyError(nameof(form.E170), _positive);
          }
          if (NullToZero(form.E180) < 0)
          {
               form.AddPropertyError(nameof(form.E180), _positive);
          }
          if (NullToZero(form.E193) < 0)
          {
               form.AddPropertyError(nameof(form.E193), _positive);
          }
          if (NullToZero(form.E196) < 0)
          {
               form.AddPropertyError(nameof(form.E196), _positive);
          }
          if (NullToZero(form.E200) < 0)
          {
               form.AddPropertyError(nameof(form.E200), _positive);
          }
          if (NullToZero(form.E210) < 0)
          {
               form.AddPropertyError(nameof(form.E210), _positive);
          }
          if (NullToZero(form.E220) < 0)
          {
               form.AddPropertyError(nameof(form.E220), _positive);
          }
          if (NullToZero(form.E240) < 0)
          {
               form.AddPropertyError(nameof(form.E240), _positive);
          }
          if (NullToZero(form.E250) < 0)
          {
               form.AddPropertyError(nameof(form.E250), _positive);
          }
          if (NullToZero(form.E260) < 0)
          {
               form.AddPropertyError(nameof(form.E260), _positive);
          }
          if (NullToZero(form.E270) < 0)
          {
               form.AddPropertyError(nameof(form.E270), _positive);
          }
          if (NullToZero(form.E280) < 0)
          {
               form.AddPropertyError(nameof(form.E280), _positive);
          }
          if (NullToZero(form.E290) < 0)
          {
               form.AddPropertyError(nameof(form.E290), _positive);
          }
          if (NullToZero(form.E300) < 0)
          {
               form.AddPropertyError(nameof(form.E300), _positive);
          }
          if (NullToZero(form.E310) < 0)
          {
               form.AddPropertyError(nameof(form.E310), _positive);
          }
          if (NullToZero(form.E320) < 0)
          {
               form.AddPropertyError(nameof(form.E320), _positive);
          }
          if (NullToZero(form.E330) < 0)
          {
               form.AddPropertyError(nameof(form.E330), _positive);
          }
          if (NullToZero(form.E350) < 0)
          {
               form.AddPropertyError(nameof(form.E350), _positive);
          }
          if (NullToZero(form.E370) < 0)
          {
               form.AddPropertyError(nameof(form.E370), _positive);
          }
          if (NullToZero(form.E380) < 0)
          {
               form.AddPropertyError(nameof(form.E380), _positive);
          }
          if (NullToZero(form.E385) < 0)
          {
               form.AddPropertyError(nameof(form.E385), _positive);
          }
          if (NullToZero(form.E395) < 0)
          {
               form.AddPropertyError(nameof(form.E395), _positive);
          }
          if (NullToZero(form.E400) < 0)
          {
               form.AddPropertyError(nameof(form.E400), _positive);
          }
          if (NullToZero(form.E410) < 0)
          {
               form.AddPropertyError(nameof(form.E410), _positive);
          }
          if (NullToZero(form.E420) < 0)
          {
               form.AddPropertyError(nameof(form.E420), _positive);
          }
          if (NullToZero(form.E422) < 0)
          {
               form.AddPropertyError(nameof(form.E422), _positive);
          }
          if (NullToZero(form.E424) < 0)
          {
               form.AddPropertyError(nameof(form.E424), _positive);
          }
          if (NullToZero(form.E426) < 0)
          {
               form.AddPropertyError(nameof(form.E426), _positive);
          }
          if (NullToZero(form.E430) < 0)
          {
               form.AddPropertyError(nameof(form.E430), _positive);
          }
          if (NullToZero(form.E440) < 0)
          {
               form.AddPropertyError(nameof(form.E440), _positive);
          }
          if (NullToZero(form.E450) < 0)
          {
               form.AddPropertyError(nameof(form.E450), _positive);
          }
          if (NullToZero(form.E455) < 0)
          {
               form.AddPropertyError(nameof(form.E455), _positive);
          }
          if (NullToZero(form.E480) < 0)
          {
               form.AddPropertyError(nameof(form.E480), _positive);
          }
          if (NullToZero(form.E470) < 0)
          {
               form.AddPropertyError(nameof(form.E470), _positive);
          }
          if (NullToZero(form.E490) < 0)
          {
               form.AddPropertyError(nameof(form.E490), _positive);
          }
          if (NullToZero(form.E493) < 0)
          {
               form.AddPropertyError(nameof(form.E493), _positive);
          }
          if (NullToZero(form.E496) < 0)
          {
               form.AddPropertyError(nameof(form.E496), _positive);
          }
          if (NullToZero(form.E500) < 0)
          {
               form.AddPropertyError(nameof(form.E500), _positive);
          }
          if (NullToZero(form.E510) < 0)
          {
               form.AddPropertyError(nameof(form.E510), _positive);
          }
          if (NullToZero(form.E520) < 0)
          {
               form.AddPropertyError(nameof(form.E520), _positive);
          }
          if (NullToZero(form.E560) < 0)
          {
               form.AddPropertyError(nameof(form.E560), _positive);
          }
          if (NullToZero(form.E570) < 0)
          {
               form.AddPropertyError(nameof(form.E570), _positive);
          }
          if (NullToZero(form.E580) < 0)
          {
               form.AddPropertyError(nameof(form.E580), _positive);
          }
          if (NullToZero(form.E583) < 0)
          {
               form.AddPropertyError(nameof(form.E583), _positive);
          }
          if (NullToZero(form.E590) < 0)
          {
               form.AddPropertyError(nameof(form.E590), _positive);
          }
          if (NullToZero(form.E600) < 0)
          {
               form.AddPropertyError(nameof(form.E600), _positive);
          }
          if (NullToZero(form.E610) < 0)
          {
               form.AddPropertyError(nameof(form.E610), _positive);
          }
          if (NullToZero(form.E626) < 0)
          {
               form.AddPropertyError(nameof(form.E626), _positive);
          }
          if (NullToZero(form.E630) < 0)
          {
               form.AddPropertyError(nameof(form.E630), _positive);
          }
          if (NullToZero(form.E640) < 0)
          {
               form.AddPropertyError(nameof(form.E640), _positive);
          }
          if (NullToZero(form.E650) < 0)
          {
               form.AddPropertyError(nameof(form.E650), _positive);
          }
          if (NullToZero(form.E655) < 0)
          {
               form.AddPropertyError(nameof(form.E655), _positive);
          }
          if (NullToZero(form.E660) < 0)
          {
               form.AddPropertyError(nameof(form.E660), _positive);
          }
          if (NullToZero(form.E663) < 0)
          {
               form.AddPropertyError(nameof(form.E663), _positive);
          }
          // A positive E663 is refused once the period starts after the cut-off year in the
          // condition; a zero or null amount is accepted for any year, and a negative one only
          // gets the sign message above.
          if (data.PeriodStart.Value.Year > 2011 && NullToZero(form.E663) > 0)
          {
               form.AddPropertyError(nameof(form.E663), "Olajšava v 15.3. se je lahko uveljavljala v času 1.1.2005 do 31.12.2006, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2011.");
          }
          if (NullToZero(form.E666) < 0)
          {
               form.AddPropertyError(nameof(form.E666), _positive);
          }
          if (NullToZero(form.E675) < 0)
          {
               form.AddPropertyError(nameof(form.E675), _positive);
          }
          // Same rule for E675 with a later cut-off year: a positive amount in a period starting
          // after it is reported.
          if (data.PeriodStart.Value.Year > 2016 && NullToZero(form.E675) > 0)
          {
               form.AddPropertyError(nameof(form.E675), "Olajšava v 15.5. se je lahko uveljavljala do konca leta 2011, neizkoriščen del pa je bilo možno koristiti še 5 let po letu uveljavljanja. Rok se je iztekel 31.12.2016.");
          }
          if (NullToZero(form.E700) < 0)
          {
               form.AddPropertyError(nameof(form.E700), _positive);
          }
          if (NullToZero(form.E710) < 0)
          {
               form.AddPropertyError(nameof(form.E710), _positive);
          }
          if (NullToZero(form.E720) < 0)
          {
               form.AddPropertyError(nameof(form.E720), _positive);
          }
          if (NullToZero(form.E730) < 0)
          {
               form.AddPropertyError(nameof(form.E730), _positive);
          }
          if (NullToZero(form.E740) < 0)
          {
               form.AddPropertyError(nameof(form.E740), _positive);
          }
          if (NullToZero(form.E745) < 0)
          {
               form.AddPropertyError(nameof(form.E745), _positive);
          }
          // E750 has to be zero or empty, so both positive and negative amounts get this fixed
          // message instead of the sign message.
          if (NullToZero(form.E750) != 0)
          {
               form.AddPropertyError(nameof(form.E750), "Vrednost mora biti 0");
          }
          if (NullToZero(form.E760) < 0)
          {
               form.AddPropertyError(nameof(form.E760), _positive);
          }
          if (NullToZero(form.E751) < 0)
          {
               form.AddPropertyError(nameof(form.E751), _positive);
          }
          if (NullToZero(form.E752) < 0)
          {
               form.AddPropertyError(nameof(form.E752), _positive);
          }
          if (NullToZero(form.E753) < 0)
          {
               form.AddPropertyError(nameof(form.E753), _positive);
          }
          if (NullToZero(form.E763) < 0)
          {
               form.AddPropertyError(nameof(form.E763), _positive);
          }
          if (NullToZero(form.E765) < 0)
          {
               form.AddPropertyError(nameof(form.E765), _positive);
          }
          if (NullToZero(form.E766) < 0)
          {
               form.AddPropertyError(nameof(form.E766), _positive);
          }
          // E767 must be zero or empty; a positive value is reported again further down with an
          // Error-type message, so it collects two messages.
          if (NullToZero(form.E767) != 0)
          {
               form.AddPropertyError(nameof(form.E767), "Vrednost mora biti 0");
          }
          if (NullToZero(form.E770) < 0)
          {
               form.AddPropertyError(nameof(form.E770), _positive);
          }
          if (NullToZero(form.E780) < 0)
          {
               form.AddPropertyError(nameof(form.E780), _positive);
          }
          if (NullToZero(form.E790) < 0)
          {
               form.AddPropertyError(nameof(form.E790), _positive);
          }
          if (NullToZero(form.E800) < 0)
          {
               form.AddPropertyError(nameof(form.E800), _positive);
          }
          if (NullToZero(form.E810) < 0)
          {
               form.AddPropertyError(nameof(form.E810), _positive);
          }
          if (NullToZero(form.E820) < 0)
          {
               form.AddPropertyError(nameof(form.E820), _positive);
          }
          if (NullToZero(form.E830) < 0)
          {
               form.AddPropertyError(nameof(form.E830), _positive);
          }
          if (NullToZero(form.E840) < 0)
          {
               form.AddPropertyError(nameof(form.E840), _positive);
          }
          if (NullToZero(form.E850) < 0)
          {
               form.AddPropertyError(nameof(form.E850), _positive);
          }
          if (NullToZero(form.E860) < 0)
          {
               form.AddPropertyError(nameof(form.E860), _positive);
          }
          if (NullToZero(form.E870) < 0)
          {
               form.AddPropertyError(nameof(form.E870), _positive);
          }
          if (NullToZero(form.E880) < 0)
          {
               form.AddPropertyError(nameof(form.E880), _positive);
          }
          if (NullToZero(form.E890) < 0)
          {
               form.AddPropertyError(nameof(form.E890), _positive);
          }
          // With Att04 enclosed, E10 must equal the current-year sum of Att04 E100, E300 and E390
          // exactly, with nulls as zero; for example, 1000 + 200 + null requires E10 = 1200, and a
          // one-cent difference is reported.
          if (data.EnclosedAtt04)
          {
               decimal prihodki_zaznava4 = NullToZero(data.Att04.E100.CurrentYear) + NullToZero(data.Att04.E300.CurrentYear) + NullToZero(data.Att04.E390.CurrentYear);

               if (prihodki_zaznava4 != NullToZero(form.E10))
               {
                    form.AddPropertyError(nameof(form.E10), "Prihodki v zap.1 Izračuna akontacije dohodnine od dohodka iz dejavnosti (Del V. Priloga 1) se morajo ujemati s seštevkom polj 10, 30 in 39 za tekoče leto v Prilogi 4");
               }

               // Same exact match for the expense side: E140 against the current-year sum of Att04
               // E110, E340 and E420.
               decimal odhodki_zaznava4 = NullToZero(data.Att04.E110.CurrentYear) + NullToZero(data.Att04.E340.CurrentYear) + NullToZero(data.Att04.E420.CurrentYear);
               if (odhodki_zaznava4 != NullToZero(form.E140))
               {
                    form.AddPropertyError(nameof(form.E140), "Odhodki v zap.5 Izračuna akontacije dohodnine od dohodka iz dejavnosti (Del V. Priloga 1) se morajo ujemati s seštevkom polj 11, 34 in 42 za tekoče leto v Prilogi 4.");
               }
          }


          // E10 is mandatory. This is a null test, so an explicit zero satisfies it even though
          // NullToZero treats zero and null alike elsewhere.
          if (form.E10 == null)
          {
               form.AddPropertyError(nameof(form.E10), "Vnos v vrstico 1 je obvezen.");
          }
          // E20 may not exceed E10; when E10 is null it counts as zero, so any positive E20 is
          // then reported.
          if (NullToZero(form.E20) > NullToZero(form.E10))
          {
               form.AddPropertyError(nameof(form.E20), "Polje 1.1 mora biti manjše ali enako polju 1.");
          }
          // When E790 is positive, E20 must be strictly greater than it; for example, E790 = 100
          // with E20 = 100 is reported.
          if (NullToZero(form.E790) > 0 && NullToZero(form.E20) <= NullToZero(form.E790))
          {
               form.AddPropertyError(nameof(form.E20), "Če je 21 večja od nič, mora biti 1.1 večja od 21");
          }
          if (NullToZero(form.E30) > NullToZero(form.E10))
          {
               form.AddPropertyError(nameof(form.E30), "Polje 2 mora biti manjše ali enako polju 1.");
          }
          // A positive E50 always produces a message on E50. After the cut-off year it is the
          // Error-type message. Before it, the Error-type message is used when Att05 is enclosed,
          // and otherwise the message added without an explicit ErrorType.
          if (NullToZero(form.E50) > 0)
          {

               if (data.PeriodStart.Value.Year > 2017)
               {
                    form.AddPropertyError(nameof(form.E50), "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.Critical);
               }
               else if (Root.Envelope.Body.DDD_DDD.EnclosedAtt05)
               {
                    form.AddPropertyError(nameof(form.E50), "Če je polje 2.2 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.Critical);
               }
               else
               {
                    form.AddPropertyError(nameof(form.E50), "Znesek izvzetih prihodkov mora biti razviden iz Priloge 5 ter predloženih dokazil");
               }
          }
          // A positive E210 expects a positive E50; the message is attached to E50, not to E210.
          if (NullToZero(form.E210) > 0 && !(NullToZero(form.E50) > 0))
          {
               form.AddPropertyError(nameof(form.E50), "Če je izpolnjena 6.7, mora biti praviloma tudi 2.2.", Quataza.Common.ErrorType.Critical);
          }
          // Any positive E220 is reported; no condition in this method allows it.
          if (NullToZero(form.E220) > 0)
          {
               form.AddPropertyError(nameof(form.E220), "SRS 2006 ne omogočajo več pokrivanja poslovnih izgub preko odhodkov in s tem preko poslovnega izida.");
          }
          // A positive E400 expects E70 above zero; the message goes on E70.
          if (NullToZero(form.E400) > 0 && NullToZero(form.E70) <= 0)
          {
               form.AddPropertyError(nameof(form.E70), "Če je izpolnjena 6.24, mora biti praviloma tudi 2.4.", Quataza.Common.ErrorType.Critical);
          }
          // E140 is mandatory through a null test only, so zero is accepted.
          if (form.E140 == null)
          {
               form.AddPropertyError(nameof(form.E140), "Vnos v vrstico 5 je obvezen.");
          }
          // E150 may not exceed E140; both are read as zero when null.
          if (NullToZero(form.E150) > NullToZero(form.E140))
          {
               form.AddPropertyError(nameof(form.E150), "Vrednost v polju 6 ne sme biti večja od vrednosti v polju 5.");
          }
          // E650 may not exceed E630, with nulls as zero.
          if (NullToZero(form.E650) > NullToZero(form.E630))
          {
               form.AddPropertyError(nameof(form.E650), "Vrednost v polju 15 ne sme biti večja od vrednosti v polju 13.");
          }
          // For periods starting after the cut-off year, E660 is capped at half of E630, rounded
          // with EURRoundUp; for example, E630 = 1000 gives a cap of 500, so E660 = 501 is
          // reported. Earlier periods skip the cap.
          if (NullToZero(form.E660) > 0)
          {
               if (data.PeriodStart.Value.Year > 2012)
               {
                    // Division happens before rounding, so an odd cent count in E630 leaves a half
                    // cent for EURRoundUp to resolve.
                    var izgubaDeset = NullToZero(form.E630) / 2;
                    izgubaDeset = CurrencyHelper.EURRoundUp(izgubaDeset);
                    if (NullToZero(form.E660) > izgubaDeset)
                    {
                         form.AddPropertyError(nameof(form.E660), "Za obdobja obračuna, ki se začnejo po 31.12.2012 velja, da se izguba v letu n lahko pokriva največ v višini 50% davčne osnove tega leta.");
                    }
               }
          }

          // First donation limit: 0.3 percent of E130, rounded with EURRoundUp; for example, E130
          // = 10000 gives 30, so E740 = 31 is reported.
          temp = (NullToZero(form.E130)) * 0.3m / 100;
          temp = CurrencyHelper.EURRoundUp(temp);
          if (NullToZero(form.E740) > temp)
          {
               form.AddPropertyError(nameof(form.E740), "Znesek v 15.10 ne sme biti večji od 0,3% zneska v 4");
          }

          // With Att04 enclosed and E730 positive, two independent checks run: E730 may not exceed
          // the current-year Att04 E180, and a zero or null current-year Att04 E450 reports E730
          // whatever its amount.
          if (data.EnclosedAtt04 && NullToZero(form.E730) > 0)
          {
               if (NullToZero(data.Att04.E180.CurrentYear) < NullToZero(form.E730))
               {
                    form.AddPropertyError(nameof(form.E730), "Na podlagi izkazanih stroškov pokojninskih zavarovanj ni možno uveljavljati olajšave v navedeni višini.", Quataza.Common.ErrorType.Critical);
               }
               if (NullToZero(data.Att04.E450.CurrentYear) == 0)
               {
                    form.AddPropertyError(nameof(form.E730), "Iz Priloge 4 izhaja, da ni zaposlenih v obračunskem obdobju. Olajšave ni možno uveljavljati.");
               }
          }

          // temp is reloaded with E740 here, so the 0.3 percent limit computed above is gone after
          // this point.
          temp = NullToZero(form.E740);
          if (temp > NullToZero(form.E310))
          {
               form.AddPropertyError(nameof(form.E740), "Znesek uveljavljene olajšave olajšave za donacije pod 15.10 praviloma ne more presegati zneska odhodkov za donacije, ki so nepriznani odhodki pod 16.6 obračuna", Quataza.Common.ErrorType.Critical);
          }

          // Combined limit: E740 + E745 may not exceed 0.5 percent of E130. With E130 = 10000 the
          // cap is 50, so 30 + 25 is reported on E740 even though each part stays within its own
          // limit.
          temp = (NullToZero(form.E130)) * 0.5m / 100;
          temp = CurrencyHelper.EURRoundUp(temp);
          temp1 = NullToZero(form.E740) + NullToZero(form.E745);
          if (temp1 > temp)
          {
               form.AddPropertyError(nameof(form.E740), "Vsota 15.10. in 15.11 ne sme biti večja od 0.5% zneska iz vrstice 4");
          }
          // E760 is allowed only when BenefitType1, BenefitType2 or BenefitType4 is set; with none
          // of them, a positive value is reported and the cap checks below are skipped.
          if (!(data.BenefitType1) && !(data.BenefitType2) && !(data.BenefitType4))
          {
               if (NullToZero(form.E760) > 0)
               {
                    form.AddPropertyError(nameof(form.E760), "Posebno osebno olajšavo lahko uveljavljate zgolj, če izpolnjujete pogoje za uveljavljanje ene od ugodnosti po ZDoh-2, navedene v prvem delu obračuna!");
               }
          }
          else
          {
               // With a benefit flag set, the cap is 15 percent of E10, rounded with EURRoundUp
               // and limited to 3750. For example, E10 = 20000 gives 3000, while E10 = 30000 gives
               // 4500, so the cap becomes 3750. The percentage is computed once for the comparison
               // and again for the value kept.
               temp = 0;
               temp1 = 0;
               temp1 = (NullToZero(form.E10)) * 15 / 100;
               temp1 = CurrencyHelper.EURRoundUp(temp1);
               if (temp1 < 3750)
               {
                    temp = (NullToZero(form.E10)) * 15 / 100;
                    temp = CurrencyHelper.EURRoundUp(temp);
               }
               else
               {
                    temp = 3750;
               }

               // Parts of the message for an amount below the cap; s4 is formatted with N2, so its
               // separators follow the current culture, and s5 appends the currency from the form
               // description.
               string s1 = "Znesek olajšave v 15.13 je lahko do manjšega od zneskov ";
               string s2 = 15.ToString();
               string s3 = "% prihodkov letno ali ";
               string s4 = 3750m.ToString("N2");
               string s5 = " " + Quataza.Common.FormsLoader.GetFormDescription(Root).Currency;
               // E760 must equal the cap exactly. Above it gets the message without an explicit
               // ErrorType; below it gets the Error-type message. So with a cap of 3000, an E760
               // of 2999 or 0 is reported too.
               if (NullToZero(form.E760) > temp)
               {
                    form.AddPropertyError(nameof(form.E760), string.Format("Znesek posebne osebne olajšave lahko koristite največ do višine {0}% vaših prihodkov oz. največ do višine {1} eur, v kolikor vaši prihodki presegajo 25.000 eur!", 15.ToString(), 3750.ToString("N2")));
               }
               else if (NullToZero(form.E760) < temp)
               {
                    form.AddPropertyError(nameof(form.E760), s1 + s2 + s3 + s4 + s5, Quataza.Common.ErrorType.Critical);
               }
          }

          #region Splošna in dodatna splošna olajšava

          // Tax tables are looked up by the year of PeriodEnd, while the year checks above use
          // PeriodStart. When no tables or no TaxBases exist, an object-level error is added and
          // the whole relief block below is skipped.
          var taxes = TaxLoader.GetTaxClassesByYear(data.PeriodEnd.Value.Year);
          if (taxes == null || taxes.TaxBases == null)
               form.AddObjectError("Ni še stopenj davka za to leto, oddaja obračuna ni možna");
          if (taxes != null && taxes.TaxBases != null)
          {

               // splosnaOlajsava stays zero when no band matches in the loop below, which leaves
               // PersonalReliefBase alone as the limit for E766.
               decimal splosnaOlajsava = 0;
               // Income used to pick the relief band: E510 minus E520 plus the two social security
               // amounts, floored at zero; for example, 9000 − 0 + 1500 + 500 gives 11000.
               decimal dohodekZaDodatno = NullToZero(form.E510) - NullToZero(form.E520) + NullToZero(data.SocialSecurityType1Amount) + NullToZero(data.SocialSecurityType3Amount);
               if (dohodekZaDodatno < 0)
                    dohodekZaDodatno = 0;


               // monthCount comes from MaxMesOlajHelper for the period; below 12, the band limits
               // and relief amounts are scaled by monthCount / 12 and rounded with EURRoundUp.
               var monthCount = MaxMesOlajHelper.MaxMesOlaj(data.PeriodStart.Value, data.PeriodEnd.Value);
               // easeda and easedb keep the lower and upper bounds of the chosen band for the
               // messages; easedMax keeps the largest BaseUpTo, taken before any scaling.
               decimal easedAbove = 0;
               decimal easedUpTo = 0;
               decimal easeda = 0;
               decimal easedb = 0;
               decimal easedMax = 0;



               // Before the cut-off year, any number of bands is read from PersonalReliefTables;
               // from that year on, only the first two rows are used.
               if (data.PeriodStart.Value.Year < 2018)
               {
                    // Every row is visited and a later match overwrites an earlier one, so the
                    // result is the last row in table order whose scaled BaseAbove lies below the
                    // income.
                    foreach (PersonalReliefTable prt in taxes.PersonalReliefTables)
                    {
                         easedAbove = prt.BaseAbove;
                         easedUpTo = prt.BaseUpTo;
                         if (easedUpTo > easedMax)
                         {
                              easedMax = easedUpTo;
                         }
                         // With monthCount = 6, BaseAbove 10000 and BaseUpTo 12000 become 5000 and
                         // 6000 before the comparison.
                         if (monthCount < 12)
                         {
                              easedAbove = easedAbove * monthCount / 12;
                              easedAbove = CurrencyHelper.EURRoundUp(easedAbove);
                              easedUpTo = easedUpTo * monthCount / 12;
                              easedUpTo = CurrencyHelper.EURRoundUp(easedUpTo);
                         }

                         // An income of zero can never be greater than a lower bound of zero, so a
                         // row starting at zero is matched explicitly for that case.
                         if (dohodekZaDodatno == 0 && easedAbove == 0)
                         {
                              splosnaOlajsava = prt.ReliefAmount;
                              easeda = easedAbove;
                              easedb = easedUpTo;

                         }
                         // With an income of 11000 and rows starting at 0 and 10000 in that order,
                         // both match and the second row's ReliefAmount is kept.
                         if (dohodekZaDodatno > easedAbove)
                         {
                              splosnaOlajsava = prt.ReliefAmount;
                              easeda = easedAbove;
                              easedb = easedUpTo;
                         }
                    }

                    // The amount taken in the loop stays unscaled until here, where it is prorated
                    // once for short periods.
                    if (monthCount < 12)
                    {
                         splosnaOlajsava = CurrencyHelper.EURRoundUp(splosnaOlajsava * monthCount / 12);
                    }


               }
               else
               {
                    // Indexes 0 and 1 are read directly, so this branch needs at least two relief
                    // rows; easedMax is set to the second row's unscaled BaseUpTo.
                    var upto = taxes.PersonalReliefTables[0].BaseUpTo;
                    var upto2 = taxes.PersonalReliefTables[1].BaseUpTo;
                    easedMax = upto2;
                    if (monthCount < 12)
                    {
                         upto = CurrencyHelper.EURRoundUp(upto * monthCount / 12);
                         upto2 = CurrencyHelper.EURRoundUp(upto2 * monthCount / 12);
                    }
                    // Up to the first scaled limit, the first row's ReliefAmount applies, prorated
                    // for short periods, and easeda = 0 marks the lowest band for the messages.
                    if (dohodekZaDodatno <= upto)
                    {
                         easeda = 0;
                         easedb = upto;
                         splosnaOlajsava = taxes.PersonalReliefTables[0].ReliefAmount;
                         if (monthCount < 12)
                         {
                              splosnaOlajsava = CurrencyHelper.EURRoundUp(splosnaOlajsava * monthCount / 12);
                         }
                    }
                    else if (dohodekZaDodatno > upto2)
                    {
                         // Above the second scaled limit, no extra relief applies; easedb = 0
                         // marks this case for the message choice.
                         easeda = upto2;
                         easedb = 0;
                         splosnaOlajsava = 0;
                    }
                    else
                    {
                         // Between the limits, the relief falls linearly: the scaled
                         // ReliefSubtractFrom minus the income times ReliefFactor, rounded with
                         // EURRoundUp. For example, ReliefSubtractFrom 20000 with ReliefFactor 1.5
                         // and an income of 12000 gives 2000; only the start value is scaled, not
                         // the income.
                         easeda = upto;
                         easedb = upto2;
                         var upper = taxes.PersonalReliefTables[1].ReliefSubtractFrom;
                         if (monthCount < 12)
                         {
                              upper = CurrencyHelper.EURRoundUp(upper * monthCount / 12);
                         }
                         splosnaOlajsava = CurrencyHelper.EURRoundUp(upper - dohodekZaDodatno * taxes.PersonalReliefTables[1].ReliefFactor);
                    }
               }



               // The total allowed for E766 is PersonalReliefBase, added without period scaling,
               // plus the band relief; for example, 3500 + 2000 gives 5500.
               var skupajDodatna = taxes.PersonalReliefBase + splosnaOlajsava;
               if (NullToZero(form.E766) > skupajDodatna)
               {
                    // The detailed messages are used only for short periods with income below the
                    // unscaled easedMax. They are chosen by band: easeda = 0 for the lowest band,
                    // easedb = 0 for income above the top, and otherwise the middle band. All
                    // other cases get the short message with the income and the total.
                    if (monthCount < 12 && dohodekZaDodatno < easedMax)
                    {
                         if (easeda == 0)
                         {
                              form.AddPropertyError(nameof(form.E766), string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek do {2} € vam za te mesece pripada {3} € dodatne olajšave; skupaj {4} €.", dohodekZaDodatno, monthCount, easedb, splosnaOlajsava, skupajDodatna));
                         }
                         else if (easedb == 0)
                         {
                              form.AddPropertyError(nameof(form.E766), string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek nad {2} € vam dodatna olajšava ne pripada, zato olajšava ne more biti višja od {3} €.", dohodekZaDodatno, monthCount, easeda, skupajDodatna));
                         }
                         else
                         {
                              form.AddPropertyError(nameof(form.E766), string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost in znaša {0} €. Oddajate obračun za {1} mesecev poslovanja, zato se meje za določanje dodatne splošne olajšave in višina te olajšave ustrezno preračunajo. Za dohodek nad {2} € do {3} € vam za te mesece pripada {4} € dodatne olajšave; skupaj {5} €.", dohodekZaDodatno, monthCount, easeda, easedb, splosnaOlajsava, skupajDodatna));
                         }
                    }
                    else
                    {
                         form.AddPropertyError(nameof(form.E766), string.Format("Olajšava v vrstici 17.1 se določi glede na višino dohodka iz dejavnosti, ki je vsota vrstice 9 oz. negativne 10 in prispevkov za socialno varnost. Vaš dohodek je {0} €, zato olajšava ne more biti višja od {1} €.", dohodekZaDodatno, skupajDodatna));
                    }
               }


               // Independently of the band limit, E766 may not exceed E763, so both messages can
               // appear together.
               if (NullToZero(form.E766) > NullToZero(form.E763))
               {
                    form.AddPropertyError(nameof(form.E766), "Splošna olajšava se lahko koristi največ do višine osnove za dohodnino");
               }
          }
          #endregion

          #region Olajšava za podjetnike posameznike

          // E769 is capped by MaxPDPZ; the tax tables are loaded a second time here for the same
          // period end year.
          if (NullToZero(form.E769) > 0)
          {
               var taxClasses = TaxLoader.GetTaxClassesByYear(data.PeriodEnd.Value.Year);
               var oneYearEasedMax = taxClasses.MaxPDPZ;
               if (NullToZero(form.E769) > oneYearEasedMax)
               {
                    form.AddPropertyError(nameof(form.E769), string.Format("Olajšava se lahko za izbrano davčno leto uveljavlja največ v višini {0} €.", oneYearEasedMax));
               }
          }

          // With Att04 enclosed, E769 may not exceed the current-year Att04 E260; for example,
          // E260 = 2000 with E769 = 2500 is reported.
          if (data.EnclosedAtt04 && NullToZero(form.E769) > 0)
          {
               if (NullToZero(((Quataza.Classes.Ddd.V010.DDD_DDD)Root.Envelope.Body.DDD_DDD).Att04.E260.CurrentYear) < NullToZero(form.E769))
               {
                    form.AddPropertyError(nameof(form.E769), "Na podlagi izkazanih prispevkov za socialno varnost podjetnika ni možno uveljavljati olajšave v navedeni višini.", Quataza.Common.ErrorType.Critical);

               }
          }

          #endregion

          // A positive E767 gets this Error-type message in addition to the non-zero message
          // above.
          if (NullToZero(form.E767) > 0)
          {
               form.AddPropertyError(nameof(form.E767), "Od leta 2013 dalje se vrstica 18 ne vpisuje; vse olajšave, ki zmanjšujejo osnovo za dohodnino, se vpisujejo v vrstice 17.", Quataza.Common.ErrorType.Critical);
          }
          // A positive E790 always yields a message: the Error-type one when Att11 is enclosed,
          // otherwise the one added without an explicit ErrorType.
          if (NullToZero(form.E790) > 0)
          {
               if (data.EnclosedAtt11)
               {
                    form.AddPropertyError(nameof(form.E790), "Če je polje 21 večje od 0, je potrebno priložiti ustrezna dokazila.", Quataza.Common.ErrorType.Critical);
               }
               else
               {
                    form.AddPropertyError(nameof(form.E790), "Znesek odbitka tujega davka mora biti razviden iz Priloge 11 ter predloženih dokazil!");
               }
          }
          // E790 may not exceed E780, with nulls as zero; together with the E20 check above, this
          // bounds E790 from two sides.
          if (NullToZero(form.E790) > NullToZero(form.E780))
          {
               form.AddPropertyError(nameof(form.E790), "Odbitek tujega davka ne sme presegati akontacije dohodnine.", Quataza.Common.ErrorType.Critical);
          }
          // E820 is accepted only alongside a positive E20.
          if (NullToZero(form.E820) > 0 && !(NullToZero(form.E20) > 0))
          {
               form.AddPropertyError(nameof(form.E820), "Polje 24 je lahko izpolnjeno le, če je izpolnjeno tudi polje 1.1");
          }
          // E830 is mandatory through a null test only, so an explicit zero is accepted.
          if (form.E830 == null)
          {
               form.AddPropertyError(nameof(form.E830), "Vnos v vrstico 25 je obvezen");
          }

          // AdvanceIncomeTax must hold exactly two entries; Count is read directly, so the
          // collection itself has to exist.
          if (form.AdvanceIncomeTax.Count != 2)
          {
               form.AddPropertyError(nameof(form.AdvanceIncomeTax), "Akontacije dohodnine mora biti v dveh vrsticah");
          }
     }
}
