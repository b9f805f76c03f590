/*
 * Plain record for one user operation log entry. The string fields start empty rather than null,
 * and the two int fields start at 0.
 */
namespace com.mellara.WSClient
{
	public class UserOperationLog
	{
		public int ID;
		public string OptTime = string.Empty;
		public string OptType = string.Empty;
		public string DocMarker = string.Empty;
		public string OptDetail = string.Empty;
		public string OptException = string.Empty;
		public string LogMarker = string.Empty;
		public string UserMarker = string.Empty;
		public string SyncTime = string.Empty;
		public int DataSync;
		public UserOperationLog(
			)
		{
		}
	}
}
