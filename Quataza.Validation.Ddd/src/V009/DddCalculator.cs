/*
 * Fills two values on the return. In the frontend of the AppTypeEnum.FrontEnd build, when it runs as
 * a ClickOnce deployment, it stamps the installed version into the program signature. When the
 * return uses the Normirani expense type, it looks up the standard expense rate that applies on a
 * chosen date.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.Classes.Ddd.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V009
{
  public class DddCalculator : Calculator
  {
    protected override void CalculateInternal()
    {
      Root Root = (Root)base.Root;     //Root is a DataSet class defined in the Quataza.Classes.Ddd

      DDD_DDD Ddd = Root.Envelope.Body.DDD_DDD;

      // CurrentDeployment may only be read when IsNetworkDeployed is true, so that test must come
      // before the read below.
      if (Config.AppType == AppTypeEnum.FrontEnd
        && System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
        && ValidationMode == ValidationMode.FrontEnd)
      {
        try
        {

          System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
          Ddd.ProgramSignature = "Quataza Fineus verzija " + ad.CurrentVersion.ToString();

        }
        catch (System.Exception)
        {
          Ddd.ProgramSignature = "Quataza Fineus verzija neznana";
        }
      }

      if (Ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Normirani)
      {
        // The default DateTime is always replaced in one of the branches below.
        DateTime featureDateTime = new DateTime();
        if (Config.AppType == AppTypeEnum.BackEnd)
        {
          // Only the Eg app type uses the date the return was received. It falls back to today
          // when that date is missing, and all other app types always use today.
          if (Root.MetaData.ReceivedOn != null)
          {
            featureDateTime = (DateTime)Root.MetaData.ReceivedOn;
          }
          else
          {
            featureDateTime = DateTime.Today;
          }
        }
        else
        {
          featureDateTime = DateTime.Today;
        }

        // This drops the time of day, so the rate lookup works only with the calendar date. That
        // matters for ReceivedOn, which may include a time.
        featureDateTime = new DateTime(featureDateTime.Year, featureDateTime.Month, featureDateTime.Day);

        Ddd.NormRate = NormRateLoader.GetNormRate(FormTypeEnum.Ddd, Ddd.PeriodStart, featureDateTime);

      }
    }
  }
}
