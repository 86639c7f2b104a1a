using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SAPARiLauncher
{
    /// <summary>
    /// The main window: opens Change Avatar and Advanced Options for the world it was started with.
    /// Change Avatar needs a world; Advanced Options also opens without one.
    /// </summary>
    public class Launcher : Form
    {
        private string pathworld;

        private string world;

        private Button btnChangeAvatar;

        private Button btnAdvancedOptions;

        /// <param name="pathwrl">the world's folder, or null when no world is given</param>
        /// <param name="wrl">the world's file name, or null</param>
        public Launcher(string pathwrl, string wrl)
        {
            InitializeComponent();
            pathworld = pathwrl;
            world = wrl;
            btnChangeAvatar.Enabled = pathworld != null;
        }

        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(int wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        private void btnChangeAvatar_Click(object sender, EventArgs e)
        {
            using (ChangeAvatar changeAvatar = new ChangeAvatar(pathworld, world))
            {
                changeAvatar.ShowDialog(this);
            }
        }

        private void btnAdvancedOptions_Click(object sender, EventArgs e)
        {
            using (AdvancedOptions advancedOptions = pathworld == null ? new AdvancedOptions() : new AdvancedOptions(pathworld, world))
            {
                advancedOptions.ShowDialog(this);
            }
        }

        private void InitializeComponent()
        {
            this.btnChangeAvatar = new System.Windows.Forms.Button();
            this.btnAdvancedOptions = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnChangeAvatar
            // 
            this.btnChangeAvatar.Location = new System.Drawing.Point(12, 12);
            this.btnChangeAvatar.Name = "btnChangeAvatar";
            this.btnChangeAvatar.Size = new System.Drawing.Size(120, 30);
            this.btnChangeAvatar.TabIndex = 0;
            this.btnChangeAvatar.Text = "Change Avatar";
            this.btnChangeAvatar.Click += new System.EventHandler(this.btnChangeAvatar_Click);
            // 
            // btnAdvancedOptions
            // 
            this.btnAdvancedOptions.Location = new System.Drawing.Point(138, 12);
            this.btnAdvancedOptions.Name = "btnAdvancedOptions";
            this.btnAdvancedOptions.Size = new System.Drawing.Size(120, 30);
            this.btnAdvancedOptions.TabIndex = 1;
            this.btnAdvancedOptions.Text = "Advanced Options";
            this.btnAdvancedOptions.Click += new System.EventHandler(this.btnAdvancedOptions_Click);
            // 
            // Launcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 54);
            this.Controls.Add(this.btnChangeAvatar);
            this.Controls.Add(this.btnAdvancedOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Launcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Launcher";
            this.ResumeLayout(false);
        }
    }
}
