/*
 * Builds one operation log record per instance, with a fresh GUID, the construction timestamp and
 * the current user, and then sends it through InternalServiceClient. The public methods only set
 * the type, detail and optional exception text, and then call SynUserOperationLog.
 * RightController.LastLog and lLastLogTime are shared by all instances and decide whether a record
 * is sent. Every call on one instance reuses the same LogMarker and OptTime.
 */
using System;
using com.mellara.entity;
using com.mellara.common;
using com.mellara.rightcontrol;
using com.mellara.adaptor;
using com.mellara.@global;

namespace com.mellara.common
{
    public class SyncUserOperationLog
    {
        com.mellara.entity.UserOperationLog userOperationLog = new com.mellara.entity.UserOperationLog();
        string strFilePath = string.Empty;

        public SyncUserOperationLog(string DocMarker, string FilePath)
        {
            this.userOperationLog.DocMarker = DocMarker;
            this.userOperationLog.LogMarker = System.Guid.NewGuid().ToString();
            // The time is fixed when the object is built, not when the record is sent.
            this.userOperationLog.OptTime = TimeTool.CurrentTimeStamp().ToString();
            this.userOperationLog.UserMarker = User.GetInstance().usermarker;
            
            this.strFilePath = FilePath;

        }

        private void SynUserOperationLog()
        {
            // A record whose detail matches the last sent record is dropped whatever the elapsed
            // time.
            if (this.userOperationLog.OptDetail != RightController.LastLog.OptDetail)
            {
                long delta = TimeTool.CurrentTimeStamp() - RightController.lLastLogTime;
                long deltaLimit = 2000;
                // A different detail is also dropped inside the window. If the last send was at
                // 10000 and now is 11500, the delta is 1500 and nothing is sent; at 12001 the
                // delta is 2001 and the record goes out.
                if (delta <= deltaLimit)
                {
                    //skip logging within 2 seconds of the last log.
                    return;
                }
                // Without a document marker nothing is sent, and the last-log state is left as it
                // was, so the next record is not held back by this one.
                if (this.userOperationLog.DocMarker != string.Empty)
                {
                    InternalServiceClient isc = new InternalServiceClient();
                    isc.SyncUserOptLog(this.userOperationLog);

                    // The window and the duplicate check restart only from records that were
                    // actually sent.
                    RightController.LastLog = this.userOperationLog;
                    RightController.lLastLogTime = TimeTool.CurrentTimeStamp();
                }
            }

        }

        public void CloseDocument()
        {
            this.userOperationLog.OptType = "操作文书";
            this.userOperationLog.OptDetail = "关闭" + this.strFilePath;


            SynUserOperationLog();
        }

        public void PermittedRead()
        {
            this.userOperationLog.OptType = "读";
            this.userOperationLog.OptDetail = "读取" + this.strFilePath;

            SynUserOperationLog();
        }

        public void RejectRead()
        {
            // Uses the three-argument overload so the refusal reason lands in OptException.
            CustomerizedOpt("读", "尝试读取" + this.strFilePath, "没有权限打开阅读");
        }


        public void CustomerizedOpt(string OptType, string OptDetail)
        {
            this.userOperationLog.OptType = OptType;
            this.userOperationLog.OptDetail = OptDetail;

            SynUserOperationLog();

        }

        public void CustomerizedOpt(string OptType, string OptDetail, string OptException)
        {
            this.userOperationLog.OptType = OptType;
            this.userOperationLog.OptDetail = OptDetail;
            this.userOperationLog.OptException = OptException;

            SynUserOperationLog();
        }

        public void PermittedPrint()
        {
            CustomerizedOpt("打印", "打印文书");
        }

        public void RejectPrint()
        {
            CustomerizedOpt("打印", "尝试在特定权限数下打印文书", "没有打印权限");
        }

        public void PermittedClipboard()
        {
            CustomerizedOpt("复制", "复制文书");
        }

        public void RejectClipboard()
        {
            CustomerizedOpt("复制", "尝试复制文书", "没有复制权限");
        }

        public void PermittedScreenCapture()
        {
            CustomerizedOpt("截屏", "截取全屏");
        }

        public void RejectScreenCapture()
        {
            CustomerizedOpt("截屏", "尝试在特定权限下截图", "没有截屏权限");
        }



    }




}
