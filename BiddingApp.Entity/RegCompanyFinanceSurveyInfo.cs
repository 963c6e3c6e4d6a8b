/*
 * Carries one row of a company's financial survey between the database table named by
 * TABLE_REG_COMPANYFINANCESURVEY and its callers, as a plain mutable record with no logic beyond
 * its accessors. The F_ constants give the column names, and each one's value equals the name of
 * the property that holds that column. Almost all figures are nullable decimals, so an absent
 * value stays null instead of becoming zero, while RecID, CompanyID, DEBTRATE, CURRENTYEAR and
 * AuditCompany are strings. Equality and hashing rest on RecID alone, so two objects with the same
 * RecID compare equal whatever their other values.
 */
using System;
using System.Runtime.Serialization;

namespace BiddingApp.Entity
{
    /// <summary>
    /// 公司财务状况（企业基本表-财务）
    /// </summary>
    [Serializable]
    [DataContract]
    public class RegCompanyFinanceSurveyInfo
    {
        #region 数据定义

        /// <summary>
        /// Table name kept as a constant so every use shares one spelling; its mixed casing is part
        /// of the value and must be kept as is wherever names are compared case-sensitively.
        /// </summary>
        public const string TABLE_REG_COMPANYFINANCESURVEY = "Reg_CompanyFINANCESURVEY";
        /// <summary>
        /// Each column constant matches its property's name character for character, including
        /// casing, so a property and its constant have to be renamed together or the two names stop
        /// matching.
        /// </summary>
        public const string F_RECID = "RecID";
        public const string F_COMPANYID = "CompanyID";
        public const string F_REGISTERFUND = "REGISTERFUND";
        public const string F_PURITYFUND = "PURITYFUND";
        public const string F_PURITYBEHALF = "PURITYBEHALF";
        public const string F_FUNDSUM = "FUNDSUM";
        public const string F_INCOMESUM = "INCOMESUM";
        public const string F_PURITYEARNING = "PURITYEARNING";
        public const string F_FIXEDFUND = "FIXEDFUND";
        public const string F_CONSTRUCTIONFUND = "CONSTRUCTIONFUND";
        public const string F_PRODUCTFIXEDFUND = "PRODUCTFIXEDFUND";
        public const string F_FLOWFUND = "FLOWFUND";
        public const string F_EARNINGSUM = "EARNINGSUM";
        public const string F_PRODUCTFIXEDPURITY = "PRODUCTFIXEDPURITY";
        public const string F_ENGAGESUM = "ENGAGESUM";
        public const string F_FLOWENGAGESUM = "FLOWENGAGESUM";
        public const string F_INCOMETAX = "INCOMETAX";
        public const string F_REALRECEIVEFUND = "REALRECEIVEFUND";
        public const string F_FOREIGNFUND = "FOREIGNFUND";
        public const string F_SHOPEARNING = "SHOPEARNING";
        public const string F_FIXEDROOTFUND = "FIXEDROOTFUND";
        public const string F_CONSTRUCTIONADDSUM = "CONSTRUCTIONADDSUM";
        public const string F_CONSTRUCTIONLABORRATE = "CONSTRUCTIONLABORRATE";
        public const string F_LAWPERSONFUND = "LAWPERSONFUND";
        public const string F_LABORSALARY = "LABORSALARY";
        public const string F_FUNDADDRATE = "FUNDADDRATE";
        public const string F_GATFUND = "GATFUND";
        public const string F_TAXPURITY = "TAXPURITY";
        public const string F_THREEYEARSUM = "THREEYEARSUM";
        public const string F_TRAFFICPRJSUM = "TRAFFICPRJSUM";
        /// <summary>
        /// The YEARONE, SUMINCOMEONE and TRAFFICPRODUCTSUMONE trio repeats for TWO and THREE as
        /// three parallel sets of columns on one row; the third set keeps the spelling YEARTHTREE
        /// in both the constant and the property.
        /// </summary>
        public const string F_YEARONE = "YEARONE";
        public const string F_SUMINCOMEONE = "SUMINCOMEONE";
        public const string F_TRAFFICPRODUCTSUMONE = "TRAFFICPRODUCTSUMONE";
        public const string F_YEARTWO = "YEARTWO";
        public const string F_SUMINCOMETWO = "SUMINCOMETWO";
        public const string F_TRAFFICPRODUCTSUMTWO = "TRAFFICPRODUCTSUMTWO";
        public const string F_YEARTHTREE = "YEARTHTREE";
        public const string F_SUMINCOMETHREE = "SUMINCOMETHREE";
        public const string F_TRAFFICPRODUCTSUMTHREE = "TRAFFICPRODUCTSUMTHREE";
        public const string F_ROADYEARLIMIT = "ROADYEARLIMIT";
        public const string F_ROADROOTYEARLIMIT = "ROADROOTYEARLIMIT";
        public const string F_ROADFACEYEARLIMIT = "ROADFACEYEARLIMIT";
        public const string F_PRIVATEMONEY = "PRIVATEMONEY";
        public const string F_OLDVALUE = "OLDVALUE";
        public const string F_DEBTRATE = "DEBTRATE";
        public const string F_CURRENTYEAR = "CURRENTYEAR";
        /// <summary>
        /// From here on the column names are in mixed case instead of upper case, and the constants
        /// keep that exact casing.
        /// </summary>
        public const string F_BEGINYEARREMAINS = "BeginYearRemains";
        public const string F_ENDYEARREMAINS = "EndYearRemains";
        public const string F_ENDYEARCURRASSETSTOTAL = "EndYearCurrAssetsTotal";
        public const string F_BEGINYEARSUM = "BeginYearSum";
        public const string F_ENDYEARSUM = "EndYearSum";
        public const string F_ENDYEARCURRLIABILITYTOTAL = "EndYearCurrLiabilityTotal";
        public const string F_ENDYEARLIABILITYTOTAL = "EndYearLiabilityTotal";
        public const string F_BEGINYEARRIGHTS = "BeginYearRights";
        public const string F_ENDYEARRIGHTS = "EndYearRights";
        public const string F_NETCASHSUM = "NetCashSum";
        public const string F_AUDITCOMPANY = "AuditCompany";
        #endregion

        /// <summary>
        /// Does nothing: every field starts at null, through its initializer or the default, so
        /// objects built here and objects made by serializers that skip constructors begin in the
        /// same all-null state.
        /// </summary>
        public RegCompanyFinanceSurveyInfo()
        {
        }

        /// <summary>
        /// Key used by Equals and GetHashCode; the Description attribute only labels it through
        /// System.ComponentModel metadata and enforces nothing, so a null or duplicate value is not
        /// rejected here.
        /// </summary>
        private string mRecID;
        /// <summary>
        /// PrimaryKey
        /// </summary>
        [DataMember]
        [System.ComponentModel.Description("PrimaryKey")]
        public string RecID
        {
            get { return mRecID; }
            set { mRecID = value; }
        }

        /// <summary>
        /// Plain string link to the owning company; nothing in this class checks that it is set.
        /// </summary>
        private string mCompanyID;
        [DataMember]
        public string CompanyID
        {
            get { return mCompanyID; }
            set { mCompanyID = value; }
        }

        /// <summary>
        /// Backing fields are named unlike their properties (this one backs REGISTERFUND); the data
        /// contract serializes the properties under the property names, but binary serialization
        /// through [Serializable] writes these field names, so renaming a field changes that stored
        /// format.
        /// </summary>
        private decimal? mTaxRegisterFund = null;
        [DataMember]
        public decimal? REGISTERFUND
        {
            get { return mTaxRegisterFund; }
            set { mTaxRegisterFund = value; }
        }

        private decimal? mTaxPureFund = null;
        /// <summary>
        /// No DataMember sets an Order, so the data contract serializer writes members in
        /// alphabetical order, not in the order declared here; moving members within the class does
        /// not change that output.
        /// </summary>
        [DataMember]
        public decimal? PURITYFUND
        {
            get { return mTaxPureFund; }
            set { mTaxPureFund = value; }
        }

        private decimal? mTaxPureRatio = null;
        [DataMember]
        public decimal? PURITYBEHALF
        {
            get { return mTaxPureRatio; }
            set { mTaxPureRatio = value; }
        }

        /// <summary>
        /// As with every decimal? member, null here stays distinct from 0, so callers that sum or
        /// compare these values must handle null; C# lifted arithmetic turns any null operand into
        /// a null result, so 5m plus a null FUNDSUM gives null, not 5.
        /// </summary>
        private decimal? mCapitalSum = null;
        [DataMember]
        public decimal? FUNDSUM
        {
            get { return mCapitalSum; }
            set { mCapitalSum = value; }
        }

        private decimal? mIncomeSum = null;
        [DataMember]
        public decimal? INCOMESUM
        {
            get { return mIncomeSum; }
            set { mIncomeSum = value; }
        }

        private decimal? mPureProfit = null;
        [DataMember]
        public decimal? PURITYEARNING
        {
            get { return mPureProfit; }
            set { mPureProfit = value; }
        }

        private decimal? mFixedPercentage = null;
        [DataMember]
        public decimal? FIXEDFUND
        {
            get { return mFixedPercentage; }
            set { mFixedPercentage = value; }
        }

        private decimal? mConstructionPrecentage = null;
        [DataMember]
        public decimal? CONSTRUCTIONFUND
        {
            get { return mConstructionPrecentage; }
            set { mConstructionPrecentage = value; }
        }

        private decimal? mProduceFixedPercentage = null;
        [DataMember]
        public decimal? PRODUCTFIXEDFUND
        {
            get { return mProduceFixedPercentage; }
            set { mProduceFixedPercentage = value; }
        }

        private decimal? mFlowPercentage = null;
        [DataMember]
        public decimal? FLOWFUND
        {
            get { return mFlowPercentage; }
            set { mFlowPercentage = value; }
        }

        private decimal? mShouldFetchSum = null;
        [DataMember]
        public decimal? EARNINGSUM
        {
            get { return mShouldFetchSum; }
            set { mShouldFetchSum = value; }
        }

        private decimal? mProduceFixedPurity = null;
        [DataMember]
        public decimal? PRODUCTFIXEDPURITY
        {
            get { return mProduceFixedPurity; }
            set { mProduceFixedPurity = value; }
        }

        private decimal? mEngageSum = null;
        [DataMember]
        public decimal? ENGAGESUM
        {
            get { return mEngageSum; }
            set { mEngageSum = value; }
        }

        private decimal? mFlowEngageSum = null;
        [DataMember]
        public decimal? FLOWENGAGESUM
        {
            get { return mFlowEngageSum; }
            set { mFlowEngageSum = value; }
        }

        private decimal? mIncomeTax = null;
        [DataMember]
        public decimal? INCOMETAX
        {
            get { return mIncomeTax; }
            set { mIncomeTax = value; }
        }

        private decimal? mActualFetchSum = null;
        [DataMember]
        public decimal? REALRECEIVEFUND
        {
            get { return mActualFetchSum; }
            set { mActualFetchSum = value; }
        }

        private decimal? mForeignExchange = null;
        [DataMember]
        public decimal? FOREIGNFUND
        {
            get { return mForeignExchange; }
            set { mForeignExchange = value; }
        }

        private decimal? mShopEarning = null;
        [DataMember]
        public decimal? SHOPEARNING
        {
            get { return mShopEarning; }
            set { mShopEarning = value; }
        }

        private decimal? mFixedRadix = null;
        [DataMember]
        public decimal? FIXEDROOTFUND
        {
            get { return mFixedRadix; }
            set { mFixedRadix = value; }
        }

        private decimal? mConstructionAdd = null;
        [DataMember]
        public decimal? CONSTRUCTIONADDSUM
        {
            get { return mConstructionAdd; }
            set { mConstructionAdd = value; }
        }

        private decimal? mConstructionLaborRatio = null;
        [DataMember]
        public decimal? CONSTRUCTIONLABORRATE
        {
            get { return mConstructionLaborRatio; }
            set { mConstructionLaborRatio = value; }
        }

        private decimal? mLawPersonRatio = null;
        [DataMember]
        public decimal? LAWPERSONFUND
        {
            get { return mLawPersonRatio; }
            set { mLawPersonRatio = value; }
        }

        private decimal? mLaborSchedule = null;
        [DataMember]
        public decimal? LABORSALARY
        {
            get { return mLaborSchedule; }
            set { mLaborSchedule = value; }
        }

        private decimal? mFundLeverRatio = null;
        [DataMember]
        public decimal? FUNDADDRATE
        {
            get { return mFundLeverRatio; }
            set { mFundLeverRatio = value; }
        }

        private decimal? mActualInnerFetch = null;
        [DataMember]
        public decimal? GATFUND
        {
            get { return mActualInnerFetch; }
            set { mActualInnerFetch = value; }
        }

        private decimal? mTaxRate = null;
        [DataMember]
        public decimal? TAXPURITY
        {
            get { return mTaxRate; }
            set { mTaxRate = value; }
        }

        private decimal? mGOYearSum = null;
        [DataMember]
        public decimal? THREEYEARSUM
        {
            get { return mGOYearSum; }
            set { mGOYearSum = value; }
        }

        private decimal? mEngageProjectSum = null;
        [DataMember]
        public decimal? TRAFFICPRJSUM
        {
            get { return mEngageProjectSum; }
            set { mEngageProjectSum = value; }
        }

        /// <summary>
        /// The year values are stored as decimal? like the amounts beside them, not as int or
        /// DateTime, so a fractional value such as 3.5 is accepted without complaint.
        /// </summary>
        private decimal? mYear1 = null;
        [DataMember]
        public decimal? YEARONE
        {
            get { return mYear1; }
            set { mYear1 = value; }
        }

        private decimal? mProfitSum1 = null;
        [DataMember]
        public decimal? SUMINCOMEONE
        {
            get { return mProfitSum1; }
            set { mProfitSum1 = value; }
        }

        private decimal? mEngageProduceSum1 = null;
        [DataMember]
        public decimal? TRAFFICPRODUCTSUMONE
        {
            get { return mEngageProduceSum1; }
            set { mEngageProduceSum1 = value; }
        }

        private decimal? mYear2 = null;
        [DataMember]
        public decimal? YEARTWO
        {
            get { return mYear2; }
            set { mYear2 = value; }
        }

        private decimal? mProfitSum2 = null;
        [DataMember]
        public decimal? SUMINCOMETWO
        {
            get { return mProfitSum2; }
            set { mProfitSum2 = value; }
        }

        private decimal? mEngageProduceSum2 = null;
        [DataMember]
        public decimal? TRAFFICPRODUCTSUMTWO
        {
            get { return mEngageProduceSum2; }
            set { mEngageProduceSum2 = value; }
        }

        private decimal? mYear3 = null;
        [DataMember]
        public decimal? YEARTHTREE
        {
            get { return mYear3; }
            set { mYear3 = value; }
        }

        private decimal? mProfitSum3 = null;
        [DataMember]
        public decimal? SUMINCOMETHREE
        {
            get { return mProfitSum3; }
            set { mProfitSum3 = value; }
        }

        private decimal? mEngageProduceSum3 = null;
        [DataMember]
        public decimal? TRAFFICPRODUCTSUMTHREE
        {
            get { return mEngageProduceSum3; }
            set { mEngageProduceSum3 = value; }
        }

        private decimal? mRoadYearLimit = null;
        [DataMember]
        public decimal? ROADYEARLIMIT
        {
            get { return mRoadYearLimit; }
            set { mRoadYearLimit = value; }
        }

        private decimal? mRoadRootYearLimit = null;
        [DataMember]
        public decimal? ROADROOTYEARLIMIT
        {
            get { return mRoadRootYearLimit; }
            set { mRoadRootYearLimit = value; }
        }

        private decimal? mRoadFaceYearLimit = null;
        [DataMember]
        public decimal? ROADFACEYEARLIMIT
        {
            get { return mRoadFaceYearLimit; }
            set { mRoadFaceYearLimit = value; }
        }

        private decimal? mPrivateMoney = null;
        [DataMember]
        public decimal? PRIVATEMONEY
        {
            get { return mPrivateMoney; }
            set { mPrivateMoney = value; }
        }

        private decimal? mOldValue = null;
        [DataMember]
        public decimal? OLDVALUE
        {
            get { return mOldValue; }
            set { mOldValue = value; }
        }

        /// <summary>
        /// DEBTRATE is a string, unlike the numeric members around it, so any numeric use needs
        /// parsing by the caller, and an empty or non-numeric value is not caught here.
        /// </summary>
        private string mDebtRate;
        [DataMember]
        public string DEBTRATE
        {
            get { return mDebtRate; }
            set { mDebtRate = value; }
        }

        /// <summary>
        /// CURRENTYEAR is also a string, while YEARONE, YEARTWO and YEARTHTREE are decimal?, so
        /// comparing it with them takes a conversion; compared as strings, "9" sorts after "10".
        /// </summary>
        private string mCurrentYear = null;
        [DataMember]
        public string CURRENTYEAR
        {
            get { return mCurrentYear; }
            set { mCurrentYear = value; }
        }

        /// <summary>
        /// The begin-of-year and end-of-year figures in this group are independent values; nothing
        /// here derives one from another or checks that totals agree.
        /// </summary>
        private decimal? mBeginYearRemains = null;
        [DataMember]
        public decimal? BeginYearRemains
        {
            get { return mBeginYearRemains; }
            set { mBeginYearRemains = value; }
        }

        private decimal? mEndYearRemains = null;
        [DataMember]
        public decimal? EndYearRemains
        {
            get { return mEndYearRemains; }
            set { mEndYearRemains = value; }
        }

        private decimal? mEndYearCurrAssetsTotal = null;
        [DataMember]
        public decimal? EndYearCurrAssetsTotal
        {
            get { return mEndYearCurrAssetsTotal; }
            set { mEndYearCurrAssetsTotal = value; }
        }

        private decimal? mBeginYearSum = null;
        [DataMember]
        public decimal? BeginYearSum
        {
            get { return mBeginYearSum; }
            set { mBeginYearSum = value; }
        }

        private decimal? mEndYearSum = null;
        [DataMember]
        public decimal? EndYearSum
        {
            get { return mEndYearSum; }
            set { mEndYearSum = value; }
        }

        private decimal? mEndYearCurrLiabilityTotal = null;
        [DataMember]
        public decimal? EndYearCurrLiabilityTotal
        {
            get { return mEndYearCurrLiabilityTotal; }
            set { mEndYearCurrLiabilityTotal = value; }
        }

        private decimal? mEndYearLiabilityTotal = null;
        [DataMember]
        public decimal? EndYearLiabilityTotal
        {
            get { return mEndYearLiabilityTotal; }
            set { mEndYearLiabilityTotal = value; }
        }

        private decimal? mBeginYearRights = null;
        [DataMember]
        public decimal? BeginYearRights
        {
            get { return mBeginYearRights; }
            set { mBeginYearRights = value; }
        }

        private decimal? mEndYearRights = null;
        [DataMember]
        public decimal? EndYearRights
        {
            get { return mEndYearRights; }
            set { mEndYearRights = value; }
        }

        private decimal? mNetCashSum = null;
        [DataMember]
        public decimal? NetCashSum
        {
            get { return mNetCashSum; }
            set { mNetCashSum = value; }
        }

        /// <summary>
        /// This backing field uses an f prefix instead of m; as with the others, only binary
        /// serialization depends on its name.
        /// </summary>
        private string fAuditCompany = null;
        [DataMember]
        public string AuditCompany
        {
            get { return fAuditCompany; }
            set { fAuditCompany = value; }
        }

        /// <summary>
        /// Equality is by RecID only: two objects with the same RecID are equal even if every
        /// amount differs, and a null argument or one of another type gives false through the as
        /// cast.
        /// </summary>
        public override bool Equals(object obj)
        {
            RegCompanyFinanceSurveyInfo other = obj as RegCompanyFinanceSurveyInfo;
            if (null == other)
            {
                return false;
            }
            // String == compares by value with ordinal rules, so "A1" and "a1" differ; two objects
            // whose RecID are both null also count as equal, so all objects without a RecID are
            // equal to each other.
            return other.RecID == RecID;
        }

        /// <summary>
        /// The hash follows RecID so that equal objects hash alike; because RecID has a public
        /// setter, changing it while the object sits in a HashSet or as a dictionary key leaves it
        /// under its old hash, and lookups then miss it.
        /// </summary>
        public override int GetHashCode()
        {
            // A null RecID hashes as the empty string, so null and "" share a hash code while
            // remaining unequal under Equals, which hashing permits.
            return (RecID ?? string.Empty).GetHashCode();
        }
    }
}
