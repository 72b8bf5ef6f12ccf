/*
 * Extra validation input set at construction: a PDU flag that can change later and a community
 * code that cannot.
 */
namespace Quataza.Common
{
	public class ValidationExtraData
	{
		private bool _isPDU;
		private string _communityCode;
	



		public ValidationExtraData(bool isPDU, string communityCode)
		{
			_isPDU = isPDU;
			_communityCode = communityCode;
		}

		
		public bool IsPDU
		{
			get
			{
				return _isPDU;
			}
			set
			{
				_isPDU = value;
			}
		}
		
		public string CommunityCode
		{
			get
			{
				return _communityCode;
			}
		}
	
	
	}
}
