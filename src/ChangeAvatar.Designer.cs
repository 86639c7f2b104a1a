using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAPARiLauncher
{
    public partial class ChangeAvatar : Form
    {
        /// <summary>
        /// The members carry explicit values that are neither consecutive nor in declaration order.
        /// Conversions to and from int depend on these numbers, not on position, so reordering
        /// members is harmless but changing a value is not. Any other int still casts without error
        /// but matches no member.
        /// </summary>
        private enum TypeAvatar
        {
            HeadBodyArmsLegs = 1,
            HeadBodyArmsLeg = 24,
            HeadBodyLegs = 62,
            WingBodyArmsLegs = 21,
            HeadBodyColorLegs = 71,
            HeadBodyArmsTail = 42,
            HeadBodyBodyTail = 26,
            HeadLegHands = 49,
            BodyFins = 52,
        }
        /// <summary>
        /// Restores cbColor and cbScale from the saved strings of the part now chosen. Each saved
        /// value is one character: "0" to "9" select index 0 to 9, and "a" to "e" select 10 to 14.
        /// Any other value, including null, matches nothing. That combo then stays on whatever it
        /// showed before, so the previous part's choice remains visible. A SelectedIndex of -1 (no
        /// part chosen) matches no block.
        /// </summary>
        private void cbParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before the combos are changed below, so it already names the new part when
            // those assignments raise their own SelectedIndexChanged events.
            lastpartselected = cbParts.SelectedIndex;
            #region Selected index from saved
            //part 1
            if (cbParts.SelectedIndex == 0)
            {
                // The color and scale tests are independent, and each string equals at most one
                // literal, so at most one assignment per combo runs. Assigning a SelectedIndex at
                // or past the combo's item count throws ArgumentOutOfRangeException.
                if (partColor1 == "0") { cbColor.SelectedIndex = 0; }
                // cbScale holds six items, so only "0" to "5" fit it: "0" shows "default", "1"
                // shows "0.6" and "5" shows "1.4".
                if (partScale1 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor1 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale1 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor1 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale1 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor1 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale1 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor1 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale1 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor1 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale1 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor1 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale1 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor1 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale1 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor1 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale1 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor1 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale1 == "9") { cbScale.SelectedIndex = 9; }


                // Letters continue the count after "9": "a" is 10 and "e" is 14. The string ==
                // compares ordinally, so only lowercase letters match.
                if (partColor1 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale1 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor1 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale1 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor1 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale1 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor1 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale1 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor1 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale1 == "e") { cbScale.SelectedIndex = 14; }
            }
            //part 2
            if (cbParts.SelectedIndex == 1)
            {
                // The remaining blocks repeat the part 1 mapping for cbParts indexes 1 to 5, each
                // reading its own partColor and partScale pair.
                if (partColor2 == "0") { cbColor.SelectedIndex = 0; }
                if (partScale2 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor2 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale2 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor2 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale2 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor2 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale2 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor2 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale2 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor2 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale2 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor2 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale2 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor2 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale2 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor2 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale2 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor2 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale2 == "9") { cbScale.SelectedIndex = 9; }


                if (partColor2 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale2 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor2 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale2 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor2 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale2 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor2 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale2 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor2 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale2 == "e") { cbScale.SelectedIndex = 14; }
            }
            //part 3
            if (cbParts.SelectedIndex == 2)
            {
                if (partColor3 == "0") { cbColor.SelectedIndex = 0; }
                if (partScale3 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor3 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale3 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor3 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale3 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor3 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale3 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor3 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale3 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor3 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale3 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor3 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale3 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor3 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale3 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor3 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale3 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor3 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale3 == "9") { cbScale.SelectedIndex = 9; }


                if (partColor3 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale3 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor3 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale3 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor3 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale3 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor3 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale3 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor3 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale3 == "e") { cbScale.SelectedIndex = 14; }
            }
            //part 4
            if (cbParts.SelectedIndex == 3)
            {
                if (partColor4 == "0") { cbColor.SelectedIndex = 0; }
                if (partScale4 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor4 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale4 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor4 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale4 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor4 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale4 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor4 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale4 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor4 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale4 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor4 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale4 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor4 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale4 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor4 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale4 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor4 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale4 == "9") { cbScale.SelectedIndex = 9; }


                if (partColor4 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale4 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor4 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale4 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor4 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale4 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor4 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale4 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor4 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale4 == "e") { cbScale.SelectedIndex = 14; }
            }
            //part 5
            if (cbParts.SelectedIndex == 4)
            {
                if (partColor5 == "0") { cbColor.SelectedIndex = 0; }
                if (partScale5 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor5 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale5 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor5 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale5 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor5 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale5 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor5 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale5 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor5 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale5 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor5 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale5 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor5 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale5 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor5 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale5 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor5 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale5 == "9") { cbScale.SelectedIndex = 9; }


                if (partColor5 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale5 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor5 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale5 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor5 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale5 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor5 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale5 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor5 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale5 == "e") { cbScale.SelectedIndex = 14; }
            }
            //part 6
            if (cbParts.SelectedIndex == 5)
            {
                if (partColor6 == "0") { cbColor.SelectedIndex = 0; }
                if (partScale6 == "0") { cbScale.SelectedIndex = 0; }

                if (partColor6 == "1") { cbColor.SelectedIndex = 1; }
                if (partScale6 == "1") { cbScale.SelectedIndex = 1; }

                if (partColor6 == "2") { cbColor.SelectedIndex = 2; }
                if (partScale6 == "2") { cbScale.SelectedIndex = 2; }

                if (partColor6 == "3") { cbColor.SelectedIndex = 3; }
                if (partScale6 == "3") { cbScale.SelectedIndex = 3; }

                if (partColor6 == "4") { cbColor.SelectedIndex = 4; }
                if (partScale6 == "4") { cbScale.SelectedIndex = 4; }

                if (partColor6 == "5") { cbColor.SelectedIndex = 5; }
                if (partScale6 == "5") { cbScale.SelectedIndex = 5; }

                if (partColor6 == "6") { cbColor.SelectedIndex = 6; }
                if (partScale6 == "6") { cbScale.SelectedIndex = 6; }

                if (partColor6 == "7") { cbColor.SelectedIndex = 7; }
                if (partScale6 == "7") { cbScale.SelectedIndex = 7; }

                if (partColor6 == "8") { cbColor.SelectedIndex = 8; }
                if (partScale6 == "8") { cbScale.SelectedIndex = 8; }

                if (partColor6 == "9") { cbColor.SelectedIndex = 9; }
                if (partScale6 == "9") { cbScale.SelectedIndex = 9; }


                if (partColor6 == "a") { cbColor.SelectedIndex = 10; }
                if (partScale6 == "a") { cbScale.SelectedIndex = 10; }

                if (partColor6 == "b") { cbColor.SelectedIndex = 11; }
                if (partScale6 == "b") { cbScale.SelectedIndex = 11; }

                if (partColor6 == "c") { cbColor.SelectedIndex = 12; }
                if (partScale6 == "c") { cbScale.SelectedIndex = 12; }

                if (partColor6 == "d") { cbColor.SelectedIndex = 13; }
                if (partScale6 == "d") { cbScale.SelectedIndex = 13; }

                if (partColor6 == "e") { cbColor.SelectedIndex = 14; }
                if (partScale6 == "e") { cbScale.SelectedIndex = 14; }
            }
            #endregion
        
        }

        /// <summary>
        /// imgListAvatars was created with components as its container, so disposing components
        /// here also releases the image list, before the base class disposes the form and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tabsAvatar docks left and takes 466 px of the 516 px client width, leaving a 50 px strip
        /// for the four picture buttons at x 470 to 511 (41 px wide). listAvatars uses View.List,
        /// which draws its icons from SmallImageList, so the 43 by 32 images are attached there.
        /// The buttons are PictureBoxes with TabStop off, so they never take keyboard focus, and
        /// btnImport, btnRestore and btnCancel also handle Click. cbParts starts with only "Head"
        /// listed, so index 0 is the only part selectable until more items are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeAvatar));
            this.tabsAvatar = new System.Windows.Forms.TabControl();
            this.tabSelect = new System.Windows.Forms.TabPage();
            this.listAvatars = new System.Windows.Forms.ListView();
            this.imgListAvatars = new System.Windows.Forms.ImageList(this.components);
            this.tabEdit = new System.Windows.Forms.TabPage();
            this.cbParts = new System.Windows.Forms.ComboBox();
            this.labelSelectedPart = new System.Windows.Forms.Label();
            this.cbScale = new System.Windows.Forms.ComboBox();
            this.labelScale = new System.Windows.Forms.Label();
            this.cbColor = new System.Windows.Forms.ComboBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.PictureBox();
            this.btnRestore = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.PictureBox();
            this.tabsAvatar.SuspendLayout();
            this.tabSelect.SuspendLayout();
            this.tabEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // tabsAvatar
            // 
            this.tabsAvatar.Controls.Add(this.tabSelect);
            this.tabsAvatar.Controls.Add(this.tabEdit);
            this.tabsAvatar.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabsAvatar.Location = new System.Drawing.Point(0, 0);
            this.tabsAvatar.Name = "tabsAvatar";
            this.tabsAvatar.SelectedIndex = 0;
            this.tabsAvatar.Size = new System.Drawing.Size(466, 258);
            this.tabsAvatar.TabIndex = 4;
            this.tabsAvatar.SelectedIndexChanged += new System.EventHandler(this.tabsAvatar_SelectedIndexChanged);
            // 
            // tabSelect
            // 
            this.tabSelect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSelect.Controls.Add(this.listAvatars);
            this.tabSelect.Location = new System.Drawing.Point(4, 22);
            this.tabSelect.Name = "tabSelect";
            this.tabSelect.Padding = new System.Windows.Forms.Padding(3);
            this.tabSelect.Size = new System.Drawing.Size(458, 232);
            this.tabSelect.TabIndex = 0;
            this.tabSelect.Text = "Select";
            this.tabSelect.UseVisualStyleBackColor = true;
            // 
            // listAvatars
            // 
            this.listAvatars.BackColor = System.Drawing.Color.Black;
            this.listAvatars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listAvatars.ForeColor = System.Drawing.Color.White;
            this.listAvatars.HideSelection = false;
            this.listAvatars.Location = new System.Drawing.Point(3, 3);
            this.listAvatars.MultiSelect = false;
            this.listAvatars.Name = "listAvatars";
            this.listAvatars.Size = new System.Drawing.Size(448, 222);
            this.listAvatars.SmallImageList = this.imgListAvatars;
            this.listAvatars.TabIndex = 1;
            this.listAvatars.UseCompatibleStateImageBehavior = false;
            this.listAvatars.View = System.Windows.Forms.View.List;
            this.listAvatars.SelectedIndexChanged += new System.EventHandler(this.listAvatars_SelectedIndexChanged);
            // 
            // imgListAvatars
            // 
            this.imgListAvatars.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListAvatars.ImageSize = new System.Drawing.Size(43, 32);
            this.imgListAvatars.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabEdit
            // 
            this.tabEdit.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.tabEdit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabEdit.Controls.Add(this.cbParts);
            this.tabEdit.Controls.Add(this.labelSelectedPart);
            this.tabEdit.Controls.Add(this.cbScale);
            this.tabEdit.Controls.Add(this.labelScale);
            this.tabEdit.Controls.Add(this.cbColor);
            this.tabEdit.Controls.Add(this.labelColor);
            this.tabEdit.Location = new System.Drawing.Point(4, 22);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Padding = new System.Windows.Forms.Padding(3);
            this.tabEdit.Size = new System.Drawing.Size(458, 232);
            this.tabEdit.TabIndex = 1;
            this.tabEdit.Text = "Edit";
            this.tabEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.tabEdit_Paint);
            // 
            // cbParts
            // 
            this.cbParts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbParts.FormattingEnabled = true;
            this.cbParts.ItemHeight = 13;
            this.cbParts.Items.AddRange(new object[] {
            "Head"});
            this.cbParts.Location = new System.Drawing.Point(70, 22);
            this.cbParts.Name = "cbParts";
            this.cbParts.Size = new System.Drawing.Size(121, 21);
            this.cbParts.TabIndex = 5;
            this.cbParts.SelectedIndexChanged += new System.EventHandler(this.cbParts_SelectedIndexChanged);
            // 
            // labelSelectedPart
            // 
            this.labelSelectedPart.AutoSize = true;
            this.labelSelectedPart.Location = new System.Drawing.Point(65, 52);
            this.labelSelectedPart.Name = "labelSelectedPart";
            this.labelSelectedPart.Size = new System.Drawing.Size(0, 13);
            this.labelSelectedPart.TabIndex = 4;
            // 
            // cbScale
            // 
            this.cbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbScale.FormattingEnabled = true;
            this.cbScale.Items.AddRange(new object[] {
            "default",
            "0.6",
            "0.8",
            "1.0",
            "1.2",
            "1.4"});
            this.cbScale.Location = new System.Drawing.Point(70, 115);
            this.cbScale.Name = "cbScale";
            this.cbScale.Size = new System.Drawing.Size(121, 21);
            this.cbScale.TabIndex = 3;
            this.cbScale.SelectedIndexChanged += new System.EventHandler(this.cbScale_SelectedIndexChanged);
            // 
            // labelScale
            // 
            this.labelScale.AutoSize = true;
            this.labelScale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScale.Location = new System.Drawing.Point(28, 118);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new System.Drawing.Size(39, 13);
            this.labelScale.TabIndex = 2;
            this.labelScale.Text = "Scale";
            // 
            // cbColor
            // 
            this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbColor.FormattingEnabled = true;
            this.cbColor.Location = new System.Drawing.Point(70, 88);
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(121, 21);
            this.cbColor.TabIndex = 1;
            this.cbColor.SelectedIndexChanged += new System.EventHandler(this.cbColor_SelectedIndexChanged);
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColor.Location = new System.Drawing.Point(28, 91);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(36, 13);
            this.labelColor.TabIndex = 0;
            this.labelColor.Text = "Color";
            // 
            // btnImport
            // 
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.Location = new System.Drawing.Point(470, 22);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(41, 32);
            this.btnImport.TabIndex = 9;
            this.btnImport.TabStop = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseDown);
            this.btnImport.MouseLeave += new System.EventHandler(this.btnImport_MouseLeave);
            this.btnImport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnImport_MouseUp);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(470, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(41, 32);
            this.btnSave.TabIndex = 10;
            this.btnSave.TabStop = false;
            this.btnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseDown);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseUp);
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.Location = new System.Drawing.Point(470, 156);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(41, 32);
            this.btnRestore.TabIndex = 11;
            this.btnRestore.TabStop = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.btnRestore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRestore_MouseDown);
            this.btnRestore.MouseLeave += new System.EventHandler(this.btnRestore_MouseLeave);
            this.btnRestore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRestore_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(470, 194);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(41, 32);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseUp);
            // 
            // ChangeAvatar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(516, 258);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.tabsAvatar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeAvatar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Avatar";
            this.Load += new System.EventHandler(this.ChangeAvatar_Load);
            this.tabsAvatar.ResumeLayout(false);
            this.tabSelect.ResumeLayout(false);
            this.tabEdit.ResumeLayout(false);
            this.tabEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
