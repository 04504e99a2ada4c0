-- Storage database version 1: decoding groups.
-- Keys compare without regard to case (collation utf8mb4_general_ci).
-- No statement here may leave a warning (Connector/NET 6.9 fails on warnings).
CREATE TABLE DecodeDataGroup (
  GroupId VARCHAR(100) NOT NULL,
  Description VARCHAR(255) NULL,
  PRIMARY KEY (GroupId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT INTO VersionInfo (DbVersion, UpdateTime) VALUES (1, NOW());
