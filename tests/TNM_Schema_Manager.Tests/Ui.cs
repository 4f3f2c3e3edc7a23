using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TNM_Schema_Manager;
using TNM_Staging;

namespace TNM_Schema_Manager.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: handlers are run as their controls run them,
    /// and each modal window a handler opens is answered in turn.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object window, string field)
        {
            return (T)window.GetType().GetField(field, Members).GetValue(window);
        }

        /// <summary>
        /// Runs the named handler of the window with no modal windows expected.
        /// </summary>
        public static void Click(object window, string handler)
        {
            try
            {
                window.GetType().GetMethod(handler, Members).Invoke(window, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Runs the handler (or action); each modal window it opens is handed to the next answer. Gives the
        /// texts of the message boxes shown. A modal window with no answer left, or whose answer
        /// fails, is cancelled and the failure thrown.
        /// </summary>
        public static List<string> Click(object window, string handler, params Action<Form>[] answers)
        {
            return Run(() => Click(window, handler), answers);
        }

        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            List<string> messages = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (modal == null)
                    return;
                answered.Add(modal);
                FieldInfo text = modal.GetType().GetField("msgbox_text", Members);
                if (text != null)
                    messages.Add((string)text.GetValue(modal));
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => { throw new InvalidOperationException("No answer for " + f.Text); };
                // Answered from the modal window's own message loop: Mono does not tick a timer
                // again while its Tick runs, so a window the answer opens would go unanswered.
                modal.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        answer(modal);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        modal.DialogResult = DialogResult.Cancel;
                    }
                }));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }

        /// <summary>
        /// Closes a message box or dialog with this result.
        /// </summary>
        public static Action<Form> Press(DialogResult result)
        {
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Answers a dialog of type T.
        /// </summary>
        public static Action<Form> With<T>(Action<T> answer) where T : Form
        {
            return f => answer((T)f);
        }

        /// <summary>
        /// Picks the file in an open-file dialog and presses Open.
        /// </summary>
        public static Action<Form> OpenFile(string fileName)
        {
            return f =>
            {
                foreach (ComboBox box in All(f).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = fileName;
                All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        /// <summary>
        /// The rows of the grid of the non-modal window of type T that a handler showed, which is
        /// then closed.
        /// </summary>
        public static List<string[]> ShownRows<T>(string grid) where T : Form
        {
            T form = Application.OpenForms.OfType<T>().Last();
            List<string[]> rows = Rows(Get<DataGridView>(form, grid));
            form.Close();
            return rows;
        }

        public static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }
    }

    /// <summary>
    /// The work beside the executable, and small schemas to fill it with.
    /// </summary>
    static class Work
    {
        public static readonly string Dir = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// A start of the program: SchemaMaster loads what is beside the executable now.
        /// </summary>
        public static SchemaMaster Restart()
        {
            SchemaMaster.instance = (SchemaMaster)Activator.CreateInstance(typeof(SchemaMaster), true);
            return SchemaMaster.instance;
        }

        /// <summary>
        /// A first start with nothing saved, holding these schemas.
        /// </summary>
        public static void Start(params TNMSchema[] schemas)
        {
            foreach (string file in new[] { "saved_data.txt", "saved_data.txt.bak" })
                File.Delete(Path.Combine(Dir, file));
            foreach (string folder in new[] { "Schemas", "EOD_Schemas", "Export", "UnlicensedData" })
                if (Directory.Exists(Path.Combine(Dir, folder)))
                    Directory.Delete(Path.Combine(Dir, folder), true);
            Restart().masterSchemaList.AddRange(schemas);
        }

        /// <summary>
        /// The main window, shown, with the schema at index picked (none for -1).
        /// </summary>
        public static Form1 MainWindow(int schemaIndex = 0)
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            Ui.Get<ComboBox>(form, "comboBoxSchema").SelectedIndex = schemaIndex;
            return form;
        }

        /// <summary>
        /// A schema on one site and histology with a Clinical T table.
        /// </summary>
        public static TNMSchema Schema(string webID, string schemaID, string title, string site = "C500", string hist = "8500")
        {
            TNMSchema schema = new TNMSchema();
            schema.webID = webID;
            schema.schemaID = schemaID;
            schema.Title = title;
            schema.chapterNumber = schemaID;
            SiteHistGrouping grouping = new SiteHistGrouping();
            grouping.siteCodes.Add(site);
            grouping.histologyCodes.Add(hist);
            schema.Definition.Add(grouping);
            schema.Tables.Add(Table("Clinical T", TNMTableRole.CLINICAL_T, new[] { "AJCC Category", "Code", "Description" },
                new[] { "cT1", "T1", "Tumor one" }, new[] { "cT2", "T2", "Tumor two" }));
            return schema;
        }

        /// <summary>
        /// A table whose column titled Description is its description column.
        /// </summary>
        public static TNMTable Table(string title, TNMTableRole role, string[] columns, params string[][] rows)
        {
            TNMTable table = new TNMTable();
            table.Title = title;
            table.Role = role;
            foreach (string columnTitle in columns)
            {
                TNMTableColumn column = new TNMTableColumn();
                column.Title = columnTitle;
                column.IsDescription = columnTitle == "Description";
                table.Columns.Add(column);
            }
            foreach (string[] codes in rows)
            {
                TNMTableRow row = new TNMTableRow();
                row.Codes.AddRange(codes);
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
