/*
 * Three exclusive modes with implicit int values zero, one and two.
 */
namespace Quataza.UI.Ddd.Forms
{
   public enum NaturalTaxSubjectsShowModeEnum
   {
      /// <summary>
      /// Being zero, Normal is any unassigned field's default.
      /// </summary>
      Normal,
      New,
      Open
   }
}
