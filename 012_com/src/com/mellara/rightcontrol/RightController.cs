/*
 * Passes a reader's missing rights to the internal service. For a non-author, each of the
 * clipboard, screen capture and print permissions that equals 0 becomes one SetDocumentRight call
 * keyed by the document marker.
 */
using System;
using System.Runtime.InteropServices;
using com.mellara.adaptor;
using com.mellara.entity;
using EmbeddedResources;

namespace com.mellara.rightcontrol
{
	public class RightController
	{
		[DllImport("user32.dll")]
		public static extern int SetClipboardViewer(int hWndViewer);

		[DllImport("user32.dll")]
		public static extern bool ChangeClipboardChain(IntPtr hWndResume, IntPtr hWndNext);

		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int nMsg, IntPtr wParam, IntPtr lParam);

		public RightController()
		{
		}

		public static void SetDocumentRight(Metadata metadata)
		{
			// Authors get no restrictions, and no service client is created for them.
			if (metadata.IsAuthor)
			{
				return;
			}
			InternalServiceClient internalServiceClient = new InternalServiceClient();
			if (metadata.ReaderAuth.PermissionClipboard == 0)
			{
				// The three checks are independent, so a reader with all three permissions at 0
				// triggers three calls.
				internalServiceClient.SetDocumentRight(metadata.strDocumentMarker, StringTable.DecodeString(1));
			}
			if (metadata.ReaderAuth.PermissionScreenCapture == 0)
			{
				internalServiceClient.SetDocumentRight(metadata.strDocumentMarker, StringTable.DecodeString(20));
			}
			if (metadata.ReaderAuth.PermissionPrint == 0)
			{
				internalServiceClient.SetDocumentRight(metadata.strDocumentMarker, StringTable.DecodeString(47));
			}
		}

		public static UserOperationLog LastLog = new UserOperationLog();

		public static long lLastLogTime = 0L;

		public IntPtr hNextClipboardViewer;
	}
}
