/*
 * Carries one project record as six string properties, each a plain get/set over its private
 * field; values are stored and returned unchanged, and unset ones read as null.
 */
namespace BiddingApp.Entity
{
    public class Project
    {
        /// <summary>
        /// Codes are strings, so a value such as "001" keeps its leading zeros instead of becoming
        /// 1.
        /// </summary>
        private string _projectcode;
        private string _projectname;
        private string _paragraphcode;
        private string _paragraphname;
        private string _jieshedanwei;
        private string _zbdlbidderinfoname;


        public string projectcode
        {
            get { return _projectcode; }
            set { _projectcode = value; }
        }

        public string projectname
        {
            get { return _projectname; }
            set { _projectname = value; }
        }

        public string paragraphcode
        {
            get { return _paragraphcode; }
            set { _paragraphcode = value; }
        }

        public string paragraphname
        {
            get { return _paragraphname; }
            set { _paragraphname = value; }
        }

        public string jieshedanwei
        {
            get { return _jieshedanwei; }
            set { _jieshedanwei = value; }
        }

        public string zbdlbidderinfoname
        {
            get { return _zbdlbidderinfoname; }
            set { _zbdlbidderinfoname = value; }
        }
    }
}
