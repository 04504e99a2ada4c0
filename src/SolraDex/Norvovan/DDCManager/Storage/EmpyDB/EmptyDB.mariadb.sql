-- Empty storage database for a MariaDB/MySQL server (counterpart of the LocalDB EmptyDB.mdf):
-- only the VersionInfo table, with no rows. StorageUpdateService then runs
-- SQL/update_000_to_001.sql, update_001_to_002.sql ... in order.
-- Run it once in the database named by the storage settings, e.g.
--   mariadb ddcstorage < EmptyDB.mariadb.sql
CREATE TABLE VersionInfo (
  DbVersion INT NOT NULL,
  UpdateTime DATETIME NOT NULL,
  PRIMARY KEY (DbVersion)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;
