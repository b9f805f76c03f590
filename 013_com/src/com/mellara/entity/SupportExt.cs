/*
 * Builds one string by joining eight string-table entries in a fixed order. GetFilter rebuilds it
 * on every call and reads no instance state.
 */
namespace com.mellara.entity
{
	using System.Text;
	public class SupportExt
	{
		string contentType = string.Empty;
		public SupportExt(
			)
		{
		}
		public string GetFilter(
			)
		{
			string filter = string.Empty;
			filter += App.StringTable.GetString(325);
			filter += App.StringTable.GetString(1351);
			filter += App.StringTable.GetString(1643);
			filter += App.StringTable.GetString(1773);
			filter += App.StringTable.GetString(1971);
			filter += App.StringTable.GetString(2155);
			filter += App.StringTable.GetString(2465);
			filter += App.StringTable.GetString(2795);
			return filter;
		}
	}
}
