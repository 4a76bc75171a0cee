-- Stand-in for what GP itself keeps in each company database: the system database name, the
-- import table that GP's front end makes for ImportStatements (a global temporary table, which
-- SQL Server finds in tempdb whatever database names it; here a view onto stubs/gp-tempdb.sql),
-- and GP's generated zDP_ procedures (first, next, delete) for NCABR001. A null bound is open.
CREATE TABLE [SY00100] (
  [DBNAME] char(15) NOT NULL
);
INSERT INTO [SY00100] VALUES ('DYNAMICS');

CREATE VIEW [NC_Import_TEMP] AS SELECT * FROM [tempdb].[NC_Import_TEMP];

CREATE PROCEDURE [zDP_NCABR001F_1] (IN [@BANKID_RS] char(15), IN [@BANKID_RE] char(15))
  SELECT * FROM [NCABR001]
  WHERE ([@BANKID_RS] IS NULL OR [BANKID] >= [@BANKID_RS])
    AND ([@BANKID_RE] IS NULL OR [BANKID] <= [@BANKID_RE])
  ORDER BY [BANKID];

CREATE PROCEDURE [zDP_NCABR001N_1] (IN [@BS] int, IN [@BANKID] char(15),
                                    IN [@BANKID_RS] char(15), IN [@BANKID_RE] char(15))
  SELECT * FROM [NCABR001]
  WHERE [BANKID] > [@BANKID]
    AND ([@BANKID_RS] IS NULL OR [BANKID] >= [@BANKID_RS])
    AND ([@BANKID_RE] IS NULL OR [BANKID] <= [@BANKID_RE])
  ORDER BY [BANKID];

CREATE PROCEDURE [zDP_NCABR001SD] (IN [@BANKID] char(15), IN [@RowsAffected] int)
  DELETE FROM [NCABR001] WHERE [BANKID] = [@BANKID];
