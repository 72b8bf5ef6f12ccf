/*
 * Five interest types, used with the member names as they stand.
 */
namespace Quataza.Common.Enumerators
{
    public enum InterestsTypesEnum
    {
        B_114,C_87,D_55,E_140a,F_95
    }
}
