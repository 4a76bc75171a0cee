-- The add-in's own tables in GP's system database (bracketed SQL).
CREATE TABLE [NCABR047] (
  [NC_SDBG_Account_Number] char(31) NOT NULL,
  [NC_Authentication_Token] char(255) NOT NULL,
  PRIMARY KEY ([NC_SDBG_Account_Number])
);

CREATE TABLE [NCSYS001] (
  [CMPANYID] smallint NOT NULL,
  [PRODID] smallint NOT NULL,
  [NC_System_Version] int NOT NULL,
  PRIMARY KEY ([CMPANYID], [PRODID])
);
