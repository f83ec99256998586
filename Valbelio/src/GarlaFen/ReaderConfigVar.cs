/*
 * Plain data record for one reader configuration variable: id, location text, type code, min and
 * max limits, name and value. Each lowercase property wraps the public field of the same name with
 * an underscore.
 */
using System.Web;
using System.Xml.Serialization;


namespace Valbelio.GarlaFen
{
    public class ReaderConfigVar
    {
        public int _id;
        public string _location = string.Empty;
        public int _type;
        public long _min;
        public long _max;
        public string _name = string.Empty;
        public string _value = string.Empty;


        /// <summary>
        /// The property and its field share one storage slot, so a write through either is seen by
        /// both.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        public long min
        {
            get { return _min; }
            set { _min = value; }
        }

        public long max
        {
            get { return _max; }
            set { _max = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
