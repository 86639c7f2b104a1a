using System.Windows.Forms;
using Xunit;

namespace SAPARiLauncher.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void ChangeAvatar_opens_on_the_given_world_and_needs_one()
        {
            using (Browser browser = new Browser())
            using (Launcher launcher = UI.Shown(new Launcher(browser.World(), "room.wrl")))
            {
                string folder = null;
                string file = null;
                // The click opens ChangeAvatar modally with the launcher's world folder and file.
                Assert.True(UI.OnModal<ChangeAvatar>(UI.Get<Button>(launcher, "btnChangeAvatar").PerformClick, dialog =>
                {
                    folder = UI.Get<string>(dialog, "pathworld");
                    file = UI.Get<string>(dialog, "world");
                }));
                Assert.Equal(browser.World(), folder);
                Assert.Equal("room.wrl", file);
            }
            // Without a world the button is disabled, so the window cannot open without one.
            using (Launcher launcher = UI.Shown(new Launcher(null, null)))
            {
                Assert.False(UI.Get<Button>(launcher, "btnChangeAvatar").Enabled);
            }
        }
    }
}
