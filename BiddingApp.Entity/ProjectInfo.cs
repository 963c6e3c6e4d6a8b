/*
 * Describes one contract project as fifteen string properties, each a plain get/set over its own
 * private field. Amounts, dates and phone numbers such as SignPactPrice, BeginDate and SenderPhone
 * are all held as text. The object accepts any value, null included, and performs no parsing,
 * range checks or ordering checks between dates.
 */
namespace BiddingApp.Entity
{
    public class ProjectInfo
    {
        private string _ID;
        private string _PactName;
        private string _PactProjPlace;
        private string _SenderName;
        private string _SenderAddress;
        private string _SenderPhone;
        /// <summary>
        /// SignPactPrice stays text, so "1200.50" must be parsed before any arithmetic, and text
        /// that is not a number is still accepted.
        /// </summary>
        private string _SignPactPrice;
        private string _BeginDate;
        private string _CompleteDate;
        private string _BearJob;
        private string _ProjQuality;
        private string _ProjManager;
        private string _TechPrincip;
        private string _MonitorPhone;
        private string _PactProjRemark;


        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string PactName
        {
            get { return _PactName; }
            set { _PactName = value; }
        }

        public string PactProjPlace
        {
            get { return _PactProjPlace; }
            set { _PactProjPlace = value; }
        }

        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }

        public string SenderAddress
        {
            get { return _SenderAddress; }
            set { _SenderAddress = value; }
        }

        public string SenderPhone
        {
            get { return _SenderPhone; }
            set { _SenderPhone = value; }
        }

        public string SignPactPrice
        {
            get { return _SignPactPrice; }
            set { _SignPactPrice = value; }
        }

        /// <summary>
        /// Nothing ties BeginDate to CompleteDate: a CompleteDate earlier than BeginDate, or either
        /// left null, is stored without complaint.
        /// </summary>
        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        public string CompleteDate
        {
            get { return _CompleteDate; }
            set { _CompleteDate = value; }
        }

        public string BearJob
        {
            get { return _BearJob; }
            set { _BearJob = value; }
        }

        public string ProjQuality
        {
            get { return _ProjQuality; }
            set { _ProjQuality = value; }
        }

        /// <summary>
        /// ProjManager is a single string, separate from the PrjManager class; setting it stores
        /// only the text and creates or looks up no PrjManager object.
        /// </summary>
        public string ProjManager
        {
            get { return _ProjManager; }
            set { _ProjManager = value; }
        }

        public string TechPrincip
        {
            get { return _TechPrincip; }
            set { _TechPrincip = value; }
        }

        public string MonitorPhone
        {
            get { return _MonitorPhone; }
            set { _MonitorPhone = value; }
        }

        public string PactProjRemark
        {
            get { return _PactProjRemark; }
            set { _PactProjRemark = value; }
        }
    }
}
