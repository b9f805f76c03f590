using System;
using System.Data.SQLite;
using System.IO;
using com.mellara.sqlite3;
using Xunit;

// StorageMonitor on a temporary database made from the schema shipped with 014 (c2ee.sql).
public class StorageMonitorTest : IDisposable
{
    readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    readonly StorageMonitor monitor = new StorageMonitor();

    public StorageMonitorTest()
    {
        string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(StorageMonitorTest).Assembly.Location), "c2ee.sql"));
        using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
        {
            connection.Open();
            new SQLiteCommand(schema, connection).ExecuteNonQuery();
        }
        monitor.SetFilePath(path);
        monitor.OpenConnection();
    }

    public void Dispose()
    {
        monitor.CloseConnection();
        File.Delete(path);
    }

    // InternalService.SetDocumentRight / GetDocumentRight / GetRight / ReleaseDocumentRight.
    // AddDocumentControl stores the control type in lower case, so it is looked up in lower case.
    [Fact]
    public void DocumentControlIsFoundByItsTypeUntilReleased()
    {
        Assert.Equal(1, monitor.AddDocumentControl("doc-1", 1700000000, "print", 1));
        Assert.Equal("DocumentExit", monitor.GetDocumentControl("doc-1", "print"));
        Assert.Equal("DocumentNotExit", monitor.GetDocumentControl("doc-1", "clipboard"));
        Assert.Equal(new object[] { "doc-1" }, monitor.GetDocumentControl("print").ToArray());
        Assert.Equal(1, monitor.DeleteDocumentControl("doc-1"));
        Assert.Equal("DocumentNotExit", monitor.GetDocumentControl("doc-1", "print"));
        Assert.Empty(monitor.GetDocumentControl("print"));
    }

    // InternalService.EncryptDocument stores the key; GetAuthorEncryptionInfo and DaemonPolling read it back.
    [Fact]
    public void OwnerDocumentKeyIsReturnedForItsOwnerOnly()
    {
        Assert.Equal(1, monitor.InsertOwnerDocument("doc-1", "owner-1", "key-1", ".docx", "1", "2"));
        Assert.Equal("key-1", monitor.GetOwnerDocumentKey("owner-1", "doc-1"));
        Assert.Equal("", monitor.GetOwnerDocumentKey("reader-1", "doc-1"));
    }

    // DaemonPolling.InsertAuthorizationToLocalDB: looked up, inserted and deleted by authorization marker.
    [Fact]
    public void ReaderAuthorizationIsFoundByMarkerUntilDeleted()
    {
        ReaderAuthorization authorization = new ReaderAuthorization();
        authorization.AuthorizationMarker = "auth-1";
        authorization.DocumentMarker = "doc-1";
        authorization.OwnerMarker = "owner-1";
        authorization.ReaderMarker = "reader-1";
        authorization.EncryptionKey = "key-1";
        authorization.PermissionRead = 1;
        authorization.ValidFrom = 1700000000;
        authorization.ExpireTo = 1800000000;
        Assert.Empty(monitor.GetAuthorization("auth-1"));
        Assert.Equal(1, monitor.InsertAuthorization(authorization));

        ReaderAuthorization stored = (ReaderAuthorization)Assert.Single(monitor.GetAuthorization("auth-1"));
        Assert.Equal("owner-1", stored.OwnerMarker);
        Assert.Equal("reader-1", stored.ReaderMarker);
        Assert.Equal("key-1", stored.EncryptionKey);
        Assert.Equal(1, stored.PermissionRead);
        Assert.Equal(1700000000, stored.ValidFrom);
        Assert.Equal(1800000000, stored.ExpireTo);
        Assert.Empty(monitor.GetAuthorization("auth-2"));

        Assert.Equal(1, monitor.DeleteAuthorization("auth-1"));
        Assert.Empty(monitor.GetAuthorization("auth-1"));
    }

    // A failed query (here on a table the database lacks) closes the shared connection, so the next call still works.
    [Fact]
    public void FailedQueryLeavesTheNextCallWorking()
    {
        using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
        {
            connection.Open();
            new SQLiteCommand("drop table OwnerDocument", connection).ExecuteNonQuery();
        }
        Assert.Equal("", monitor.GetOwnerDocumentKey("owner-1", "doc-1"));
        Assert.Equal(1, monitor.AddDocumentControl("doc-1", 1700000000, "print", 1));
    }
}
