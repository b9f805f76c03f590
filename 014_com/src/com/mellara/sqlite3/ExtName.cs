/*
 * Plain record; GetAllExtName fills only m_ExtName and m_CDocumentTemplate.
 */
namespace com.mellara.sqlite3
{
	public class ExtName
	{
		public int m_ExtNameID;

		public string m_ExtName;

		public string m_ExtNameMarker;

		public string m_CDocumentTemplate;

		public string m_OperationVersion;
	}
}
