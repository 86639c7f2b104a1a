/*
 * Lets the user pick an avatar for a world and reads the per-avatar appearance settings that the
 * browser keeps under the current user's registry. The constructor fills the thumbnail image list
 * and the avatar list from two text listings in the world folder. The Load handler opens or
 * creates the registry key for the world, picks the current avatar, and decodes its stored string
 * into six part color and scale fields. It shows the edit tab only when the world file switches
 * avatarRoom on. Selecting another avatar in the list re-reads the registry and decodes that
 * avatar's string into the same fields.
 */
namespace SAPARiLauncher
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Properties;

    /// <summary>
    /// FormChangeAvatar
    /// </summary>
    public partial class ChangeAvatar : Form
    {
        private int firsttime;

        /// <summary>
        /// Encoded look of the current avatar: a colon followed by twelve single characters, read
        /// in pairs as color then scale for parts one to six; all zeros is the fallback whenever
        /// nothing usable is stored.
        /// </summary>
        private string dataAv = ":000000000000";

        /// <summary>
        /// Folder of the world as given to the constructor, with backslashes; both text lists and
        /// the avatar files are looked up beneath it.
        /// </summary>
        private string pathworld;

        private string world;

        /// <summary>
        /// File name of the chosen avatar inside the avtwrl folder, without the "avtwrl/" prefix
        /// that the registry value names carry.
        /// </summary>
        private string avatar;

        /// <summary>
        /// Copy of dataAv taken at the end of Load, before the user changes anything.
        /// </summary>
        private string olddataAv;

        /// <summary>
        /// Avatar name as found in Load, kept next to avatar, which later selections overwrite.
        /// </summary>
        private string oldavatar;

        /// <summary>
        /// Default "0" for every part color and scale, so parts keep zero when no stored data is
        /// decoded.
        /// </summary>
        private string pc1 = "0";

        private string ps1 = "0";

        private string pc2 = "0";

        private string ps2 = "0";

        private string pc3 = "0";

        private string ps3 = "0";

        private string pc4 = "0";

        private string ps4 = "0";

        private string pc5 = "0";

        private string ps5 = "0";

        private string pc6 = "0";

        private string ps6 = "0";

        private int lastpartselected;

        /// <summary>
        /// Fifteen colors, as many entries as the non-sapari color list that Load adds to cbColor.
        /// </summary>
        private Color[] ColorAvatar = new Color[]
        {
            Color.FromArgb(247, 247, 247),
            Color.FromArgb(41, 40, 41),
            Color.FromArgb(82, 89, 198),
            Color.FromArgb(140, 121, 90),
            Color.FromArgb(57, 227, 181),
            Color.FromArgb(189, 195, 189),
            Color.FromArgb(24, 146, 24),
            Color.FromArgb(247, 219, 206),
            Color.FromArgb(239, 178, 99),
            Color.FromArgb(214, 32, 173),
            Color.FromArgb(132, 32, 198),
            Color.FromArgb(189, 81, 82),
            Color.FromArgb(41, 243, 239),
            Color.FromArgb(255, 255, 255),
            Color.FromArgb(231, 235, 41)
        };

        private IContainer components;

        private TabControl tabsAvatar;

        private TabPage tabSelect;

        private TabPage tabEdit;

        private ListView listAvatars;

        private ImageList imgListAvatars;

        private Label labelColor;

        private ComboBox cbColor;

        private ComboBox cbScale;

        private Label labelScale;

        private Label labelSelectedPart;

        private PictureBox btnImport;

        private PictureBox btnSave;

        private PictureBox btnRestore;

        private PictureBox btnCancel;

        private ComboBox cbParts;

        /// <summary>
        /// Each part's color and scale is a one-character string. These properties only wrap the
        /// pcN and psN fields and check nothing.
        /// </summary>
        private string partColor1
        {
            get
            {

                return pc1;
            }
            set
            {
                pc1 = value;
            }
        }

        private string partScale1
        {
            get
            {
                return ps1;
            }
            set
            {
                ps1 = value;
            }
        }

        private string partColor2
        {
            get
            {
                return pc2;
            }
            set
            {
                pc2 = value;
            }
        }

        private string partScale2
        {
            get
            {
                return ps2;
            }
            set
            {
                ps2 = value;
            }
        }

        private string partColor3
        {
            get
            {
                return pc3;
            }
            set
            {
                pc3 = value;
            }
        }

        private string partScale3
        {
            get
            {
                return ps3;
            }
            set
            {
                ps3 = value;
            }
        }

        private string partColor4
        {
            get
            {
                return pc4;
            }
            set
            {
                pc4 = value;
            }
        }

        private string partScale4
        {
            get
            {
                return ps4;
            }
            set
            {
                ps4 = value;
            }
        }

        private string partColor5
        {
            get
            {
                return pc5;
            }
            set
            {
                pc5 = value;
            }
        }

        private string partScale5
        {
            get
            {
                return ps5;
            }
            set
            {
                ps5 = value;
            }
        }

        private string partColor6
        {
            get
            {
                return pc6;
            }
            set
            {
                pc6 = value;
            }
        }

        private string partScale6
        {
            get
            {
                return ps6;
            }
            set
            {
                ps6 = value;
            }
        }

        /// <summary>
        /// FormChangeAvatar
        /// </summary>
        /// <param name="pathwrl">path världen</param>
        /// <param name="wrl">namnet på världen(.wrl/.wrl_ninja)</param>
        public ChangeAvatar(string pathwrl, string wrl)
        {
            InitializeComponent();
            pathworld = pathwrl;
            world = wrl;
            try
            {
                // imglist.txt gives one image file name per line, in the order that the avatar
                // items use as image indexes.
                string[] listImg = File.ReadAllLines(pathwrl + "\\avtimg\\imglist.txt");

                for (int i = 0; i < listImg.Length; i++)
                {
                    if (new FileInfo(pathwrl + "\\avtimg\\" + listImg[i]).Exists && listImg[i].EndsWith(".bmp"))
                    {
                        // Read into memory, so the image file is not kept open.
                        imgListAvatars.Images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(pathwrl + "\\avtimg\\" + listImg[i]))));
                    }
                    else
                    {
                        // A listed image that is missing or not .bmp is replaced with the embedded
                        // placeholder so later indexes still line up.
                        imgListAvatars.Images.Add(Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.errav.bmp")));
                    }
                }

                // Only entries whose file exists and whose name ends in ".wrl" get an item;
                // SubItems[1] holds the full path, which the selection handler checks again.
                string[] listAv = File.ReadAllLines(pathwrl + "\\avtwrl\\wrllist.txt");
                for (int j = 0; j < listAv.Length; j++)
                {
                    if (new FileInfo(pathwrl + "\\avtwrl\\" + listAv[j]).Exists)
                    {
                        if (listAv[j].EndsWith(".wrl"))
                        {
                            // The image index is the position in wrllist.txt, so thumbnail j only
                            // matches avatar j when imglist.txt lists the images in the same
                            // order.
                            ListViewItem lvwi = new ListViewItem(listAv[j], j);
                            lvwi.SubItems.Add(pathwrl + "\\avtwrl\\" + listAv[j]);
                            listAvatars.Items.Add(lvwi);
                        }
                    }
                }
            }
            catch
            {
                // Any failure reading either list, or loading an image, ends the whole process
                // with exit code -1 instead of showing an empty form.
                Environment.Exit(-1);
            }
        }

        private void ChangeAvatar_Load(object sender, EventArgs e)
        {
            // CreateSubKey opens the key if it exists or creates it, and returns it writable, so
            // the value writes below work on first run.
            RegistryKey browserKey = Registry.CurrentUser.CreateSubKey("Software\\Sony Corporation\\Community Place Browser");
            RegistryKey avatarKey;
            if (browserKey.OpenSubKey("AvatarData", false) == null)
            {
                avatarKey = browserKey.CreateSubKey("AvatarData");
            }
            else
            {
                avatarKey = browserKey.OpenSubKey("AvatarData", writable: true);
            }

            string replacepath = pathworld.Replace("\\", "/");
            string pathDatafile = "file:///" + replacepath.Remove(1) + "|/" + replacepath.Substring(3) + "/" + world;
            RegistryKey worldKey = avatarKey.CreateSubKey(pathDatafile);
            if (worldKey.GetValue("CurrentAvatar") == null)
            {
                // Without a stored current avatar, the default name is written back so the read
                // below cannot get null.
                worldKey.SetValue("CurrentAvatar", "avtwrl/01cat.wrl");
            }
            // CurrentAvatar is stored with the "avtwrl/" prefix, which is seven characters, so
            // Substring(7) leaves the file name alone.
            if (new FileInfo(pathworld + "\\avtwrl\\" + worldKey.GetValue("CurrentAvatar").ToString().Substring(7)).Exists)
            {
                avatar = worldKey.GetValue("CurrentAvatar").ToString().Substring(7);
                oldavatar = avatar;
            }
            // A current avatar whose file is missing, or that the list leaves out, falls back to
            // the first listed avatar.
            if (avatar == null || listAvatars.FindItemWithText(avatar) == null)
            {
                // Needs at least one listed avatar, since Items[0] on an empty list throws.
                avatar = listAvatars.Items[0].Text;
                oldavatar = avatar;
            }

            // Scans the value names for an exact match with "avtwrl/" plus the avatar name. If
            // none matches, dataAv keeps its initial all-zero value.
            string[] nameVal = worldKey.GetValueNames();
            for (int i = 0; i < nameVal.Length; i++)
            {
                if (nameVal[i] == "avtwrl/" + avatar)
                {
                    if (worldKey.GetValue("avtwrl/" + avatar) != null)
                    {
                        int indexColon = worldKey.GetValue("avtwrl/" + avatar).ToString().IndexOf(":");
                        // Values shorter than 15 characters fall back to all zeros instead of
                        // being cut, which keeps the Substring below inside the string.
                        if (worldKey.GetValue("avtwrl/" + avatar).ToString().Length >= 15)
                        {
                            // Takes from the colon up to position 15. For "ab:123456789012",
                            // indexColon is 2, so Substring(2, 13) gives ":123456789012"; with the
                            // colon at 0, all fifteen characters are kept.
                            dataAv = worldKey.GetValue("avtwrl/" + avatar).ToString().Substring(indexColon, 15 - indexColon);
                        }
                        else
                        {
                            dataAv = ":000000000000";
                        }
                    }
                    else
                    {
                        dataAv = ":000000000000";
                    }
                }
            }
            worldKey.Close();
            avatarKey.Close();
            browserKey.Close();

            bool AvatarRoom = false;
            // Every line mentioning avatarRoom is checked and the last one ending in TRUE or FALSE
            // wins. No such line leaves AvatarRoom false.
            string[] filelinesAv = File.ReadAllLines(pathworld + "\\" + world);
            foreach (string line in filelinesAv)
            {
                if (line.Contains("avatarRoom"))
                {
                    if (line.EndsWith("FALSE"))
                    {
                        AvatarRoom = false;

                    }
                    else if (line.EndsWith("TRUE"))
                    {
                        AvatarRoom = true;
                    }
                }
            }

            if (!AvatarRoom)
            {
                // Without an avatar room only the selection tab remains, and the part fields are
                // not decoded in Load.
                tabsAvatar.TabPages.Remove(tabEdit);
            }
            else if (AvatarRoom)
            {
                // A world folder named sapari offers eight color names, while every other world
                // offers fifteen.
                if (pathworld.EndsWith("\\sapari"))
                {
                    cbColor.Items.Add("default");
                    cbColor.Items.Add("blue");
                    cbColor.Items.Add("green");
                    cbColor.Items.Add("mizuiro");
                    cbColor.Items.Add("red");
                    cbColor.Items.Add("murasaki"); //purple
                    cbColor.Items.Add("yellow");
                    cbColor.Items.Add("white");
                }
                else
                {
                    cbColor.Items.Add("default");
                    cbColor.Items.Add("black");
                    cbColor.Items.Add("blue");
                    cbColor.Items.Add("brown");
                    cbColor.Items.Add("emeraldgreen");
                    cbColor.Items.Add("gray");
                    cbColor.Items.Add("green");
                    cbColor.Items.Add("ivory");
                    cbColor.Items.Add("orange");
                    cbColor.Items.Add("pink");
                    cbColor.Items.Add("purple");
                    cbColor.Items.Add("red");
                    cbColor.Items.Add("skyblue");
                    cbColor.Items.Add("white");
                    cbColor.Items.Add("yellow");
                }

                if (dataAv.Length >= 13)
                {
                    int indexColon = dataAv.IndexOf(":");
                    // Splits the pairs after the colon. For ":304000000000", partColor1 is "3",
                    // partScale1 is "0", partColor2 is "4", and the rest are "0".
                    partColor1 = dataAv.Substring(indexColon + 1, 1);
                    partScale1 = dataAv.Substring(indexColon + 2, 1);
                    partColor2 = dataAv.Substring(indexColon + 3, 1);
                    partScale2 = dataAv.Substring(indexColon + 4, 1);
                    partColor3 = dataAv.Substring(indexColon + 5, 1);
                    partScale3 = dataAv.Substring(indexColon + 6, 1);
                    partColor4 = dataAv.Substring(indexColon + 7, 1);
                    partScale4 = dataAv.Substring(indexColon + 8, 1);
                    partColor5 = dataAv.Substring(indexColon + 9, 1);
                    partScale5 = dataAv.Substring(indexColon + 10, 1);
                    partColor6 = dataAv.Substring(indexColon + 11, 1);
                    partScale6 = dataAv.Substring(indexColon + 12, 1);
                }
                // Both boxes start on their first entry; this does not depend on the decoded part
                // values.
                cbColor.SelectedIndex = 0;
                cbScale.SelectedIndex = 0;
            }
            // FindItemWithText matches a prefix, so the first item whose name starts with the
            // saved avatar is selected.
            listAvatars.FindItemWithText(avatar).Selected = true;
            listAvatars.Focus();
            // Safe to index because the item was selected just above.
            listAvatars.SelectedItems[0].EnsureVisible();
            // Snapshot after decoding, so it matches what the registry held when the form opened.
            olddataAv = dataAv;
            Launcher.SHChangeNotify(0, 0, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Runs on deselection too, so the count check skips the moment when no item is selected.
        /// </summary>
        private void listAvatars_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listAvatars.SelectedItems.Count > 0)
            {
                // Repeats the key setup from Load, so the world key is opened or created the same
                // way before reading.
                RegistryKey browserKey = Registry.CurrentUser.CreateSubKey("Software\\Sony Corporation\\Community Place Browser");
                RegistryKey avatarKey;
                if (browserKey.OpenSubKey("AvatarData", false) == null)
                {
                    avatarKey = browserKey.CreateSubKey("AvatarData");
                }
                else
                {
                    avatarKey = browserKey.OpenSubKey("AvatarData", writable: true);
                }

                string replacepath = pathworld.Replace("\\", "/");
                string pathDatafile = "file:///" + replacepath.Remove(1) + "|/" + replacepath.Substring(3) + "/" + world;
                RegistryKey worldKey = avatarKey.CreateSubKey(pathDatafile);
                if (worldKey.GetValue("CurrentAvatar") == null)
                {
                    worldKey.SetValue("CurrentAvatar", "avtwrl/01cat.wrl");
                }
                // If the selected file no longer exists, avatar keeps its previous value and that
                // avatar's data is read again.
                if (new FileInfo(listAvatars.SelectedItems[0].SubItems[1].Text).Exists)
                {
                    avatar = listAvatars.SelectedItems[0].SubItems[0].Text;
                }
                // Reset first, so an avatar with no stored value does not inherit the previous
                // avatar's data.
                dataAv = ":000000000000";
                string[] nameVal = worldKey.GetValueNames();
                for (int i = 0; i < nameVal.Length; i++)
                {
                    if (nameVal[i] == "avtwrl/" + avatar)
                    {
                        if (worldKey.GetValue("avtwrl/" + avatar) != null)
                        {
                            int indexColon = worldKey.GetValue("avtwrl/" + avatar).ToString().IndexOf(":");
                            if (worldKey.GetValue("avtwrl/" + avatar).ToString().Length >= 15)
                            {
                                dataAv = worldKey.GetValue("avtwrl/" + avatar).ToString().Substring(indexColon, 15 - indexColon);
                            }
                            else
                            {
                                dataAv = ":000000000000";
                            }
                        }
                        else
                        {
                            dataAv = ":000000000000";
                        }
                    }
                }
                worldKey.Close();
                avatarKey.Close();
                browserKey.Close();

                // Unlike Load, this decodes into the part fields whether or not the edit tab is
                // shown. It also stores nothing back for the new selection.
                if (dataAv.Length >= 13)
                {
                    int indexColon = dataAv.IndexOf(":");
                    partColor1 = dataAv.Substring(indexColon + 1, 1);
                    partScale1 = dataAv.Substring(indexColon + 2, 1);
                    partColor2 = dataAv.Substring(indexColon + 3, 1);
                    partScale2 = dataAv.Substring(indexColon + 4, 1);
                    partColor3 = dataAv.Substring(indexColon + 5, 1);
                    partScale3 = dataAv.Substring(indexColon + 6, 1);
                    partColor4 = dataAv.Substring(indexColon + 7, 1);
                    partScale4 = dataAv.Substring(indexColon + 8, 1);
                    partColor5 = dataAv.Substring(indexColon + 9, 1);
                    partScale5 = dataAv.Substring(indexColon + 10, 1);
                    partColor6 = dataAv.Substring(indexColon + 11, 1);
                    partScale6 = dataAv.Substring(indexColon + 12, 1);
                }
            }
        }
    }
}
