/*
 * Holds a reader configuration position as a path of integers written with dots, such as "1.2.3".
 * It converts between the text and array forms and tests whether one path lies under another.
 */
using System;
using System.Text;

namespace Valbelio.GarlaFen
{
    public class ReaderConfigLocation
    {
        private int[] _location;

        /// <summary>
        /// Keeps the caller's array itself, so later changes to it show through Location.
        /// </summary>
        public ReaderConfigLocation(int[] Location)
        {
            _location = Location;
        }

        /// <summary>
        /// Each dot-separated piece must parse as an int or int.Parse throws; "1.2.3" becomes {1,
        /// 2, 3}.
        /// </summary>
        public ReaderConfigLocation(String Location)
        {
            string[] segments = Location.Split('.');
            _location = new int[segments.Length];
            for (int i = 0; i < _location.Length; i++)
                _location[i] = int.Parse(segments[i]);
        }

        public int[] Location
        {
            get { return _location; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _location.Length; i++)
            {
                sb.Append(_location[i]);
                if (i < (_location.Length - 1))
                    sb.Append('.');
            }
            return sb.ToString();
        }

        // gets the last digit in the location, which indicates index into selection,
        // display or validate 
        public int LastDigit
        {
            get { return _location[_location.Length - 1]; }
        }

        public int Length
        {
            get { return _location.Length; }
        }

        // returns true if this ReaderConfigLocation structure is contained inside 
        // 'loc'.
        public bool BeginsWith(ReaderConfigLocation loc)
        {
            // True only when loc is a strict prefix: with this 1.2.3, loc 1.2 gives true, but loc
            // 1.2.3 or 1.3 gives false.
            if ( loc.Length >= _location.Length )
                return false;

            for (int i = 0; i < loc.Length; i++)
                if (_location[i] != loc.Location[i])
                    return false;
            return true;
        }
    }
}
