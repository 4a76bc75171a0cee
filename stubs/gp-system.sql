-- Stand-in for GP's own system database (host data that GP installs): the version table, the
-- company list and the system database name.
CREATE TABLE [DU000020] (
  [companyID] smallint NOT NULL,
  [PRODID] smallint NOT NULL,
  [versionMajor] smallint NOT NULL,
  [versionMinor] smallint NOT NULL,
  [versionBuild] smallint NOT NULL,
  PRIMARY KEY ([companyID], [PRODID])
);
INSERT INTO [DU000020] VALUES (-32767, 0, 18, 0, 1);

CREATE TABLE [SY01500] (
  [CMPANYID] smallint NOT NULL,
  [INTERID] char(5) NOT NULL,
  [CMPNYNAM] char(65) NOT NULL,
  PRIMARY KEY ([CMPANYID])
);
INSERT INTO [SY01500] VALUES (1, 'TWO', 'Fabrikam, Inc.'), (2, 'THREE', 'Contoso Ltd.');

CREATE TABLE [SY00100] (
  [DBNAME] char(15) NOT NULL
);
INSERT INTO [SY00100] VALUES ('DYNAMICS');
