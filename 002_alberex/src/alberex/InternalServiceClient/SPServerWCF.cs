using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace alberex.InternalServiceClient
{
    [Serializable]
    [DebuggerStepThrough]
    [DataContract(Name="UserOperationLog", Namespace="http://schemas.datacontract.org/2004/07/com.mellara.sqlite3")]
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    public class UserOperationLog : INotifyPropertyChanged, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private int DataSyncField;
        [OptionalField]
        private string DocMarkerField;
        [OptionalField]
        private int IDField;
        [OptionalField]
        private string LogMarkerField;
        [OptionalField]
        private string OptDetailField;
        [OptionalField]
        private string OptExceptionField;
        [OptionalField]
        private string OptTimeField;
        [OptionalField]
        private string OptTypeField;
        [OptionalField]
        private string SyncTimeField;
        [OptionalField]
        private string UserMarkerField;
        private PropertyChangedEventHandler propertyChangedHandler;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public int DataSync
        {
            get
            {
                return this.DataSyncField;
            }
            set
            {
                if (!this.DataSyncField.Equals(value))
                {
                    this.DataSyncField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(972));
                }
            }
        }

        [DataMember]
        public string DocMarker
        {
            get
            {
                return this.DocMarkerField;
            }
            set
            {
                if (!object.ReferenceEquals(this.DocMarkerField, value))
                {
                    this.DocMarkerField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(989));
                }
            }
        }

        [DataMember]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if (!this.IDField.Equals(value))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(659));
                }
            }
        }

        [DataMember]
        public string LogMarker
        {
            get
            {
                return this.LogMarkerField;
            }
            set
            {
                if (!object.ReferenceEquals(this.LogMarkerField, value))
                {
                    this.LogMarkerField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1008));
                }
            }
        }

        [DataMember]
        public string OptDetail
        {
            get
            {
                return this.OptDetailField;
            }
            set
            {
                if (!object.ReferenceEquals(this.OptDetailField, value))
                {
                    this.OptDetailField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1027));
                }
            }
        }

        [DataMember]
        public string OptException
        {
            get
            {
                return this.OptExceptionField;
            }
            set
            {
                if (!object.ReferenceEquals(this.OptExceptionField, value))
                {
                    this.OptExceptionField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1046));
                }
            }
        }

        [DataMember]
        public string OptTime
        {
            get
            {
                return this.OptTimeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.OptTimeField, value))
                {
                    this.OptTimeField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1071));
                }
            }
        }

        [DataMember]
        public string OptType
        {
            get
            {
                return this.OptTypeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.OptTypeField, value))
                {
                    this.OptTypeField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1086));
                }
            }
        }

        [DataMember]
        public string SyncTime
        {
            get
            {
                return this.SyncTimeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.SyncTimeField, value))
                {
                    this.SyncTimeField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(1101));
                }
            }
        }

        [DataMember]
        public string UserMarker
        {
            get
            {
                return this.UserMarkerField;
            }
            set
            {
                if (!object.ReferenceEquals(this.UserMarkerField, value))
                {
                    this.UserMarkerField = value;
                    this.RaisePropertyChanged(EmbeddedResources.StringPool.ReadString(248));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}

namespace EmbeddedResources
{
    internal class StreamDecoder
    {
        public StreamDecoder()
        {
        }

        internal static byte[] DecodeStream(Stream source)
        {
            byte num = (byte) source.ReadByte();
            byte[] buffer = new byte[(source.Length - 1L)];
            int num2 = source.Read(buffer, 0, buffer.Length);
            if ((num & 1) != 0)
            {
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                byte[] dst = new byte[8];
                Buffer.BlockCopy(buffer, 0, dst, 0, 8);
                provider.IV = dst;
                byte[] src = new byte[8];
                Buffer.BlockCopy(buffer, 8, src, 0, 8);
                bool flag = true;
                byte[] rgbKey = src;
                int index = 0;
                while (index < rgbKey.Length)
                {
                    byte num4 = rgbKey[index];
                    if (num4 != 0)
                    {
                        flag = false;
                        break;
                    }
                    index++;
                }
                if (flag)
                {
                    src = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                }
                provider.Key = src;
                buffer = provider.CreateDecryptor().TransformFinalBlock(buffer, 0x10, buffer.Length - 0x10);
            }
            if ((num & 2) != 0)
            {
                try
                {
                    MemoryStream stream = new MemoryStream(buffer);
                    DeflateStream stream2 = new DeflateStream(stream, CompressionMode.Decompress);
                    MemoryStream stream3 = new MemoryStream((int)stream.Length * 2);
                    int count = 0x3e8;
                    byte[] buffer2 = new byte[count];
                    while (true)
                    {
                        int num5 = stream2.Read(buffer2, 0, count);
                        if (num5 > 0)
                        {
                            stream3.Write(buffer2, 0, num5);
                        }
                        if (num5 < count)
                        {
                            break;
                        }
                    }
                    buffer = stream3.ToArray();
                }
                catch (Exception)
                {
                }
            }
            return buffer;
        }
    }

   
}

namespace alberex.InternalServiceClient
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class InternalServieClient : ClientBase<IInternalServie>, IInternalServie
    {
        public InternalServieClient()
        {
        }

        public InternalServieClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public InternalServieClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public InternalServieClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public InternalServieClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public string GetLocalToken()
        {
            return base.Channel.GetLocalToken();
        }

        public string ResetLocalToken()
        {
            return base.Channel.ResetLocalToken();
        }

        public com.mellara.global.User Login(string UserName, string HexPwd)
        {
            return base.Channel.Login(UserName, HexPwd);
        }

        public string GetExternalFunction(string strMenuName, string EncryptionMarker)
        {
            return base.Channel.GetExternalFunction(strMenuName, EncryptionMarker);
        }

        public string SyncTimeZone(float strTimeZone)
        {
            return base.Channel.SyncTimeZone(strTimeZone);
        }

        public string SyncLanguage(string strLanguage)
        {
            return base.Channel.SyncLanguage(strLanguage);
        }

        public EncryptionInfo GetAuthorEncryptionInfo(string strDocumentMarker, string EncryptionMarker)
        {
            return base.Channel.GetAuthorEncryptionInfo(strDocumentMarker, EncryptionMarker);
        }

        public string GetDispatchToken()
        {
            return base.Channel.GetDispatchToken();
        }

        public string GetServerStatus()
        {
            return base.Channel.GetServerStatus();
        }

        public EncryptionInfo EncryptDocument(DocumentEncryptionMsg objEncryptionMsg)
        {
            return base.Channel.EncryptDocument(objEncryptionMsg);
        }

        public string SyncEncryptDocument(string strEncryptionMarker)
        {
            return base.Channel.SyncEncryptDocument(strEncryptionMarker);
        }

        public object[] GetDocTemplate(string strExtName)
        {
            return base.Channel.GetDocTemplate(strExtName);
        }

        public ReaderAuthorization GetAuthorization(string strDocumentMarker, string strEncryptionMarker)
        {
            return base.Channel.GetAuthorization(strDocumentMarker, strEncryptionMarker);
        }

        public int SyncUserOptLog(UserOperationLog log)
        {
            return base.Channel.SyncUserOptLog(log);
        }

        public bool Logout(string strUserMarker, string strEncryptionToken)
        {
            return base.Channel.Logout(strUserMarker, strEncryptionToken);
        }

        public object[] GetRight(string strControlType)
        {
            return base.Channel.GetRight(strControlType);
        }

        public bool GetDocumentRight(string strDocument, string strControlType)
        {
            return base.Channel.GetDocumentRight(strDocument, strControlType);
        }

        public bool ReleaseDocumentRight(string DocumentMarker)
        {
            return base.Channel.ReleaseDocumentRight(DocumentMarker);
        }

        public bool SetDocumentRight(string DocumentMarker, string ControlType)
        {
            return base.Channel.SetDocumentRight(DocumentMarker, ControlType);
        }

        public com.mellara.global.UpgradeInfo GetUpgradeInfo()
        {
            return base.Channel.GetUpgradeInfo();
        }

        public bool CheckLoginStatus()
        {
            return base.Channel.CheckLoginStatus();
        }
    }
}
