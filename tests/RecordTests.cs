/*
 * Drives the entry form through the Screen helper to check record handling end to end. Typing in
 * the key boxes should load or refuse records, and the New, Save, Delete, Undo, Clear, Refresh and
 * search tools should change both the screen and the XML store file. Each test seeds a Screen with
 * records whose Character01 is "desc " plus the key, shows the form, and acts through focus
 * changes and tool clicks. It then reads the store back with Stored. Modal boxes are answered by
 * queuing Screen.Answer before the action that opens them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UD06Entry.Tests
{
    public class RecordTests
    {
        [Fact]
        public void NewRecordIsTypedAndSavedToTheStore()
        {
            // With no seed records the constructor writes no store file, so the form starts with
            // an empty store.
            using (Screen screen = new Screen().Show())
            {
                screen.Click("NewTool");
                // New is expected to put the cursor in the first key box so typing can begin at
                // once.
                Assert.True(screen.Box("txtKeyField").Focused);
                // Leaving each key box for the one named third is what triggers the form's key
                // handling.
                screen.Type("txtKeyField", "A", "txtKeyField2");
                screen.Type("txtKeyField2", "B", "txtKeyField3");
                screen.Box("txtDesc").Focus();
                screen.Box("txtDesc").Text = "first";
                screen.Click("SaveTool");
                // Rows come back sorted by Key1 and are joined as Key1|Key2|Character01, so one
                // expected string checks all three saved fields.
                Assert.Equal(new[] { "A|B|first" }, screen.Stored().Select(r => r["Key1"] + "|" + r["Key2"] + "|" + r["Character01"]));
                // Show disposes the form and builds a fresh one, so the search below must find the
                // record in the store file.
                screen.Show();
                // Queued before the click because the search dialog is modal and PerformClick
                // returns only once it closes. OK accepts the current row, here the only stored
                // record.
                Screen.Answer("OK");
                screen.Click("PrimarySearchTool");
                Assert.Equal("first", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void KeyBoxesLoadAStoredRecordRefuseAnUnknownOneAndPassAnEmptiedOne()
        {
            using (Screen screen = new Screen("A", "B").Show())
            {
                // Leaving the key box with a stored key should load that record's description.
                screen.Type("txtKeyField", "B");
                Assert.Equal("desc B", screen.Box("txtDesc").Text);
                // An unknown key should be reported in the status bar, and focus should stay on
                // the key box for correction.
                screen.Type("txtKeyField", "Z");
                Assert.Contains("not found", screen.Status);
                Assert.True(screen.Box("txtKeyField").Focused);
                // An emptied key is expected to let focus move on to the description.
                screen.Type("txtKeyField", "");
                Assert.True(screen.Box("txtDesc").Focused);
            }
        }

        [Fact]
        public void StoreRefusesAnEmptyKey1AndTheKeysOfAnotherRecord()
        {
            using (Screen screen = new Screen("A").Show())
            {
                screen.Click("NewTool");
                // Typing the description and then moving back to the key box leaves Key1 empty, so
                // the save must be refused with a message naming Key1.
                screen.Type("txtDesc", "no key", "txtKeyField");
                screen.Click("SaveTool");
                Assert.Contains("Key1", screen.Status);
                // Key1 now matches the seeded record, so the second save must be refused as a
                // duplicate.
                screen.Type("txtKeyField", "A");
                screen.Click("SaveTool");
                Assert.Contains("already exists", screen.Status);
                // The store still holds only the seeded row, and the screen keeps the unsaved
                // description.
                Assert.Equal(new[] { "desc A" }, screen.Stored().Select(r => r["Character01"]));
                Assert.Equal("no key", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void UndoRestoresAnEditedRecordAndDropsANewOne()
        {
            using (Screen screen = new Screen("A").Show())
            {
                screen.Type("txtKeyField", "A");
                screen.Type("txtDesc", "edited", "txtKeyField");
                // Undo on an edited stored record should bring back its stored description.
                screen.Click("UndoTool");
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
                screen.Click("NewTool");
                screen.Type("txtKeyField", "N");
                // Undo on a new record should drop it and show the record loaded before, key A.
                screen.Click("UndoTool");
                Assert.Equal("A", screen.Box("txtKeyField").Text);
            }
        }

        [Fact]
        public void DeleteRemovesTheRecordFromScreenAndStore()
        {
            using (Screen screen = new Screen("A", "B").Show())
            {
                screen.Type("txtKeyField", "A");
                screen.Click("DeleteTool");
                Assert.Equal("", screen.Box("txtDesc").Text);
                Assert.Equal(new[] { "B" }, screen.Stored().Select(r => r["Key1"]));
            }
        }

        [Fact]
        public void SearchLoadsTheChosenRecordAndCancelLoadsNothing()
        {
            using (Screen screen = new Screen("A", "B").Show())
            {
                Screen.Answer("Cancel");
                screen.Click("PrimarySearchTool");
                Assert.Equal("", screen.Box("txtDesc").Text);
                // The step runs on the dialog before OK is pressed. It moves the grid's current
                // cell to row B, so that row is the one accepted.
                Screen.Answer("OK", dialog =>
                {
                    DataGridView grid = (DataGridView)dialog.Controls.Find("grdSearch", true).Single();
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Key1"].Value == "B").Cells["Key1"];
                });
                // The browse button beside the key box is expected to open the same search dialog
                // as the toolbar tool.
                screen.Find<Button>("btnKeyField").PerformClick();
                Assert.Equal("desc B", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheScreen()
        {
            using (Screen screen = new Screen("A").Show())
            {
                screen.Type("txtKeyField", "A");
                screen.Click("ClearTool");
                Assert.Equal("", screen.Box("txtKeyField").Text);
                Assert.Equal("", screen.Box("txtDesc").Text);
            }
        }

        [Fact]
        public void RefreshDropsEditsAndReadsTheRecordAgain()
        {
            using (Screen screen = new Screen("A").Show())
            {
                screen.Type("txtKeyField", "A");
                screen.Type("txtDesc", "edited", "txtKeyField");
                screen.Click("RefreshTool");
                Assert.Equal("desc A", screen.Box("txtDesc").Text);
            }
        }

        /// <summary>
        /// Each row gives the answer to the save prompt, the description expected in the store
        /// afterwards, and whether the form stays visible. Only Cancel keeps the window open, and
        /// only Yes stores the edit.
        /// </summary>
        [Theory]
        [InlineData("Yes", "saved", false)]
        [InlineData("No", "desc A", false)]
        [InlineData("Cancel", "desc A", true)]
        public void ClosingWithChangesAsksWhetherToSave(string answer, string stored, bool staysOpen)
        {
            using (Screen screen = new Screen("A").Show())
            {
                screen.Type("txtKeyField", "A");
                screen.Type("txtDesc", "saved", "txtKeyField");
                Screen.Answer(answer);
                screen.Form.Close();
                // Pumps pending messages so work left by the close is done before visibility is
                // checked.
                Application.DoEvents();
                Assert.Equal(staysOpen, screen.Form.Visible);
                Assert.Equal(new[] { stored }, screen.Stored().Select(r => r["Character01"]));
            }
        }

        [Fact]
        public void ClosingKeepsTheWindowOpenWhenTheStoreRefusesAndClosesAtOnceWithoutChanges()
        {
            using (Screen screen = new Screen().Show())
            {
                screen.Click("NewTool");
                // The new record has an empty Key1, so answering Yes tries a save that the store
                // refuses, and the window must stay open.
                Screen.Answer("Yes");
                screen.Form.Close();
                Application.DoEvents();
                Assert.True(screen.Form.Visible);
                // Undo drops the new record, leaving no changes. The next close must then hide the
                // form without a prompt, so no answer is queued.
                screen.Click("UndoTool");
                screen.Form.Close();
                Assert.False(screen.Form.Visible);
            }
        }

        [Fact]
        public void UnreadableStoreShowsTheError()
        {
            using (Screen screen = new Screen())
            {
                // The store file holds text that is not XML before the form is first shown, so
                // loading it fails.
                File.WriteAllText(screen.Store, "not a store");
                string title = null;
                // Captures the caption of the message box raised by the failed load. It is queued
                // before Show because the box opens while the form loads.
                Screen.Answer("OK", box => title = box.Text);
                screen.Show();
                Assert.Equal("boError", title);
            }
        }
    }
}
