/*
 * Holds a project manager entry as six string properties, each a plain get/set over a private
 * field with no checks or conversion.
 */
namespace BiddingApp.Entity
{
    public class PrjManager
    {
        private string _RecID;
        private string _Name;
        private string _Sex;
        private string _CNEMPFUNCTION;
        private string _CNPOSITIONID;
        /// <summary>
        /// IDCardNo is a string, so leading zeros and any letters in the number are kept exactly as
        /// set.
        /// </summary>
        private string _IDCardNo;


        public string RecID
        {
            get { return _RecID; }
            set { _RecID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public string CNEMPFUNCTION
        {
            get { return _CNEMPFUNCTION; }
            set { _CNEMPFUNCTION = value; }
        }

        public string CNPOSITIONID
        {
            get { return _CNPOSITIONID; }
            set { _CNPOSITIONID = value; }
        }

        public string IDCardNo
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }
    }
}
