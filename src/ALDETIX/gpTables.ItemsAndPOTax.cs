/*
 * Declares row classes for the SQL tables IV00101, IV00102, IV00103 and POP10160, each nested in
 * gpTables and derived from gpTableBase. Every public field carries a gpFieldAttrib that gives its
 * SQL column name, and most also give a SqlDbType, so a C# field name and its column name usually
 * differ, as with ItemNumber and ITEMNMBR. Each constructor passes the connection to the base,
 * adds candidate keys to m_Keys as arrays of field names, picks one of them with
 * m_PrimaryKeyIndex, and calls ClearTable last. Key arrays name C# fields, not SQL columns, so
 * renaming a field means updating every key array that lists it.
 */
using System;
using System.Data;

namespace QUAVOVEX.ALDETIX
{
    public partial class gpTables
    {
        /// <summary>
        /// Row class for IV00101, named through gpTableAttrib.SQLName. It is the only class in this
        /// file whose constructor sets m_PrimaryKeyIndex to -1 instead of 0.
        /// </summary>
        [gpTableAttrib(SQLName = "IV00101")]
        public class IV_Item_MSTR : gpTableBase
        {
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)]
            public string ItemNumber;
            [gpFieldAttrib("ITEMDESC", SqlDbType.Char)]
            public string ItemDescription;
            /// <summary>
            /// A Money column held as decimal, even though the name ends in Index; the matching
            /// field in POP_PO_Tax uses the same pairing.
            /// </summary>
            [gpFieldAttrib("NOTEINDX", SqlDbType.Money)]
            public decimal NoteIndex;
            [gpFieldAttrib("ITMSHNAM", SqlDbType.Char)]
            public string ItemShortName;
            /// <summary>
            /// Int columns such as ITEMTYPE are stored as plain int codes, and nothing in this
            /// class checks their range.
            /// </summary>
            [gpFieldAttrib("ITEMTYPE", SqlDbType.Int)]
            public int ItemType;
            [gpFieldAttrib("ITMGEDSC", SqlDbType.Char)]
            public string ItemGenericDescription;
            [gpFieldAttrib("STNDCOST", SqlDbType.Money)]
            public decimal StandardCost;
            [gpFieldAttrib("CURRCOST", SqlDbType.Money)]
            public decimal CurrentCost;
            [gpFieldAttrib("ITEMSHWT", SqlDbType.Int)]
            public int ItemShippingWeight;
            /// <summary>
            /// The two decimal-place counts are Int columns stored as int. Nothing here applies
            /// them to the Money fields of this row.
            /// </summary>
            [gpFieldAttrib("DECPLQTY", SqlDbType.Int)]
            public int DecimalPlacesQTYS;
            [gpFieldAttrib("DECPLCUR", SqlDbType.Int)]
            public int DecimalPlacesCurrency;
            [gpFieldAttrib("ITMTSHID", SqlDbType.Char)]
            public string ItemTaxScheduleID;
            [gpFieldAttrib("TAXOPTNS", SqlDbType.Int)]
            public int TaxOptions;
            /// <summary>
            /// This field and the Int-typed Index fields that follow down to AssemblyVarianceIndex
            /// are int values. Each is tied to its column only by the string in its attribute.
            /// </summary>
            [gpFieldAttrib("IVIVINDX", SqlDbType.Int)]
            public int IVIVIndex;
            [gpFieldAttrib("IVIVOFIX", SqlDbType.Int)]
            public int IVIVOffsetIndex;
            [gpFieldAttrib("IVCOGSIX", SqlDbType.Int)]
            public int IVCOGSIndex;
            [gpFieldAttrib("IVSLSIDX", SqlDbType.Int)]
            public int IVSalesIndex;
            [gpFieldAttrib("IVSLDSIX", SqlDbType.Int)]
            public int IVSalesDiscountsIndex;
            [gpFieldAttrib("IVSLRNIX", SqlDbType.Int)]
            public int IVSalesReturnsIndex;
            [gpFieldAttrib("IVINUSIX", SqlDbType.Int)]
            public int IVInUseIndex;
            [gpFieldAttrib("IVINSVIX", SqlDbType.Int)]
            public int IVInServiceIndex;
            [gpFieldAttrib("IVDMGIDX", SqlDbType.Int)]
            public int IVDamagedIndex;
            [gpFieldAttrib("IVVARIDX", SqlDbType.Int)]
            public int IVVariancesIndex;
            [gpFieldAttrib("DPSHPIDX", SqlDbType.Int)]
            public int DropShipIndex;
            [gpFieldAttrib("PURPVIDX", SqlDbType.Int)]
            public int PurchasePriceVarianceIndex;
            [gpFieldAttrib("UPPVIDX", SqlDbType.Int)]
            public int UnrealizedPurchasePriceVarianceIndex;
            [gpFieldAttrib("IVRETIDX", SqlDbType.Int)]
            public int InventoryReturnsIndex;
            [gpFieldAttrib("ASMVRIDX", SqlDbType.Int)]
            public int AssemblyVarianceIndex;
            [gpFieldAttrib("ITMCLSCD", SqlDbType.Char)]
            public string ItemClassCode;
            [gpFieldAttrib("ITMTRKOP", SqlDbType.Int)]
            public int ItemTrackingOption;
            [gpFieldAttrib("LOTTYPE", SqlDbType.Char)]
            public string LotType;
            /// <summary>
            /// A bool field declared against a SmallInt column. The same pairing is used for every
            /// Keep, Allow, Include and Inactive flag in this file, so any conversion between the
            /// two types is left to gpTableBase.
            /// </summary>
            [gpFieldAttrib("KPERHIST", SqlDbType.SmallInt)]
            public bool KeepPeriodHistory;
            [gpFieldAttrib("KPTRXHST", SqlDbType.SmallInt)]
            public bool KeepTrxHistory;
            [gpFieldAttrib("KPCALHST", SqlDbType.SmallInt)]
            public bool KeepCalendarHistory;
            [gpFieldAttrib("KPDSTHST", SqlDbType.SmallInt)]
            public bool KeepDistributionHistory;
            [gpFieldAttrib("ALWBKORD", SqlDbType.SmallInt)]
            public bool AllowBackOrders;
            [gpFieldAttrib("VCTNMTHD", SqlDbType.Int)]
            public int ValuationMethod;
            [gpFieldAttrib("UOMSCHDL", SqlDbType.Char)]
            public string UOfMSchedule;
            [gpFieldAttrib("ALTITEM1", SqlDbType.Char)]
            public string AlternateItem1;
            [gpFieldAttrib("ALTITEM2", SqlDbType.Char)]
            public string AlternateItem2;
            /// <summary>
            /// Unlike the fields around it, these six USCATVLS attributes set only SQLName and give
            /// no SqlDbType. They are the only fields in this file declared that way.
            /// </summary>
            [gpFieldAttrib(SQLName = "USCATVLS_1")]
            public string UserCategoryValues_1;
            [gpFieldAttrib(SQLName = "USCATVLS_2")]
            public string UserCategoryValues_2;
            [gpFieldAttrib(SQLName = "USCATVLS_3")]
            public string UserCategoryValues_3;
            [gpFieldAttrib(SQLName = "USCATVLS_4")]
            public string UserCategoryValues_4;
            [gpFieldAttrib(SQLName = "USCATVLS_5")]
            public string UserCategoryValues_5;
            [gpFieldAttrib(SQLName = "USCATVLS_6")]
            public string UserCategoryValues_6;
            /// <summary>
            /// A SmallInt column held in an int field, which has more than enough range. Other
            /// SmallInt columns in this file that are not flags, such as WarrantyDays, are also
            /// held as int.
            /// </summary>
            [gpFieldAttrib("MSTRCDTY", SqlDbType.SmallInt)]
            public int MasterRecordType;
            /// <summary>
            /// DateTime is a value type, so these date fields cannot hold null themselves; how a
            /// database null is read into them is decided outside this class.
            /// </summary>
            [gpFieldAttrib("MODIFDT", SqlDbType.DateTime)]
            public DateTime ModifiedDate;
            [gpFieldAttrib("CREATDDT", SqlDbType.DateTime)]
            public DateTime CreatedDate;
            [gpFieldAttrib("WRNTYDYS", SqlDbType.SmallInt)]
            public int WarrantyDays;
            [gpFieldAttrib("PRCLEVEL", SqlDbType.Char)]
            public string PriceLevel;
            [gpFieldAttrib("LOCNCODE", SqlDbType.Char)]
            public string LocationCode;
            [gpFieldAttrib("PINFLIDX", SqlDbType.Int)]
            public int PurchInflationIndex;
            [gpFieldAttrib("PURMCIDX", SqlDbType.Int)]
            public int PurchMonetaryCorrectionIndex;
            [gpFieldAttrib("IVINFIDX", SqlDbType.Int)]
            public int InventoryInflationIndex;
            [gpFieldAttrib("INVMCIDX", SqlDbType.Int)]
            public int InventoryMonetaryCorrectionIndex;
            [gpFieldAttrib("CGSINFLX", SqlDbType.Int)]
            public int COGSInflationIndex;
            [gpFieldAttrib("CGSMCIDX", SqlDbType.Int)]
            public int COGSMonetaryCorrectionIndex;
            [gpFieldAttrib("ITEMCODE", SqlDbType.Char)]
            public string ItemCode;
            [gpFieldAttrib("TCC", SqlDbType.Char)]
            public string TaxCommodityCode;
            /// <summary>
            /// Here the column string and the field name are the same mixed-case text, PriceGroup.
            /// Most other columns are short upper-case codes.
            /// </summary>
            [gpFieldAttrib("PriceGroup", SqlDbType.Char)]
            public string PriceGroup;
            [gpFieldAttrib("PRICMTHD", SqlDbType.Int)]
            public int PriceMethod;
            [gpFieldAttrib("PRCHSUOM", SqlDbType.Char)]
            public string PurchasingUOfM;
            [gpFieldAttrib("SELNGUOM", SqlDbType.Char)]
            public string SellingUOfM;
            [gpFieldAttrib("KTACCTSR", SqlDbType.Int)]
            public int KitCOGSAccountSource;
            [gpFieldAttrib("LASTGENSN", SqlDbType.Char)]
            public string LastGeneratedSerialNumber;
            [gpFieldAttrib("ABCCODE", SqlDbType.Int)]
            public int ABCCode;
            [gpFieldAttrib("Revalue_Inventory", SqlDbType.SmallInt)]
            public bool RevalueInventory;
            [gpFieldAttrib("Tolerance_Percentage", SqlDbType.Int)]
            public int TolerancePercentage;
            /// <summary>
            /// The column string is shorter than the field name. Only the attribute value names the
            /// column, so this field is matched by that exact text.
            /// </summary>
            [gpFieldAttrib("Purchase_Item_Tax_Schedu", SqlDbType.Char)]
            public string PurchaseItemTaxScheduleID;
            [gpFieldAttrib("Purchase_Tax_Options", SqlDbType.Int)]
            public int PurchaseTaxOptions;
            [gpFieldAttrib("ITMPLNNNGTYP", SqlDbType.Int)]
            public int ItemPlanningType;
            [gpFieldAttrib("STTSTCLVLPRCNTG", SqlDbType.SmallInt)]
            public int StatisticalValuePercentage;
            [gpFieldAttrib("CNTRYORGN", SqlDbType.Char)]
            public string CountryOrigin;
            [gpFieldAttrib("INACTIVE", SqlDbType.SmallInt)]
            public bool Inactive;
            [gpFieldAttrib("MINSHELF1", SqlDbType.SmallInt)]
            public int MinShelfLife1;
            [gpFieldAttrib("MINSHELF2", SqlDbType.SmallInt)]
            public int MinShelfLife2;
            [gpFieldAttrib("INCLUDEINDP", SqlDbType.SmallInt)]
            public bool IncludeinDemandPlanning;
            [gpFieldAttrib("LOTEXPWARN", SqlDbType.SmallInt)]
            public bool LotExpireWarning;
            [gpFieldAttrib("LOTEXPWARNDAYS", SqlDbType.SmallInt)]
            public int LotExpireWarningDays;
            [gpFieldAttrib("LASTGENLOT", SqlDbType.Char)]
            public string LastGeneratedLotNumber;
            /// <summary>
            /// A quantity stored in a Money column and held as decimal, like the other quantity
            /// fields in this file.
            /// </summary>
            [gpFieldAttrib("Lot_Split_Quantity", SqlDbType.Money)]
            public decimal LotSplitQuantity;
            [gpFieldAttrib("UseQtyOverageTolerance", SqlDbType.SmallInt)]
            public bool UseQtyOverageTolerance;
            [gpFieldAttrib("UseQtyShortageTolerance", SqlDbType.SmallInt)]
            public bool UseQtyShortageTolerance;
            [gpFieldAttrib("QtyOverTolerancePercent", SqlDbType.Int)]
            public int QtyOverageTolerancePercentage;
            [gpFieldAttrib("QtyShortTolerancePercent", SqlDbType.Int)]
            public int QtyShortageTolerancePercentage;
            [gpFieldAttrib("IVSCRVIX", SqlDbType.Int)]
            public int IVSTDCostRevaluationIndex;

            /// <summary>
            /// Registers seven candidate keys. The first four list ItemNumber, alone or as the last
            /// field, while UOfMSchedule and ItemCode stand alone. For example, key index 1 orders
            /// by ItemDescription and then ItemNumber.
            /// </summary>
            public IV_Item_MSTR(gpConnection aGPConnection) : base(aGPConnection)
            {
                // Key index 0 is the single field ItemNumber, but m_PrimaryKeyIndex below does not
                // select it.
                m_Keys.Add(new string[] { "ItemNumber" });
                // Keys 1 to 4 each put a descriptive field first and ItemNumber second. Two rows
                // that share a description can still be told apart by their item number.
                m_Keys.Add(new string[] { "ItemDescription", "ItemNumber" });
                m_Keys.Add(new string[] { "ItemClassCode", "ItemNumber" });
                m_Keys.Add(new string[] { "ItemShortName", "ItemNumber" });
                m_Keys.Add(new string[] { "ItemGenericDescription", "ItemNumber" });
                // The single-field keys on UOfMSchedule and ItemCode have no ItemNumber part, so
                // several rows can share the same key value.
                m_Keys.Add(new string[] { "UOfMSchedule" });
                m_Keys.Add(new string[] { "ItemCode" });
                // -1 is not a valid index into m_Keys, so none of the seven registered key sets is
                // chosen as primary, unlike the other three classes here, which use 0.
                m_PrimaryKeyIndex = -1;
                // Called after m_Keys and m_PrimaryKeyIndex are set, so ClearTable runs with the
                // key setup already in place.
                ClearTable();
            }
        }

        /// <summary>
        /// Row class for IV00102, which adds a location and a record type to the item number.
        /// </summary>
        [gpTableAttrib(SQLName = "IV00102")]
        public class IV_Item_MSTR_QTYS : gpTableBase
        {
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)]
            public string ItemNumber;
            [gpFieldAttrib("LOCNCODE", SqlDbType.Char)]
            public string LocationCode;
            [gpFieldAttrib("BINNMBR", SqlDbType.Char)]
            public string BinNumber;
            /// <summary>
            /// An int record type held as SmallInt. It is the second field of the primary key and
            /// the second field of key index 3.
            /// </summary>
            [gpFieldAttrib("RCRDTYPE", SqlDbType.SmallInt)]
            public int RecordType;
            [gpFieldAttrib("PRIMVNDR", SqlDbType.Char)]
            public string PrimaryVendor;
            /// <summary>
            /// The freeze flag is another bool mapped to a SmallInt column.
            /// </summary>
            [gpFieldAttrib("ITMFRFLG", SqlDbType.SmallInt)]
            public bool ItemFreezeFlag;
            [gpFieldAttrib("BGNGQTY", SqlDbType.Money)]
            public decimal BeginningQTY;
            [gpFieldAttrib("LSORDQTY", SqlDbType.Money)]
            public decimal LastORDQTY;
            [gpFieldAttrib("LRCPTQTY", SqlDbType.Money)]
            public decimal LastRCPTQTY;
            [gpFieldAttrib("LSTORDDT", SqlDbType.DateTime)]
            public DateTime LastORDDate;
            [gpFieldAttrib("LSORDVND", SqlDbType.Char)]
            public string LastORDVendor;
            [gpFieldAttrib("LSRCPTDT", SqlDbType.DateTime)]
            public DateTime LastRCPTDate;
            /// <summary>
            /// The quantity fields from here down to QTYSold are Money columns held as decimal.
            /// </summary>
            [gpFieldAttrib("QTYRQSTN", SqlDbType.Money)]
            public decimal QTYRequisitioned;
            [gpFieldAttrib("QTYONORD", SqlDbType.Money)]
            public decimal QTYOnOrder;
            [gpFieldAttrib("QTYBKORD", SqlDbType.Money)]
            public decimal QTYBackOrdered;
            [gpFieldAttrib("QTY_Drop_Shipped", SqlDbType.Money)]
            public decimal QTYDropShipped;
            [gpFieldAttrib("QTYINUSE", SqlDbType.Money)]
            public decimal QTYInUse;
            [gpFieldAttrib("QTYINSVC", SqlDbType.Money)]
            public decimal QTYInService;
            [gpFieldAttrib("QTYRTRND", SqlDbType.Money)]
            public decimal QTYReturned;
            [gpFieldAttrib("QTYDMGED", SqlDbType.Money)]
            public decimal QTYDamaged;
            [gpFieldAttrib("QTYONHND", SqlDbType.Money)]
            public decimal QTYOnHand;
            [gpFieldAttrib("ATYALLOC", SqlDbType.Money)]
            public decimal QTYAllocated;
            [gpFieldAttrib("QTYCOMTD", SqlDbType.Money)]
            public decimal QTYCommitted;
            [gpFieldAttrib("QTYSOLD", SqlDbType.Money)]
            public decimal QTYSold;
            /// <summary>
            /// The next and last count are each split into a date field and a separate time field,
            /// and all four are DateTime columns.
            /// </summary>
            [gpFieldAttrib("NXTCNTDT", SqlDbType.DateTime)]
            public DateTime NextCountDate;
            [gpFieldAttrib("NXTCNTTM", SqlDbType.DateTime)]
            public DateTime NextCountTime;
            [gpFieldAttrib("LSTCNTDT", SqlDbType.DateTime)]
            public DateTime LastCountDate;
            [gpFieldAttrib("LSTCNTTM", SqlDbType.DateTime)]
            public DateTime LastCountTime;
            [gpFieldAttrib("STCKCNTINTRVL", SqlDbType.SmallInt)]
            public int StockCountInterval;
            [gpFieldAttrib("Landed_Cost_Group_ID", SqlDbType.Char)]
            public string LandedCostGroupID;
            [gpFieldAttrib("BUYERID", SqlDbType.Char)]
            public string BuyerID;
            [gpFieldAttrib("PLANNERID", SqlDbType.Char)]
            public string PlannerID;
            [gpFieldAttrib("ORDERPOLICY", SqlDbType.Int)]
            public int OrderPolicy;
            /// <summary>
            /// The order quantities, lead times and shrinkage factor are Money columns held as
            /// decimal. The day and period counts nearby are SmallInt columns held as int.
            /// </summary>
            [gpFieldAttrib("FXDORDRQTY", SqlDbType.Money)]
            public decimal FixedOrderQty;
            [gpFieldAttrib("ORDRPNTQTY", SqlDbType.Money)]
            public decimal OrderPointQty;
            [gpFieldAttrib("NMBROFDYS", SqlDbType.SmallInt)]
            public int NumberofDays;
            [gpFieldAttrib("MNMMORDRQTY", SqlDbType.Money)]
            public decimal MinimumOrderQty;
            [gpFieldAttrib("MXMMORDRQTY", SqlDbType.Money)]
            public decimal MaximumOrderQty;
            [gpFieldAttrib("ORDERMULTIPLE", SqlDbType.Money)]
            public decimal OrderMultiple;
            [gpFieldAttrib("REPLENISHMENTMETHOD", SqlDbType.Int)]
            public int ReplenishmentMethod;
            [gpFieldAttrib("SHRINKAGEFACTOR", SqlDbType.Money)]
            public decimal ShrinkageFactor;
            [gpFieldAttrib("PRCHSNGLDTM", SqlDbType.Money)]
            public decimal PurchasingLeadTime;
            [gpFieldAttrib("MNFCTRNGFXDLDTM", SqlDbType.Money)]
            public decimal ManufacturingFixedLeadTime;
            [gpFieldAttrib("MNFCTRNGVRBLLDTM", SqlDbType.Money)]
            public decimal ManufacturingVariableLeadTime;
            [gpFieldAttrib("STAGINGLDTME", SqlDbType.Money)]
            public decimal StagingLeadTime;
            [gpFieldAttrib("PLNNNGTMFNCDYS", SqlDbType.SmallInt)]
            public int PlanningTimeFenceDays;
            [gpFieldAttrib("DMNDTMFNCPRDS", SqlDbType.SmallInt)]
            public int DemandTimeFencePeriods;
            [gpFieldAttrib("INCLDDINPLNNNG", SqlDbType.SmallInt)]
            public bool IncludedinPlanning;
            [gpFieldAttrib("CALCULATEATP", SqlDbType.SmallInt)]
            public bool CalculateATP;
            [gpFieldAttrib("AUTOCHKATP", SqlDbType.SmallInt)]
            public bool AutoCheckATP;
            [gpFieldAttrib("PLNFNLPAB", SqlDbType.SmallInt)]
            public bool PlanFinalPAB;
            [gpFieldAttrib("FRCSTCNSMPTNPRD", SqlDbType.Int)]
            public int ForecastConsumptionPeriod;
            [gpFieldAttrib("ORDRUPTOLVL", SqlDbType.Money)]
            public decimal OrderUpToLevel;
            [gpFieldAttrib("SFTYSTCKQTY", SqlDbType.Money)]
            public decimal SafetyStockQty;
            [gpFieldAttrib("REORDERVARIANCE", SqlDbType.Money)]
            public decimal ReorderVariance;
            /// <summary>
            /// The bin fields are all Char columns held as strings, and this class does not tie
            /// them to any other table.
            /// </summary>
            [gpFieldAttrib("PORECEIPTBIN", SqlDbType.Char)]
            public string PurchaseReceiptBin;
            [gpFieldAttrib("PORETRNBIN", SqlDbType.Char)]
            public string PurchaseReturnsBin;
            [gpFieldAttrib("SOFULFILLMENTBIN", SqlDbType.Char)]
            public string SOFulfillmentBin;
            [gpFieldAttrib("SORETURNBIN", SqlDbType.Char)]
            public string SOReturnBin;
            [gpFieldAttrib("BOMRCPTBIN", SqlDbType.Char)]
            public string BOMReceiptBin;
            [gpFieldAttrib("MATERIALISSUEBIN", SqlDbType.Char)]
            public string MaterialIssuesBin;
            [gpFieldAttrib("MORECEIPTBIN", SqlDbType.Char)]
            public string MOReceiptBin;
            [gpFieldAttrib("REPAIRISSUESBIN", SqlDbType.Char)]
            public string RepairIssuesBin;
            [gpFieldAttrib("ReplenishmentLevel", SqlDbType.Int)]
            public int ReplenishmentLevel;
            [gpFieldAttrib("POPOrderMethod", SqlDbType.Int)]
            public int POPOrderMethod;
            [gpFieldAttrib("MasterLocationCode", SqlDbType.Char)]
            public string MasterLocationCode;
            [gpFieldAttrib("POPVendorSelection", SqlDbType.Int)]
            public int POPVendorSelection;
            [gpFieldAttrib("POPPricingSelection", SqlDbType.Int)]
            public int POPPricingSelection;
            [gpFieldAttrib("PurchasePrice", SqlDbType.Money)]
            public decimal PurchasePrice;
            [gpFieldAttrib("IncludeAllocations", SqlDbType.SmallInt)]
            public bool IncludeAllocations;
            [gpFieldAttrib("IncludeBackorders", SqlDbType.SmallInt)]
            public bool IncludeBackorders;
            [gpFieldAttrib("IncludeRequisitions", SqlDbType.SmallInt)]
            public bool IncludeRequisitions;
            [gpFieldAttrib("PICKTICKETITEMOPT", SqlDbType.Int)]
            public int PickingTicketItemOption;
            [gpFieldAttrib("INCLDMRPMOVEIN", SqlDbType.SmallInt)]
            public bool IncludeMRPMoveIn;
            [gpFieldAttrib("INCLDMRPMOVEOUT", SqlDbType.SmallInt)]
            public bool IncludeMRPMoveOut;
            [gpFieldAttrib("INCLDMRPCANCEL", SqlDbType.SmallInt)]
            public bool IncludeMRPCancel;
            /// <summary>
            /// The field name keeps an underscore, Move_OutFence. Any key array or code that refers
            /// to it must use that exact spelling.
            /// </summary>
            [gpFieldAttrib("Move_Out_Fence", SqlDbType.SmallInt)]
            public int Move_OutFence;
            [gpFieldAttrib("INACTIVE", SqlDbType.SmallInt)]
            public bool Inactive;

            /// <summary>
            /// Registers four keys and sets the first as primary. For example, two rows with the
            /// same ItemNumber and LocationCode but RecordType 1 and 2 differ under key 0, yet have
            /// equal values under key 1, which has no RecordType.
            /// </summary>
            public IV_Item_MSTR_QTYS(gpConnection aGPConnection) : base(aGPConnection)
            {
                // The primary key is ItemNumber, then RecordType, then LocationCode, so all three
                // are needed to identify a row.
                m_Keys.Add(new string[] { "ItemNumber", "RecordType", "LocationCode" });
                m_Keys.Add(new string[] { "LocationCode", "ItemNumber" });
                // PrimaryVendor leads here, followed by item and location, which gives access by
                // vendor.
                m_Keys.Add(new string[] { "PrimaryVendor", "ItemNumber", "LocationCode" });
                // This key is the first two fields of key 0, without LocationCode, so many rows
                // can share one value.
                m_Keys.Add(new string[] { "ItemNumber", "RecordType" });
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row class for IV00103, which pairs an item with a vendor.
        /// </summary>
        [gpTableAttrib(SQLName = "IV00103")]
        public class IV_Item_MSTR_VNDR : gpTableBase
        {
            [gpFieldAttrib("ITEMNMBR", SqlDbType.Char)]
            public string ItemNumber;
            [gpFieldAttrib("VENDORID", SqlDbType.Char)]
            public string VendorID;
            [gpFieldAttrib("ITMVNDTY", SqlDbType.SmallInt)]
            public int ItemVendorType;
            [gpFieldAttrib("VNDITNUM", SqlDbType.Char)]
            public string VendorItemNumber;
            [gpFieldAttrib("QTYRQSTN", SqlDbType.Money)]
            public decimal QTYRequisitioned;
            [gpFieldAttrib("QTYONORD", SqlDbType.Money)]
            public decimal QTYOnOrder;
            [gpFieldAttrib("QTY_Drop_Shipped", SqlDbType.Money)]
            public decimal QTYDropShipped;
            [gpFieldAttrib("LSTORDDT", SqlDbType.DateTime)]
            public DateTime LastORDDate;
            [gpFieldAttrib("LSORDQTY", SqlDbType.Money)]
            public decimal LastORDQTY;
            [gpFieldAttrib("LRCPTQTY", SqlDbType.Money)]
            public decimal LastRCPTQTY;
            [gpFieldAttrib("LSRCPTDT", SqlDbType.DateTime)]
            public DateTime LastRCPTDate;
            [gpFieldAttrib("LRCPTCST", SqlDbType.Money)]
            public decimal LastRCPTCost;
            /// <summary>
            /// AverageLeadTime is an Int column and PlanningLeadTime a SmallInt column, but both
            /// are held as int.
            /// </summary>
            [gpFieldAttrib("AVRGLDTM", SqlDbType.Int)]
            public int AverageLeadTime;
            [gpFieldAttrib("NORCTITM", SqlDbType.SmallInt)]
            public int NumberOfRCPTSForItem;
            [gpFieldAttrib("MINORQTY", SqlDbType.Money)]
            public decimal MinimumORDQTY;
            [gpFieldAttrib("MAXORDQTY", SqlDbType.Money)]
            public decimal MaximumORDQTY;
            [gpFieldAttrib("ECORDQTY", SqlDbType.Money)]
            public decimal EconomicORDQTY;
            [gpFieldAttrib("VNDITDSC", SqlDbType.Char)]
            public string VendorItemDescription;
            /// <summary>
            /// This originating cost and LastCurrencyID are stored next to each other, but nothing
            /// in this class converts between them.
            /// </summary>
            [gpFieldAttrib("Last_Originating_Cost", SqlDbType.Money)]
            public decimal LastOriginatingCost;
            [gpFieldAttrib("Last_Currency_ID", SqlDbType.Char)]
            public string LastCurrencyID;
            [gpFieldAttrib("FREEONBOARD", SqlDbType.Int)]
            public int FreeOnBoard;
            [gpFieldAttrib("PRCHSUOM", SqlDbType.Char)]
            public string PurchasingUOfM;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            [gpFieldAttrib("PLANNINGLEADTIME", SqlDbType.SmallInt)]
            public int PlanningLeadTime;
            [gpFieldAttrib("ORDERMULTIPLE", SqlDbType.Money)]
            public decimal OrderMultiple;
            [gpFieldAttrib("MNFCTRITMNMBR", SqlDbType.Char)]
            public string ManufactureItemNumber;

            /// <summary>
            /// Registers six keys and makes key 0 primary: ItemNumber, ItemVendorType and VendorID.
            /// Keys 1 and 2 list the same two fields in opposite order, so they differ only in
            /// which field comes first.
            /// </summary>
            public IV_Item_MSTR_VNDR(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "ItemNumber", "ItemVendorType", "VendorID" });
                m_Keys.Add(new string[] { "VendorID", "ItemNumber" });
                m_Keys.Add(new string[] { "ItemNumber", "VendorID" });
                // Keys 3 and 5 both combine VendorItemNumber with ItemNumber and VendorID, but in
                // different orders.
                m_Keys.Add(new string[] { "VendorID", "VendorItemNumber", "ItemNumber" });
                // The only key in this class without ItemNumber. Its fields are VendorID,
                // VendorItemDescription and VendorItemNumber.
                m_Keys.Add(new string[] { "VendorID", "VendorItemDescription", "VendorItemNumber" });
                m_Keys.Add(new string[] { "VendorItemNumber", "ItemNumber", "VendorID" });

                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }

        /// <summary>
        /// Row class for POP10160, which holds tax lines keyed by PONumber, Ord and TaxDetailID.
        /// </summary>
        [gpTableAttrib(SQLName = "POP10160")]
        public class POP_PO_Tax : gpTableBase
        {
            [gpFieldAttrib("PONUMBER", SqlDbType.Char)]
            public string PONumber;
            /// <summary>
            /// Ord is the second field in both keys of this class, after PONumber.
            /// </summary>
            [gpFieldAttrib("ORD", SqlDbType.Int)]
            public int Ord;
            [gpFieldAttrib("TAXDTLID", SqlDbType.Char)]
            public string TaxDetailID;
            [gpFieldAttrib("BKOUTTAX", SqlDbType.SmallInt)]
            public bool BackoutTax;
            [gpFieldAttrib("TAXAMNT", SqlDbType.Money)]
            public decimal TaxAmount;
            /// <summary>
            /// Each amount is followed by an Originating counterpart. The freight, misc, taxable,
            /// total and total-tax-potential amounts all follow this pattern.
            /// </summary>
            [gpFieldAttrib("ORTAXAMT", SqlDbType.Money)]
            public decimal OriginatingTaxAmount;
            [gpFieldAttrib("FRTTXAMT", SqlDbType.Money)]
            public decimal FreightTaxAmount;
            [gpFieldAttrib("ORFRTTAX", SqlDbType.Money)]
            public decimal OriginatingFreightTaxAmount;
            [gpFieldAttrib("MSCTXAMT", SqlDbType.Money)]
            public decimal MiscTaxAmount;
            [gpFieldAttrib("ORMSCTAX", SqlDbType.Money)]
            public decimal OriginatingMiscTaxAmount;
            [gpFieldAttrib("TAXPURCH", SqlDbType.Money)]
            public decimal TaxablePurchases;
            [gpFieldAttrib("ORGTXPCH", SqlDbType.Money)]
            public decimal OriginatingTaxablePurchases;
            [gpFieldAttrib("TOTPURCH", SqlDbType.Money)]
            public decimal TotalPurchases;
            [gpFieldAttrib("ORTOTPUR", SqlDbType.Money)]
            public decimal OriginatingTotalPurchases;
            [gpFieldAttrib("TXDTOTTX", SqlDbType.Money)]
            public decimal TaxDetailTotalTaxPotential;
            [gpFieldAttrib("OTTAXPON", SqlDbType.Money)]
            public decimal OriginatingTotalTaxPotential;
            [gpFieldAttrib("TRXSORCE", SqlDbType.Char)]
            public string TRXSource;
            /// <summary>
            /// The two note ID entries are separate decimal fields on Money columns, not one array.
            /// </summary>
            [gpFieldAttrib("POP_Tax_Note_ID_Array_1", SqlDbType.Money)]
            public decimal POPTaxNoteIDArray_1;
            [gpFieldAttrib("POP_Tax_Note_ID_Array_2", SqlDbType.Money)]
            public decimal POPTaxNoteIDArray_2;
            [gpFieldAttrib("CURRNIDX", SqlDbType.SmallInt)]
            public int CurrencyIndex;
            /// <summary>
            /// The field is named Delete but its column is DELETE1. Key index 1 refers to it by the
            /// field name "Delete".
            /// </summary>
            [gpFieldAttrib("DELETE1", SqlDbType.SmallInt)]
            public bool Delete;

            /// <summary>
            /// These properties have no gpFieldAttrib, unlike the public fields above. Their
            /// setters are internal, so only code in the same assembly can assign them.
            /// </summary>
            public decimal OldOriginatingFreightTaxAmount { get; internal set; }
            public decimal OldOriginatingMiscTaxAmount { get; internal set; }
            public decimal OldOriginatingTaxablePurchases { get; internal set; }
            public decimal OldOriginatingTotalPurchases { get; internal set; }
            /// <summary>
            /// Each Old property up to this one matches an Originating field by name, and
            /// OldTaxDetailID and OldBackoutTax match TaxDetailID and BackoutTax.
            /// </summary>
            public decimal OldOriginatingTotalTaxPotential { get; internal set; }
            public string OldTaxDetailID { get; internal set; }
            public bool OldBackoutTax { get; internal set; }
            /// <summary>
            /// No field in this class is named Total, so OldTotal has no same-named counterpart
            /// here.
            /// </summary>
            public decimal OldTotal { get; internal set; }

            /// <summary>
            /// Registers two keys and makes the first primary. A PO line is identified by PONumber,
            /// Ord and TaxDetailID.
            /// </summary>
            public POP_PO_Tax(gpConnection aGPConnection) : base(aGPConnection)
            {
                m_Keys.Add(new string[] { "PONumber", "Ord", "TaxDetailID" });
                // Puts the Delete flag after PONumber and Ord, so rows of one line can be grouped
                // by that flag value.
                m_Keys.Add(new string[] { "PONumber", "Ord", "Delete" });
                // Selects index 0, the PONumber, Ord, TaxDetailID key.
                m_PrimaryKeyIndex = 0;
                ClearTable();
            }
        }
    }
}
