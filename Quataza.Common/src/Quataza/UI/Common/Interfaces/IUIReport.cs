/*
 * Declares a UI-facing report that exposes its IReport, a description and an optional control,
 * plus nullable age and install-time settings.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Common.Reports.Interfaces;

namespace Quataza.UI.Common.Interfaces
{
    public interface IUIReport
    {
        IReport Report { get; }
        void ShowUrgentMessagesToUser();

        bool HasReportControl { get; }
        IUIReportControl GetReportControl();

        string Description { get; }
        int? MaxHoursOld { get; set; }

        DateTime? InstalledOn { get; set; }
    }
}
