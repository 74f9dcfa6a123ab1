/*
 * Checks the launch path and the clipboard tools. Launch.Run does not return while the form is
 * open, so a timer waits for the form to appear. It records the tool names and tab captions, then
 * clicks Exit to end Run, and the asserts run after that. The second test cuts and pastes a
 * selected description.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.App;
using Ice.UI.App.UD06Entry;
using Xunit;

namespace UD06Entry.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchShowsToolsAndTabsAndExitCloses()
        {
            // The Screen supplies only the store file and its environment variable; the launcher
            // makes the form.
            using (new Screen())
            {
                string[] tools = null, tabs = null;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    Form form = Application.OpenForms.OfType<UD06Form>().FirstOrDefault();
                    if (form == null) return;
                    timer.Stop();
                    tools = Screen.Items(form).Select(i => i.Name).ToArray();
                    tabs = Screen.Descendants(form).OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                    Screen.Items(form).First(i => i.Name == "ExitTool").PerformClick();
                };
                timer.Start();
                new Launch().Run();
                // Every listed name must be among the form's tool items; extra items are allowed.
                Assert.Subset(tools.ToHashSet(), new[] { "FileMenu", "EditMenu", "HelpMenu", "NewTool", "SaveTool", "DeleteTool", "UndoTool", "PrintTool", "CutTool", "ClearTool", "RefreshTool", "PrimarySearchTool", "NavigationTool", "ExitTool" }.ToHashSet());
                Assert.Equal(new[] { "Detail", "List" }, tabs);
                // No entry form may remain open after Exit.
                Assert.Empty(Application.OpenForms.OfType<UD06Form>());
            }
        }

        [Fact]
        public void CutAndPasteToolsWorkInTheFocusedBox()
        {
            using (Screen screen = new Screen().Show())
            {
                TextBox box = screen.Box("txtDesc");
                box.Focus();
                box.Text = "moved";
                box.SelectAll();
                // Cut should remove the selected text from the focused box, and Paste should put
                // it back.
                screen.Click("CutTool");
                Assert.Equal("", box.Text);
                screen.Click("PasteTool");
                Assert.Equal("moved", box.Text);
            }
        }
    }
}
