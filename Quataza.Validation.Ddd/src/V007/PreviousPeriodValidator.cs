/*
 * Checks this return against the return for the period that ends the day before this one starts.
 * ValidateInternal finds that earlier return among the taxpayer's sent documents and passes its
 * previous-period data to ValidatePrevPeriod. That method runs the same three checks for
 * attachments 6, 7a, 8a and 8b and for table B of attachment 10. Each amount carried per period
 * must equal the earlier value for the same period. Carried amounts need earlier data behind them.
 * An attachment that held positive amounts before must be enclosed again. Errors are attached to
 * rows or attachment objects, and nothing is returned.
 */
namespace Quataza.Validation.Ddd.V007
{
  using System;
  using Quataza.Common;
  using Quataza.Common.Interfaces;
  
  using Quataza.Classes.Ddd.V007;
  
  using static Quataza.Classes.Ddd.V007.Att06;
  using static Quataza.Classes.Ddd.V007.Att07a;
  using static Quataza.Classes.Ddd.V007.Att08a;
  using static Quataza.Classes.Ddd.V007.Att08b;
  using static Quataza.Classes.Ddd.V007.Att10.TableBData;
  
  using Quataza.Validations.Common;
  
  
  internal class PreviousPeriodValidator : Validator
  {
    /// <summary>
    /// Finds the earlier return and runs the comparisons. When no sent document ends on the
    /// required day, this validator adds no error at all.
    /// </summary>
    public override void ValidateInternal()
    {
      DDD_DDD ddd = ((Root)this.Root).Envelope.Body.DDD_DDD;
      // Without a period start there is no previous period to compare with.
      if (!ddd.PeriodStart.HasValue)
        return;
      // The candidates are whatever the DocumentManager returns for the taxpayer item taken from
      // this root.
      IRoot[] documents = this.DocumentManager.GetSendDocumentsForTaxSubject(this.Root.GetEdpTaxPayer().Item);
      // The earlier period must end exactly one day before this one starts, so a return starting
      // on the first day of a year looks for one ending on the last day of the year before.
      // PeriodStart is read through Value, so it must be set.
      DateTime previousPeriodEnd = ddd.PeriodStart.Value.AddDays(-1);
      
      PreviousPeriodsData previousPeriodData = null;
      
      // The loop has no break, so if several documents end on that day, the last one in the array
      // supplies the data.
      foreach (IRoot item in documents)
      {
        if (item.GetPeriodEnd() == previousPeriodEnd)
        {
          previousPeriodData = item.GetPreviousPeriodsData();
        }
      }
      
      
      if (previousPeriodData != null)
      {
        this.ValidatePrevPeriod(ddd, previousPeriodData);
      }
    }
    
    
    /// <summary>
    /// Each attachment's checks stand alone, so errors found in one attachment do not stop the
    /// checks of the others. All three 7a checks are skipped for periods starting in 2008 or
    /// earlier.
    /// </summary>
    private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
    {
      PeriodAtt006Data att06_3;
      // Row-by-row matching runs only when the earlier return has attachment 6 values and this
      // return encloses attachment 6. The two blocks after this loop handle the cases where either
      // is missing.
      if (((prevPerData.PeriodsOfAtt06Values != null) 
                  && ((prevPerData.PeriodsOfAtt06Values.Length > 0) && ddd.EnclosedAtt06)))
      {
        // Rows run from the oldest carried period, N9, to the current period, N. Each row has its
        // own PeriodStart, PeriodEnd and E10 amount.
        INPeriodRow[] att06_rows = new INPeriodRow[10];
        att06_rows[0] = ddd.Att06.N9;
        att06_rows[1] = ddd.Att06.N8;
        att06_rows[2] = ddd.Att06.N7;
        att06_rows[3] = ddd.Att06.N6;
        att06_rows[4] = ddd.Att06.N5;
        att06_rows[5] = ddd.Att06.N4;
        att06_rows[6] = ddd.Att06.N3;
        att06_rows[7] = ddd.Att06.N2;
        att06_rows[8] = ddd.Att06.N1;
        att06_rows[9] = ddd.Att06.N;
        foreach (PeriodAtt006Data tmpAtt06data in att06_rows)
        {
          att06_3 = tmpAtt06data;
          bool atLeastOneEqualsPerios_2 = false;
          foreach (ValueInPeriod tmpObj_2 in prevPerData.PeriodsOfAtt06Values)
          {
            // A row matches an earlier value only when both start and end are equal. Overlapping
            // or shifted periods count as no match.
            if (((att06_3.PeriodStart == tmpObj_2.PeriodStart) 
                        && (att06_3.PeriodEnd == tmpObj_2.PeriodEnd)))
            {
              atLeastOneEqualsPerios_2 = true;
              // Both sides go through NullToZero before they are compared. A mismatch adds an
              // error on E10 whose text ends with the earlier value, so a row holding 500 against
              // an earlier 450 reports 450.
              if ((base.NullToZero(att06_3.E10) != base.NullToZero(tmpObj_2.PerValue)))
              {
                att06_3.AddPropertyError("E10", (("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak " +
                      "znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: " +
                       tmpObj_2.PerValue)), ErrorType.Critical);
              }
            }
          }
          // An unmatched row is flagged only when it has an E10 value and does not start on this
          // return's PeriodStart. A row starting on that day is never reported here.
          if (((atLeastOneEqualsPerios_2 == false) 
                      && (att06_3.E10 != null)
                      && (att06_3.PeriodStart != ddd.PeriodStart)))
          {
            att06_3.AddPropertyError("E10", "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
          }
        }
      }
      
      // When the earlier return has no attachment 6 values, an E10 amount in any of rows N1 to N9
      // is an error on the attachment as a whole. N is not looked at, and this check runs
      // whether or not the attachment is enclosed.
      if (((prevPerData.PeriodsOfAtt06Values == null)
                  || (prevPerData.PeriodsOfAtt06Values.Length == 0)))
      {
        if ((ddd.Att06.N9.E10 != null)
                    || ((ddd.Att06.N8.E10 != null) 
                    || ((ddd.Att06.N7.E10 != null) 
                    || ((ddd.Att06.N6.E10 != null) 
                    || ((ddd.Att06.N5.E10 != null) 
                    || ((ddd.Att06.N4.E10 != null) 
                    || ((ddd.Att06.N3.E10 != null) 
                    || ((ddd.Att06.N2.E10 != null) 
                    || (ddd.Att06.N1.E10 != null)))))))))
        {
          ddd.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", ErrorType.Critical);
        }
      }
      else if (ddd.EnclosedAtt06 == false)
      {
        // The earlier data exists but attachment 6 is not enclosed. An error follows only if some
        // earlier value is above zero after NullToZero, so earlier values of zero or nothing allow
        // the attachment to be left out.
        bool att06HasValue = false;
        foreach (ValueInPeriod tmp_1 in prevPerData.PeriodsOfAtt06Values)
        {
          if ((base.NullToZero(tmp_1.PerValue) > 0))
          {
            att06HasValue = true;
          }
        }
        if (att06HasValue)
        {
          ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
        }
      }
      
      // Attachment 7a is compared only when this return's period starts in 2009 or later.
      if (ddd.PeriodStart.Value.Year > 2008)
      {
        PeriodAtt07aData att07_3;
        if (((prevPerData.PeriodsOfAtt07aValues != null) 
                    && ((prevPerData.PeriodsOfAtt07aValues.Length > 0) && ddd.EnclosedAtt07a)))
        {
          // Attachment 7a has six rows, from N5 down to the current row N.
          INPeriodRow[] att07_rows = new INPeriodRow[6];
          att07_rows[0] = ddd.Att07a.N5;
          att07_rows[1] = ddd.Att07a.N4;
          att07_rows[2] = ddd.Att07a.N3;
          att07_rows[3] = ddd.Att07a.N2;
          att07_rows[4] = ddd.Att07a.N1;
          att07_rows[5] = ddd.Att07a.N;
          foreach (PeriodAtt07aData tmpAtt07 in att07_rows)
          {
            att07_3 = tmpAtt07;
            bool atLeastOneEqualsPeriod_2 = false;
            foreach (ValueInPeriod tmpObj_2 in prevPerData.PeriodsOfAtt07aValues)
            {
              if (((att07_3.PeriodStart == tmpObj_2.PeriodStart) 
                          && (att07_3.PeriodEnd == tmpObj_2.PeriodEnd)))
              {
                atLeastOneEqualsPeriod_2 = true;
                // Matching compares column E30, as does the no-earlier-data check below.
                if ((base.NullToZero(att07_3.E30) != base.NullToZero(tmpObj_2.PerValue)))
                {
                  att07_3.AddPropertyError("E30", (("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak " +
                        "znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: " +
                         tmpObj_2.PerValue)), ErrorType.Critical);
                }
              }
            }
            if (((atLeastOneEqualsPeriod_2 == false) 
                        && (att07_3.E30 != null)
                        && (att07_3.PeriodStart != ddd.PeriodStart)))
            {
              att07_3.AddPropertyError("E30", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
            }
          }
        }
        
        if (((prevPerData.PeriodsOfAtt07aValues == null)
                    || (prevPerData.PeriodsOfAtt07aValues.Length == 0)))
        {
          // Only an E30 amount in rows N1 to N5 counts as a carried amount here. The current row N
          // is left out.
          if (((ddd.Att07a.N5.E30 != null) 
                      || ((ddd.Att07a.N4.E30 != null) 
                      || ((ddd.Att07a.N3.E30 != null) 
                      || ((ddd.Att07a.N2.E30 != null) 
                      || (ddd.Att07a.N1.E30 != null))))))
          {
            ddd.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.Critical);
          }
        }
        else if (ddd.EnclosedAtt07a == false)
        {
          // Set when any earlier 7a value is positive. This runs only when earlier 7a values exist
          // and this return does not enclose 7a.
          bool att07HasValue = false;
          foreach (ValueInPeriod tmp_1 in prevPerData.PeriodsOfAtt07aValues)
          {
            if ((base.NullToZero(tmp_1.PerValue) > 0))
            {
              att07HasValue = true;
            }
          }
          if (att07HasValue)
          {
            ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
          }
        }
      }
      
      // Attachment 8a follows the same pattern with six rows, using column E20 both for matching
      // and for the no-earlier-data check.
      PeriodAtt008aData att08a_3;
      if (((prevPerData.PeriodsOfAtt08aValues != null) 
                  && ((prevPerData.PeriodsOfAtt08aValues.Length > 0) && ddd.EnclosedAtt08a)))
      {
        INPeriodRow[] att08a_rows = new INPeriodRow[6];
        att08a_rows[0] = ddd.Att08a.N5;
        att08a_rows[1] = ddd.Att08a.N4;
        att08a_rows[2] = ddd.Att08a.N3;
        att08a_rows[3] = ddd.Att08a.N2;
        att08a_rows[4] = ddd.Att08a.N1;
        att08a_rows[5] = ddd.Att08a.N;
        foreach (PeriodAtt008aData tmpAtt08a in att08a_rows)
        {
          att08a_3 = tmpAtt08a;
          bool atLeastOneEqualsPeriod_4 = false;
          foreach (ValueInPeriod tmpObj_4 in prevPerData.PeriodsOfAtt08aValues)
          {
            if (((att08a_3.PeriodStart == tmpObj_4.PeriodStart) 
                        && (att08a_3.PeriodEnd == tmpObj_4.PeriodEnd)))
            {
              atLeastOneEqualsPeriod_4 = true;
              if ((base.NullToZero(att08a_3.E20) != base.NullToZero(tmpObj_4.PerValue)))
              {
                att08a_3.AddPropertyError("E20", (("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak " +
                      (("znesku neizkoriščene olajšave " + " za isto obdobje priloge 8a prejšnjega obračuna: " +
                       tmpObj_4.PerValue)))), ErrorType.Critical);
              }
            }
          }
          // As for the other attachments, rows starting on this return's PeriodStart, and rows
          // with no E20 value, are never reported as unmatched.
          if (((atLeastOneEqualsPeriod_4 == false) 
                      && (att08a_3.E20 != null)
                      && (att08a_3.PeriodStart != ddd.PeriodStart)))
          {
            att08a_3.AddPropertyError("E20", "Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
          }
        }
      }
      
      if (((prevPerData.PeriodsOfAtt08aValues == null)
                  || (prevPerData.PeriodsOfAtt08aValues.Length == 0)))
      {
        // Rows N1 to N5 count as carried amounts, and the current row N is not checked.
        if (((ddd.Att08a.N5.E20 != null) 
                    || ((ddd.Att08a.N4.E20 != null) 
                    || ((ddd.Att08a.N3.E20 != null) 
                    || ((ddd.Att08a.N2.E20 != null) 
                    || (ddd.Att08a.N1.E20 != null))))))
        {
          ddd.Att08a.AddObjectError("Ni podatkov v prilogi 8a za preteklo obdobje obračuna", ErrorType.Critical);
        }
      }      
      else if (ddd.EnclosedAtt08a == false)
      {
        // Any earlier 8a value above zero after NullToZero requires the attachment to be enclosed
        // in this return.
        bool att08HasValue = false;
        foreach (ValueInPeriod tmp_3 in prevPerData.PeriodsOfAtt08aValues)
        {
          if ((base.NullToZero(tmp_3.PerValue) > 0))
          {
            att08HasValue = true;
          }
        }
        if (att08HasValue)
        {
          ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni", ErrorType.Critical);
        }
      }
      
      // Attachment 8b repeats the 8a checks on its own six rows and earlier values, again with
      // column E20.
      PeriodAtt008bData att08b_3;
      if (((prevPerData.PeriodsOfAtt08bValues != null) 
                  && ((prevPerData.PeriodsOfAtt08bValues.Length > 0) && ddd.EnclosedAtt08b)))
      {
        INPeriodRow[] att08b_rows = new INPeriodRow[6];
        att08b_rows[0] = ddd.Att08b.N5;
        att08b_rows[1] = ddd.Att08b.N4;
        att08b_rows[2] = ddd.Att08b.N3;
        att08b_rows[3] = ddd.Att08b.N2;
        att08b_rows[4] = ddd.Att08b.N1;
        att08b_rows[5] = ddd.Att08b.N;
        foreach (PeriodAtt008bData tmpAtt08b in att08b_rows)
        {
          att08b_3 = tmpAtt08b;
          bool atLeastOneEqualsPeriod_6 = false;
          foreach (ValueInPeriod tmpObj_6 in prevPerData.PeriodsOfAtt08bValues)
          {
            if (((att08b_3.PeriodStart == tmpObj_6.PeriodStart) 
                        && (att08b_3.PeriodEnd == tmpObj_6.PeriodEnd)))
            {
              atLeastOneEqualsPeriod_6 = true;
              if ((base.NullToZero(att08b_3.E20) != base.NullToZero(tmpObj_6.PerValue)))
              {
                att08b_3.AddPropertyError("E20", (("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak " +
                      (("znesku neizkoriščene olajšave " + "za isto obdobje priloge 8b prejšnjega obračuna: " +
                       tmpObj_6.PerValue)))), ErrorType.Critical);
              }
            }
          }
          if (((atLeastOneEqualsPeriod_6 == false) 
                      && (att08b_3.E20 != null)
                      && (att08b_3.PeriodStart != ddd.PeriodStart)))
          {
            att08b_3.AddPropertyError("E20", "Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
          }
        }
      }
      
      if (((prevPerData.PeriodsOfAtt08bValues == null)
                  || (prevPerData.PeriodsOfAtt08bValues.Length == 0)))
      {
        if (((ddd.Att08b.N5.E20 != null) 
                    || ((ddd.Att08b.N4.E20 != null) 
                    || ((ddd.Att08b.N3.E20 != null) 
                    || ((ddd.Att08b.N2.E20 != null) 
                    || (ddd.Att08b.N1.E20 != null))))))
        {
          ddd.Att08b.AddObjectError("Ni podatkov v prilogi 8b za preteklo obdobje obračuna", ErrorType.Critical);
        }
      }      
      else if (ddd.EnclosedAtt08b == false)
      {
        // Set when any earlier 8b value is positive, which makes leaving 8b out of this return an
        // error.
        bool att08HasValue_2 = false;
        foreach (ValueInPeriod tmp_3 in prevPerData.PeriodsOfAtt08bValues)
        {
          if ((base.NullToZero(tmp_3.PerValue) > 0))
          {
            att08HasValue_2 = true;
          }
        }
        if (att08HasValue_2)
        {
          ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni", ErrorType.Critical);
        }
      }
      
      // Only table B of attachment 10 is compared, using four rows, N3 to N, and column E10.
      PeriodAtt10Data att10b5_3;
      if (((prevPerData.PeriodsOfAtt10Values != null) 
                  && ((prevPerData.PeriodsOfAtt10Values.Length > 0) && ddd.EnclosedAtt10)))
      {
        INPeriodRow[] att10b5_rows = new INPeriodRow[4];
        att10b5_rows[0] = ddd.Att10.TableB.N3;
        att10b5_rows[1] = ddd.Att10.TableB.N2;
        att10b5_rows[2] = ddd.Att10.TableB.N1;
        att10b5_rows[3] = ddd.Att10.TableB.N;
        foreach (PeriodAtt10Data tmpAtt10 in att10b5_rows)
        {
          att10b5_3 = tmpAtt10;
          bool atLeastOneEqualsPeriod_8 = false;
          foreach (ValueInPeriod tmpObj_8 in prevPerData.PeriodsOfAtt10Values)
          {
            if (((att10b5_3.PeriodStart == tmpObj_8.PeriodStart) 
                        && (att10b5_3.PeriodEnd == tmpObj_8.PeriodEnd)))
            {
              atLeastOneEqualsPeriod_8 = true;
              // A mismatch adds an error on E10 whose text ends with the earlier value for that
              // period.
              if ((base.NullToZero(att10b5_3.E10) != base.NullToZero(tmpObj_8.PerValue)))
              {
                att10b5_3.AddPropertyError("E10", (("Znesek možne olajšave (stolpec 2) mora biti enak " +
                      (("znesku neizkoriščene olajšave " + "za isto obdobje priloge 10 prejšnjega obračuna: " +
                       tmpObj_8.PerValue)))), ErrorType.Critical);
              }
            }
          }
          if (((atLeastOneEqualsPeriod_8 == false) 
                      && (att10b5_3.E10 != null)
                      && (att10b5_3.PeriodStart != ddd.PeriodStart)))
          {
            att10b5_3.AddPropertyError("E10", "Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
          }
        }
      }
      
      if (((prevPerData.PeriodsOfAtt10Values == null)
                  || (prevPerData.PeriodsOfAtt10Values.Length == 0)))
      {
        // Only rows N1 to N3 count here, and this error goes on table B rather than on attachment
        // 10.
        if (((ddd.Att10.TableB.N3.E10 != null) 
                    || ((ddd.Att10.TableB.N2.E10 != null) 
                    || (ddd.Att10.TableB.N1.E10 != null))))
        {
          ddd.Att10.TableB.AddObjectError("Ni podatkov v prilogi 10 za preteklo obdobje obračuna", ErrorType.Critical);
        }
        
        // Returning here means the not-enclosed check below runs only when the earlier return has
        // attachment 10 values. This matches the else branches used for the other attachments.
        return;
      }
      
      // Unlike the no-data error above, this error is attached to attachment 10 itself rather than
      // to its table B.
      if (ddd.EnclosedAtt10 == false)
      {
        bool att08HasValue_4 = false;
        foreach (ValueInPeriod tmp_5 in prevPerData.PeriodsOfAtt10Values)
        {
          if ((base.NullToZero(tmp_5.PerValue) > 0))
          {
            att08HasValue_4 = true;
          }
        }
        if (att08HasValue_4)
        {
          ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni", ErrorType.Critical);
        }
      }
    }
  }
}
