using System.ComponentModel;
using System.Windows.Forms;

namespace WELVIZO
{
    partial class frmKarttainfo
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlElite = new System.Windows.Forms.Panel();
            this.lstElite = new System.Windows.Forms.TableLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lstPerus = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEhdotaJoukkoja = new System.Windows.Forms.Button();
            this.btnPeru = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.edtLisätiedot = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lstKenraalit = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            this.pnlElite.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // panel2
            //
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pnlElite);
            this.panel2.Controls.Add(this.panel15);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 175);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(743, 353);
            this.panel2.TabIndex = 18;
            //
            // pnlElite
            //
            this.pnlElite.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.pnlElite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlElite.Controls.Add(this.lstElite);
            this.pnlElite.Location = new System.Drawing.Point(498, 1);
            this.pnlElite.Name = "pnlElite";
            this.pnlElite.Size = new System.Drawing.Size(238, 346);
            this.pnlElite.TabIndex = 13;
            //
            // lstElite
            //
            this.lstElite.AutoSize = true;
            this.lstElite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstElite.ColumnCount = 1;
            this.lstElite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstElite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstElite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstElite.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstElite.Location = new System.Drawing.Point(0, 0);
            this.lstElite.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstElite.Name = "lstElite";
            this.lstElite.RowCount = 1;
            this.lstElite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstElite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstElite.Size = new System.Drawing.Size(234, 10);
            this.lstElite.TabIndex = 6;
            //
            // panel15
            //
            this.panel15.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.lstPerus);
            this.panel15.Location = new System.Drawing.Point(252, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(238, 346);
            this.panel15.TabIndex = 12;
            //
            // lstPerus
            //
            this.lstPerus.AutoSize = true;
            this.lstPerus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstPerus.ColumnCount = 1;
            this.lstPerus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPerus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPerus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstPerus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstPerus.Location = new System.Drawing.Point(0, 0);
            this.lstPerus.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstPerus.Name = "lstPerus";
            this.lstPerus.RowCount = 1;
            this.lstPerus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPerus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPerus.Size = new System.Drawing.Size(234, 10);
            this.lstPerus.TabIndex = 5;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.btnEhdotaJoukkoja);
            this.panel1.Controls.Add(this.btnPeru);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 528);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(743, 36);
            this.panel1.TabIndex = 17;
            //
            // btnEhdotaJoukkoja
            //
            this.btnEhdotaJoukkoja.Location = new System.Drawing.Point(6, 6);
            this.btnEhdotaJoukkoja.Name = "btnEhdotaJoukkoja";
            this.btnEhdotaJoukkoja.Size = new System.Drawing.Size(202, 23);
            this.btnEhdotaJoukkoja.TabIndex = 5;
            this.btnEhdotaJoukkoja.Text = "K:mapinfoSuggestTroops";
            this.btnEhdotaJoukkoja.UseVisualStyleBackColor = true;
            this.btnEhdotaJoukkoja.Click += new System.EventHandler(this.btnEhdotaJoukkoja_Click);
            //
            // btnPeru
            //
            this.btnPeru.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnPeru.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPeru.Location = new System.Drawing.Point(636, 6);
            this.btnPeru.Name = "btnPeru";
            this.btnPeru.Size = new System.Drawing.Size(100, 25);
            this.btnPeru.TabIndex = 4;
            this.btnPeru.Text = "K:globalButtonCancel";
            this.btnPeru.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(530, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "K:globalButtonOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // label2
            //
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(743, 2);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            //
            // panel4
            //
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.edtLisätiedot);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(743, 175);
            this.panel4.TabIndex = 19;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "K:mapsummaryRequiredTroops";
            //
            // edtLisätiedot
            //
            this.edtLisätiedot.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.edtLisätiedot.Location = new System.Drawing.Point(6, 20);
            this.edtLisätiedot.Multiline = true;
            this.edtLisätiedot.Name = "edtLisätiedot";
            this.edtLisätiedot.Size = new System.Drawing.Size(730, 136);
            this.edtLisätiedot.TabIndex = 1;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "K:mapsummaryMapNotes";
            //
            // panel3
            //
            this.panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel3.AutoScroll = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.lstKenraalit);
            this.panel3.Location = new System.Drawing.Point(6, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(238, 346);
            this.panel3.TabIndex = 14;
            //
            // lstKenraalit
            //
            this.lstKenraalit.AutoSize = true;
            this.lstKenraalit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKenraalit.ColumnCount = 1;
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstKenraalit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstKenraalit.Location = new System.Drawing.Point(0, 0);
            this.lstKenraalit.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstKenraalit.Name = "lstKenraalit";
            this.lstKenraalit.RowCount = 1;
            this.lstKenraalit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalit.Size = new System.Drawing.Size(234, 10);
            this.lstKenraalit.TabIndex = 5;
            //
            // frmKarttainfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPeru;
            this.ClientSize = new System.Drawing.Size(743, 564);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKarttainfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "K:mapinfoTitle";
            this.panel2.ResumeLayout(false);
            this.pnlElite.ResumeLayout(false);
            this.pnlElite.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlElite;
        private System.Windows.Forms.TableLayoutPanel lstElite;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TableLayoutPanel lstPerus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPeru;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtLisätiedot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEhdotaJoukkoja;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel lstKenraalit;
    }
}
