/*
 * Wraps one entry form and a store file of its own for the tests. The constructor points the
 * UD06_STORE environment variable at a fresh temp file and can seed it with rows. Show builds the
 * form over a Transaction on this Screen. The helpers find controls, click tool items and type
 * with focus changes, pumping messages after each one. Stored reads the file back apart from the
 * form. The store path lives in a process-wide variable and Answer keeps one static timer, so
 * tests are run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.BO;
using Ice.UI.App.UD06Entry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UD06Entry.Tests
{
    // The entry screen as the launcher joins it, shown, with a store file of its own.
    internal sealed class Screen : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps every test's store apart; Dispose deletes the file.
        /// </summary>
        public readonly string Store = Path.Combine(Path.GetTempPath(), "ud06-" + Guid.NewGuid() + ".xml");
        public UD06Form Form;

        /// <summary>
        /// Each seeded row gets Key1 as given, Character01 as "desc " plus that text, and a fresh
        /// SysRowID. The rows are written together with the schema.
        /// </summary>
        public Screen(params string[] records)
        {
            Environment.SetEnvironmentVariable("UD06_STORE", Store);
            if (records.Length > 0)
            {
                UD06DataSet data = new UD06DataSet();
                foreach (string record in records)
                {
                    DataRow row = data.UD06.NewRow();
                    row["Key1"] = record;
                    row["Character01"] = "desc " + record;
                    row["SysRowID"] = Guid.NewGuid();
                    data.UD06.Rows.Add(row);
                }
                data.WriteXml(Store, XmlWriteMode.WriteSchema);
            }
        }

        public Screen Show()
        {
            // Any earlier form is disposed first, so a second Show gives a fresh form over the
            // same store.
            Form?.Dispose();
            Form = new UD06Form(new Transaction(this));
            Form.Show();
            // Handles the messages raised by showing before the caller acts on the form.
            Application.DoEvents();
            return this;
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls. Single throws if the name is missing or occurs more
            // than once.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public TextBox Box(string name)
        {
            return Find<TextBox>(name);
        }

        public void Click(string key)
        {
            // Looks through every tool strip, including drop-down menu items. First throws if no
            // item has the name.
            Items(Form).First(i => i.Name == key).PerformClick();
            Application.DoEvents();
        }

        // Types into a box and leaves it for the next one, as a user does.
        public void Type(string box, string text, string next = "txtDesc")
        {
            Box(box).Focus();
            Box(box).Text = text;
            // Moving focus away is what raises the typed box's leave and validation events.
            Box(next).Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Text of the first item on the status strip named baseStatusBar.
        /// </summary>
        public string Status => Find<StatusStrip>("baseStatusBar").Items[0].Text;

        public DataRow[] Stored()
        {
            UD06DataSet data = new UD06DataSet();
            // A store that was never written gives an empty table instead of an error.
            if (File.Exists(Store)) data.ReadXml(Store);
            // The empty filter selects every row, sorted by Key1.
            return data.UD06.Select("", "Key1");
        }

        public static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first: each control is followed by all of its descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public static IEnumerable<ToolStripItem> Items(Control control)
        {
            return Descendants(control).OfType<ToolStrip>().SelectMany(strip => Flatten(strip.Items));
        }

        private static IEnumerable<ToolStripItem> Flatten(ToolStripItemCollection items)
        {
            // Items with drop-downs also yield their sub-items recursively, so nested menu entries
            // are found.
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Flatten(d.DropDownItems) : new ToolStripItem[0]));
        }

        // Presses a button of the next modal box or dialog that opens, after an optional step on it.
        public static void Answer(string button, Action<Form> before = null)
        {
            // Only one answer waits at a time; queuing a new one discards the earlier timer.
            pending?.Dispose();
            Timer timer = pending = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Captions are compared with the & mnemonic marks removed, so a caption of
                    // "&OK" matches "OK".
                    Button found = Descendants(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    if (found == null) continue;
                    // Stopped before the step and the click, so the timer cannot fire again while
                    // a nested message loop runs.
                    timer.Stop();
                    before?.Invoke(form);
                    found.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        // An answer that no box took does not outlive its test.
        private static Timer pending;

        public void Dispose()
        {
            pending?.Dispose();
            pending = null;
            Form?.Dispose();
            // File.Delete does nothing when the file was never written.
            File.Delete(Store);
        }
    }
}
