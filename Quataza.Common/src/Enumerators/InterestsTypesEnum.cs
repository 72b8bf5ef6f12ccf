namespace Quataza.Common.Enumerators
{
    /// <summary>
    /// Interest types.
    /// </summary>
    public enum InterestsTypesEnum
    {
        B_114,C_87,D_55,E_140a,F_95,
        StatutarnaObrestna55Samop = D_55, ZDavP2_55clen = D_55, StatutarnaObrestna = E_140a, ZDavP2_140aClen = E_140a
    }
}
