/*
 * Holds upgrade details as strings: a comment, version compatibility, a download URL and the
 * version to download.
 */
namespace com.mellara.global
{
	public class UpgradeInfo
	{
		public UpgradeInfo()
		{
		}

		public string comment = string.Empty;

		public string versionCompatibility = string.Empty;

		public string downloadURL = string.Empty;

		public string versionDownload = string.Empty;
	}
}
