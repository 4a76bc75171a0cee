-- The add-in's own tables in each GP company database (bracketed SQL).
CREATE TABLE [NCABR001] (
  [BANKID] char(15) NOT NULL,
  [BNKACTNM] char(21) NOT NULL,
  [NC_Sort_Code] char(21) NOT NULL,
  [BANKNAME] char(31) NOT NULL,
  [BANKNMBR] char(21) NOT NULL,
  [NC_Description] char(31) NOT NULL,
  [CURNCYID] char(15) NOT NULL,
  [NC_Account_Holder] char(61) NOT NULL,
  [ADDRESS1] char(61) NOT NULL,
  [ADDRESS2] char(61) NOT NULL,
  [CITY] char(35) NOT NULL,
  [STATE] char(29) NOT NULL,
  [ZIPCODE] char(11) NOT NULL,
  [NC_Related_Checkbook_ID] char(15) NOT NULL,
  [NC_Last_Statement_Number] int NOT NULL,
  [NC_Last_Statement_Date] datetime NOT NULL,
  [NC_Last_Statement_Balanc] numeric(19,5) NOT NULL,
  [NC_Last_Reconciled_Date] datetime NOT NULL,
  [NC_Last_Reconciled_Balan] numeric(19,5) NOT NULL,
  [NC_GL_Account_Index] int NOT NULL,
  [NC_Reconciled_Account_In] int NOT NULL,
  [NOTEINDX] numeric(19,5) NOT NULL,
  [NC_Statement_Currency_ID] char(15) NOT NULL,
  [NC_AutoExtractOptions] int NOT NULL,
  [NC_Bank_Trx_Module] int NOT NULL,
  [NC_ConsolidateByTrxType] smallint NOT NULL,
  [NC_Virtual_Bank] smallint NOT NULL,
  [NC_Exclude_Mass_Reconcil] smallint NOT NULL,
  PRIMARY KEY ([BANKID])
);

CREATE TABLE [NCABR007] (
  [BANKID] char(15) NOT NULL,
  [NC_Statement_Number] int NOT NULL,
  [NC_Statement_Date] datetime NOT NULL,
  [NC_Statement_Starting_Ba] numeric(19,5) NOT NULL,
  [NC_Statement_Ending_Bala] numeric(19,5) NOT NULL,
  [NC_Last_Statement_Number] int NOT NULL,
  [NC_Last_Statement_Date] datetime NOT NULL,
  [NC_Last_Statement_Balanc] numeric(19,5) NOT NULL,
  [NC_Ending_Balance] numeric(19,5) NOT NULL,
  [NC_Reconcile_Error] smallint NOT NULL,
  PRIMARY KEY ([BANKID], [NC_Statement_Number])
);

CREATE TABLE [NCABR008] (
  [BANKID] char(15) NOT NULL,
  [NC_Statement_Number] int NOT NULL,
  [NC_Statement_Date] datetime NOT NULL,
  [NC_Trx_Date] datetime NOT NULL,
  [NC_Reference] char(31) NOT NULL,
  [NC_Trx_Type] char(31) NOT NULL,
  [NC_Debit_Amount] numeric(19,5) NOT NULL,
  [NC_Credit_Amount] numeric(19,5) NOT NULL,
  [NC_Trx_Balance] numeric(19,5) NOT NULL,
  [NC_BL_Amount] numeric(19,5) NOT NULL,
  [NCCHQNUM] char(21) NOT NULL,
  [NC_Reconcile_Error] smallint NOT NULL,
  [NC_Original_Trx_Type] char(31) NOT NULL,
  [LNITMSEQ] int NOT NULL,
  [CURRNIDX] int NOT NULL,
  [NC_Bank_Amount] numeric(19,5) NOT NULL,
  [NC_Text_Reference] char(255) NOT NULL,
  [NC_External_ID] char(41) NOT NULL,
  PRIMARY KEY ([BANKID], [NC_Statement_Number], [LNITMSEQ])
);

CREATE TABLE [NCABR020] (
  [BANKID] char(15) NOT NULL,
  [LNITMSEQ] int NOT NULL,
  [NC_External_ID] char(41) NOT NULL,
  PRIMARY KEY ([BANKID], [LNITMSEQ])
);

CREATE TABLE [NCABR224] (
  [Import_Definition_ID] char(15) NOT NULL,
  [LNITMSEQ] int NOT NULL,
  [NC_FromField_ID] char(31) NOT NULL,
  [NC_ToField_ID] char(31) NOT NULL,
  PRIMARY KEY ([Import_Definition_ID], [LNITMSEQ])
);

CREATE TABLE [NCABR408] (
  [NC_Bank_Alias] char(41) NOT NULL,
  [BANKID] char(15) NOT NULL,
  PRIMARY KEY ([NC_Bank_Alias])
);
