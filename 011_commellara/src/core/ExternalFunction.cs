/*
 * Builds a local service address for a named reader function. It first asks the web-service client
 * for a dispatch token, using the singleton user's marker and token. It then places that token in
 * a loopback base address and appends a fixed path chosen by the function name. Nothing is kept
 * between calls.
 */
using System;

namespace com.mellara.core
{
    public class ExternalFunction
    {
        public ExternalFunction()
        {
        }

        /// <summary>
        /// The token request happens before the name is checked, so an unrecognised name still
        /// makes a service call and then returns an empty string.
        /// </summary>
        public static string CallExternalByBrowser(string strFunction, string DocMarker)
        {
            com.mellara.WSClient.WSClient ws = new com.mellara.WSClient.WSClient();
            String strToken = ws.GetFunctionDispatchToken(global::com.mellara.global.User.GetInstance().usermarker,
                                                          global::com.mellara.global.User.GetInstance().token);
            String strRet = "";
            // The base is the loopback host, then the token segment, then a fixed "MS" segment; a
            // token "T" gives ".../svc/T/MS" before the function path is added.
            strRet = "http://127.0.0.1/svc/"+strToken+"/MS";
             #region

            // Names are compared exactly and case-sensitively, so "AddBookmark" falls through to
            // the empty-string branch.
            if ("addbookmark" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.addbookmark";

            }
            else if ("delbookmark" == strFunction)
            {
                strRet += "/annoshow/bkmkpanel/annoshow.function.deletebookmark";
            }
            else if ("getbookmarkdetail" == strFunction)
            {
                strRet += "/annoshow/bkmkpanel/annoshow.function.getbookmarkdetail";
            }
            else if ("updatebookmark" == strFunction)
            {
                strRet += "/annoshow/bkmkpanel/annoshow.function.updatebookmark";
            }
            else if ("getchapter" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.getchapter";
            }
            else if ("sendcardmessage" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.sendcardmessage";
            }
            else if ("createnote" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.createnote";
            }
            else if ("updatenote" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.updatenote";
            }

            else if ("getnote" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.getnote";
            }
            else if ("deletenote" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.deletenote";
            }
            else if ("getselectionchapters" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.getselectionchapters";
            }
            else if ("getselectionsection" == strFunction)
            {
                // This is the only branch that uses DocMarker. It is appended directly after
                // "getsection" with no separator, and the literal DOCUMENT_MARKER segment is left
                // as written; DocMarker "D1" ends the path in "annoshow.document.getsectionD1".
                strRet = strRet +"/annoshow/document/DOCUMENT_MARKER/annoshow.document.getsection" + DocMarker;
            }
            else if ("searchs" == strFunction)
            {
                // The key is "searchs", while the path segment is "search".
                strRet += "/annoshow/document/annoshow.help.search";
            }
            else if ("auth" == strFunction)
            {
                strRet += "/annoshow/document/annoshow.help.auth";
            }
            else
            {
                // An empty result marks an unknown function name.
                strRet = "";
            }
            #endregion
            return strRet;

        }

        



    }
}
