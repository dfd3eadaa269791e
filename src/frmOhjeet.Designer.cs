namespace WELVIZO
{
   partial class frmOhjeet
   {
      private System.ComponentModel.IContainer components = null;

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
         this.lstOhjeet = new System.Windows.Forms.TableLayoutPanel();
         this.panel1 = new System.Windows.Forms.Panel();
         this.btnMuokkaa = new System.Windows.Forms.Button();
         this.btnKopioi = new System.Windows.Forms.Button();
         this.btnSulje = new System.Windows.Forms.Button();
         this.label1 = new System.Windows.Forms.Label();
         this.btnPoista = new System.Windows.Forms.Button();
         this.btnLisää = new System.Windows.Forms.Button();
         this.label2 = new System.Windows.Forms.Label();
         this.panel2.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // panel2
         // 
         this.panel2.AutoScroll = true;
         this.panel2.Controls.Add(this.lstOhjeet);
         this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel2.Location = new System.Drawing.Point(0, 2);
         this.panel2.Name = "panel2";
         this.panel2.Size = new System.Drawing.Size(623, 407);
         this.panel2.TabIndex = 11;
         // 
         // lstOhjeet
         // 
         this.lstOhjeet.AutoSize = true;
         this.lstOhjeet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.lstOhjeet.ColumnCount = 1;
         this.lstOhjeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.lstOhjeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.lstOhjeet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
         this.lstOhjeet.Dock = System.Windows.Forms.DockStyle.Top;
         this.lstOhjeet.Location = new System.Drawing.Point(0, 0);
         this.lstOhjeet.MinimumSize = new System.Drawing.Size(0, 10);
         this.lstOhjeet.Name = "lstOhjeet";
         this.lstOhjeet.RowCount = 1;
         this.lstOhjeet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.lstOhjeet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.lstOhjeet.Size = new System.Drawing.Size(623, 10);
         this.lstOhjeet.TabIndex = 6;
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.btnMuokkaa);
         this.panel1.Controls.Add(this.btnKopioi);
         this.panel1.Controls.Add(this.btnSulje);
         this.panel1.Controls.Add(this.label1);
         this.panel1.Controls.Add(this.btnPoista);
         this.panel1.Controls.Add(this.btnLisää);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panel1.Location = new System.Drawing.Point(0, 409);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(623, 42);
         this.panel1.TabIndex = 10;
         // 
         // btnMuokkaa
         // 
         this.btnMuokkaa.Location = new System.Drawing.Point(122, 10);
         this.btnMuokkaa.Name = "btnMuokkaa";
         this.btnMuokkaa.Size = new System.Drawing.Size(106, 23);
         this.btnMuokkaa.TabIndex = 6;
         this.btnMuokkaa.Text = "K:globalButtonEdit";
         this.btnMuokkaa.UseVisualStyleBackColor = true;
         this.btnMuokkaa.Click += new System.EventHandler(this.btnMuokkaa_Click);
         // 
         // btnKopioi
         // 
         this.btnKopioi.Location = new System.Drawing.Point(370, 10);
         this.btnKopioi.Name = "btnKopioi";
         this.btnKopioi.Size = new System.Drawing.Size(106, 23);
         this.btnKopioi.TabIndex = 5;
         this.btnKopioi.Text = "K:globalButtonCopy";
         this.btnKopioi.UseVisualStyleBackColor = true;
         this.btnKopioi.Click += new System.EventHandler(this.btnKopioi_Click);
         // 
         // btnSulje
         // 
         this.btnSulje.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnSulje.Location = new System.Drawing.Point(505, 10);
         this.btnSulje.Name = "btnSulje";
         this.btnSulje.Size = new System.Drawing.Size(106, 23);
         this.btnSulje.TabIndex = 4;
         this.btnSulje.Text = "K:globalButtonClose";
         this.btnSulje.UseVisualStyleBackColor = true;
         // 
         // label1
         // 
         this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.label1.Dock = System.Windows.Forms.DockStyle.Top;
         this.label1.Location = new System.Drawing.Point(0, 0);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(623, 2);
         this.label1.TabIndex = 3;
         this.label1.Text = "label1";
         // 
         // btnPoista
         // 
         this.btnPoista.Location = new System.Drawing.Point(234, 10);
         this.btnPoista.Name = "btnPoista";
         this.btnPoista.Size = new System.Drawing.Size(106, 23);
         this.btnPoista.TabIndex = 1;
         this.btnPoista.Text = "K:globalButtonDelete";
         this.btnPoista.UseVisualStyleBackColor = true;
         this.btnPoista.Click += new System.EventHandler(this.btnPoista_Click);
         // 
         // btnLisää
         // 
         this.btnLisää.Location = new System.Drawing.Point(10, 10);
         this.btnLisää.Name = "btnLisää";
         this.btnLisää.Size = new System.Drawing.Size(106, 23);
         this.btnLisää.TabIndex = 0;
         this.btnLisää.Text = "K:globalButtonAdd";
         this.btnLisää.UseVisualStyleBackColor = true;
         this.btnLisää.Click += new System.EventHandler(this.btnLisää_Click);
         // 
         // label2
         // 
         this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.label2.Dock = System.Windows.Forms.DockStyle.Top;
         this.label2.Location = new System.Drawing.Point(0, 0);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(623, 2);
         this.label2.TabIndex = 12;
         this.label2.Text = "label2";
         // 
         // frmOhjeet
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnSulje;
         this.ClientSize = new System.Drawing.Size(623, 451);
         this.Controls.Add(this.panel2);
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.label2);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmOhjeet";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "K:mapsetupsTitle";
         this.panel2.ResumeLayout(false);
         this.panel2.PerformLayout();
         this.panel1.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      private System.Windows.Forms.Panel panel2;
      private System.Windows.Forms.TableLayoutPanel lstOhjeet;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Button btnKopioi;
      private System.Windows.Forms.Button btnSulje;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Button btnLisää;
      private System.Windows.Forms.Label label2;
      public System.Windows.Forms.Button btnMuokkaa;
      public System.Windows.Forms.Button btnPoista;
   }
}
