/*
 * Turns command strings into browser launches. ExternalURICommand checks the command against the
 * MsgDef constants in turn and calls the matching Open method. Most of these methods go through
 * CallExternalAction. It needs a window with a fixed title to be open, asks InfoHubServices for a
 * URI built from the action and parameter, and launches that URI only if it passes the checks.
 * OpenPageHelp and OpenPageSupport start their pages directly. Every failure inside
 * CallExternalAction is swallowed, so callers never learn whether a page opened.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;


using System.Diagnostics;


namespace com.mellara.application
{
  public class ExternalURI
  {
    #region
    
    /// <summary>
    /// With a null class name, FindWindow matches a top-level window of any class whose title is
    /// exactly the given text, and returns zero if there is none.
    /// </summary>
    [DllImport("User32.dll", SetLastError = false)]
    static extern IntPtr FindWindow(string lpClassName, string lpWindowName) ;
    /// <summary>
    /// Shared by all calls and overwritten on every CallExternalAction; it serves only the presence
    /// check that follows.
    /// </summary>
    private static IntPtr Handle = new System.IntPtr(0);

    /// <summary>
    /// Nothing happens if the titled window is absent, if the service call throws, or if the
    /// returned string is not an acceptable URI.
    /// </summary>
    private static void CallExternalAction(string actionName, string Parameter)
    {
      
      Handle = FindWindow(null, "MELLARA Info");

      if(Handle == System.IntPtr.Zero)
      {
        return;
      }
      
      string strPipeOperation = string.Empty;
      try
      {
        InternalServices.Office.InfoHubServices ifh = new InternalServices.Office.InfoHubServices();
        strPipeOperation = ifh.GetProcessURI(actionName, Parameter);
      }
      catch (Exception e)
      {
        return;
      }

      try
      {
        // Returned strings of five characters or fewer are ignored without being parsed, and an
        // empty result from the service lands here.
        if (strPipeOperation.Length > 5)
        {
          Uri processUri;
          // Only absolute http or https URIs are launched, so a file path or any other scheme that
          // the service returns is dropped.
          if (Uri.TryCreate(strPipeOperation, UriKind.Absolute, out processUri) &&
              (processUri.Scheme == Uri.UriSchemeHttp || processUri.Scheme == Uri.UriSchemeHttps))
          {
            Process.Start(processUri.AbsoluteUri);
          }
        }
      }
      catch (Exception ee)
      {
      }
    }
    public static void OpenReportMostFavorite()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenReportAuthorization()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenPageContact()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenReportDocument()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    
    /// <summary>
    /// Unlike the service-routed methods, this opens even when the titled window is absent.
    /// </summary>
    public static void OpenPageHelp()
    {
      Process.Start("http://idvasoffice.com/help2020");
    }
    public static void OpenPageSupport()
    {
      Process.Start("http://idvasoffice.com/support");
    }
    public static void OpenFunctionAuthorization(string strParameter)
    {
      CallExternalAction("http://mellara.com/a/page/idvasintegration/v5devadmin/licenseauthorize.php", strParameter);
    }
    public static void OpenHomepage()
    {
      CallExternalAction("http://idvasoffice.com", string.Empty);
    }
    public static void OpenReportContact()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenOptionMyLicense()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenOptionMyOrder()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenFunctionPurchase()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenFunctionInvite()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }
    public static void OpenFunctionInputLicense()
    {
      CallExternalAction("http://mellara.com/redirect.php?m=1559784", string.Empty);
    }               

    /// <summary>
    /// Returns true whenever a branch matched, even if CallExternalAction then did nothing; false
    /// means only that the command was not recognised.
    /// </summary>
    public static bool ExternalURICommand(string strCommard, string Parameter)
    {
      // This is the only branch that forwards Parameter; every other action ignores it.
      if(strCommard == com.mellara.global.MsgDef.OpenFunctionAuthorization)
      {
        OpenFunctionAuthorization(Parameter);
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenFunctionInputLicense)
      {
        OpenFunctionInputLicense();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenFunctionInvite)
      {
        OpenFunctionInvite();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenFunctionPurchase)
      {
        OpenFunctionPurchase();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenHomepage)
      {
        OpenHomepage();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenOptionMyLicense)
      {
        OpenOptionMyLicense();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenOptionMyOrder)
      {
        OpenOptionMyOrder();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenPageContact)
      {
        OpenPageContact();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenPageHelp)
      {
        OpenPageHelp();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenPageSupport)
      {
        OpenPageSupport();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenReportAuthorization)
      {
        OpenReportAuthorization();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenReportContact)
      {
        OpenReportContact();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenReportDocument)
      {
        OpenReportDocument();
      }
      else if(strCommard == com.mellara.global.MsgDef.OpenReportMostFavorite)
      {
        OpenReportMostFavorite();
      }
      else
      {
        return false;
      }
      
      return true;
    
    }
    #endregion
  }
}
