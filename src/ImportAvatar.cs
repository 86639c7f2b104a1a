/*
 * Builds an empty fixed dialog titled Import Avatar, centered on its parent and kept out of the
 * taskbar.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SAPARiLauncher
{
    public class ImportAvatar : Form
    {
        private System.ComponentModel.IContainer components = null;

        public ImportAvatar()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never assigns it, so only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportAvatar));
            this.SuspendLayout();
            // 
            // ImportAvatar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportAvatar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import Avatar";
            this.ResumeLayout(false);
        }
    }
}
