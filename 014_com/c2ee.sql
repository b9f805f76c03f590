-- Local database of com.mellara.sqlite3.StorageMonitor (c2ee.db): the tables and columns its statements use.
CREATE TABLE DocumentControl (DocumentMarker TEXT, VisitTime INTEGER, ControlType TEXT, Status INTEGER);
CREATE TABLE OwnerDocument (DocumentMarker TEXT, UserMarker TEXT, EncryptionKey TEXT, DocumentType TEXT, EncryptionType TEXT, EncryptionVersion TEXT);
CREATE TABLE AuthorInfo (UserMarker TEXT);
CREATE TABLE ReaderInfo (UserMarker TEXT);
CREATE TABLE ReaderAuthorization (ID INTEGER PRIMARY KEY AUTOINCREMENT, PermissionRead INTEGER, PermissionClipboard INTEGER, PermissionScreenCapture INTEGER, PermissionModify INTEGER, PermissionPrint INTEGER, DocumentMarker TEXT, EncryptionKey TEXT, EncryptionType TEXT, EncryptionVersion TEXT, OperationDateTime TEXT, OperationType TEXT, ExpireTo INTEGER, ValidFrom INTEGER, UserMarker TEXT, ReaderMarker TEXT, AuthorFirstName TEXT, AuthorLastName TEXT, AuthorizationMarker TEXT);
