/*
 * Holds one person's entry on a project as nine string properties, each a plain get/set over its
 * private field, with no checks or conversion.
 */
namespace BiddingApp.Entity
{
    public class ProjectPerson
    {
        private string _Id;
        private string _Duty;
        private string _Name;
        private string _Honor;
        private string _AttestorNO;
        private string _Level;
        private string _ApproveNo;
        private string _EndowmentInsurance;
        private string _Speciality;


        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Duty
        {
            get { return _Duty; }
            set { _Duty = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Honor
        {
            get { return _Honor; }
            set { _Honor = value; }
        }

        public string AttestorNO
        {
            get { return _AttestorNO; }
            set { _AttestorNO = value; }
        }

        /// <summary>
        /// Level is text, so ordering by it compares strings: "10" sorts before "9" unless the
        /// caller parses it first.
        /// </summary>
        public string Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public string ApproveNo
        {
            get { return _ApproveNo; }
            set { _ApproveNo = value; }
        }

        /// <summary>
        /// EndowmentInsurance is a string rather than a bool or an amount, so its meaning rests on
        /// the text callers put in it.
        /// </summary>
        public string EndowmentInsurance
        {
            get { return _EndowmentInsurance; }
            set { _EndowmentInsurance = value; }
        }

        public string Speciality
        {
            get { return _Speciality; }
            set { _Speciality = value; }
        }
    }
}
