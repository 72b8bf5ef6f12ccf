/*
 * Holds one process-wide instance of each of three external data manager interfaces in static
 * fields, exposed through plain get/set properties. Nothing here creates them, so something must
 * assign each one before it is used.
 */
namespace Quataza.Common
{
    using Quataza.Common.Interfaces;

    public static class ExternalDataControler
    {
        private static IRdzfoManager _rdzfoDataManager;

        private static IEeofManager _eeofDataManager;

        private static INormManager _normDataManager;
        
        /// <summary>
        /// Returns null until assigned; a later assignment replaces the instance for every caller
        /// in the application domain.
        /// </summary>
        public static IRdzfoManager RdzfoDataManager
        {
            get
            {
                return _rdzfoDataManager;
            }
            set
            {
                _rdzfoDataManager = value;
            }
        }

        public static IEeofManager EeofDataManager
        {
            get
            {
                return _eeofDataManager;
            }
            set
            {
                _eeofDataManager = value;
            }
        }

        public static INormManager NormDataManager
        {
            get
            {
                return _normDataManager;
            }
            set
            {
                _normDataManager = value;
            }
        }
    }
}
