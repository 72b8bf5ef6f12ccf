/*
 * Abstract base for IUIReport implementations: it stores two optional settings, MaxHoursOld and
 * InstalledOn, both null until set, and leaves the report, its control, the description and the
 * urgent-message display to subclasses.
 */
using System;
using Quataza.UI.Common.Interfaces;
using Quataza.Common.Reports.Interfaces;

namespace Quataza.Common.Reports
{
    public abstract class UIReportBase : IUIReport
    {
        /// <summary>
        /// Če je prazno, se možnost uporabe tega reporta ne bo upoštevala
        /// </summary>
        public abstract IReport Report
        {
            get;
        }

        private int? _maxHoursOld = null;

        public int? MaxHoursOld
        {
            get { return _maxHoursOld; }
            set { _maxHoursOld = value; }
        }

        private DateTime? _installedOn = null;

        public DateTime? InstalledOn
        {
            get { return _installedOn; }
            set { _installedOn = value; }
        }

        public abstract void ShowUrgentMessagesToUser();
        public abstract bool HasReportControl { get; }
        public abstract Quataza.Common.Interfaces.IUIReportControl GetReportControl();
        public abstract string Description { get; }
    }
}
