/*
 * Shows a fixed-size options dialog whose Bookmarks tab lists entries read from a snapshot folder
 * inside an install directory taken from the current user's registry. Both constructors build the
 * controls, apply a window theme, set cpbDir and only then call GetBookmarks, which depends on it.
 * GetBookmarks loads each .bmp into an image list, then turns each bookmark line of landmark.htm
 * into a list item whose image index is its position among those lines. The parameterless
 * constructor also drops the Points and Textures tabs.
 */
namespace SAPARiLauncher
{
    using BelvoVan.Win32Api;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class AdvancedOptions : Form
    {
        /// <summary>
        /// Install directory from the registry value "Directory"; "snapshot" is appended with no
        /// separator, so the value must end in a path separator for the paths to fall inside it.
        /// </summary>
        private string cpbDir;
        private IContainer components;
        private ColumnHeader columnHeader1;
        private CheckBox checkBoxAutoSounds;
        private CheckBox checkBoxAutoTextures;
        private CheckBox checkBoxCollDis;
        private CheckBox checkBoxCollSound;
        private CheckBox checkBoxExamine;
        private CheckBox checkBoxFloat;
        private CheckBox checkBoxFly;
        private CheckBox checkBoxHeadLight;
        private CheckBox checkBoxHome;
        private CheckBox checkBoxNavi;
        private CheckBox checkBoxSound;
        private CheckBox checkBoxTexture;
        private CheckBox checkBoxTools;
        private CheckBox checkBoxTurn;
        private CheckBox checkBoxURL;
        private CheckBox checkBoxVerbose;
        private CheckBox checkBoxWalk;
        private ComboBox comboBoxTypeServer;
        private GroupBox groupBar;
        private GroupBox groupDetails;
        private GroupBox groupLoadSoundsTextures;
        private GroupBox groupSocks;
        private GroupBox groupTypeExpl;
        private ImageList imageList1;
        private ImageList imageListMarks;
        private Label labelSOCKSPort;
        private Label labelSOCKSHost;
        private Label labelSpeed;
        private Label labelTitle;
        private Label labelTypeServer;
        private ListView listMarks;
        private NumericUpDown numericSpeed;
        private RadioButton radioSolid;
        private RadioButton radioSolidNoTextures;
        private RadioButton radioWireFrame;
        private TabPage tabBookmarks;
        private TabControl tabControlOpts;
        private TabPage tabMain;
        private TabPage tabPoints;
        private TabPage tabTextures;
        private TextBox textBoxSOCKSHost;
        private TextBox textBoxSOCKSPort;

        public AdvancedOptions()
        {
            this.InitializeComponent();
            Uxtheme.SetWindowTheme(this.Handle, " ", " ");
            // If the key or the Directory value is absent, a null is dereferenced and the
            // constructor throws before any bookmarks are read.
            using (RegistryKey install = Registry.CurrentUser.OpenSubKey(@"Software\Sony\‚³‚Ï‚è\Install", false))
            {
                this.cpbDir = install.GetValue("Directory").ToString();
            }
            this.GetBookmarks();
            // Only this constructor removes these two tabs; the two-argument one shows all four.
            this.tabControlOpts.TabPages.Remove(this.tabPoints);
            this.tabControlOpts.TabPages.Remove(this.tabTextures);
        }

        public AdvancedOptions(string pathwrl, string wrl)
        {
            this.InitializeComponent();
            Uxtheme.SetWindowTheme(this.Handle, " ", " ");
            using (RegistryKey install = Registry.CurrentUser.OpenSubKey(@"Software\Sony\‚³‚Ï‚è\Install", false))
            {
                this.cpbDir = install.GetValue("Directory").ToString();
            }
            this.GetBookmarks();
        }

        private void GetBookmarks()
        {
            try
            {
                string[] files = Directory.GetFiles(this.cpbDir + @"snapshot");
                for (int i = 0; i < files.Length; i++)
                {
                    // Bitmaps are added in the order Directory.GetFiles returns them, and the nth
                    // one becomes the image of the nth bookmark.
                    if (files[i].EndsWith(".bmp"))
                    {
                        // Read into memory, so the bitmap file is not kept open.
                        this.imageListMarks.Images.Add(Image.FromStream(new MemoryStream(File.ReadAllBytes(files[i]))));
                    }
                }
                string[] lines = File.ReadAllLines(this.cpbDir + @"snapshot\landmark.htm");
                // Counts bookmark lines only, so other lines of the file don't shift the pairing
                // with images.
                int imageIndex = 0;
                for (int j = 0; j < lines.Length; j++)
                {
                    if (lines[j].StartsWith("\t<DT><A HREF="))
                    {
                        // Text is everything after the last quote-and-bracket to the end of the
                        // line, so any trailing markup stays in it.
                        int textStart = lines[j].LastIndexOf("\">") + 2;
                        int pathEnd = lines[j].LastIndexOf(".wrl\"") + 5;
                        int pathStart = lines[j].LastIndexOf("HREF=\"file:///") + 14;
                        string text = lines[j].Substring(textStart);
                        // pathEnd points just past the closing quote, so subtracting one more
                        // leaves the path ending at ".wrl" without the quote.
                        string path = lines[j].Substring(pathStart, pathEnd - (pathStart + 1));
                        path = path.Replace("|", ":");
                        path = path.Replace("/", @"\");
                        ListViewItem item = new ListViewItem(text, imageIndex);
                        // The full path is kept as the second subitem.
                        item.SubItems.Add(path);
                        this.listMarks.Items.Add(item);
                        imageIndex++;
                    }
                }
            }
            catch
            {
                // A missing snapshot folder or bookmark file, or a line that can't be read, leaves
                // the bookmarks read until then.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// imageList1 gives the four tabs their icons by ImageIndex 0 to 3, while imageListMarks
        /// holds the bookmark thumbnails at 82 by 62 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AdvancedOptions));
            this.tabControlOpts = new TabControl();
            this.tabMain = new TabPage();
            this.groupBar = new GroupBox();
            this.checkBoxNavi = new CheckBox();
            this.checkBoxTools = new CheckBox();
            this.checkBoxURL = new CheckBox();
            this.groupLoadSoundsTextures = new GroupBox();
            this.checkBoxAutoSounds = new CheckBox();
            this.checkBoxTexture = new CheckBox();
            this.checkBoxAutoTextures = new CheckBox();
            this.checkBoxSound = new CheckBox();
            this.labelTitle = new Label();
            this.checkBoxHome = new CheckBox();
            this.checkBoxFloat = new CheckBox();
            this.checkBoxTurn = new CheckBox();
            this.checkBoxCollDis = new CheckBox();
            this.checkBoxCollSound = new CheckBox();
            this.comboBoxTypeServer = new ComboBox();
            this.checkBoxHeadLight = new CheckBox();
            this.groupTypeExpl = new GroupBox();
            this.checkBoxFly = new CheckBox();
            this.checkBoxExamine = new CheckBox();
            this.checkBoxWalk = new CheckBox();
            this.labelSpeed = new Label();
            this.labelTypeServer = new Label();
            this.tabBookmarks = new TabPage();
            this.listMarks = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.imageListMarks = new ImageList(this.components);
            this.tabPoints = new TabPage();
            this.tabTextures = new TabPage();
            this.imageList1 = new ImageList(this.components);
            this.groupDetails = new GroupBox();
            this.radioSolid = new RadioButton();
            this.radioSolidNoTextures = new RadioButton();
            this.radioWireFrame = new RadioButton();
            this.groupSocks = new GroupBox();
            this.labelSOCKSHost = new Label();
            this.textBoxSOCKSHost = new TextBox();
            this.labelSOCKSPort = new Label();
            this.textBoxSOCKSPort = new TextBox();
            this.checkBoxVerbose = new CheckBox();
            this.numericSpeed = new NumericUpDown();
            this.tabControlOpts.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.groupBar.SuspendLayout();
            this.groupLoadSoundsTextures.SuspendLayout();
            this.groupTypeExpl.SuspendLayout();
            this.tabBookmarks.SuspendLayout();
            this.groupDetails.SuspendLayout();
            this.groupSocks.SuspendLayout();
            ((ISupportInitialize) this.numericSpeed).BeginInit();
            base.SuspendLayout();
            this.tabControlOpts.Appearance = TabAppearance.Buttons;
            this.tabControlOpts.Controls.Add(this.tabMain);
            this.tabControlOpts.Controls.Add(this.tabBookmarks);
            this.tabControlOpts.Controls.Add(this.tabPoints);
            this.tabControlOpts.Controls.Add(this.tabTextures);
            this.tabControlOpts.Dock = DockStyle.Top;
            this.tabControlOpts.ImageList = this.imageList1;
            this.tabControlOpts.Location = new Point(0, 0);
            this.tabControlOpts.Name = "tabControlOpts";
            this.tabControlOpts.RightToLeft = RightToLeft.No;
            this.tabControlOpts.SelectedIndex = 0;
            this.tabControlOpts.ShowToolTips = true;
            this.tabControlOpts.Size = new Size(0x11c, 270);
            this.tabControlOpts.TabIndex = 0;
            this.tabMain.BorderStyle = BorderStyle.Fixed3D;
            this.tabMain.Controls.Add(this.numericSpeed);
            this.tabMain.Controls.Add(this.checkBoxVerbose);
            this.tabMain.Controls.Add(this.groupSocks);
            this.tabMain.Controls.Add(this.groupDetails);
            this.tabMain.Controls.Add(this.groupBar);
            this.tabMain.Controls.Add(this.groupLoadSoundsTextures);
            this.tabMain.Controls.Add(this.labelTitle);
            this.tabMain.Controls.Add(this.checkBoxHome);
            this.tabMain.Controls.Add(this.checkBoxFloat);
            this.tabMain.Controls.Add(this.checkBoxTurn);
            this.tabMain.Controls.Add(this.checkBoxCollDis);
            this.tabMain.Controls.Add(this.checkBoxCollSound);
            this.tabMain.Controls.Add(this.comboBoxTypeServer);
            this.tabMain.Controls.Add(this.checkBoxHeadLight);
            this.tabMain.Controls.Add(this.groupTypeExpl);
            this.tabMain.Controls.Add(this.labelSpeed);
            this.tabMain.Controls.Add(this.labelTypeServer);
            this.tabMain.ImageIndex = 0;
            this.tabMain.Location = new Point(4, 0x1a);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new Padding(3);
            this.tabMain.Size = new Size(0x114, 240);
            this.tabMain.TabIndex = 0;
            this.tabMain.ToolTipText = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            this.groupBar.Controls.Add(this.checkBoxNavi);
            this.groupBar.Controls.Add(this.checkBoxTools);
            this.groupBar.Controls.Add(this.checkBoxURL);
            this.groupBar.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBar.Location = new Point(2, 0x7c);
            this.groupBar.Name = "groupBar";
            this.groupBar.Size = new Size(0xb3, 0x25);
            this.groupBar.TabIndex = 0x10;
            this.groupBar.TabStop = false;
            this.groupBar.Text = "UI";
            this.checkBoxNavi.AutoSize = true;
            this.checkBoxNavi.Checked = true;
            this.checkBoxNavi.CheckState = CheckState.Checked;
            this.checkBoxNavi.FlatStyle = FlatStyle.System;
            this.checkBoxNavi.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxNavi.Location = new Point(0x5f, 0x10);
            this.checkBoxNavi.Name = "checkBoxNavi";
            this.checkBoxNavi.Size = new Size(0x36, 0x13);
            this.checkBoxNavi.TabIndex = 0x10;
            this.checkBoxNavi.Text = "Navi";
            this.checkBoxNavi.UseVisualStyleBackColor = true;
            this.checkBoxTools.AutoSize = true;
            this.checkBoxTools.Checked = true;
            this.checkBoxTools.CheckState = CheckState.Checked;
            this.checkBoxTools.FlatStyle = FlatStyle.System;
            this.checkBoxTools.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxTools.Location = new Point(0x30, 0x10);
            this.checkBoxTools.Name = "checkBoxTools";
            this.checkBoxTools.Size = new Size(0x36, 0x13);
            this.checkBoxTools.TabIndex = 15;
            this.checkBoxTools.Text = "Tool";
            this.checkBoxTools.UseVisualStyleBackColor = true;
            this.checkBoxURL.AutoSize = true;
            this.checkBoxURL.Checked = true;
            this.checkBoxURL.CheckState = CheckState.Checked;
            this.checkBoxURL.FlatStyle = FlatStyle.System;
            this.checkBoxURL.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxURL.Location = new Point(4, 0x10);
            this.checkBoxURL.Name = "checkBoxURL";
            this.checkBoxURL.Size = new Size(0x36, 0x13);
            this.checkBoxURL.TabIndex = 14;
            this.checkBoxURL.Text = "URL";
            this.checkBoxURL.UseVisualStyleBackColor = true;
            this.groupLoadSoundsTextures.Controls.Add(this.checkBoxAutoSounds);
            this.groupLoadSoundsTextures.Controls.Add(this.checkBoxTexture);
            this.groupLoadSoundsTextures.Controls.Add(this.checkBoxAutoTextures);
            this.groupLoadSoundsTextures.Controls.Add(this.checkBoxSound);
            this.groupLoadSoundsTextures.Location = new Point(2, 0x4f);
            this.groupLoadSoundsTextures.Name = "groupLoadSoundsTextures";
            this.groupLoadSoundsTextures.Size = new Size(0xb3, 0x2e);
            this.groupLoadSoundsTextures.TabIndex = 15;
            this.groupLoadSoundsTextures.TabStop = false;
            this.checkBoxAutoSounds.AutoSize = true;
            this.checkBoxAutoSounds.Checked = true;
            this.checkBoxAutoSounds.CheckState = CheckState.Checked;
            this.checkBoxAutoSounds.FlatStyle = FlatStyle.System;
            this.checkBoxAutoSounds.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxAutoSounds.Location = new Point(4, 7);
            this.checkBoxAutoSounds.Name = "checkBoxAutoSounds";
            this.checkBoxAutoSounds.Size = new Size(0x73, 0x13);
            this.checkBoxAutoSounds.TabIndex = 11;
            this.checkBoxAutoSounds.Text = "Auto Load Sounds";
            this.checkBoxAutoSounds.UseVisualStyleBackColor = true;
            this.checkBoxTexture.AutoSize = true;
            this.checkBoxTexture.Checked = true;
            this.checkBoxTexture.CheckState = CheckState.Checked;
            this.checkBoxTexture.FlatStyle = FlatStyle.System;
            this.checkBoxTexture.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxTexture.Location = new Point(120, 0x19);
            this.checkBoxTexture.Name = "checkBoxTexture";
            this.checkBoxTexture.Size = new Size(0x44, 0x13);
            this.checkBoxTexture.TabIndex = 14;
            this.checkBoxTexture.Text = "Texture";
            this.checkBoxTexture.UseVisualStyleBackColor = true;
            this.checkBoxAutoTextures.AutoSize = true;
            this.checkBoxAutoTextures.Checked = true;
            this.checkBoxAutoTextures.CheckState = CheckState.Checked;
            this.checkBoxAutoTextures.FlatStyle = FlatStyle.System;
            this.checkBoxAutoTextures.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxAutoTextures.Location = new Point(4, 0x19);
            this.checkBoxAutoTextures.Name = "checkBoxAutoTextures";
            this.checkBoxAutoTextures.Size = new Size(0x7c, 0x13);
            this.checkBoxAutoTextures.TabIndex = 12;
            this.checkBoxAutoTextures.Text = "Auto Load Textures";
            this.checkBoxAutoTextures.UseVisualStyleBackColor = true;
            this.checkBoxSound.AutoSize = true;
            this.checkBoxSound.Checked = true;
            this.checkBoxSound.CheckState = CheckState.Checked;
            this.checkBoxSound.FlatStyle = FlatStyle.System;
            this.checkBoxSound.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxSound.Location = new Point(120, 7);
            this.checkBoxSound.Name = "checkBoxSound";
            this.checkBoxSound.Size = new Size(0x3b, 0x13);
            this.checkBoxSound.TabIndex = 13;
            this.checkBoxSound.Text = "Sound";
            this.checkBoxSound.UseVisualStyleBackColor = true;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Times New Roman", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTitle.Location = new Point(8, 2);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(0x31, 0x11);
            this.labelTitle.TabIndex = 10;
            this.labelTitle.Text = "Mondo";
            this.checkBoxHome.AutoSize = true;
            this.checkBoxHome.Checked = true;
            this.checkBoxHome.CheckState = CheckState.Checked;
            this.checkBoxHome.FlatStyle = FlatStyle.System;
            this.checkBoxHome.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxHome.Location = new Point(190, 0x8e);
            this.checkBoxHome.Name = "checkBoxHome";
            this.checkBoxHome.Size = new Size(0x5f, 0x13);
            this.checkBoxHome.TabIndex = 9;
            this.checkBoxHome.Text = "Home Button";
            this.checkBoxHome.UseVisualStyleBackColor = true;
            this.checkBoxFloat.AutoSize = true;
            this.checkBoxFloat.Checked = true;
            this.checkBoxFloat.CheckState = CheckState.Checked;
            this.checkBoxFloat.FlatStyle = FlatStyle.System;
            this.checkBoxFloat.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxFloat.Location = new Point(190, 0x7c);
            this.checkBoxFloat.Name = "checkBoxFloat";
            this.checkBoxFloat.Size = new Size(0x5b, 0x13);
            this.checkBoxFloat.TabIndex = 8;
            this.checkBoxFloat.Text = "Float Button";
            this.checkBoxFloat.UseVisualStyleBackColor = true;
            this.checkBoxTurn.AutoSize = true;
            this.checkBoxTurn.Checked = true;
            this.checkBoxTurn.CheckState = CheckState.Checked;
            this.checkBoxTurn.FlatStyle = FlatStyle.System;
            this.checkBoxTurn.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxTurn.Location = new Point(190, 0x6a);
            this.checkBoxTurn.Name = "checkBoxTurn";
            this.checkBoxTurn.Size = new Size(90, 0x13);
            this.checkBoxTurn.TabIndex = 7;
            this.checkBoxTurn.Text = "Turn Button";
            this.checkBoxTurn.UseVisualStyleBackColor = true;
            this.checkBoxCollDis.AutoSize = true;
            this.checkBoxCollDis.Checked = true;
            this.checkBoxCollDis.CheckState = CheckState.Checked;
            this.checkBoxCollDis.FlatStyle = FlatStyle.System;
            this.checkBoxCollDis.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxCollDis.Location = new Point(190, 0x49);
            this.checkBoxCollDis.Name = "checkBoxCollDis";
            this.checkBoxCollDis.Size = new Size(0x49, 0x21);
            this.checkBoxCollDis.TabIndex = 6;
            this.checkBoxCollDis.Text = "Display \r\nCollision";
            this.checkBoxCollDis.UseVisualStyleBackColor = true;
            this.checkBoxCollSound.AutoSize = true;
            this.checkBoxCollSound.Checked = true;
            this.checkBoxCollSound.CheckState = CheckState.Checked;
            this.checkBoxCollSound.FlatStyle = FlatStyle.System;
            this.checkBoxCollSound.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxCollSound.Location = new Point(190, 0x26);
            this.checkBoxCollSound.Name = "checkBoxCollSound";
            this.checkBoxCollSound.Size = new Size(0x4c, 0x21);
            this.checkBoxCollSound.TabIndex = 5;
            this.checkBoxCollSound.Text = "Collision \r\nSound";
            this.checkBoxCollSound.UseVisualStyleBackColor = true;
            this.comboBoxTypeServer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypeServer.FlatStyle = FlatStyle.System;
            this.comboBoxTypeServer.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBoxTypeServer.FormattingEnabled = true;
            this.comboBoxTypeServer.Items.AddRange(new object[] { "Bureau", "BureauWLS" });
            this.comboBoxTypeServer.Location = new Point(0x4d, 0x38);
            this.comboBoxTypeServer.Name = "comboBoxTypeServer";
            this.comboBoxTypeServer.Size = new Size(0x68, 0x16);
            this.comboBoxTypeServer.TabIndex = 4;
            this.checkBoxHeadLight.AutoSize = true;
            this.checkBoxHeadLight.FlatStyle = FlatStyle.System;
            this.checkBoxHeadLight.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxHeadLight.Location = new Point(190, 0x13);
            this.checkBoxHeadLight.Name = "checkBoxHeadLight";
            this.checkBoxHeadLight.Size = new Size(0x4c, 0x13);
            this.checkBoxHeadLight.TabIndex = 3;
            this.checkBoxHeadLight.Text = "Headlight";
            this.checkBoxHeadLight.UseVisualStyleBackColor = true;
            this.groupTypeExpl.Controls.Add(this.checkBoxFly);
            this.groupTypeExpl.Controls.Add(this.checkBoxExamine);
            this.groupTypeExpl.Controls.Add(this.checkBoxWalk);
            this.groupTypeExpl.FlatStyle = FlatStyle.System;
            this.groupTypeExpl.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupTypeExpl.Location = new Point(2, 0x13);
            this.groupTypeExpl.Name = "groupTypeExpl";
            this.groupTypeExpl.Size = new Size(0xb3, 0x25);
            this.groupTypeExpl.TabIndex = 2;
            this.groupTypeExpl.TabStop = false;
            this.groupTypeExpl.Text = "Navigation";
            this.checkBoxFly.AutoSize = true;
            this.checkBoxFly.FlatStyle = FlatStyle.System;
            this.checkBoxFly.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxFly.Location = new Point(0x71, 0x10);
            this.checkBoxFly.Name = "checkBoxFly";
            this.checkBoxFly.Size = new Size(0x2f, 0x13);
            this.checkBoxFly.TabIndex = 6;
            this.checkBoxFly.Text = "Fly";
            this.checkBoxFly.UseVisualStyleBackColor = true;
            this.checkBoxExamine.AutoSize = true;
            this.checkBoxExamine.FlatStyle = FlatStyle.System;
            this.checkBoxExamine.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxExamine.Location = new Point(0x33, 0x10);
            this.checkBoxExamine.Name = "checkBoxExamine";
            this.checkBoxExamine.Size = new Size(0x49, 0x13);
            this.checkBoxExamine.TabIndex = 5;
            this.checkBoxExamine.Text = "Examine";
            this.checkBoxExamine.UseVisualStyleBackColor = true;
            this.checkBoxWalk.AutoSize = true;
            this.checkBoxWalk.Checked = true;
            this.checkBoxWalk.CheckState = CheckState.Checked;
            this.checkBoxWalk.FlatStyle = FlatStyle.System;
            this.checkBoxWalk.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxWalk.Location = new Point(5, 0x10);
            this.checkBoxWalk.Name = "checkBoxWalk";
            this.checkBoxWalk.Size = new Size(0x38, 0x13);
            this.checkBoxWalk.TabIndex = 4;
            this.checkBoxWalk.Text = "Walk";
            this.checkBoxWalk.UseVisualStyleBackColor = true;
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelSpeed.Location = new Point(0xbb, 3);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new Size(0x24, 14);
            this.labelSpeed.TabIndex = 1;
            this.labelSpeed.Text = "Speed:";
            this.labelTypeServer.AutoSize = true;
            this.labelTypeServer.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelTypeServer.Location = new Point(1, 0x3b);
            this.labelTypeServer.Name = "labelTypeServer";
            this.labelTypeServer.Size = new Size(0x4f, 14);
            this.labelTypeServer.TabIndex = 0;
            this.labelTypeServer.Text = "Type of Server:";
            this.tabBookmarks.BackColor = Color.Black;
            this.tabBookmarks.BorderStyle = BorderStyle.Fixed3D;
            this.tabBookmarks.Controls.Add(this.listMarks);
            this.tabBookmarks.ImageIndex = 1;
            this.tabBookmarks.Location = new Point(4, 0x1a);
            this.tabBookmarks.Name = "tabBookmarks";
            this.tabBookmarks.Padding = new Padding(3);
            this.tabBookmarks.Size = new Size(0x114, 240);
            this.tabBookmarks.TabIndex = 1;
            this.tabBookmarks.ToolTipText = "Bookmarks";
            this.listMarks.Alignment = ListViewAlignment.Left;
            this.listMarks.BackColor = Color.Black;
            this.listMarks.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.listMarks.Dock = DockStyle.Left;
            this.listMarks.ForeColor = Color.White;
            this.listMarks.HeaderStyle = ColumnHeaderStyle.None;
            this.listMarks.HideSelection = false;
            this.listMarks.Location = new Point(3, 3);
            this.listMarks.MultiSelect = false;
            this.listMarks.Name = "listMarks";
            this.listMarks.Size = new Size(0xd5, 230);
            this.listMarks.SmallImageList = this.imageListMarks;
            this.listMarks.TabIndex = 2;
            this.listMarks.UseCompatibleStateImageBehavior = false;
            this.listMarks.View = View.Details;
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0xd1;
            this.imageListMarks.ColorDepth = ColorDepth.Depth32Bit;
            this.imageListMarks.ImageSize = new Size(0x52, 0x3e);
            this.imageListMarks.TransparentColor = Color.Transparent;
            this.tabPoints.BorderStyle = BorderStyle.Fixed3D;
            this.tabPoints.ImageIndex = 2;
            this.tabPoints.Location = new Point(4, 0x1a);
            this.tabPoints.Name = "tabPoints";
            this.tabPoints.Padding = new Padding(3);
            this.tabPoints.Size = new Size(0x114, 240);
            this.tabPoints.TabIndex = 2;
            this.tabPoints.ToolTipText = "Points";
            this.tabPoints.UseVisualStyleBackColor = true;
            this.tabTextures.BorderStyle = BorderStyle.Fixed3D;
            this.tabTextures.ImageIndex = 3;
            this.tabTextures.Location = new Point(4, 0x1a);
            this.tabTextures.Name = "tabTextures";
            this.tabTextures.Padding = new Padding(3);
            this.tabTextures.Size = new Size(0x114, 240);
            this.tabTextures.TabIndex = 3;
            this.tabTextures.ToolTipText = "Textures";
            this.tabTextures.UseVisualStyleBackColor = true;
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "sapopts16.png");
            this.imageList1.Images.SetKeyName(1, "sapmark16.png");
            this.imageList1.Images.SetKeyName(2, "sappoint16.png");
            this.imageList1.Images.SetKeyName(3, "saptextu16.png");
            this.groupDetails.Controls.Add(this.radioWireFrame);
            this.groupDetails.Controls.Add(this.radioSolidNoTextures);
            this.groupDetails.Controls.Add(this.radioSolid);
            this.groupDetails.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupDetails.Location = new Point(2, 0xa1);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Size = new Size(0x10d, 0x25);
            this.groupDetails.TabIndex = 0x11;
            this.groupDetails.TabStop = false;
            this.groupDetails.Text = "Detail Level";
            this.radioSolid.AutoSize = true;
            this.radioSolid.Checked = true;
            this.radioSolid.FlatStyle = FlatStyle.System;
            this.radioSolid.Location = new Point(4, 0x10);
            this.radioSolid.Name = "radioSolid";
            this.radioSolid.Size = new Size(0x35, 0x13);
            this.radioSolid.TabIndex = 0;
            this.radioSolid.TabStop = true;
            this.radioSolid.Text = "Solid";
            this.radioSolid.UseVisualStyleBackColor = true;
            this.radioSolidNoTextures.AutoSize = true;
            this.radioSolidNoTextures.FlatStyle = FlatStyle.System;
            this.radioSolidNoTextures.Location = new Point(0x33, 0x10);
            this.radioSolidNoTextures.Name = "radioSolidNoTextures";
            this.radioSolidNoTextures.Size = new Size(0x70, 0x13);
            this.radioSolidNoTextures.TabIndex = 1;
            this.radioSolidNoTextures.Text = "Solid (no texture)";
            this.radioSolidNoTextures.UseVisualStyleBackColor = true;
            this.radioWireFrame.AutoSize = true;
            this.radioWireFrame.FlatStyle = FlatStyle.System;
            this.radioWireFrame.Location = new Point(0x9d, 0x10);
            this.radioWireFrame.Name = "radioWireFrame";
            this.radioWireFrame.Size = new Size(0x56, 0x13);
            this.radioWireFrame.TabIndex = 2;
            this.radioWireFrame.Text = "Wire Frame";
            this.radioWireFrame.UseVisualStyleBackColor = true;
            this.groupSocks.Controls.Add(this.textBoxSOCKSPort);
            this.groupSocks.Controls.Add(this.labelSOCKSPort);
            this.groupSocks.Controls.Add(this.textBoxSOCKSHost);
            this.groupSocks.Controls.Add(this.labelSOCKSHost);
            this.groupSocks.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupSocks.Location = new Point(1, 0xc6);
            this.groupSocks.Name = "groupSocks";
            this.groupSocks.Size = new Size(0xcb, 0x25);
            this.groupSocks.TabIndex = 0x12;
            this.groupSocks.TabStop = false;
            this.groupSocks.Text = "Socks";
            this.labelSOCKSHost.AutoSize = true;
            this.labelSOCKSHost.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelSOCKSHost.Location = new Point(3, 0x10);
            this.labelSOCKSHost.Name = "labelSOCKSHost";
            this.labelSOCKSHost.Size = new Size(0x20, 14);
            this.labelSOCKSHost.TabIndex = 0x13;
            this.labelSOCKSHost.Text = "Host:";
            this.textBoxSOCKSHost.Location = new Point(0x25, 13);
            this.textBoxSOCKSHost.Name = "textBoxSOCKSHost";
            this.textBoxSOCKSHost.Size = new Size(0x53, 20);
            this.textBoxSOCKSHost.TabIndex = 20;
            this.labelSOCKSPort.AutoSize = true;
            this.labelSOCKSPort.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelSOCKSPort.Location = new Point(0x7e, 0x10);
            this.labelSOCKSPort.Name = "labelSOCKSPort";
            this.labelSOCKSPort.Size = new Size(0x1f, 14);
            this.labelSOCKSPort.TabIndex = 0x15;
            this.labelSOCKSPort.Text = "Port:";
            this.textBoxSOCKSPort.Location = new Point(0x9f, 13);
            this.textBoxSOCKSPort.MaxLength = 5;
            this.textBoxSOCKSPort.Name = "textBoxSOCKSPort";
            this.textBoxSOCKSPort.Size = new Size(0x26, 20);
            this.textBoxSOCKSPort.TabIndex = 0x16;
            this.checkBoxVerbose.AutoSize = true;
            this.checkBoxVerbose.FlatStyle = FlatStyle.System;
            this.checkBoxVerbose.Font = new Font("Times New Roman", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBoxVerbose.Location = new Point(0xce, 210);
            this.checkBoxVerbose.Name = "checkBoxVerbose";
            this.checkBoxVerbose.Size = new Size(0x43, 0x13);
            this.checkBoxVerbose.TabIndex = 0x13;
            this.checkBoxVerbose.Text = "Verbose";
            this.checkBoxVerbose.UseVisualStyleBackColor = true;
            this.numericSpeed.DecimalPlaces = 1;
            this.numericSpeed.Location = new Point(220, 2);
            this.numericSpeed.Name = "numericSpeed";
            this.numericSpeed.Size = new Size(0x33, 20);
            this.numericSpeed.TabIndex = 0x15;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x11c, 0x131);
            base.Controls.Add(this.tabControlOpts);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "AdvancedOptions";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Advanced Options";
            this.tabControlOpts.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.groupBar.ResumeLayout(false);
            this.groupBar.PerformLayout();
            this.groupLoadSoundsTextures.ResumeLayout(false);
            this.groupLoadSoundsTextures.PerformLayout();
            this.groupTypeExpl.ResumeLayout(false);
            this.groupTypeExpl.PerformLayout();
            this.tabBookmarks.ResumeLayout(false);
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            this.groupSocks.ResumeLayout(false);
            this.groupSocks.PerformLayout();
            ((ISupportInitialize) this.numericSpeed).EndInit();
            base.ResumeLayout(false);
        }
    }
}
