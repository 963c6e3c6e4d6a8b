/*
 * Holds one person's record as thirteen string properties, each a plain get/set over its own
 * private field with nothing between them. Every value, including age, time and jinchangdata, is
 * kept as text, so nothing is parsed, checked or converted on the way in or out. Callers fill the
 * object and read it back directly, and any conversion is their job.
 */
namespace BiddingApp.Entity
{
    public class People
    {
        /// <summary>
        /// Fields start as null until set, so reading an unfilled record gives null, not an empty
        /// string.
        /// </summary>
        private string _id;
        private string _name;
        private string _age;
        private string _career;
        private string _empfunction;
        private string _time;
        private string _filepath;
        private string _sex;
        private string _school;
        private string _zhuanye;
        private string _zhenshuno;
        private string _zhuceno;
        private string _jinchangdata;


        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// age is a string: "35" or any other text is stored as given, so comparing or sorting ages
        /// needs parsing first.
        /// </summary>
        public string age
        {
            get { return _age; }
            set { _age = value; }
        }

        public string career
        {
            get { return _career; }
            set { _career = value; }
        }

        public string empfunction
        {
            get { return _empfunction; }
            set { _empfunction = value; }
        }

        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// filepath is kept only as text; nothing here checks that the path exists.
        /// </summary>
        public string filepath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string school
        {
            get { return _school; }
            set { _school = value; }
        }

        public string zhuanye
        {
            get { return _zhuanye; }
            set { _zhuanye = value; }
        }

        public string zhenshuno
        {
            get { return _zhenshuno; }
            set { _zhenshuno = value; }
        }

        public string zhuceno
        {
            get { return _zhuceno; }
            set { _zhuceno = value; }
        }

        public string jinchangdata
        {
            get { return _jinchangdata; }
            set { _jinchangdata = value; }
        }
    }
}
