/*
 * Casts the root to the V007 Root and reads its DDD_DDD body, but sets no values from it.
 */
namespace Quataza.Validation.Ddd.V007
{
  using Quataza.Common.Interfaces;
  using Quataza.Classes.Ddd.V007;
  
  internal class PrefilledValuesSetter : IPrefilledValuesSetter
  {
    
    public void PrefillValues(IRoot rootInt)
    {
      Root root = ((Root)(rootInt));
      DDD_DDD _DDD_ = root.Envelope.Body.DDD_DDD;    
    }
  }
}
