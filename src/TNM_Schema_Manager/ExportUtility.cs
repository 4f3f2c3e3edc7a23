using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// A table as tab-separated text: its title, the number of notes, each note, the column titles
    /// and then one line per row. Backslashes, tabs and line breaks inside a value are written as
    /// \\, \t, \r and \n, so every value stays on its line.
    /// </summary>
    public static class ExportUtility
    {
        public static void ExportTable(TNMTable table, string filename)
        {
            using (StreamWriter writer = new StreamWriter(filename))
            {
                writer.WriteLine(Escape(table.Title));
                writer.WriteLine(table.Notes.Count);
                foreach (string note in table.Notes)
                    writer.WriteLine(Escape(note));
                writer.WriteLine(string.Join("\t", table.Columns.Select(c => Escape(c.Title))));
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
                int numNotes = int.Parse(lines[1]);
                for (int i = 0; i < numNotes; ++i)
                    table.Notes.Add(Unescape(lines[2 + i]));
                foreach (string title in lines[2 + numNotes].Split('\t'))
                {
                    TNMTableColumn column = new TNMTableColumn();
                    column.Title = Unescape(title);
                    table.Columns.Add(column);
                }
                foreach (string line in lines.Skip(3 + numNotes))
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
