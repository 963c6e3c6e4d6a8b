/*
 * Holds one project entry as seven string properties, each a direct get/set over its private
 * field, with no logic between setter and getter.
 */
namespace BiddingApp.Entity
{
    public class ProjectEntity
    {
        private string _ProjectName;
        private string _ProjectNo;
        private string _ParaName;
        private string _ParaNo;
        private string _ConstructerName;
        private string _DelegateName;
        /// <summary>
        /// IsCombine is a string, not a bool, so whatever text is set is kept; code reading it must
        /// compare against the exact text it expects, and null means it was never set.
        /// </summary>
        private string _IsCombine;


        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        public string ProjectNo
        {
            get { return _ProjectNo; }
            set { _ProjectNo = value; }
        }

        public string ParaName
        {
            get { return _ParaName; }
            set { _ParaName = value; }
        }

        public string ParaNo
        {
            get { return _ParaNo; }
            set { _ParaNo = value; }
        }

        public string ConstructerName
        {
            get { return _ConstructerName; }
            set { _ConstructerName = value; }
        }

        public string DelegateName
        {
            get { return _DelegateName; }
            set { _DelegateName = value; }
        }

        public string IsCombine
        {
            get { return _IsCombine; }
            set { _IsCombine = value; }
        }
    }
}
