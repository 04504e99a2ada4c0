-- Storage database version 2: decoded values, one row per key of a group.
-- Keys compare without regard to case (collation utf8mb4_general_ci).
-- No statement here may leave a warning (Connector/NET 6.9 fails on warnings).
CREATE TABLE DecodeDataDetails (
  GroupId VARCHAR(100) NOT NULL,
  DecodeKey VARCHAR(255) NOT NULL,
  DecodedData TEXT NULL,
  PRIMARY KEY (GroupId, DecodeKey),
  CONSTRAINT FK_DecodeDataDetails_DecodeDataGroup FOREIGN KEY (GroupId) REFERENCES DecodeDataGroup (GroupId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

INSERT INTO VersionInfo (DbVersion, UpdateTime) VALUES (2, NOW());
