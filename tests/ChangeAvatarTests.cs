using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SAPARiLauncher.Tests
{
    public class ChangeAvatarTests
    {
        /// <summary>
        /// Grey that released button pictures show at (5,5) and the second thumbnail shows at
        /// (10,10).
        /// </summary>
        private static readonly Color Placeholder = Color.FromArgb(128, 128, 128);

        /// <summary>
        /// Grey a button picture shows at (5,5) while it is held down.
        /// </summary>
        private static readonly Color Pressed = Color.FromArgb(64, 64, 64);

        /// <summary>Colour and scale of parts 1 to 6, as the window holds them.</summary>
        private static string Parts(ChangeAvatar form)
        {
            // Interleaves colour and scale per part into 12 characters, e.g. "3a1b00000005" is
            // part 1 colour '3' scale 'a', part 2 colour '1' scale 'b', through part 6 colour '0'
            // scale '5'.
            return string.Concat(Enumerable.Range(1, 6).Select(i => UI.Get<string>(form, "pc" + i) + UI.Get<string>(form, "ps" + i)));
        }

        private static ListView List(ChangeAvatar form)
        {
            return UI.Get<ListView>(form, "listAvatars");
        }

        private static string Selected(ChangeAvatar form)
        {
            // Throws when nothing is selected, so callers expect the form to always hold a
            // selection.
            return List(form).SelectedItems[0].Text;
        }

        /// <summary>Opens the Edit tab and paints it into a picture.</summary>
        private static Bitmap Preview(ChangeAvatar form)
        {
            // Index 1 is the Edit tab; pumping lets it lay out before it is drawn. Some tests call
            // this only to reach the Edit tab before using its combos.
            UI.Get<TabControl>(form, "tabsAvatar").SelectedIndex = 1;
            UI.Pump();
            TabPage tab = UI.Get<TabPage>(form, "tabEdit");
            Bitmap picture = new Bitmap(tab.Width, tab.Height);
            tab.DrawToBitmap(picture, new Rectangle(Point.Empty, tab.Size));
            return picture;
        }

        private static Color Pixel(Image image, int x, int y)
        {
            Color c = ((Bitmap)image).GetPixel(x, y);
            // Rebuilt at full alpha so it equals the opaque expected colours whatever alpha the
            // bitmap gives back.
            return Color.FromArgb(c.R, c.G, c.B);
        }

        [Fact]
        public void Open_lists_the_existing_avatars_with_their_thumbnails()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
            {
                // The three avatars take image indexes 0 to 2 in this order, while the image list
                // holds four pictures.
                Assert.Equal(new[] { "01cat.wrl|0", "02dog.wrl|1", "21tamago.wrl|2" },
                    List(form).Items.Cast<ListViewItem>().Select(item => item.Text + "|" + item.ImageIndex));
                ImageList thumbnails = UI.Get<ImageList>(form, "imgListAvatars");
                Assert.Equal(4, thumbnails.Images.Count);
                Assert.Equal(Color.FromArgb(96, 96, 96), Pixel(thumbnails.Images[0], 10, 10));
                Assert.Equal(Placeholder, Pixel(thumbnails.Images[1], 10, 10));
            }
        }

        [Fact]
        public void Load_without_a_current_avatar_stores_and_selects_the_default()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
            {
                // With no current avatar stored, loading writes the first listed one, prefixed
                // with its folder.
                Assert.Equal("avtwrl/01cat.wrl", Browser.WorldKey(browser.World(), "room.wrl").GetValue("CurrentAvatar"));
                Assert.Equal("01cat.wrl", Selected(form));
                Assert.Equal("000000000000", Parts(form));
            }
        }

        [Fact]
        public void Load_fills_the_parts_from_the_current_avatars_stored_value()
        {
            using (Browser browser = new Browser())
            {
                Microsoft.Win32.RegistryKey key = Browser.WorldKey(browser.World(), "room.wrl");
                key.SetValue("CurrentAvatar", "avtwrl/02dog.wrl");
                // The stored value is "01:" followed by the 12 part characters that Parts reads
                // back.
                key.SetValue("avtwrl/02dog.wrl", "01:3a1b00000005");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Assert.Equal("02dog.wrl", Selected(form));
                    Assert.Equal("3a1b00000005", Parts(form));
                }
            }
        }

        [Fact]
        public void A_current_avatar_missing_or_not_listed_falls_back_to_the_first_listed()
        {
            using (Browser browser = new Browser())
            {
                // The file exists on disk but is not listed, so naming it as current still falls
                // back.
                File.WriteAllText(Path.Combine(browser.Root, "world", "avtwrl", "09saru.wrl"), "");
                foreach (string current in new[] { "avtwrl/gone.wrl", "avtwrl/09saru.wrl" })
                {
                    Browser.WorldKey(browser.World(), "room.wrl").SetValue("CurrentAvatar", current);
                    using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                    {
                        Assert.Equal("01cat.wrl", Selected(form));
                    }
                }
            }
        }

        [Fact]
        public void Edit_tab_is_there_only_when_the_last_avatarRoom_line_ends_in_TRUE()
        {
            using (Browser browser = new Browser())
            {
                // Only the last avatarRoom line counts, so TRUE followed by FALSE hides the tab.
                File.WriteAllLines(Path.Combine(browser.Root, "world", "closed.wrl"), new[] { "avatarRoom TRUE", "avatarRoom FALSE" });
                foreach (var world in new[] { Tuple.Create("room.wrl", true), Tuple.Create("lobby.wrl", false), Tuple.Create("closed.wrl", false) })
                {
                    using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), world.Item1)))
                    {
                        Assert.Equal(world.Item2, UI.Get<TabControl>(form, "tabsAvatar").TabPages.Contains(UI.Get<TabPage>(form, "tabEdit")));
                    }
                }
            }
        }

        [Fact]
        public void Colour_list_is_shorter_in_a_sapari_folder()
        {
            using (Browser browser = new Browser())
            {
                // Only the folder name differs here; it alone shortens the colour list from 15 to
                // 8.
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World("sapari"), "room.wrl")))
                {
                    Assert.Equal(8, UI.Get<ComboBox>(form, "cbColor").Items.Count);
                }
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Assert.Equal(15, UI.Get<ComboBox>(form, "cbColor").Items.Count);
                }
            }
        }

        [Fact]
        public void Selecting_an_avatar_loads_its_stored_parts_or_zeros()
        {
            using (Browser browser = new Browser())
            {
                // Only tamago has a stored value, so selecting the dog afterwards resets every
                // part to zero.
                Browser.WorldKey(browser.World(), "room.wrl").SetValue("avtwrl/21tamago.wrl", "01:3a1b00000005");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    List(form).Items[2].Selected = true;
                    Assert.Equal("3a1b00000005", Parts(form));
                    List(form).Items[1].Selected = true;
                    Assert.Equal("000000000000", Parts(form));
                }
            }
        }

        [Fact]
        public void Preview_draws_the_default_colours_and_the_wing_layout()
        {
            using (Browser browser = new Browser())
            {
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Bitmap cat = Preview(form);
                    // For the cat, (325,55) carries colour 0's shade and (302,32) does not.
                    // Tamago's first part is Wing, and its layout paints (302,32).
                    Assert.Equal(Color.FromArgb(222, 121, 123), Pixel(cat, 325, 55));
                    Assert.NotEqual(Color.FromArgb(222, 121, 123), Pixel(cat, 302, 32));
                }
                Browser.WorldKey(browser.World(), "room.wrl").SetValue("CurrentAvatar", "avtwrl/21tamago.wrl");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Bitmap tamago = Preview(form);
                    Assert.Equal("Wing", UI.Get<ComboBox>(form, "cbParts").Items[0]);
                    Assert.Equal(Color.FromArgb(198, 162, 165), Pixel(tamago, 302, 32));
                }
            }
        }

        [Fact]
        public void Part_colour_and_scale_combos_show_and_change_the_chosen_part()
        {
            using (Browser browser = new Browser())
            {
                Browser.WorldKey(browser.World(), "room.wrl").SetValue("avtwrl/01cat.wrl", "01:003200000000");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Preview(form);
                    ComboBox parts = UI.Get<ComboBox>(form, "cbParts");
                    ComboBox colour = UI.Get<ComboBox>(form, "cbColor");
                    ComboBox scale = UI.Get<ComboBox>(form, "cbScale");
                    // Part index 1 is the second pair in "003200000000", so its colour is 3 and
                    // its scale is 2.
                    parts.SelectedIndex = 1;
                    Assert.Equal(3, colour.SelectedIndex);
                    Assert.Equal(2, scale.SelectedIndex);

                    parts.SelectedIndex = 0;
                    // Colour index 2 on part 0 turns the leading '0' into '2'.
                    colour.SelectedIndex = 2;
                    Assert.Equal("203200000000", Parts(form));
                    Bitmap recoloured = Preview(form);
                    // Both points take the new colour at the stored scale. At scale 1, (325,33) no
                    // longer does, so scale changes the drawn size.
                    Assert.Equal(Color.FromArgb(82, 89, 198), Pixel(recoloured, 325, 55));
                    Assert.Equal(Color.FromArgb(82, 89, 198), Pixel(recoloured, 325, 33));

                    scale.SelectedIndex = 1;
                    Assert.Equal("213200000000", Parts(form));
                    Assert.NotEqual(Color.FromArgb(82, 89, 198), Pixel(Preview(form), 325, 33));
                }
            }
        }

        [Fact]
        public void Restore_brings_back_the_avatar_and_parts_loaded_at_open()
        {
            using (Browser browser = new Browser())
            {
                Browser.WorldKey(browser.World(), "room.wrl").SetValue("avtwrl/01cat.wrl", "01:110000000000");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    // Switching to the dog and recolouring gives "400000000000". Restore must
                    // return to the cat chosen at open with its own stored parts.
                    List(form).Items[1].Selected = true;
                    Preview(form);
                    UI.Get<ComboBox>(form, "cbColor").SelectedIndex = 4;
                    Assert.Equal("400000000000", Parts(form));

                    UI.Raise(UI.Get<PictureBox>(form, "btnRestore"), "OnClick", EventArgs.Empty);
                    Assert.Equal("01cat.wrl", Selected(form));
                    Assert.Equal("110000000000", Parts(form));
                }
            }
        }

        [Fact]
        public void Leaving_the_edit_tab_reselects_the_current_avatar()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
            {
                Preview(form);
                // With nothing selected, going back to the list tab must reselect the current
                // avatar.
                List(form).SelectedItems.Clear();
                UI.Get<TabControl>(form, "tabsAvatar").SelectedIndex = 0;
                Assert.Equal("01cat.wrl", Selected(form));
            }
        }

        [Fact]
        public void Press_release_and_leave_swap_the_button_pictures()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
            {
                MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                foreach (string name in new[] { "btnImport", "btnSave", "btnRestore", "btnCancel" })
                {
                    PictureBox button = UI.Get<PictureBox>(form, name);
                    // Down shows the pressed picture and up the released one. A press that leaves
                    // the button must also go back to released.
                    UI.Raise(button, "OnMouseDown", mouse);
                    Assert.Equal(Pressed, Pixel(button.Image, 5, 5));
                    UI.Raise(button, "OnMouseUp", mouse);
                    Assert.Equal(Placeholder, Pixel(button.Image, 5, 5));
                    UI.Raise(button, "OnMouseDown", mouse);
                    UI.Raise(button, "OnMouseLeave", EventArgs.Empty);
                    Assert.Equal(Placeholder, Pixel(button.Image, 5, 5));
                }
            }
        }

        [Fact]
        public void Import_opens_its_dialog_over_the_window_and_cancel_closes_it()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
            {
                Form owner = null;
                // Import is modal and owned by this window. Closing it leaves the window open;
                // only Cancel disposes it.
                Assert.True(UI.OnModal<ImportAvatar>(() => UI.Raise(UI.Get<PictureBox>(form, "btnImport"), "OnClick", EventArgs.Empty), dialog => owner = dialog.Owner));
                Assert.Same(form, owner);
                Assert.False(form.IsDisposed);

                UI.Raise(UI.Get<PictureBox>(form, "btnCancel"), "OnClick", EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void IsNumber_takes_only_non_empty_strings_of_digits()
        {
            using (Browser browser = new Browser())
            using (ChangeAvatar form = new ChangeAvatar(browser.World(), "room.wrl"))
            {
                Assert.True(form.IsNumber("100"));
                // Decimal digits of any script count. A sign, a letter, empty or null do not.
                Assert.True(form.IsNumber("\u0661\u0662\u0663"));
                Assert.False(form.IsNumber("01c"));
                Assert.False(form.IsNumber("-1"));
                Assert.False(form.IsNumber(string.Empty));
                Assert.False(form.IsNumber(null));
            }
        }

        [Fact]
        public void A_stored_value_shorter_than_15_characters_loads_as_zeros()
        {
            using (Browser browser = new Browser())
            {
                Microsoft.Win32.RegistryKey key = Browser.WorldKey(browser.World(), "room.wrl");
                // "01:" plus 11 characters is 14 long, one short of the 15 needed, so both avatars
                // load as zeros.
                key.SetValue("avtwrl/01cat.wrl", "01:11111111111");
                key.SetValue("avtwrl/21tamago.wrl", "01:11111111111");
                using (ChangeAvatar form = UI.Shown(new ChangeAvatar(browser.World(), "room.wrl")))
                {
                    Assert.Equal("000000000000", Parts(form));
                    List(form).Items[2].Selected = true;
                    Assert.Equal("000000000000", Parts(form));
                }
            }
        }
    }
}
