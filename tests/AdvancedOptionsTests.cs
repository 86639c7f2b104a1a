using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SAPARiLauncher.Tests
{
    public class AdvancedOptionsTests
    {
        private static readonly string[] StandInBookmarks =
        {
            @"Avatar Room|0|C:\Browser\world\room.wrl",
            @"Lobby|1|C:\Browser\world\lobby.wrl",
        };

        private static string[] Bookmarks(AdvancedOptions options)
        {
            return UI.Get<ListView>(options, "listMarks").Items.Cast<ListViewItem>()
                .Select(item => item.Text + "|" + item.ImageIndex + "|" + item.SubItems[1].Text).ToArray();
        }

        private static string[] Tabs(AdvancedOptions options)
        {
            return UI.Get<TabControl>(options, "tabControlOpts").TabPages.Cast<TabPage>().Select(tab => tab.Name).ToArray();
        }

        private static void OpenFromLauncher(Launcher launcher, out string[] bookmarks, out string[] tabs)
        {
            string[] marks = null;
            string[] pages = null;
            Assert.True(UI.OnModal<AdvancedOptions>(UI.Get<Button>(launcher, "btnAdvancedOptions").PerformClick, options =>
            {
                marks = Bookmarks(options);
                pages = Tabs(options);
            }));
            bookmarks = marks;
            tabs = pages;
        }

        [Fact]
        public void Without_a_world_lists_the_bookmarks_on_the_main_and_bookmarks_tabs()
        {
            using (Browser browser = new Browser())
            using (Launcher launcher = UI.Shown(new Launcher(null, null)))
            {
                browser.Install();
                OpenFromLauncher(launcher, out string[] bookmarks, out string[] tabs);
                Assert.Equal(StandInBookmarks, bookmarks);
                Assert.Equal(new[] { "tabMain", "tabBookmarks" }, tabs);
            }
        }

        [Fact]
        public void With_a_world_lists_the_bookmarks_on_all_four_tabs()
        {
            using (Browser browser = new Browser())
            using (Launcher launcher = UI.Shown(new Launcher(browser.World(), "room.wrl")))
            {
                browser.Install();
                OpenFromLauncher(launcher, out string[] bookmarks, out string[] tabs);
                Assert.Equal(StandInBookmarks, bookmarks);
                Assert.Equal(new[] { "tabMain", "tabBookmarks", "tabPoints", "tabTextures" }, tabs);
            }
        }

        [Fact]
        public void Only_tabbed_bookmark_lines_and_lower_case_bmp_files_count()
        {
            using (Browser browser = new Browser())
            {
                string snapshot = Path.Combine(browser.Root, "snapshot");
                File.Copy(Path.Combine(snapshot, "room.bmp"), Path.Combine(snapshot, "upper.BMP"));
                File.WriteAllText(Path.Combine(snapshot, "notes.txt"), "not a picture");
                File.AppendAllLines(Path.Combine(snapshot, "landmark.htm"), new[]
                {
                    "<DT><A HREF=\"file:///C|/w/untabbed.wrl\">Untabbed",
                    "\t<DD>A description",
                });
                browser.Install();
                using (AdvancedOptions options = new AdvancedOptions())
                {
                    Assert.Equal(StandInBookmarks, Bookmarks(options));
                    Assert.Equal(2, UI.Get<ImageList>(options, "imageListMarks").Images.Count);
                }
            }
        }

        [Fact]
        public void Without_a_snapshot_folder_opens_with_no_bookmarks()
        {
            using (Browser browser = new Browser())
            {
                Directory.Delete(Path.Combine(browser.Root, "snapshot"), true);
                browser.Install();
                using (AdvancedOptions options = new AdvancedOptions())
                {
                    Assert.Empty(Bookmarks(options));
                }
            }
        }
    }
}
