-- Sample data for README's start command: cloud credentials that match stubs/gateway-data.json,
-- both companies registered for the add-in, banks (one matched through an alias) and the import
-- definition SDBG.
INSERT INTO [DYNAMICS].[NCABR047] VALUES ('NC100200', 'demo-token-7f3a');
INSERT INTO [DYNAMICS].[NCSYS001] VALUES (1, 2440, 1), (2, 2440, 1);

INSERT INTO [TWO].[NCABR001] ([BANKID], [BNKACTNM], [NC_Sort_Code], [BANKNAME], [BANKNMBR], [NC_Description], [CURNCYID], [NC_Account_Holder], [ADDRESS1], [ADDRESS2], [CITY], [STATE], [ZIPCODE], [NC_Related_Checkbook_ID], [NC_Last_Statement_Number], [NC_Last_Statement_Date], [NC_Last_Statement_Balanc], [NC_Last_Reconciled_Date], [NC_Last_Reconciled_Balan], [NC_GL_Account_Index], [NC_Reconciled_Account_In], [NOTEINDX], [NC_Statement_Currency_ID], [NC_AutoExtractOptions], [NC_Bank_Trx_Module], [NC_ConsolidateByTrxType], [NC_Virtual_Bank], [NC_Exclude_Mass_Reconcil]) VALUES
  ('FIRSTBANK', '11112222', '10-20-30', 'First Demo Bank', '', 'Current account', 'Z-US$', 'Fabrikam, Inc.', '', '', '', '', '', 'UPTOWN TRUST', 0, '1900-01-01', 0, '1900-01-01', 0, 0, 0, 0, 'Z-US$', 0, 0, 0, 0, 0),
  ('SAVINGS', '33334444', '10-20-30', 'First Demo Bank', '', 'Savings account', 'Z-US$', 'Fabrikam, Inc.', '', '', '', '', '', '', 0, '1900-01-01', 0, '1900-01-01', 0, 0, 0, 0, 'Z-US$', 0, 0, 0, 0, 0);
INSERT INTO [TWO].[NCABR408] VALUES ('SAV-3333', 'SAVINGS');
INSERT INTO [TWO].[NCABR224] VALUES ('SDBG', 1, 'TRANSACTION_ID', 'NC_EXTERNAL_ID'), ('SDBG', 2, 'AMOUNT', 'BL_AMOUNT'), ('SDBG', 3, 'MEMO', 'BL_NARRATION'), ('SDBG', 4, 'TRX_TYPE', 'NC_CHEQUE_TYPE'), ('SDBG', 5, 'CHEQUE_NO', 'CHEQUE_NO');

INSERT INTO [THREE].[NCABR001] ([BANKID], [BNKACTNM], [NC_Sort_Code], [BANKNAME], [BANKNMBR], [NC_Description], [CURNCYID], [NC_Account_Holder], [ADDRESS1], [ADDRESS2], [CITY], [STATE], [ZIPCODE], [NC_Related_Checkbook_ID], [NC_Last_Statement_Number], [NC_Last_Statement_Date], [NC_Last_Statement_Balanc], [NC_Last_Reconciled_Date], [NC_Last_Reconciled_Balan], [NC_GL_Account_Index], [NC_Reconciled_Account_In], [NOTEINDX], [NC_Statement_Currency_ID], [NC_AutoExtractOptions], [NC_Bank_Trx_Module], [NC_ConsolidateByTrxType], [NC_Virtual_Bank], [NC_Exclude_Mass_Reconcil]) VALUES
  ('CONTOSO', '55556666', '40-50-60', 'Second Demo Bank', '', 'Current account', 'Z-US$', 'Contoso Ltd.', '', '', '', '', '', '', 0, '1900-01-01', 0, '1900-01-01', 0, 0, 0, 0, 'Z-US$', 0, 0, 0, 0, 0);
