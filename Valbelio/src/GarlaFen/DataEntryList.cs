using System;
using System.Collections.Generic;
using System.Timers;

namespace Valbelio.GarlaFen
{
    // DataEntryList class
    // -------------
    // represents one of the navigation lists that is 
    // displayed on the reader's screens.
    //
    // name is the human-readable heading for the list
    // index is the list's index in the reader's internal list.

    public class DataEntryList
    {
        private int    _index;
        private string _name;
        private string _short_name;
        private bool   _is_active;
        private List <string> _data_entries;

        public DataEntryList(int index, string name)
        {
            _index = index;
            _is_active = false;
            _name = name;
            // Up to the first 3 characters, upper-cased. Example: "Breed" gives "BRE".
            _short_name = name.Substring(0, Math.Min(3, name.Length)).ToUpper();
            _data_entries = new List <string>();
        }

        public DataEntryList(int index, string name, string short_name) : this(index, name) 
        { 
			// Overrides the short name derived by the base constructor.
			_short_name = short_name;
        }

        public DataEntryList(int index, string name, string short_name, bool is_active) : this(index, name, short_name)
        {
			_is_active = is_active;
        }

        /// <summary>
        /// Prints "index,name,short" and then one entry per line.
        /// </summary>
        public void PrintOnConsole()
        {
            Console.WriteLine(_index.ToString() + "," + _name + "," + _short_name);
            foreach (string entry in _data_entries)
            {
                Console.WriteLine(entry);
            }


        }



        #region Properties

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string ShortName
        {
            get { return _short_name; }
            set { _short_name = value; }
        }

        /// <summary>
        /// The setter can replace the list with null, and PrintOnConsole would then throw.
        /// </summary>
        public List <string> DataEntries
        {
            get { return _data_entries; }
            set { _data_entries = value; }
        }

        public bool Active
        {
            get { return _is_active; }
            set { _is_active = value; }
        }

        #endregion
    }
}
