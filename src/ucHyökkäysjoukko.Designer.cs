namespace WELVIZO
{
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public partial class ucHyökkäysjoukko : System.Windows.Forms.UserControl
    {
        
        private IContainer components = null;
        
        private PictureBox imgMin, imgMax;
        private Label lblNimi;
        private NumericUpDown numMaxMenetykset;
        private PictureBox imgKuva;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private NumericUpDown numMaxYksiköt;
        private PictureBox imgVaihdaJoukot;
        private ToolTip vihjeteksti;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			components			= new Container();
			lblNimi				= new Label();
			numMaxMenetykset	= new NumericUpDown();
			numMaxYksiköt		= new NumericUpDown();
			imgVaihdaJoukot		= new PictureBox();
			pictureBox1			= new PictureBox();
			pictureBox2			= new PictureBox();
			imgMin				= new PictureBox();
			imgMax				= new PictureBox();
			imgKuva				= new PictureBox();
			vihjeteksti			= new ToolTip(components);
			
            ((System.ComponentModel.ISupportInitialize)(numMaxMenetykset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numMaxYksiköt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgVaihdaJoukot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgKuva)).BeginInit();
            this.SuspendLayout();
			
			lblNimi.AutoSize	= true;
			lblNimi.Location	= new System.Drawing.Point(29, 8);
			lblNimi.Name		= "lblNimi";
			lblNimi.Size		= new System.Drawing.Size(73, 13);
			lblNimi.TabIndex	= 0;
			lblNimi.Text		= "K:globalName";
			
			numMaxMenetykset.Anchor		= AnchorStyles.Top | AnchorStyles.Right;
			numMaxMenetykset.Increment	= new decimal(new int[] {5, 0, 0, 0});
			numMaxMenetykset.Location	= new System.Drawing.Point(411, 5);
			numMaxMenetykset.Maximum	= new decimal(new int[] {0, 0, 0, 0});
			numMaxMenetykset.Name		= "numMaxMenetykset";
			numMaxMenetykset.Size		= new System.Drawing.Size(38, 20);
			numMaxMenetykset.TabIndex	= 2;
			numMaxMenetykset.ValueChanged   += new System.EventHandler(this.numMäärä_ValueChanged);
			numMaxMenetykset.Click			+= new System.EventHandler(this.numMäärä_Enter);
			numMaxMenetykset.Enter			+= new System.EventHandler(this.numMäärä_Enter);

			numMaxYksiköt.Anchor		= AnchorStyles.Top | AnchorStyles.Right;
			numMaxYksiköt.Increment		= new decimal(new int[] {5, 0, 0, 0});
			numMaxYksiköt.Location		= new System.Drawing.Point(269, 5);
			numMaxYksiköt.Maximum		= new decimal(new int[] {0, 0, 0, 0});
			numMaxYksiköt.Name			= "numMaxYksiköt";
			numMaxYksiköt.Size			= new System.Drawing.Size(38, 20);
			numMaxYksiköt.TabIndex		= 1;
			numMaxYksiköt.ValueChanged  += new System.EventHandler(this.numMäärä_ValueChanged);
			numMaxYksiköt.Click			+= new System.EventHandler(this.numMäärä_Enter);
			numMaxYksiköt.Enter			+= new System.EventHandler(this.numMäärä_Enter);
			
			imgVaihdaJoukot.Anchor	= AnchorStyles.Top | AnchorStyles.Right;
			imgVaihdaJoukot.Cursor	= System.Windows.Forms.Cursors.Hand;
			imgVaihdaJoukot.Image	= global::WELVIZO.Properties.Resources.icon_units_switch_to_new_unit;
			imgVaihdaJoukot.Location= new System.Drawing.Point(521, 5);
			imgVaihdaJoukot.Name	= "imgVaihdaJoukot";
			imgVaihdaJoukot.Size	= new System.Drawing.Size(28, 20);
			imgVaihdaJoukot.SizeMode= System.Windows.Forms.PictureBoxSizeMode.Zoom;
			imgVaihdaJoukot.TabIndex= 88;
			imgVaihdaJoukot.TabStop	= false;
			vihjeteksti.SetToolTip	(imgVaihdaJoukot, "K:globalButtonSwitchTroops");
			imgVaihdaJoukot.Visible = false;
			imgVaihdaJoukot.Click   += new System.EventHandler(this.imgVaihdaJoukot_Click);

			pictureBox1.Anchor	= AnchorStyles.Top | AnchorStyles.Right;
			pictureBox1.Cursor	= System.Windows.Forms.Cursors.Hand;
			pictureBox1.Image	= global::WELVIZO.Properties.Resources.down;
			pictureBox1.Location= new System.Drawing.Point(324, 10);
			pictureBox1.Name	= "pictureBox1";
			pictureBox1.Size	= new System.Drawing.Size(10, 10);
			pictureBox1.SizeMode= System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex= 87;
			pictureBox1.TabStop = false;
			pictureBox1.Tag		= "numMaxYksiköt";
			pictureBox1.Click   += new System.EventHandler(this.imgMin_Click);

			pictureBox2.Anchor	= AnchorStyles.Top | AnchorStyles.Right;
			pictureBox2.Cursor	= System.Windows.Forms.Cursors.Hand;
			pictureBox2.Image	= global::WELVIZO.Properties.Resources.up;
			pictureBox2.Location= new System.Drawing.Point(311, 10);
			pictureBox2.Name	= "pictureBox2";
			pictureBox2.Size	= new System.Drawing.Size(10, 10);
			pictureBox2.SizeMode= System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox2.TabIndex= 86;
			pictureBox2.TabStop = false;
			pictureBox2.Tag		= "numMaxYksiköt";
			pictureBox2.Click   += new System.EventHandler(this.imgMax_Click);

			imgMin.Anchor	= AnchorStyles.Top | AnchorStyles.Right;
			imgMin.Cursor	= System.Windows.Forms.Cursors.Hand;
			imgMin.Image	= global::WELVIZO.Properties.Resources.down;
			imgMin.Location	= new System.Drawing.Point(466, 10);
			imgMin.Name		= "imgMin";
			imgMin.Size		= new System.Drawing.Size(10, 10);
			imgMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			imgMin.TabIndex = 84;
			imgMin.TabStop	= false;
			imgMin.Tag		= "numMaxMenetykset";
			imgMin.Click	+= new System.EventHandler(this.imgMin_Click);

			imgMax.Anchor	= AnchorStyles.Top | AnchorStyles.Right;
			imgMax.Cursor	= System.Windows.Forms.Cursors.Hand;
			imgMax.Image	= global::WELVIZO.Properties.Resources.up;
			imgMax.Location	= new System.Drawing.Point(453, 10);
			imgMax.Name		= "imgMax";
			imgMax.Size		= new System.Drawing.Size(10, 10);
			imgMax.SizeMode	= System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			imgMax.TabIndex	= 83;
			imgMax.TabStop	= false;
			imgMax.Tag		= "numMaxMenetykset";
			imgMax.Click	+= new System.EventHandler(this.imgMax_Click);
			
            imgKuva.Location = new System.Drawing.Point(4, 4);
            imgKuva.Name = "imgKuva";
            imgKuva.Size = new System.Drawing.Size(22, 20);
            imgKuva.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            imgKuva.TabIndex = 80;
            imgKuva.TabStop = false;
			
			// 
			// vihjeteksti
			// 
			this.vihjeteksti.AutomaticDelay	= 100;
			this.vihjeteksti.AutoPopDelay	= 3000;
			this.vihjeteksti.InitialDelay	= 100;
			this.vihjeteksti.ReshowDelay	= 200;
			// Force the ToolTip text to be displayed whether or not the form is active.
			this.vihjeteksti.ShowAlways		= true;
			this.vihjeteksti.UseAnimation	= false;
			this.vihjeteksti.UseFading		= false;
			
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgVaihdaJoukot);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.numMaxYksiköt);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgMax);
            this.Controls.Add(this.lblNimi);
            this.Controls.Add(this.numMaxMenetykset);
            this.Controls.Add(this.imgKuva);
			
			this.Margin	= new Padding(0);
            this.Name	= "ucHyökkäysjoukko";
			this.Size = new System.Drawing.Size(553, 29);
            ((System.ComponentModel.ISupportInitialize)(numMaxMenetykset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMaxYksiköt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgVaihdaJoukot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgKuva)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
