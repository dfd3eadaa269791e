using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmHTMLView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webSelain = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webSelain
            // 
            this.webSelain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSelain.Location = new System.Drawing.Point(0, 0);
            this.webSelain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSelain.Name = "webSelain";
            this.webSelain.Size = new System.Drawing.Size(1200, 800);
            this.webSelain.TabIndex = 0;
            this.webSelain.WebBrowserShortcutsEnabled = false;
            // 
            // frmHTMLView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.webSelain);
            this.MinimizeBox = false;
            this.Name = "frmHTMLView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:global.ButtonFullscreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion
        private WebBrowser webSelain;
    }
}
