/*
 * Records one opened file: the application object, the original and temporary paths, the metadata,
 * and the title found when it was opened.
 */
namespace com.mellara.entity
{
	public class OfficeApp
	{
		public object objApp = new object();

		public string strOfficeType = string.Empty;

		public string strFilePath = string.Empty;

		public string strTempFilePath = string.Empty;

		public OfficeMetadata metadata = new OfficeMetadata();

		public string PresTitle = string.Empty;
	}
}
