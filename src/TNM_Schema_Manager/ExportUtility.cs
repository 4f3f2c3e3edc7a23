using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// A table as tab-separated text: its title, its lookup type, the number of notes, each note,
    /// the column titles, four lines of column settings under them (Code or Description, index
    /// variable, No or Yes: and the lookup values as in "Yes:1,3-5", return value No or Yes) and
    /// then one line per row. Backslashes, tabs and line breaks inside a value are written as
    /// \\, \t, \r and \n, so every value stays on its line.
    /// </summary>
    public static class ExportUtility
    {
        public static void ExportTable(TNMTable table, string filename)
        {
            using (StreamWriter writer = new StreamWriter(filename))
            {
                writer.WriteLine(Escape(table.Title));
                writer.WriteLine(table.LookupType);
                writer.WriteLine(table.Notes.Count);
                foreach (string note in table.Notes)
                    writer.WriteLine(Escape(note));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => Escape(c.Title))));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => c.IsDescription ? "Description" : "Code")));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => c.IndexVar)));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => c.IsIndexed ? "Yes:" + string.Join(",",
                    c.Values.Select(v => v.High < 0 ? v.Low.ToString() : v.Low + "-" + v.High)) : "No")));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => c.IsReturnValue ? "Yes" : "No")));
                foreach (TNMTableRow row in table.Rows)
                    writer.WriteLine(string.Join("\t", row.Codes.Select(Escape)));
            }
        }

        /// <summary>
        /// The table that ExportTable wrote to the file, or null when it can't be read.
        /// </summary>
        public static TNMTable ReadTable(string filename)
        {
            try
            {
                string[] lines = File.ReadAllLines(filename);
                TNMTable table = new TNMTable();
                table.Title = Unescape(lines[0]);
                table.LookupType = (TableLookupType)System.Enum.Parse(typeof(TableLookupType), lines[1]);
                int numNotes = int.Parse(lines[2]);
                for (int i = 0; i < numNotes; ++i)
                    table.Notes.Add(Unescape(lines[3 + i]));
                string[][] columns = lines.Skip(3 + numNotes).Take(5).Select(line => line.Split('\t')).ToArray();
                for (int i = 0; i < columns[0].Length; ++i)
                {
                    TNMTableColumn column = new TNMTableColumn();
                    column.Title = Unescape(columns[0][i]);
                    column.IsDescription = columns[1][i] == "Description";
                    column.IndexVar = (DataElement)System.Enum.Parse(typeof(DataElement), columns[2][i]);
                    column.IsIndexed = columns[3][i] != "No";
                    if (column.IsIndexed)
                        foreach (string value in columns[3][i].Substring(4).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                        {
                            string[] ends = value.Split('-');
                            column.Values.Add(ends.Length == 1 ? new ColRange(int.Parse(ends[0])) : new ColRange(int.Parse(ends[0]), int.Parse(ends[1])));
                        }
                    column.IsReturnValue = columns[4][i] == "Yes";
                    table.Columns.Add(column);
                }
                foreach (string line in lines.Skip(8 + numNotes))
                {
                    TNMTableRow row = new TNMTableRow();
                    row.Codes = new List<string>(line.Split('\t').Select(Unescape));
                    table.Rows.Add(row);
                }
                return table;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string value)
        {
            return Regex.Replace(value, @"\\([\\trn])", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "r" ? "\r" :
                                                             m.Groups[1].Value == "n" ? "\n" : "\\");
        }
    }
}
