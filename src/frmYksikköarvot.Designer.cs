using System;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmYksikköarvot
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
            this.lstArvot = new System.Windows.Forms.TableLayoutPanel();
            this.btnOletukset = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstArvot
            // 
            this.lstArvot.AutoScroll = true;
            this.lstArvot.BackColor = System.Drawing.Color.White;
            this.lstArvot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstArvot.ColumnCount = 3;
            this.lstArvot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.lstArvot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lstArvot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.lstArvot.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddRows;
            this.lstArvot.Location = new System.Drawing.Point(12, 12);
            this.lstArvot.Name = "lstArvot";
            this.lstArvot.Size = new System.Drawing.Size(300, 460);
            this.lstArvot.TabIndex = 0;
            // 
            // btnOletukset
            // 
            this.btnOletukset.Location = new System.Drawing.Point(12, 482);
            this.btnOletukset.Name = "btnOletukset";
            this.btnOletukset.Size = new System.Drawing.Size(104, 23);
            this.btnOletukset.TabIndex = 1;
            this.btnOletukset.Text = "K:global.ResetDefaults";
            this.btnOletukset.UseVisualStyleBackColor = true;
            this.btnOletukset.Click += new System.EventHandler(this.btnOletukset_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(122, 482);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPeru
            // 
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(220, 482);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(92, 23);
            this.btnPeru.TabIndex = 3;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            // 
            // frmYksikköarvot
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(324, 517);
            this.Controls.Add(this.lstArvot);
            this.Controls.Add(this.btnOletukset);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPeru);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYksikköarvot";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:unitvalues.Title";
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel lstArvot;
        private Button btnOletukset;
        private Button btnOK;
        private Button btnPeru;
    }
}
