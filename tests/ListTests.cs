/*
 * Tests the list tab's grid, the tree panel and the navigation box of the UD06 screen. Each test
 * builds a Screen with some key values and loads their records by typing each key into the first
 * key box. It then drives the controls through focus, key messages and tool clicks, and checks
 * that the grid, tree and combo box list the loaded records and follow the current one. It also
 * checks that insert, delete, escape, new and save in the grid reach the transaction and the
 * stored rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace UD06Entry.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Keys are typed one after another, so each record is loaded in turn and the last key
        /// typed names the current record; with "A", "B" the current one is B, which the tree test
        /// relies on.
        /// </summary>
        private static Screen Loaded(params string[] keys)
        {
            Screen screen = new Screen(keys).Show();
            foreach (string key in keys) screen.Type("txtKeyField", key);
            return screen;
        }

        private static DataGridView ListTab(Screen screen)
        {
            // listPanel1's parent is its tab page and that page's parent is the TabControl that
            // the dock stub builds for the tab group. Index 1 selects the second page, and
            // DoEvents lets the selection handlers run before the grid is read.
            TabControl tabs = (TabControl)screen.Find<Control>("listPanel1").Parent.Parent;
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            return screen.Find<DataGridView>("grdList");
        }

        // Hands a key press to the control as the message loop does.
        private static void Press(Control control, Keys key)
        {
            control.Focus();
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // PreProcessMessage gives the control's command and dialog key handling the first
            // chance at the key. Only a message that it does not consume is passed on to the
            // protected WndProc, through reflection.
            if (!control.PreProcessMessage(ref message)) typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        [Fact]
        public void GridListsTheRecordsInTheListLayoutAndSelectsTheCurrentOne()
        {
            using (Screen screen = Loaded("A", "B"))
            {
                DataGridView grid = ListTab(screen);
                string[] numbered(string prefix, int count) => Enumerable.Range(1, count).Select(n => prefix + n.ToString("00")).ToArray();
                // The expected order puts Number, Date and CheckBox before ShortChar, unlike the
                // data set's column order, where ShortChar follows Character. So this checks the
                // list layout's visible positions, and that Company, the Sys columns, the global
                // flags, BitFlag and RowMod stay hidden.
                string[] expected = new[] { "Key1", "Key2", "Key3", "Key4", "Key5" }.Concat(numbered("Character", 10)).Concat(numbered("Number", 20))
                    .Concat(numbered("Date", 20)).Concat(numbered("CheckBox", 20)).Concat(numbered("ShortChar", 20)).ToArray();
                Assert.Equal(expected, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                Assert.Equal(new[] { "A", "B" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Key1"].Value));
                // Moving the grid's current cell to row 0 must make record A current for the whole
                // form, which the description box then shows.
                grid.CurrentCell = grid.Rows[0].Cells["Key1"];
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void InsertInTheGridAddsARecordThroughTheTransaction()
        {
            using (Screen screen = Loaded("A"))
            {
                DataGridView grid = ListTab(screen);
                // Insert must go through the transaction, giving two rows with the new one
                // appended as row 1 and made current.
                Press(grid, Keys.Insert);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(1, grid.CurrentRow.Index);
            }
        }

        [Fact]
        public void DeleteInTheGridDeletesTheRecordFromTheStore()
        {
            using (Screen screen = Loaded("A", "B"))
            {
                DataGridView grid = ListTab(screen);
                // Clearing the selection first leaves row 0 as the only selected row, so Delete
                // removes only record A, both from the store and from the grid.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Press(grid, Keys.Delete);
                Assert.Equal(new[] { "B" }, screen.Stored().Select(r => r["Key1"]));
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void EscapeInTheGridUndoesThePendingChanges()
        {
            using (Screen screen = Loaded("A"))
            {
                // After the description is edited, Escape in the grid must bring back the stored
                // value in Character01, which shows that the undo reaches the data row and not
                // only the text box.
                screen.Type("txtDesc", "edited", "txtKeyField");
                DataGridView grid = ListTab(screen);
                Press(grid, Keys.Escape);
                Assert.Equal("desc A", grid.Rows[0].Cells["Character01"].Value);
            }
        }

        [Fact]
        public void NewOnTheListTabEditsTheKeyCellOfTheNewRowThatSaveStores()
        {
            using (Screen screen = Loaded("A"))
            {
                DataGridView grid = ListTab(screen);
                // New while the list tab is shown must put the Key1 cell of the new row 1 into
                // edit mode. Save then has to commit that pending cell edit, "C", before the rows
                // go to the store, so the store ends with A and C.
                screen.Click("NewTool");
                Assert.Equal("Key1", grid.CurrentCell.OwningColumn.Name);
                Assert.Equal(1, grid.CurrentRow.Index);
                Assert.True(grid.IsCurrentCellInEditMode);
                grid.EditingControl.Text = "C";
                screen.Click("SaveTool");
                Assert.Equal(new[] { "A", "C" }, screen.Stored().Select(r => r["Key1"]));
            }
        }

        [Fact]
        public void TreeShowsOneNodePerRecordAndFollowsTheCurrentRecord()
        {
            using (Screen screen = Loaded("A", "B"))
            {
                TreeView tree = screen.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
                Assert.Equal(new[] { "A", "B" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // B is selected because it was the last key typed; choosing node 0 must make A
                // current, and New must add a third node and select it, index 2.
                Assert.Equal("B", tree.SelectedNode.Text);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
                screen.Click("NewTool");
                Assert.Equal(3, tree.Nodes.Count);
                Assert.Equal(2, tree.SelectedNode.Index);
            }
        }

        [Fact]
        public void NavigationBoxListsTheRecordsAndMakesTheChosenOneCurrent()
        {
            using (Screen screen = Loaded("A", "B"))
            {
                ComboBox navigation = screen.Find<ComboBox>("navControl");
                Assert.Equal(new[] { "A", "B" }, navigation.Items.Cast<object>().Select(navigation.GetItemText));
                // Choosing the first entry must make record A current, as the description box
                // shows.
                navigation.SelectedIndex = 0;
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void HiddenKeyBoxesTakeNoPartInTheLookup()
        {
            using (Screen screen = new Screen("A").Show())
            {
                // ValidateKeyField uses an empty string for every key whose box is not visible, so
                // the text in the hidden third box must not spoil the lookup of A. If that box
                // counted, the keys would match no stored record.
                screen.Box("txtKeyField3").Text = "ignored";
                screen.Box("txtKeyField3").Visible = false;
                screen.Type("txtKeyField", "A");
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
            }
        }
    }
}
