/*
 * Describes one row of the Reg_CompanyEMPPRJ table. String constants give the table and column
 * names, and the matching properties hold the values. DataMember marks them for data-contract
 * serialization, and Serializable allows binary serialization. Identity is RecID alone, so Equals
 * and GetHashCode treat two objects with the same RecID as equal whatever their other fields hold.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;



namespace BiddingApp.Entity
{
    //注册公司员工的项目目录属性逻辑类


    [Serializable]
    [DataContract]
    public class RegCompanyEMPPRJInfo
    {
        public const string TABLE_REG_COMPANYEMPPRJ = "Reg_CompanyEMPPRJ";

        /// <summary>
        /// Each F_ constant holds the exact name of the property it pairs with, so renaming a
        /// property means changing its constant too.
        /// </summary>
        public const string F_RECID = "RecID";

        public const string F_COMPANYID = "CompanyID";

        public const string F_PRJRECID = "PRJRecID";

        public const string F_PERSONID = "PersonID";

        public const string F_POSITIONID = "PositionID";

        public const string F_BEGINTIME = "BeginTime";

        public const string F_ENDTIME = "EndTime";

        public const string F_REMARK = "Remark";



        [Description("PrimaryKey")]
        [DataMember]
        public string RecID { get; set; }

        [DataMember]
        public string CompanyID { get; set; }

        [DataMember]
        public string PRJRecID { get; set; }

        [DataMember]
        public string PersonID { get; set; }

        [DataMember]
        public string PositionID { get; set; }

        /// <summary>
        /// BeginTime and EndTime are nullable, so a missing time stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? BeginTime { get; set; }

        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public string Remark { get; set; }

        public override bool Equals(object obj)
        {
            RegCompanyEMPPRJInfo target = obj as RegCompanyEMPPRJInfo;
            if (null == target)
            {
                return false;
            }
            // Two objects whose RecID are both null count as equal here.
            return target.RecID == this.RecID;
        }

        public override int GetHashCode()
        {
            // A null RecID hashes like an empty string instead of throwing, and since only RecID
            // is hashed the result stays consistent with Equals.
            return (RecID ?? string.Empty).GetHashCode();
        }
    }
}
