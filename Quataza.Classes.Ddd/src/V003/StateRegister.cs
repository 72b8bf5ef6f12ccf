/*
 * Country codes that mark a taxpayer as resident in the tax subject's activity history.
 */
namespace Quataza.Classes.Ddd.V003
{
    public static class StateRegister
    {
        public const string DomesticaCountryCode = "000";
        public const string ResidentCountryCode = "999";
        public const string SloveniaCountryCode = "705";
        public const string BlankCountryCode = "   ";
    }
}
