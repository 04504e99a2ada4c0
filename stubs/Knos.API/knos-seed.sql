-- Sample content of the stand-in store for a manual run (after knos-store.sql): one user, two classes and their
-- attributes. The Object columns of these attributes are added by the client; publications come from uploads.
INSERT OR IGNORE INTO Users (UserName, Password) VALUES ('knos', 'knos');
INSERT OR IGNORE INTO Class (IdClass, ClassName, ClassDescr, Enabled) VALUES (4803, 'FATTURE_PA', 'Fatture PA', 1);
INSERT OR IGNORE INTO Class (IdClass, ClassName, ClassDescr, Enabled) VALUES (4900, 'FORNITORI', 'Anagrafica fornitori', 1);
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Azienda', 'varchar_1', 'Azienda', 'knosTEXT');
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Numero documento', 'varchar_2', 'Numero documento', 'knosTEXT');
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Periodo di imposta', 'int_3', 'Periodo di imposta', 'knosINTEGER');
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Data documento', 'datetime_4', 'Data documento', 'knosDATETIME');
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Importo', 'float_5', 'Importo', 'knosDOUBLE');
INSERT OR IGNORE INTO Attribute VALUES (4803, 'Fornitore', 'mv_6', 'Fornitore', 'knosMV_OBJECTIDS');
INSERT OR IGNORE INTO Attribute VALUES (4900, 'Partita IVA', 'varchar_7', 'Partita IVA', 'knosTEXT');
INSERT OR IGNORE INTO Attribute VALUES (4900, 'Ragione sociale', 'varchar_8', 'Ragione sociale', 'knosTEXT');
