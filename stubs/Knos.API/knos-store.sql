-- Stand-in store of the document system (see KnosStore.cs): the tables its client library reads and writes.
-- Object gets one column per attribute (varchar_N, text_N, int_N, smallint_N, float_N, datetime_N): the client adds
-- the columns of the attributes defined in Attribute when it opens the store.
CREATE TABLE IF NOT EXISTS Users (IdUser INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT NOT NULL UNIQUE COLLATE NOCASE, Password TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS Class (IdClass INTEGER PRIMARY KEY, ClassName TEXT NOT NULL, ClassDescr TEXT, Enabled INTEGER NOT NULL DEFAULT 1);
-- DataType: a member name of EnumKnosDataType (knosTEXT, knosINTEGER, knosDOUBLE, knosDATETIME, knosBIT, knosMV_OBJECTIDS, ...)
CREATE TABLE IF NOT EXISTS Attribute (IdClass INTEGER NOT NULL, AttrName TEXT NOT NULL, ColumnName TEXT NOT NULL, AttrDescr TEXT, DataType TEXT NOT NULL, PRIMARY KEY (IdClass, AttrName));
-- TokenCS: -1 = to be sent to preservation, < -1 = -(PdI id) once sent; RemoteCS: 0 none, 1 waiting, 2 accepted, 101 refused, 102 cancelled
CREATE TABLE IF NOT EXISTS Object (IdObject INTEGER PRIMARY KEY AUTOINCREMENT, IdClass INTEGER NOT NULL, Title TEXT, TokenCS INTEGER NOT NULL DEFAULT 0, RemoteCS INTEGER NOT NULL DEFAULT 0);
CREATE VIEW IF NOT EXISTS Object_Index AS SELECT * FROM Object;
CREATE TABLE IF NOT EXISTS ObjectLink (IdObject INTEGER NOT NULL, ColumnName TEXT NOT NULL, LinkedIdObject INTEGER NOT NULL);
-- DataFileName: where the file is kept, under the folder "files" beside the store
CREATE TABLE IF NOT EXISTS Document (IdDoc INTEGER PRIMARY KEY AUTOINCREMENT, IdObject INTEGER NOT NULL, FileName TEXT NOT NULL, DataFileName TEXT NOT NULL, FileProp1 TEXT, FileType TEXT, TokenCS INTEGER NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS RemoteCS_Errors (IdError INTEGER PRIMARY KEY AUTOINCREMENT, IdObject INTEGER NOT NULL, ErrorMessage TEXT, Date TEXT NOT NULL);
