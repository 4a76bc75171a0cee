-- Stand-in for what GP itself keeps in each company database: the system database name, the
-- import table that GP's front end makes for ImportStatements (the columns of NC_Import_TEMP),
-- and GP's generated zDP_ procedures (first, next, delete) for NCABR001. A null bound is open.
CREATE TABLE [SY00100] (
  [DBNAME] char(15) NOT NULL
);
INSERT INTO [SY00100] VALUES ('DYNAMICS');

CREATE TABLE [NC_Import_TEMP] (
  [INTERID] char(5) NOT NULL,
  [BL_TransType] char(31) NOT NULL,
  [BL_Record_Number] int NOT NULL,
  [BANKID] char(15) NOT NULL,
  [BLTRXDDT] datetime NOT NULL,
  [BL_Cheque_Number] char(21) NOT NULL,
  [NC_Sort_Code] char(21) NOT NULL,
  [BL_Account_Number] char(21) NOT NULL,
  [BL_Transaction_Code] char(31) NOT NULL,
  [BL_Amount] char(21) NOT NULL,
  [BL_Group] char(31) NOT NULL,
  [BL_Acc_ID] char(31) NOT NULL,
  [BL_Type] char(31) NOT NULL,
  [BL_Curr] char(15) NOT NULL,
  [BL_AS_AT] char(31) NOT NULL,
  [BL_Status] char(31) NOT NULL,
  [BL_Narration] char(61) NOT NULL,
  [NC_Cheque_Type] char(31) NOT NULL,
  [NCDCICTR] char(3) NOT NULL,
  [NC_Statement_Date] datetime NOT NULL,
  [NC_Statement_Starting_Ba] numeric(19,5) NOT NULL,
  [NC_Statement_Ending_Bala] numeric(19,5) NOT NULL,
  [NC_Identification_Number] int NOT NULL,
  [NC_Text_Reference] char(255) NOT NULL,
  [NC_Auto_Create_GL_Trxs] smallint NOT NULL,
  [NC_Auto_Post_Account_Str] char(129) NOT NULL,
  [NC_String_80_1] char(81) NOT NULL,
  [NC_String_80_2] char(81) NOT NULL,
  [NC_String_10_1] char(11) NOT NULL,
  [NC_String_10_2] char(11) NOT NULL,
  [NC_String_10_3] char(11) NOT NULL,
  [NC_String_10_4] char(11) NOT NULL,
  [NC_String_30_1] char(31) NOT NULL,
  [NC_String_30_2] char(31) NOT NULL,
  [NC_String_30_3] char(31) NOT NULL,
  [NC_String_30_4] char(31) NOT NULL,
  [NC_String_30_5] char(31) NOT NULL,
  [NC_String_30_6] char(31) NOT NULL,
  [NC_LongInt_1] char(11) NOT NULL,
  [NC_LongInt_2] char(11) NOT NULL,
  [NC_LongInt_3] char(11) NOT NULL,
  [NC_LongInt_4] char(11) NOT NULL,
  [NC_LongInt_5] char(11) NOT NULL,
  [NC_LongInt_6] char(11) NOT NULL,
  [ACTINDX] int NOT NULL,
  [ACTNUMST] char(129) NOT NULL,
  [NC_Auto_Post_Field_Indic] smallint NOT NULL,
  [NC_Long_String_1] char(255) NOT NULL,
  [NC_Long_String_2] char(255) NOT NULL,
  [NC_External_ID] char(41) NOT NULL
);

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
