using System;
using System.IO;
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
                    tabs = Descendants(form).OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                    Screen.Items(form).First(i => i.Name == "ExitTool").PerformClick();
                };
                timer.Start();
                new Launch().Run();
                Assert.Subset(tools.ToHashSet(), new[] { "FileMenu", "EditMenu", "HelpMenu", "NewTool", "SaveTool", "DeleteTool", "UndoTool", "PrintTool", "CutTool", "ClearTool", "RefreshTool", "PrimarySearchTool", "NavigationTool", "ExitTool" }.ToHashSet());
                Assert.Equal(new[] { "Detail", "List" }, tabs);
                Assert.Empty(Application.OpenForms.OfType<UD06Form>());
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
