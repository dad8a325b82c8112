/*
 * Opens the main window and checks its title, its unlocked panel, each page that Load_Content
 * places in panel_Content, and the text of the about box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PCTimeOut.Tests.Ui;

namespace PCTimeOut.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_window_opens_with_its_pages_and_the_about_box()
        {
            Run(() =>
            {
                Fresh_Settings();
                Form1 f = Start();
                Assert.True(f.Visible);
                Assert.StartsWith("PC TimeOut 1.0.0.0", f.Text);
                Assert.True(Get<Panel>(f, "panel_left").Enabled);
                var pages = new[] { typeof(Session), typeof(DailyQuota), typeof(AccessWindow), typeof(SiteBlocker), typeof(ProgramBlocker), typeof(Options) };
                // Page numbers 2 to 7 map to pages[page - 2], so 2 is Session and 7 is Options.
                // Each call must leave exactly one visible control in panel_Content.
                for (int page = 2; page <= 7; page++)
                {
                    Call(f, "Load_Content", page);
                    Control shown = Get<Panel>(f, "panel_Content").Controls.Cast<Control>().Single();
                    Assert.IsType(pages[page - 2], shown);
                    Assert.True(shown.Visible);
                }

                string about = null;
                // The about box is read and closed inside the handler, while the click that opens
                // it is still running.
                When<AboutBox>(a => { about = a.Controls.Cast<Control>().First().Text; a.Close(); });
                Click(f, "btn_About_Click");
                Assert.Equal("PCTimeOut\nVersion 1.0.0.0", about);
                Stop(f);
            });
        }
    }
}
