/*
 * Describes one attachment record as a serializable data object whose identity is its
 * AttachmentID. String constants give the table name and one column name per mapped property, and
 * each constant's value equals its property's name, so column names can be used without repeating
 * literals. The properties pass values straight to private fields without checks, and nullable
 * types mark values that may be absent. Equals and GetHashCode both look only at AttachmentID, so
 * instances match, and work as dictionary keys, by that ID alone. The two auto-properties at the
 * end have no column constant.
 */
namespace BiddingApp.Entity
{
    #region Model
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// AttachmentInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [DataContract]
    public class AttachmentInfo
    {
        #region Model Name

        /// <summary>
        /// 附件管理
        /// </summary>
        public const string TABLE_SYS_ATTACHMENT = "Sys_Attachment";

        #endregion

        #region FIELD Name

        /// <summary>
        /// 附件管理--附件ID  
        /// </summary>
        public const string F_ATTACHMENTID = "AttachmentID";
        /// <summary>
        /// 附件管理--附件名称  
        /// </summary>
        public const string F_FILENAME = "FileName";
        /// <summary>
        /// 附件管理--附件类型Admin：管理员，System：管理系统，Publish:发布系统,Account:股权系统,Log:应用程序日志（ERROR),ZTB：招投标系统  
        /// </summary>
        public const string F_ATTACHMENTTYPE = "AttachmentType";
        /// <summary>
        /// 附件管理--保存附件名称最好是主键  
        /// </summary>
        public const string F_NEWFILENAME = "NewFileName";
        /// <summary>
        /// 附件管理--显示编号  
        /// </summary>
        public const string F_CODE = "Code";
        /// <summary>
        /// 附件管理--显示名称  
        /// </summary>
        public const string F_DISPLAYNAME = "DisplayName";
        /// <summary>
        /// 附件管理--附件大小(附件转化为Base64的字符串后保存)  
        /// </summary>
        public const string F_FILESIZE = "FileSize";
        /// <summary>
        /// 附件管理--附件保存类型(0=保存到数据库10=保存到本地文件)  
        /// </summary>
        public const string F_UPLOADISSAVETOFILE = "UploadIsSaveToFile";
        /// <summary>
        /// 附件管理--ContentType  
        /// </summary>
        public const string F_CONTENTTYPE = "ContentType";
        /// <summary>
        /// 附件管理--Extension  
        /// </summary>
        public const string F_EXTENSION = "Extension";
        /// <summary>
        /// 附件管理--ContentLength  
        /// </summary>
        public const string F_CONTENTLENGTH = "ContentLength";
        /// <summary>
        /// 附件管理--说明  
        /// </summary>
        public const string F_DESCRIPTION = "Description";
        /// <summary>
        /// 附件管理--留言  
        /// </summary>
        public const string F_REMARK = "Remark";
        /// <summary>
        /// 附件管理--最后更新日期  
        /// </summary>
        public const string F_LASTUPDATETIME = "LastUpdateTime";
        /// <summary>
        /// 附件管理--所有者  
        /// </summary>
        public const string F_OWNERID = "OwnerID";
        /// <summary>
        /// 附件管理--扩展参数  
        /// </summary>
        public const string F_EXTPARAMETERS = "ExtParameters";
        /// <summary>
        /// 附件管理--创建日期  
        /// </summary>
        public const string F_CREATETIME = "CreateTime";
        /// <summary>
        /// 附件管理--创建人  
        /// </summary>
        public const string F_CREATEUSERGUID = "CreateUserGuid";
        /// <summary>
        /// 附件管理--所属公司  
        /// </summary>
        public const string F_CREATECOMPANYID = "CreateCompanyID";
        /// <summary>
        /// 附件管理--文件URL,此处添加是为全文检索  
        /// </summary>
        public const string F_AURL = "AUrl";
        /// <summary>
        /// 附件管理--文件校验  
        /// </summary>
        public const string F_AMD5 = "AMD5";
        /// <summary>
        /// 附件管理--被下载次数  
        /// </summary>
        public const string F_ACOUNT = "ACount";
        /// <summary>
        /// 附件管理--引用附件ID  
        /// </summary>
        public const string F_AREFID = "ARefID";

        #endregion

        #region Private Members
        /// <summary>
        /// Equals and GetHashCode read only this field. It stays null until AttachmentID is set,
        /// and GetHashCode treats null as an empty string.
        /// </summary>
        private string _attachmentid;
        private string _filename;
        private string _attachmenttype;
        private string _newfilename;
        private string _code;
        private string _displayname;
        /// <summary>
        /// The size is held as text, not as a number, so the caller must format it and a reader
        /// must parse it; nothing here checks its format.
        /// </summary>
        private string _filesize;
        /// <summary>
        /// Null means no storage mode was recorded, which is different from 0; nothing limits the
        /// value to the two codes named in the property's summary.
        /// </summary>
        private int? _uploadissavetofile;
        private string _contenttype;
        private string _extension;
        /// <summary>
        /// As a nullable int, a length is limited to 2,147,483,647; null means no length was given.
        /// </summary>
        private int? _contentlength;
        private string _description;
        private string _remark;
        /// <summary>
        /// Both timestamps are nullable, so null means the time was not recorded; no DateTimeKind
        /// is enforced on assignment.
        /// </summary>
        private DateTime? _lastupdatetime;
        private string _ownerid;
        private string _extparameters;
        private DateTime? _createtime;
        private string _createuserguid;
        private string _createcompanyid;
        private string _aurl;
        private string _amd5;
        /// <summary>
        /// This count is stored as a string, so incrementing it means parsing and re-formatting the
        /// text; null and empty are both accepted.
        /// </summary>
        private string _acount;
        /// <summary>
        /// Holds another attachment's ID as plain text; nothing here checks that the referenced
        /// record exists.
        /// </summary>
        private string _arefid;
        #endregion

        #region Model
        /// <summary>
        /// 构造
        /// </summary>
        public AttachmentInfo()
        {
        }

        /// <summary>
        /// 附件管理--附件ID
        /// </summary>
        [DataMember]
        [Description("PrimaryKey")]
        public string AttachmentID
        {
            // Every property below gets and sets its backing field directly, with no validation,
            // trimming or change notification, so null and empty strings pass through unchanged.
            get { return _attachmentid; }
            // Equals and GetHashCode depend on this value. Changing it after the object is placed
            // in a HashSet or used as a Dictionary key leaves the object filed under its old hash,
            // where lookups can no longer find it.
            set { _attachmentid = value; }
        }

        /// <summary>
        /// 附件管理--附件名称
        /// </summary>
        [DataMember]
        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// 附件管理--附件类型Admin：管理员，System：管理系统，Publish:发布系统,Account:股权系统,Log:应用程序日志（ERROR),ZTB：招投标系统
        /// </summary>
        [DataMember]
        public string AttachmentType
        {
            get { return _attachmenttype; }
            set { _attachmenttype = value; }
        }

        /// <summary>
        /// 附件管理--保存附件名称最好是主键
        /// </summary>
        [DataMember]
        public string NewFileName
        {
            get { return _newfilename; }
            set { _newfilename = value; }
        }

        /// <summary>
        /// 附件管理--显示编号
        /// </summary>
        [DataMember]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 附件管理--显示名称
        /// </summary>
        [DataMember]
        public string DisplayName
        {
            get { return _displayname; }
            set { _displayname = value; }
        }

        /// <summary>
        /// 附件管理--附件大小(附件转化为Base64的字符串后保存)
        /// </summary>
        [DataMember]
        public string FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }

        /// <summary>
        /// 附件管理--附件保存类型(0=保存到数据库10=保存到本地文件)
        /// </summary>
        [DataMember]
        public int? UploadIsSaveToFile
        {
            get { return _uploadissavetofile; }
            set { _uploadissavetofile = value; }
        }

        /// <summary>
        /// 附件管理--ContentType
        /// </summary>
        [DataMember]
        public string ContentType
        {
            get { return _contenttype; }
            set { _contenttype = value; }
        }

        /// <summary>
        /// 附件管理--Extension
        /// </summary>
        [DataMember]
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        /// <summary>
        /// 附件管理--ContentLength
        /// </summary>
        [DataMember]
        public int? ContentLength
        {
            get { return _contentlength; }
            set { _contentlength = value; }
        }

        /// <summary>
        /// 附件管理--说明
        /// </summary>
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// 附件管理--留言
        /// </summary>
        [DataMember]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 附件管理--最后更新日期
        /// </summary>
        [DataMember]
        public DateTime? LastUpdateTime
        {
            get { return _lastupdatetime; }
            set { _lastupdatetime = value; }
        }

        /// <summary>
        /// 附件管理--所有者
        /// </summary>
        [DataMember]
        public string OwnerID
        {
            get { return _ownerid; }
            set { _ownerid = value; }
        }

        /// <summary>
        /// 附件管理--扩展参数
        /// </summary>
        [DataMember]
        public string ExtParameters
        {
            get { return _extparameters; }
            set { _extparameters = value; }
        }

        /// <summary>
        /// 附件管理--创建日期
        /// </summary>
        [DataMember]
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }

        /// <summary>
        /// 附件管理--创建人
        /// </summary>
        [DataMember]
        public string CreateUserGuid
        {
            get { return _createuserguid; }
            set { _createuserguid = value; }
        }

        /// <summary>
        /// 附件管理--所属公司
        /// </summary>
        [DataMember]
        public string CreateCompanyID
        {
            get { return _createcompanyid; }
            set { _createcompanyid = value; }
        }

        /// <summary>
        /// 附件管理--文件URL,此处添加是为全文检索
        /// </summary>
        [DataMember]
        public string AUrl
        {
            get { return _aurl; }
            set { _aurl = value; }
        }

        /// <summary>
        /// 附件管理--文件校验
        /// </summary>
        [DataMember]
        public string AMD5
        {
            get { return _amd5; }
            set { _amd5 = value; }
        }

        /// <summary>
        /// 附件管理--被下载次数
        /// </summary>
        [DataMember]
        public string ACount
        {
            get { return _acount; }
            set { _acount = value; }
        }

        /// <summary>
        /// 附件管理--引用附件ID
        /// </summary>
        [DataMember]
        public string ARefID
        {
            get { return _arefid; }
            set { _arefid = value; }
        }

        /// <summary>
        /// Two attachments are equal when their AttachmentID strings match by ordinal comparison,
        /// whatever their other fields hold. For example, two objects with ID "A1" but different
        /// FileName values are equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // The as-cast yields null for a null argument or for any object that is not an
            // AttachmentInfo. It lets subclasses through, so a subclass instance with the same ID
            // also compares equal.
            AttachmentInfo other = obj as AttachmentInfo;
            if (null == other)
            {
                // This branch covers null and foreign types. The == operator is not overloaded, so
                // a == b between two instances still compares references.
                return false;
            }
            else
            {
                // Two instances whose AttachmentID values are both null are equal here, while a
                // null ID and an empty ID are not.
                return other.AttachmentID == this.AttachmentID;
            }
        }

        /// <summary>
        /// Equal IDs always give equal hashes, which keeps this consistent with Equals. A null ID
        /// hashes as the empty string, so null and "" share a hash bucket even though Equals keeps
        /// them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return (AttachmentID ?? string.Empty).GetHashCode();
        }

        /// <summary>
        /// 附件类型名称
        /// </summary>
        [DataMember]
        public string AttachmentTypeName { get; set; }


        /// <summary>
        /// Like AttachmentTypeName, this is serialized through DataMember but has no F_ column
        /// constant, and Equals and GetHashCode do not read it.
        /// </summary>
        [DataMember]
        public string RecID { get; set; }

        #endregion
    }
    #endregion
}
