/*
 * Defines three plain data holders with no behaviour: Data, with a name, a value, two booleans,
 * several file and form strings and identifiers; Experience, with six string fields; and
 * information, with four string fields. None of them overrides Equals or GetHashCode, so instances
 * compare by reference, and none validates input. Strings start as null and booleans as false
 * until set.
 */
namespace BiddingApp.Entity
{
    public class Data
    {
        #region Private Members
        private string _name;
        private string _value;
        /// <summary>
        /// A new Data has ReadOnly and Custom both false until they are set.
        /// </summary>
        private bool _readOnly;
        private bool _custom;
        private string _file;
        private string _productName;
        private string _namespaceName;
        private string _tenderForm;
        private string _message;
        private string _BidForm;
        /// <summary>
        /// Only the attachment's ID is kept here; Data holds none of the attachment's own fields.
        /// </summary>
        private string _AttachmentID;
        private string _tbrFile;
        private string _ID;
        private string _key;
        #endregion
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public bool Custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
        
        /// <summary>
        /// Property names such as file, tbrFile and key keep their lowercase spelling; renaming one
        /// changes the member name that callers and reflection see.
        /// </summary>
        public string file
        {
            get { return _file; }
            set { _file = value; }
        }
        
        public string productName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        public string namespaceName
        {
            get { return _namespaceName; }
            set { _namespaceName = value; }
        }

        public string tenderForm
        {
            get { return _tenderForm; }
            set { _tenderForm = value; }
        }

        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string BidForm
        {
            get { return _BidForm; }
            set { _BidForm = value; }
        }
        
        public string AttachmentID
        {
            get { return _AttachmentID; }
            set { _AttachmentID = value; }
        }

        public string tbrFile
        {
            get { return _tbrFile; }
            set { _tbrFile = value; }
        }

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

    }

    /// <summary>
    /// begintime is held as text, so nothing here parses, orders or checks it as a date.
    /// </summary>
    public class Experience
    {
        private string _id;
        private string _begintime;
        private string _prjname;
        private string _duty;
        private string _tel;
        private string _pk;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string begintime
        {
            get { return _begintime; }
            set { _begintime = value; }
        }

        public string prjname
        {
            get { return _prjname; }
            set { _prjname = value; }
        }

        public string duty
        {
            get { return _duty; }
            set { _duty = value; }
        }

        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        public string pk
        {
            get { return _pk; }
            set { _pk = value; }
        }
    }
    /// <summary>
    /// parent is plain text; nothing here links it to another instance's id or checks that such an
    /// instance exists.
    /// </summary>
    public class information
    {
        private string _title;
        private string _id;
        private string _parent;
        private string _name;
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

    }
}
