/*
 * Holds a person's details as eleven string properties, each a direct get/set over its private
 * field. The first six share their names with the matching properties in People, and the last five
 * use upper-case names. Values pass through unchanged, so GRADUCATIONTIME and POSITIONID are plain
 * text that callers must interpret.
 */
namespace BiddingApp.Entity
{
    public class PersonInfo
    {
        private string _id;
        private string _name;
        private string _age;
        private string _career;
        private string _empfunction;
        private string _time;
        /// <summary>
        /// These five keep upper-case names, unlike the lower-case ones above, so any lookup of
        /// them by name must match that casing exactly.
        /// </summary>
        private string _LEARNING;
        private string _GRADUCATIONTIME;
        private string _SCHOOL;
        private string _SPECIALITY;
        private string _POSITIONID;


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

        public string LEARNING
        {
            get { return _LEARNING; }
            set { _LEARNING = value; }
        }

        /// <summary>
        /// GRADUCATIONTIME is a string, so any date text is kept as given and no date check happens
        /// here.
        /// </summary>
        public string GRADUCATIONTIME
        {
            get { return _GRADUCATIONTIME; }
            set { _GRADUCATIONTIME = value; }
        }

        public string SCHOOL
        {
            get { return _SCHOOL; }
            set { _SCHOOL = value; }
        }

        public string SPECIALITY
        {
            get { return _SPECIALITY; }
            set { _SPECIALITY = value; }
        }

        public string POSITIONID
        {
            get { return _POSITIONID; }
            set { _POSITIONID = value; }
        }
    }
}
