/*
 * Decides, for one DDD_DDD return, which supplementary attachments must be enclosed and which must
 * not. It sets RequiredAttachment and ForbiddenAttachment on each attachment object and adds an
 * error when what was enclosed disagrees. ValidateInternal walks the attachments in a fixed series
 * of regions. Each region reads the expense method VrstaOdhodkov, status flags, the Enclosed flags
 * and amounts from Att01d or Att01n, and writes only its own attachment's flags. Under method A
 * most schedules are forbidden outright. When OnlyMarkRequired is set, the flags are still written
 * but most messages are skipped, so the same pass can be used just to mark the form.
 */
using Quataza.Common;

namespace Quataza.Validation.Ddd.V008
{
  /// <summary>
  /// Derives from the common RequiredAttValidator, whose Root, OnlyMarkRequired and NullToZero
  /// members are used here; all work happens in ValidateInternal.
  /// </summary>
  class RequiredAttValidator : Quataza.Validations.Common.RequiredAttValidator
  {
    /// <summary>
    /// Every region writes its RequiredAttachment on every path, so a flag never carries over from
    /// an earlier run on the same objects. ForbiddenAttachment is written only where the expense
    /// method or the Att15 flag can forbid the schedule. Regions don't depend on each other's
    /// order, because they read Enclosed flags and amounts, never another region's
    /// RequiredAttachment.
    /// </summary>
    public override void ValidateInternal()
    {
      // The explicit cast throws InvalidCastException when Root is not a V008 Root, so this
      // validator only works on that model.
      Classes.Ddd.V008.Root root = (Classes.Ddd.V008.Root)Root;
      Classes.Ddd.V008.DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

      // Cached for the amount checks below; both parts are read whatever the method, and which one
      // a region uses depends on that region's own method test.
      Classes.Ddd.V008.Att01d att01d = ddd.Att01d;
      Classes.Ddd.V008.Att01n att01n = ddd.Att01n;

      #region Priloga 1

      //Vrsta odhodkov A - normirani

      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        // Method A takes the N part (Att01n) and forbids the D part (Att01d); every other value
        // does the opposite, so exactly one of the two is required and the other forbidden.
        ddd.Att01d.RequiredAttachment = false;
        ddd.Att01d.ForbiddenAttachment = true;
        if (ddd.EnclosedAtt01d && !OnlyMarkRequired)
          ddd.Att01d.AddObjectError("Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'N'");

        ddd.Att01n.RequiredAttachment = true;
        ddd.Att01n.ForbiddenAttachment = false;
        if (!ddd.EnclosedAtt01n && !OnlyMarkRequired)
          ddd.Att01n.AddObjectError("Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in normiranih odhodkov, v delu I. Priloge 1 označijo N-normirani in so dolžni izpolniti VI. del Priloge 1.");
      }
      else
      {
        ddd.Att01n.RequiredAttachment = false;
        ddd.Att01n.ForbiddenAttachment = true;
        if (ddd.EnclosedAtt01n && !OnlyMarkRequired)
          ddd.Att01n.AddObjectError("Izpolnitev tega dela ni dovoljena, če je v delu I. Priloge 1 označeno 'D'");

        ddd.Att01d.RequiredAttachment = true;
        ddd.Att01d.ForbiddenAttachment = false;
        if (!ddd.EnclosedAtt01d && !OnlyMarkRequired)
          ddd.Att01d.AddObjectError("Zavezanci, ki davčno osnovo od dohodka iz dejavnosti ugotavljajo na podlagi dejanskih prihodkov in dejanskih odhodkov, v delu I. Priloge 1 označijo D-dejanski in so dolžni izpolniti V. del Priloge 1.");
      }

      #endregion Priloga 1

      #region Priloga 3

      //izpolnjena izjava ne prilagam podatkov DRADETRO

      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        // Under method A, Att03 and Att04 are forbidden as a pair, and each enclosed one gets its
        // own message.
        ddd.Att03.RequiredAttachment = false;
        ddd.Att03.ForbiddenAttachment = true;
        ddd.Att04.RequiredAttachment = false;
        ddd.Att04.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt03 && !OnlyMarkRequired)
          ddd.Att03.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
        if (ddd.EnclosedAtt04 && !OnlyMarkRequired)
          ddd.Att04.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        // Only method A forbids these two, so the flag is cleared first and the DRADETRO statement
        // then decides the requirement.
        ddd.Att03.ForbiddenAttachment = false;
        ddd.Att04.ForbiddenAttachment = false;

        // Att03 and Att04 are required only while the DRADETRO statement is not ticked; each missing
        // one is reported separately.
        if (!ddd.StatementSendToDradetro)
        {
          ddd.Att03.RequiredAttachment = true;
          ddd.Att04.RequiredAttachment = true;
          
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt03 && !OnlyMarkRequired)
            ddd.Att03.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 3.");
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt04 && !OnlyMarkRequired)
            ddd.Att04.AddObjectError("Če ni izjave o predložitvi podatkov DRADETRO, je obvezna oddaja priloge 4.");
        }
        else
        {
          // With the statement ticked, enclosing both Att03 and Att04 contradicts it, so the error
          // goes on the StatementSendToDradetro property rather than on an attachment; enclosing just
          // one of them raises nothing here.
          if (root.Envelope.Body.DDD_DDD.EnclosedAtt03 && root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            ddd.AddPropertyError("StatementSendToDradetro", "Če oddajate prilogi 3 in 4 v sklopu obračuna, izjava da ne prilagate podatkov ne drži. Prekličite (odznačite) izjavo!");

          ddd.Att03.RequiredAttachment = false;
          ddd.Att04.RequiredAttachment = false;
        }                
      }

      #endregion Priloga 3

      #region Priloga 5

      // This test is for B, so any other method, A included, reads E50 from Att01n instead.
      // Example: method B with E50 = 0 and E210 = 120 makes Att05 required.
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
      {
        if (NullToZero(att01d.E50) > 0 || NullToZero(att01d.E210) > 0)
        {
          ddd.Att05.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
            ddd.Att05.AddObjectError("Če sta vpisana 2.2 ali 6.7, je obvezna oddaja priloge 5.");
        }
        else
          ddd.Att05.RequiredAttachment = false;
      }
      else
      {
        // Only the N part's E50 counts on this path; E210 isn't checked here.
        if (NullToZero(att01n.E50) > 0)
        {
          ddd.Att05.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt05 && !OnlyMarkRequired)
            ddd.Att05.AddObjectError("Če je vpisana 2.2, je obvezna oddaja priloge 5.");
        }
        else
          ddd.Att05.RequiredAttachment = false;
      }

      #endregion Priloga 5

      #region Priloga 6

      // Att06 depends only on Att01d amounts, whatever the method, and ForbiddenAttachment is
      // never set for it.
      if (NullToZero(att01d.E660) > 0 || NullToZero(att01d.E640) > 0)
      {
        ddd.Att06.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt06 && !OnlyMarkRequired)
        {
          // Both messages are added together when E660 and E640 are both above zero and Att06 is
          // missing.
          if (NullToZero(att01d.E660) > 0)
            ddd.Att06.AddObjectError("Če je vpisana 15.2, je obvezna oddaja priloge 6.");
          if (NullToZero(att01d.E640) > 0)
            ddd.Att06.AddObjectError("Če je izkazana davčna izguba, je Priloga 6 obvezna. ");
        }
      }
      else
        ddd.Att06.RequiredAttachment = false;

      #endregion Priloga 6

      #region Priloga 7a

      // Like Att06, this reads Att01d only, whatever the method.
      if (NullToZero(att01d.E655) > 0)
      {
        ddd.Att07a.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt07a && !OnlyMarkRequired)
          ddd.Att07a.AddObjectError("Če je vpisana 15.1, je obvezna oddaja priloge 7a.");
      }
      else
        ddd.Att07a.RequiredAttachment = false;

      #endregion Priloga 7a

      #region Priloga 8a

      // Att08a1 further down is decided by Att08a's Enclosed flag and its N.E10 value, not by this
      // RequiredAttachment.
      if (NullToZero(att01d.E666) > 0)
      {
        ddd.Att08a.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a && !OnlyMarkRequired)
          ddd.Att08a.AddObjectError("Če je vpisana 15.4, je obvezna oddaja priloge 8a.");
      }
      else
        ddd.Att08a.RequiredAttachment = false;

      #endregion Priloga 8a

      #region Priloga 8a1

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        // The usual method A pattern: clear Required, set Forbidden, and report an enclosed copy.
        ddd.Att08a1.RequiredAttachment = false;
        ddd.Att08a1.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt08a1 && !OnlyMarkRequired)
          ddd.Att08a1.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        // Forbidden is cleared before the requirement test; RequiredAttachment is then set on both
        // branches.
        ddd.Att08a1.ForbiddenAttachment = false;

        // The Enclosed test comes first and && short-circuits, so N.E10 of an Att08a that wasn't
        // enclosed is never read and can't make Att08a1 required.
        if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a && NullToZero(root.Envelope.Body.DDD_DDD.Att08a.N.E10) > 0)
        {
          ddd.Att08a1.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08a1 && !OnlyMarkRequired)
            ddd.Att08a1.AddObjectError("Če je oddana priloga 8a in je v njej izpolnjen podatek o uveljavljanju olajšave za tekoče leto (v vrstici n stolpca 2), je obvezna tudi oddaja priloge 1 po Pravilniku RR (UL RS 75/12)");
        }
        else
          ddd.Att08a1.RequiredAttachment = false;
      }

      #endregion Priloga 8a1

      #region Priloga 8b

      // Att08b's E40Sum also feeds the Att14b check below, but only when Att08b is enclosed.
      if (NullToZero(att01d.E675) > 0)
      {
        ddd.Att08b.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt08b && !OnlyMarkRequired)
          ddd.Att08b.AddObjectError("Če je vpisana 15.5, je obvezna oddaja priloge 8b.");
      }
      else
        ddd.Att08b.RequiredAttachment = false;

      #endregion Priloga 8b

      #region Priloga 9

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.Att09.RequiredAttachment = false;
        ddd.Att09.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt09 && !OnlyMarkRequired)
          ddd.Att09.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        // Both flags are reset before the amount test, so a value above zero in any one of E700,
        // E720 or E751 is enough to require Att09.
        ddd.Att09.RequiredAttachment = false;
        ddd.Att09.ForbiddenAttachment = false;

        if (NullToZero(att01d.E700) > 0 || NullToZero(att01d.E720) > 0 || NullToZero(att01d.E751) > 0)
        {
          ddd.Att09.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt09 && !OnlyMarkRequired)
            ddd.Att09.AddObjectError("Če je vpisana 15.6, 15.8 ali 15.14, je obvezna oddaja priloge 9.");
        }
        else
          ddd.Att09.RequiredAttachment = false;
      }

      #endregion Priloga 9

      #region Priloga 10

      if (NullToZero(att01d.E740) > 0 || NullToZero(att01d.E745) > 0 || NullToZero(att01d.E750) > 0)
      {
        ddd.Att10.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAtt10 && !OnlyMarkRequired)
          ddd.Att10.AddObjectError("Če je vpisana 15.10, 15.11 ali 15.12, je obvezna oddaja priloge 10.");
      }
      else
        ddd.Att10.RequiredAttachment = false;

      #endregion Priloga 10

      #region Priloga 11

      // As with Att05, the B test sends every other method, A included, to Att01n's E790; the
      // message is the same on both paths.
      if(ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
      {
        if (NullToZero(att01d.E790) > 0)
        {
          ddd.Att11.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
            ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
        }
        else
          ddd.Att11.RequiredAttachment = false;
      }
      else
      {
        if (NullToZero(att01n.E790) > 0)
        {
          ddd.Att11.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt11 && !OnlyMarkRequired)
            ddd.Att11.AddObjectError("Če je vpisana 21, je obvezna oddaja priloge 11.");
        }
        else
          ddd.Att11.RequiredAttachment = false;
      }
      #endregion Priloga 11

      #region Priloga 12

      // Same split as Att11, reading E800 from Att01d for B and from Att01n otherwise.
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Dejanski)
      {
        if (NullToZero(att01d.E800) > 0)
        {
          ddd.Att12.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired)
            ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
        }
        else
          ddd.Att12.RequiredAttachment = false;
      }
      else
      {
        if (NullToZero(att01n.E800) > 0)
        {
          ddd.Att12.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt12 && !OnlyMarkRequired)
            ddd.Att12.AddObjectError("Če je vpisana 22, je obvezna oddaja priloge 12.");
        }
        else
          ddd.Att12.RequiredAttachment = false;
      }

      #endregion Priloga 12

      #region Priloga 13

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.Att13.RequiredAttachment = false;
        ddd.Att13.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt13 && !OnlyMarkRequired)
          ddd.Att13.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        ddd.Att13.ForbiddenAttachment = false;

        // The requirement rests on E768 alone.
        if (NullToZero(att01d.E768) > 0)
        {
          ddd.Att13.RequiredAttachment = true;
          if(!root.Envelope.Body.DDD_DDD.EnclosedAtt13 && !OnlyMarkRequired)
            ddd.Att13.AddObjectError("Če je vpisana vrstica 17.2, je obvezna oddaja priloge 13.");
        }
        else
          ddd.Att13.RequiredAttachment = false;

        // Separate from the requirement: a non-resident who encloses Att13 gets a Warning-type
        // error whether or not E768 is filled.
        if (!ddd.TaxSubjectExt.Resident && root.Envelope.Body.DDD_DDD.EnclosedAtt13)
          ddd.Att13.AddObjectError("Uveljavljanje posebne olajšave za VDČ je dovoljeno samo rezidentom RS v skladu s 111. členom ZDoh-2 oz. rezidentom držav EU oz. EGP z dokazili po 116. členu ZDoh-2.", Quataza.Common.ErrorType.NonCritical);
      }

      #endregion Priloga 13

      #region Priloga 13a

      // Att13a is never required; the expense method only decides whether it is forbidden.
      ddd.Att13a.RequiredAttachment = false;

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.Att13a.ForbiddenAttachment = true;
        if (ddd.EnclosedAtt13a && !OnlyMarkRequired)
          ddd.Att13a.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        ddd.Att13a.ForbiddenAttachment = false;
      }

      #endregion Priloga 13a

      #region Priloga 14a

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.Att14a.RequiredAttachment = false;
        ddd.Att14a.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt14a && !OnlyMarkRequired)
          ddd.Att14a.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        ddd.Att14a.ForbiddenAttachment = false;

        // Any of these three status flags requires Att14a.
        if (ddd.AssessmentOfTaxStatus.IsRegularTermination || ddd.AssessmentOfTaxStatus.IsStatusChange || ddd.AssessmentOfTaxStatus.IsCompanyTransfer)
        {
          ddd.Att14a.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14a && !OnlyMarkRequired)
            ddd.Att14a.AddObjectError("Če oddajate davčni obračun pri prenehanju z izbrisom iz poslovnega registra, ob statusni spremembi vpisani v SRG ali ob prenehanju s prenosom podjetja (oznake vrste obračuna 2, 4 ali 5), je obvezna oddaja Priloge 14a.");
        }
        else
          ddd.Att14a.RequiredAttachment = false;

        // These three statuses make an enclosed Att14a an error without setting
        // ForbiddenAttachment. If none of the six status flags is set, an enclosed Att14a passes
        // without a message.
        if (ddd.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular || ddd.AssessmentOfTaxStatus.IsExtraordinaryTermination || ddd.AssessmentOfTaxStatus.IsDebtEnforcement)
        {
          if (root.Envelope.Body.DDD_DDD.EnclosedAtt14a)
            ddd.Att14a.AddObjectError("Oddaja priloge 14a ni v skladu z izbrano oznako statusa davčnega obračuna. Preverite označeni status!");
        }
      }

      #endregion Priloga 14a

      #region Priloga 14b

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.Att14b.RequiredAttachment = false;
        ddd.Att14b.ForbiddenAttachment = true;

        if (ddd.EnclosedAtt14b && !OnlyMarkRequired)
          ddd.Att14b.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        // Both flags are reset first; the condition below can only raise RequiredAttachment.
        ddd.Att14b.ForbiddenAttachment = false;
        ddd.Att14b.RequiredAttachment = false;

        // Each source counts only if its attachment is enclosed, and && short-circuits, so values
        // in an attachment that isn't sent never require Att14b. Example: Att07a enclosed with
        // N.E70 = 500 requires Att14b even when the other four are empty.
        if (
                (ddd.EnclosedAtt06 && NullToZero(ddd.Att06.N.E25) > 0) ||                           //priloga 6, stolpec 4, obdobje N
                (ddd.EnclosedAtt07a && NullToZero(ddd.Att07a.N.E70) > 0) ||                         //priloga 7a, stolpec 6, obdobje N
                (ddd.EnclosedAtt08a && NullToZero(ddd.Att08a.N.E40) > 0) ||                         //priloga 8a, stolpec 5, obdobje N
                (ddd.EnclosedAtt08b && NullToZero(ddd.Att08b.E40Sum) > 0) ||                        //priloga 8b, stolpec 4, SKUPAJ
                (ddd.EnclosedAtt10 && NullToZero(ddd.Att10.TableB.N.E30) > 0)                       //priloga 10, tabela B stolpec 4, obdobje N
            )
        {
          ddd.Att14b.RequiredAttachment = true;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAtt14b && !OnlyMarkRequired)
            ddd.Att14b.AddObjectError("Če je izpolnjeno: priloga 6, stolpec 4, obdobje N ali priloga 7a, stolpec 6, obdobje N ali priloga 8a, stolpec 5, obdobje N ali priloga 8b, stolpec 4, SKUPAJ ali priloga 10, tabela B stolpec 4, obdobje N, potem je obvezna predložitev Priloge 14b.");
        }
        else
          ddd.Att14b.RequiredAttachment = false;
      }

      #endregion Priloga 14b

      #region Priloga 15

      // Att15 follows MannerChange.IsNormNextYear rather than the expense method: with that flag
      // set it is required, otherwise forbidden, and it can never be both.
      ddd.Att15.RequiredAttachment = false;
      if (!ddd.MannerChange.IsNormNextYear)
      {
        ddd.Att15.ForbiddenAttachment = true;
        if (ddd.EnclosedAtt15 && !OnlyMarkRequired)
          ddd.Att15.AddObjectError("Prilogo se oddaja le, če je označena VII.A Priglasitev.");
      }
      else
      {
        ddd.Att15.ForbiddenAttachment = false;
        ddd.Att15.RequiredAttachment = true;

        if (!ddd.EnclosedAtt15 && !OnlyMarkRequired)
          ddd.Att15.AddObjectError("Če je označena VII.A Priglasitev, potem je obvezna predložitev Priloge 15");
      }

      #endregion Priloga 15

      #region Priloga Pomurje 1

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        // Under method A, the Pomurje and ZSRR variants are forbidden together.
        ddd.AttPomur1.RequiredAttachment = false;
        ddd.AttPomur1.ForbiddenAttachment = true;
        ddd.AttZSRR1.RequiredAttachment = false;
        ddd.AttZSRR1.ForbiddenAttachment = true;

        if (ddd.EnclosedAttPomur1 && !OnlyMarkRequired)
          ddd.AttPomur1.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
        if (ddd.EnclosedAttZSRR1 && !OnlyMarkRequired)
          ddd.AttZSRR1.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        ddd.AttPomur1.ForbiddenAttachment = false;
        ddd.AttZSRR1.ForbiddenAttachment = false;
        ddd.AttPomur1.RequiredAttachment = false;
        ddd.AttZSRR1.RequiredAttachment = false;
        // When E752 is above zero, either Pomur1 or ZSRR1 satisfies the rule. Both start as
        // required, and enclosing one clears the other's flag. Only Pomur1 enclosed leaves Pomur1
        // required and ZSRR1 not. Neither enclosed keeps both required and adds the missing
        // message to each. Both enclosed clears both flags and adds the conflict message to each.
        if (NullToZero(att01d.E752) > 0)
        {
          ddd.AttPomur1.RequiredAttachment = true;
          ddd.AttZSRR1.RequiredAttachment = true;

          if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
            ddd.AttZSRR1.RequiredAttachment = false;
          if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            ddd.AttPomur1.RequiredAttachment = false;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAttPomur1 && !root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 && !OnlyMarkRequired)
          {
            ddd.AttPomur1.AddObjectError("Če je vpisana 15.15, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).");
            ddd.AttZSRR1.AddObjectError("Če je vpisana 15.15, je obvezna oddaja priloge Pomurje 1 ali priloge 1 po Uredbi o dodeljevanju regionalnih državnih pomoči (zaposlovanje).");
          }
          if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur1 && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 && !OnlyMarkRequired)
          {
            ddd.AttPomur1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
            ddd.AttZSRR1.AddObjectError("Sočasna predložitev PRILOGE 1-Pomurje in PRILOGE 1-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
          }
        }
        else
        {
          ddd.AttPomur1.RequiredAttachment = false;
          ddd.AttZSRR1.RequiredAttachment = false;
        }
      }

      #endregion Priloga Pomurje 1

      #region Priloga Pomurje 2

      //Vrsta odhodkov A - normirani
      if (ddd.VrstaOdhodkov == Classes.Ddd.V008.DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        ddd.AttPomur2.RequiredAttachment = false;
        ddd.AttPomur2.ForbiddenAttachment = true;
        ddd.AttZSRR2.RequiredAttachment = false;
        ddd.AttZSRR2.ForbiddenAttachment = true;

        if (ddd.EnclosedAttPomur2 && !OnlyMarkRequired)
          ddd.AttPomur2.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
        if (ddd.EnclosedAttZSRR2 && !OnlyMarkRequired)
          ddd.AttZSRR2.AddObjectError("Prilogo lahko izpolnjujejo le zavezanci, ki so v obdobju obračuna obdavčeni po dejanskih odhodkih.");
      }
      else
      {
        ddd.AttPomur2.ForbiddenAttachment = false;
        ddd.AttZSRR2.ForbiddenAttachment = false;
        ddd.AttPomur2.RequiredAttachment = false;
        ddd.AttZSRR2.RequiredAttachment = true;
        // The same either-or rule as Pomurje 1, here driven by E753: enclosing one variant clears
        // the other's flag, and enclosing both raises the conflict message on each.
        if (NullToZero(att01d.E753) > 0)
        {
          ddd.AttPomur2.RequiredAttachment = true;
          ddd.AttZSRR2.RequiredAttachment = true;

          if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
            ddd.AttZSRR2.RequiredAttachment = false;
          if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
            ddd.AttPomur2.RequiredAttachment = false;
          if (!root.Envelope.Body.DDD_DDD.EnclosedAttPomur2 && !root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 && !OnlyMarkRequired)
          {
            ddd.AttPomur2.AddObjectError("Če je vpisana 15.16, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).");
            ddd.AttZSRR2.AddObjectError("Če je vpisana 15.16, je obvezna oddaja priloge Pomurje 2 ali priloge 2 po Uredbi o dodeljevanju regionalnih državnih pomoči (investiranje).");
          }
          if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur2 && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 && !OnlyMarkRequired)
          {
            ddd.AttPomur2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
            ddd.AttZSRR2.AddObjectError("Sočasna predložitev PRILOGE 2-Pomurje in PRILOGE 2-Uredbe o dodeljevanju RDP ni možna. Morebitne izjeme se obravnavajo individualno na pristojnem uradu.");
          }

        }
        else
        {
          ddd.AttPomur2.RequiredAttachment = false;
          ddd.AttZSRR2.RequiredAttachment = false;
        }
      }

      #endregion Priloga Pomurje 2

      #region ZDavP4
      // Type "I" requires AttZDavP4. Type "A" allows it without requiring it. Any other type with
      // AttZDavP4 enclosed gets an error. ForbiddenAttachment is never set for this attachment.
      if (ddd.TypeOfDocument == "I")
      {
        ddd.AttZDavP4.RequiredAttachment = true;
        if (!root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 && !OnlyMarkRequired)
          ddd.AttZDavP4.AddObjectError("Za vrsto dokumenta \"SAMOPRIJAVA – pri zvišanju (po 55. čl. ZDavP-2)\" je obvezna oddaja Priloge 4 Pravilnika o izvajanju ZDavP");
      }
      else
      {
        if (ddd.TypeOfDocument != "A" && root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
          ddd.AttZDavP4.AddObjectError("Oddaja Priloge 4 Pravilnika o izvajanju ZDavP-2 je možna le, če je za vrsto dokumenta izbrana Samoprijava ali Analitični popravek");

        ddd.AttZDavP4.RequiredAttachment = false;
      }

      #endregion ZDavP4
    }
  }
}
