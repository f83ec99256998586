// Stand-in for Microsoft.Office.Interop.Excel, the Excel automation the sort panel's export calls.
// It is no Excel and starts no spreadsheet program: a workbook holds one sheet of cell values in
// memory, and SaveAs writes them to the given file name as tab-separated text, one line a row.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public enum XlFileFormat { xlWorkbookNormal, xlOpenXMLWorkbook }

    public enum XlSaveAsAccessMode { xlShared }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        /// <summary>Nothing to show: there is no window.</summary>
        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }

    public class Workbooks
    {
        public Workbook Add(object template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        /// <summary>Writes the first sheet; the format and the other arguments are not used.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            Dictionary<int, Dictionary<int, object>> cells = sheets.First.Cells.Values;
            int columns = cells.Count == 0 ? 0 : cells.Values.Max(row => row.Keys.Max());
            using (StreamWriter writer = new StreamWriter((string)Filename))
            {
                for (int r = 1; cells.Count > 0 && r <= cells.Keys.Max(); r++)
                {
                    string[] line = new string[columns];
                    for (int c = 1; c <= columns; c++)
                    {
                        object value;
                        line[c - 1] = cells.ContainsKey(r) && cells[r].TryGetValue(c, out value) && value != null ? value.ToString() : "";
                    }
                    writer.WriteLine(string.Join("\t", line));
                }
            }
        }
    }

    public class Sheets
    {
        internal readonly Worksheet First = new Worksheet();

        /// <summary>The workbook has the one sheet, number 1.</summary>
        public object get_Item(object index)
        {
            return (int)index == 1 ? First : null;
        }
    }

    public class Worksheet
    {
        private readonly Range cells = new Range();

        public Range Cells
        {
            get { return cells; }
        }
    }

    public class Range
    {
        /// <summary>Cell values by row, then column, both counted from 1.</summary>
        internal readonly Dictionary<int, Dictionary<int, object>> Values = new Dictionary<int, Dictionary<int, object>>();

        public object this[object row, object column]
        {
            set
            {
                if (!Values.ContainsKey((int)row))
                    Values[(int)row] = new Dictionary<int, object>();
                Values[(int)row][(int)column] = value;
            }
        }
    }
}
