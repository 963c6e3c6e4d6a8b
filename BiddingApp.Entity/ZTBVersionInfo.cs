/*
 * Describes one version record as a serializable data object identified by VersionID. Constants
 * give the table name and one column name per property, and each constant's value equals its
 * property's name. Properties pass values straight to private fields without checks, and
 * CreateTime is nullable, so null means no time was recorded. Equals and GetHashCode use VersionID
 * alone, so records with the same ID match regardless of AppKey or VersionNO.
 */
namespace BiddingApp.Entity
{
    #region Model
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

	    /// <summary>
	    /// ZTBVersionInfo:实体类(属性说明自动提取数据库字段的描述信息)
	    /// </summary>
	    [Serializable]
        [DataContract]
	    public class ZTBVersionInfo
	    {
         #region Model Name
        /// <summary>
        /// VERSION表
        /// </summary>
        public  const string TABLE_ZTB_VERSION = "ZTB_Version";
        #endregion

        #region FIELD Name
        /// <summary>
        /// VERSION表--版本编号
        /// </summary>
        public  const string F_VERSIONID = "VersionID";
        /// <summary>
        /// VERSION表--客户端关键字
        /// </summary>
        public  const string F_APPKEY = "AppKey";
        /// <summary>
        /// VERSION表--版本号
        /// </summary>
        public  const string F_VERSIONNO = "VersionNO";
        /// <summary>
        /// VERSION表--升级文件
        /// </summary>
        public  const string F_VERSIONATTACHMENTID = "VersionAttachmentID";
        /// <summary>
        /// VERSION表--备注
        /// </summary>
        public  const string F_REMARK = "Remark";
        /// <summary>
        /// VERSION表--创建时间
        /// </summary>
        public  const string F_CREATETIME = "CreateTime";
        #endregion

        #region Private Members
        private string _versionid;
        private string _appkey;
        /// <summary>
        /// VersionNO is text; nothing here parses it or compares versions.
        /// </summary>
        private string _versionno;
        /// <summary>
        /// Holds an attachment's ID as text; nothing here checks that it exists.
        /// </summary>
        private string _versionattachmentid;
        private string _remark;
        private DateTime? _createtime;
        #endregion

        #region Model
        /// <summary>
        /// 构造函数
        /// </summary>
        public ZTBVersionInfo()
        {
        }

        /// <summary>
        /// VERSION表--版本编号
        /// </summary>
        [DataMember]
        [Description("PrimaryKey")]
        public string VersionID
        {
            get { return _versionid; }
            // Changing VersionID after the object is stored in a hash-based set or used as a
            // dictionary key leaves it under its old hash, so lookups fail.
            set { _versionid = value; }
        }

        /// <summary>
        /// VERSION表--客户端关键字
        /// </summary>
        [DataMember]
        public string AppKey
        {
            get { return _appkey; }
            set { _appkey = value; }
        }

        /// <summary>
        /// VERSION表--版本号
        /// </summary>
        [DataMember]
        public string VersionNO
        {
            get { return _versionno; }
            set { _versionno = value; }
        }

        /// <summary>
        /// VERSION表--升级文件
        /// </summary>
        [DataMember]
        public string VersionAttachmentID
        {
            get { return _versionattachmentid; }
            set { _versionattachmentid = value; }
        }

        /// <summary>
        /// VERSION表--备注
        /// </summary>
        [DataMember]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// VERSION表--创建时间
        /// </summary>
        [DataMember]
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        /// <summary>
        /// Two records are equal when their VersionIDs match by ordinal comparison. A null argument
        /// or any object that is not a ZTBVersionInfo gives false, a subclass instance with the
        /// same ID counts as equal, and two null IDs are equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            ZTBVersionInfo other = obj as ZTBVersionInfo;
            if (null == other)
            {
                return false;
            }
            else
            {
                return other.VersionID == this.VersionID;
            }
        }

        /// <summary>
        /// A null VersionID hashes as the empty string, so null and "" share a hash while Equals
        /// still keeps them apart; equal IDs always give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (VersionID ?? string.Empty).GetHashCode();
        }
        #endregion
    }
    #endregion

}
