/*
 * Holds one record from the table named by TABLE_REG_COMPANYGRADE, tied to a company through
 * CompanyID, with a project name, awarding unit, award and validity times, content, level and
 * number. As in the finance record, each column constant equals its property name, and equality
 * and hashing use RecID alone.
 */
using System;
using System.Runtime.Serialization;

namespace BiddingApp.Entity
{
    /// <summary>
    /// Reg_CompanyGradeInfo
    /// </summary>
    [Serializable]
    [DataContract]
    public class RegCompanyGradeInfo
    {
        #region 数据定义

        public const string TABLE_REG_COMPANYGRADE = "Reg_CompanyGrade";
        public const string F_RECID = "RecID";
        public const string F_COMPANYID = "CompanyID";
        public const string F_PRJNAME = "PRJNAME";
        public const string F_AWARDUNIT = "AWARDUNIT";
        public const string F_AWARDTIME = "AWARDTIME";
        public const string F_VALIDTIME = "VALIDTIME";
        public const string F_AWARDCONTENT = "AWARDCONTENT";
        /// <summary>
        /// The last two columns switch from upper case to mixed case, matching the casing of
        /// AwardLevel and AwardNo.
        /// </summary>
        public const string F_AWARDLEVEL = "AwardLevel";
        public const string F_AWARDNO = "AwardNo";

        #endregion

        public RegCompanyGradeInfo()
        {
        }

        private string mRecID;
        /// <summary>
        /// PrimaryKey
        /// </summary>
        [System.ComponentModel.Description("PrimaryKey")]
        [DataMember]
        public string RecID
        {
            get { return mRecID; }
            set { mRecID = value; }
        }

        private string mCompanyID;
        [DataMember]
        public string CompanyID
        {
            get { return mCompanyID; }
            set { mCompanyID = value; }
        }

        private string mPRJName = null;
        [DataMember]
        public string PRJNAME
        {
            get { return mPRJName; }
            set { mPRJName = value; }
        }

        private string mAwardUnit = null;
        [DataMember]
        public string AWARDUNIT
        {
            get { return mAwardUnit; }
            set { mAwardUnit = value; }
        }

        /// <summary>
        /// Both times are DateTime?, so a missing date stays null rather than DateTime.MinValue;
        /// nothing checks that VALIDTIME is later than AWARDTIME.
        /// </summary>
        private DateTime? mAwardTime = null;
        [DataMember]
        public DateTime? AWARDTIME
        {
            get { return mAwardTime; }
            set { mAwardTime = value; }
        }

        private DateTime? mValidTime = null;
        [DataMember]
        public DateTime? VALIDTIME
        {
            get { return mValidTime; }
            set { mValidTime = value; }
        }

        private string mAwardContent = null;
        [DataMember]
        public string AWARDCONTENT
        {
            get { return mAwardContent; }
            set { mAwardContent = value; }
        }

        private string mAwardLevel;
        [DataMember]
        public string AwardLevel
        {
            get { return mAwardLevel; }
            set { mAwardLevel = value; }
        }

        private string mAwardNo;
        [DataMember]
        public string AwardNo
        {
            get { return mAwardNo; }
            set { mAwardNo = value; }
        }

        /// <summary>
        /// Equal when the RecID values are equal as strings, including both null; a null argument
        /// or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            RegCompanyGradeInfo other = obj as RegCompanyGradeInfo;
            if (null == other)
            {
                return false;
            }
            return other.RecID == RecID;
        }

        /// <summary>
        /// Hash of RecID, with null treated as the empty string; changing RecID after adding the
        /// object to a hashed collection leaves it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            return (RecID ?? string.Empty).GetHashCode();
        }
    }

}
