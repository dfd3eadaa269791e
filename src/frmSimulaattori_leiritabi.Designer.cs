using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Security.Cryptography;

namespace WELVIZO
{
    public partial class frmSimulaattori : Form
    {
        #region GUI init ===

        /// <summary>
        /// Builds the attack, wave and camp-tab panels; the Controls.Add order sets the docking
        /// stack.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimulaattori));

            #region Fixed Attacks pnl
            
            this.lstVakiohyökkäykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lstVakiohyökkäykset.Controls.Add(this.pnlVakiohyökkäysotsikko, 0, 0);
            this.lstVakiohyökkäykset.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstVakiohyökkäykset.Location = new System.Drawing.Point(0, 268);
            this.lstVakiohyökkäykset.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstVakiohyökkäykset.Name = "lstVakiohyökkäykset";
            this.lstVakiohyökkäykset.RowCount = 1;
            this.lstVakiohyökkäykset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lstVakiohyökkäykset.Size = new System.Drawing.Size(452, 30);
            this.lstVakiohyökkäykset.TabIndex = 95;
            this.lstVakiohyökkäykset.Visible = false;
            //
            // pnlVakiohyökkäysotsikko
            //
            this.pnlVakiohyökkäysotsikko.Controls.Add(this.label28);
            this.pnlVakiohyökkäysotsikko.Controls.Add(this.label18);
            this.pnlVakiohyökkäysotsikko.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVakiohyökkäysotsikko.Location = new System.Drawing.Point(0, 0);
            this.pnlVakiohyökkäysotsikko.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVakiohyökkäysotsikko.Name = "pnlVakiohyökkäysotsikko";
            this.pnlVakiohyökkäysotsikko.Size = new System.Drawing.Size(452, 30);
            this.pnlVakiohyökkäysotsikko.TabIndex = 95;

            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label28.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label28.Location = new System.Drawing.Point(0, 28);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(452, 2);
            this.label28.TabIndex = 94;
            this.label28.Text = "label28";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 45;
            this.label18.Text = "K:sim.FixedAttacks";
            
            #endregion

            #region Hyökkääjät pnl
            
            this.lstHyökkäykset.AutoSize = true;
            this.lstHyökkäykset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstHyökkäykset.ColumnCount = 1;
            this.lstHyökkäykset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lstHyökkäykset.Controls.Add(this.pnlKenraalijoukot, 0, 2);
            this.lstHyökkäykset.Controls.Add(this.pnlHyökkääjätOtsikko, 0, 0);
            this.lstHyökkäykset.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstHyökkäykset.Location = new System.Drawing.Point(0, 119);
            this.lstHyökkäykset.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstHyökkäykset.Name = "lstHyökkäykset";
            this.lstHyökkäykset.RowCount = 4;
            this.lstHyökkäykset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstHyökkäykset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstHyökkäykset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstHyökkäykset.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lstHyökkäykset.Size = new System.Drawing.Size(452, 149);
            this.lstHyökkäykset.TabIndex = 7;
            // 
            // pnlKenraalijoukot
            // 
            this.pnlKenraalijoukot.AutoSize = true;
            this.pnlKenraalijoukot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlKenraalijoukot.Controls.Add(this.pnlKokeilutElite);
            this.pnlKenraalijoukot.Controls.Add(this.pnlKokeilut);
            this.pnlKenraalijoukot.Controls.Add(this.lstKenraalinJoukot);
            this.pnlKenraalijoukot.Controls.Add(this.label67);
            this.pnlKenraalijoukot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKenraalijoukot.Location = new System.Drawing.Point(0, 52);
            this.pnlKenraalijoukot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlKenraalijoukot.Name = "pnlKenraalijoukot";
            this.pnlKenraalijoukot.Size = new System.Drawing.Size(452, 97);
            this.pnlKenraalijoukot.TabIndex = 10;
            this.pnlKenraalijoukot.Visible = false;
            // 
            // pnlKokeilutElite
            // 
            this.pnlKokeilutElite.BackColor = System.Drawing.Color.White;
            this.pnlKokeilutElite.Controls.Add(this.chkBesiegerEsto);
            this.pnlKokeilutElite.Controls.Add(this.label34);
            this.pnlKokeilutElite.Controls.Add(this.chkMarksmanEsto);
            this.pnlKokeilutElite.Controls.Add(this.chkKnightFirstStrikeen);
            this.pnlKokeilutElite.Controls.Add(this.chkKokeileAMBSG);
            this.pnlKokeilutElite.Controls.Add(this.chkKokeileSMS);
            this.pnlKokeilutElite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKokeilutElite.Location = new System.Drawing.Point(0, 42);
            this.pnlKokeilutElite.Name = "pnlKokeilutElite";
            this.pnlKokeilutElite.Size = new System.Drawing.Size(452, 43);
            this.pnlKokeilutElite.TabIndex = 8;
            // 
            // chkBesiegerEsto
            // 
            this.chkBesiegerEsto.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBesiegerEsto.AutoSize = true;
            this.chkBesiegerEsto.Image = global::WELVIZO.Properties.Resources.bsgesto;
            this.chkBesiegerEsto.Location = new System.Drawing.Point(135, 5);
            this.chkBesiegerEsto.Name = "chkBesiegerEsto";
            this.chkBesiegerEsto.Size = new System.Drawing.Size(31, 31);
            this.chkBesiegerEsto.TabIndex = 12;
            this.chkBesiegerEsto.UseVisualStyleBackColor = true;
            this.chkBesiegerEsto.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label34.Location = new System.Drawing.Point(0, 41);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(452, 2);
            this.label34.TabIndex = 11;
            this.label34.Text = "label34";
            // 
            // chkMarksmanEsto
            // 
            this.chkMarksmanEsto.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMarksmanEsto.AutoSize = true;
            this.chkMarksmanEsto.Image = global::WELVIZO.Properties.Resources.mmesto;
            this.chkMarksmanEsto.Location = new System.Drawing.Point(104, 5);
            this.chkMarksmanEsto.Name = "chkMarksmanEsto";
            this.chkMarksmanEsto.Size = new System.Drawing.Size(31, 31);
            this.chkMarksmanEsto.TabIndex = 3;
            this.chkMarksmanEsto.UseVisualStyleBackColor = true;
            this.chkMarksmanEsto.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // chkKnightFirstStrikeen
            // 
            this.chkKnightFirstStrikeen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKnightFirstStrikeen.AutoSize = true;
            this.chkKnightFirstStrikeen.Image = global::WELVIZO.Properties.Resources.Knight1strike;
            this.chkKnightFirstStrikeen.Location = new System.Drawing.Point(73, 5);
            this.chkKnightFirstStrikeen.Name = "chkKnightFirstStrikeen";
            this.chkKnightFirstStrikeen.Size = new System.Drawing.Size(31, 31);
            this.chkKnightFirstStrikeen.TabIndex = 2;
            this.chkKnightFirstStrikeen.UseVisualStyleBackColor = true;
            this.chkKnightFirstStrikeen.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // chkKokeileAMBSG
            // 
            this.chkKokeileAMBSG.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKokeileAMBSG.AutoSize = true;
            this.chkKokeileAMBSG.Image = global::WELVIZO.Properties.Resources.unit_ArmoredMarksmanBesieger;
            this.chkKokeileAMBSG.Location = new System.Drawing.Point(36, 5);
            this.chkKokeileAMBSG.Name = "chkKokeileAMBSG";
            this.chkKokeileAMBSG.Size = new System.Drawing.Size(31, 31);
            this.chkKokeileAMBSG.TabIndex = 1;
            this.chkKokeileAMBSG.UseVisualStyleBackColor = true;
            this.chkKokeileAMBSG.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // chkKokeileSMS
            // 
            this.chkKokeileSMS.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKokeileSMS.AutoSize = true;
            this.chkKokeileSMS.Image = global::WELVIZO.Properties.Resources.unit_SwordsmanMountedSwordsman;
            this.chkKokeileSMS.Location = new System.Drawing.Point(5, 5);
            this.chkKokeileSMS.Name = "chkKokeileSMS";
            this.chkKokeileSMS.Size = new System.Drawing.Size(31, 31);
            this.chkKokeileSMS.TabIndex = 0;
            this.chkKokeileSMS.UseVisualStyleBackColor = true;
            this.chkKokeileSMS.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // pnlKokeilut
            // 
            this.pnlKokeilut.BackColor = System.Drawing.Color.White;
            this.pnlKokeilut.Controls.Add(this.chkElitesuoja);
            this.pnlKokeilut.Controls.Add(this.label21);
            this.pnlKokeilut.Controls.Add(this.chkCavalryEsto);
            this.pnlKokeilut.Controls.Add(this.chkKokeileXBCAN);
            this.pnlKokeilut.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKokeilut.Location = new System.Drawing.Point(0, 0);
            this.pnlKokeilut.Name = "pnlKokeilut";
            this.pnlKokeilut.Size = new System.Drawing.Size(452, 42);
            this.pnlKokeilut.TabIndex = 9;
            // 
            // chkElitesuoja
            // 
            this.chkElitesuoja.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkElitesuoja.AutoSize = true;
            this.chkElitesuoja.Image = global::WELVIZO.Properties.Resources.elitesuoja;
            this.chkElitesuoja.Location = new System.Drawing.Point(72, 5);
            this.chkElitesuoja.Name = "chkElitesuoja";
            this.chkElitesuoja.Size = new System.Drawing.Size(31, 31);
            this.chkElitesuoja.TabIndex = 12;
            this.chkElitesuoja.UseVisualStyleBackColor = true;
            this.chkElitesuoja.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label21.Location = new System.Drawing.Point(0, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(452, 2);
            this.label21.TabIndex = 11;
            this.label21.Text = "label21";
            // 
            // chkCavalryEsto
            // 
            this.chkCavalryEsto.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCavalryEsto.AutoSize = true;
            this.chkCavalryEsto.Image = global::WELVIZO.Properties.Resources.cavesto;
            this.chkCavalryEsto.Location = new System.Drawing.Point(41, 5);
            this.chkCavalryEsto.Name = "chkCavalryEsto";
            this.chkCavalryEsto.Size = new System.Drawing.Size(31, 31);
            this.chkCavalryEsto.TabIndex = 2;
            this.chkCavalryEsto.UseVisualStyleBackColor = true;
            this.chkCavalryEsto.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // chkKokeileXBCAN
            // 
            this.chkKokeileXBCAN.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkKokeileXBCAN.AutoSize = true;
            this.chkKokeileXBCAN.Image = global::WELVIZO.Properties.Resources.unit_CrossbowmanCannoneer1;
            this.chkKokeileXBCAN.Location = new System.Drawing.Point(5, 5);
            this.chkKokeileXBCAN.Name = "chkKokeileXBCAN";
            this.chkKokeileXBCAN.Size = new System.Drawing.Size(31, 31);
            this.chkKokeileXBCAN.TabIndex = 0;
            this.chkKokeileXBCAN.UseVisualStyleBackColor = true;
            this.chkKokeileXBCAN.CheckedChanged += new System.EventHandler(this.chkHyökkäysrasti_CheckedChanged);
            // 
            // lstKenraalinJoukot
            // 
            this.lstKenraalinJoukot.AutoSize = true;
            this.lstKenraalinJoukot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKenraalinJoukot.ColumnCount = 1;
            this.lstKenraalinJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinJoukot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstKenraalinJoukot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstKenraalinJoukot.Location = new System.Drawing.Point(0, 85);
            this.lstKenraalinJoukot.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstKenraalinJoukot.Name = "lstKenraalinJoukot";
            this.lstKenraalinJoukot.RowCount = 1;
            this.lstKenraalinJoukot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinJoukot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinJoukot.Size = new System.Drawing.Size(452, 10);
            this.lstKenraalinJoukot.TabIndex = 7;
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label67.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label67.Location = new System.Drawing.Point(0, 95);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(452, 2);
            this.label67.TabIndex = 12;
            this.label67.Text = "label67";
            // 
            // pnlHyökkääjätOtsikko
            // 
            this.pnlHyökkääjätOtsikko.Controls.Add(this.lblGenunAttackLoss);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.lblGenunAttackUnits);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.chkSimuloiVajaat);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.label29);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.rbSimuloitavatParhaat);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.rbSimuloitavatPäähyökkääjä);
            this.pnlHyökkääjätOtsikko.Controls.Add(this.rbSimuloitavatValitut);
            this.pnlHyökkääjätOtsikko.Dock = DockStyle.Top;
            this.pnlHyökkääjätOtsikko.Location = new Point(0, 0);
            this.pnlHyökkääjätOtsikko.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHyökkääjätOtsikko.Name = "pnlHyökkääjätOtsikko";
            this.pnlHyökkääjätOtsikko.Size = new Size(452, 52);
            this.pnlHyökkääjätOtsikko.TabIndex = 94;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label29.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label29.Location = new System.Drawing.Point(0, 50);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(452, 2);
            this.label29.TabIndex = 95;
            this.label29.Text = "label29";
            //
            // pnlAallot
            //
            this.pnlAallot.AutoSize = true;
            this.pnlAallot.Controls.Add(this.lstKenraalinHyökkäysaallot);
            this.pnlAallot.Controls.Add(this.pnlAaltosäännöt);
            this.pnlAallot.Controls.Add(this.pnlAaltojenOtsikko);
            this.pnlAallot.Controls.Add(this.label36);
            this.pnlAallot.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAallot.Location = new System.Drawing.Point(0, 0);
            this.pnlAallot.Name = "pnlAallot";
            this.pnlAallot.Size = new System.Drawing.Size(452, 119);
            this.pnlAallot.TabIndex = 8;
            this.pnlAallot.Visible = false;
            // 
            // lstKenraalinHyökkäysaallot
            // 
            this.lstKenraalinHyökkäysaallot.AutoSize = true;
            this.lstKenraalinHyökkäysaallot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstKenraalinHyökkäysaallot.ColumnCount = 1;
            this.lstKenraalinHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstKenraalinHyökkäysaallot.Dock = DockStyle.Top;
            this.lstKenraalinHyökkäysaallot.Location = new Point(0, 117);
            this.lstKenraalinHyökkäysaallot.Name = "lstKenraalinHyökkäysaallot";
            this.lstKenraalinHyökkäysaallot.RowCount = 1;
            this.lstKenraalinHyökkäysaallot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinHyökkäysaallot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstKenraalinHyökkäysaallot.Size = new System.Drawing.Size(452, 0);
            this.lstKenraalinHyökkäysaallot.TabIndex = 10;
            // 
            // pnlAaltosäännöt
            // 
            this.pnlAaltosäännöt.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlAaltosäännöt.Controls.Add(this.chkSimuloiNollamenetysaaltoElitet);
            this.pnlAaltosäännöt.Controls.Add(this.chkSimuloiNollamenetysaaltoEiFirstStrike);
            this.pnlAaltosäännöt.Controls.Add(this.chkAaltoCavalry);
            this.pnlAaltosäännöt.Controls.Add(this.chkSimuloiNollamenetysaalto);
            this.pnlAaltosäännöt.Controls.Add(this.label35);
            this.pnlAaltosäännöt.Controls.Add(this.chkSimuloiAallotKuollessa);
            this.pnlAaltosäännöt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAaltosäännöt.Location = new System.Drawing.Point(0, 25);
            this.pnlAaltosäännöt.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAaltosäännöt.Name = "pnlAaltosäännöt";
            this.pnlAaltosäännöt.Size = new System.Drawing.Size(452, 92);
            this.pnlAaltosäännöt.TabIndex = 12;
            this.pnlAaltosäännöt.Visible = false;
            // 
            // chkSimuloiNollamenetysaaltoElitet
            // 
            this.chkSimuloiNollamenetysaaltoElitet.AutoSize = true;
            this.chkSimuloiNollamenetysaaltoElitet.Location = new System.Drawing.Point(10, 55);
            this.chkSimuloiNollamenetysaaltoElitet.MaximumSize = new Size(440, 0);
            this.chkSimuloiNollamenetysaaltoElitet.Name = "chkSimuloiNollamenetysaaltoElitet";
            this.chkSimuloiNollamenetysaaltoElitet.Size = new System.Drawing.Size(191, 17);
            this.chkSimuloiNollamenetysaaltoElitet.TabIndex = 95;
            this.chkSimuloiNollamenetysaaltoElitet.Text = "K:sim.AttackWaveOnWinEliteUnits";
            this.chkSimuloiNollamenetysaaltoElitet.UseVisualStyleBackColor = true;
            this.chkSimuloiNollamenetysaaltoElitet.CheckedChanged += new System.EventHandler(this.chkAaltorasti_CheckedChanged);
            // 
            // chkSimuloiNollamenetysaaltoEiFirstStrike
            // 
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.AutoSize = true;
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.Location = new System.Drawing.Point(10, 38);
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.MaximumSize = new Size(440, 0);
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.Name = "chkSimuloiNollamenetysaaltoEiFirstStrike";
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.Size = new System.Drawing.Size(207, 17);
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.TabIndex = 94;
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.Text = "K:sim.AttackWaveOnWinNoFirstStrike";
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.UseVisualStyleBackColor = true;
            this.chkSimuloiNollamenetysaaltoEiFirstStrike.CheckedChanged += new System.EventHandler(this.chkAaltorasti_CheckedChanged);
            // 
            // chkAaltoCavalry
            // 
            this.chkAaltoCavalry.AutoSize = true;
            this.chkAaltoCavalry.Location = new System.Drawing.Point(6, 72);
            this.chkAaltoCavalry.MaximumSize = new Size(445, 0);
            this.chkAaltoCavalry.Name = "chkAaltoCavalry";
            this.chkAaltoCavalry.Size = new System.Drawing.Size(197, 17);
            this.chkAaltoCavalry.TabIndex = 93;
            this.chkAaltoCavalry.Text = "K:sim.AttackWaveSwiftOnFirstStrike";
            this.chkAaltoCavalry.UseVisualStyleBackColor = true;
            this.chkAaltoCavalry.CheckedChanged += new System.EventHandler(this.chkAaltorasti_CheckedChanged);
            // 
            // chkSimuloiNollamenetysaalto
            // 
            this.chkSimuloiNollamenetysaalto.AutoSize = true;
            this.chkSimuloiNollamenetysaalto.Location = new System.Drawing.Point(6, 21);
            this.chkSimuloiNollamenetysaalto.MaximumSize = new Size(445, 0);
            this.chkSimuloiNollamenetysaalto.Name = "chkSimuloiNollamenetysaalto";
            this.chkSimuloiNollamenetysaalto.Size = new System.Drawing.Size(147, 17);
            this.chkSimuloiNollamenetysaalto.TabIndex = 92;
            this.chkSimuloiNollamenetysaalto.Text = "K:sim.AttackWaveOnWin";
            this.chkSimuloiNollamenetysaalto.UseVisualStyleBackColor = true;
            this.chkSimuloiNollamenetysaalto.CheckedChanged += new System.EventHandler(this.chkAaltorasti_CheckedChanged);
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label35.Location = new System.Drawing.Point(0, 90);
            this.label35.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label35.Name = "label35";
            this.label35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label35.Size = new System.Drawing.Size(452, 2);
            this.label35.TabIndex = 91;
            this.label35.Text = "label35";
            // 
            // chkSimuloiAallotKuollessa
            // 
            this.chkSimuloiAallotKuollessa.AutoSize = true;
            this.chkSimuloiAallotKuollessa.Location = new System.Drawing.Point(6, 5);
            this.chkSimuloiAallotKuollessa.MaximumSize = new System.Drawing.Size(445, 0);
            this.chkSimuloiAallotKuollessa.Name = "chkSimuloiAallotKuollessa";
            this.chkSimuloiAallotKuollessa.Size = new System.Drawing.Size(160, 17);
            this.chkSimuloiAallotKuollessa.TabIndex = 1;
            this.chkSimuloiAallotKuollessa.Text = "K:sim.AttackWaveOnDefeat";
            this.chkSimuloiAallotKuollessa.UseVisualStyleBackColor = true;
            this.chkSimuloiAallotKuollessa.CheckedChanged += new System.EventHandler(this.chkAaltorasti_CheckedChanged);
            // 
            // pnlAaltojenOtsikko
            // 
            this.pnlAaltojenOtsikko.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlAaltojenOtsikko.Controls.Add(this.lblAaltoasetukset);
            this.pnlAaltojenOtsikko.Controls.Add(this.chkSimuloiHyökkäysaallot);
            this.pnlAaltojenOtsikko.Controls.Add(this.label39);
            this.pnlAaltojenOtsikko.Dock = DockStyle.Top;
            this.pnlAaltojenOtsikko.Location = new Point(0, 0);
            this.pnlAaltojenOtsikko.Name = "pnlAaltojenOtsikko";
            this.pnlAaltojenOtsikko.Size = new Size(452, 25);
            this.pnlAaltojenOtsikko.TabIndex = 95;
            // 
            // lblAaltoasetukset
            // 
            this.lblAaltoasetukset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblAaltoasetukset.AutoSize = true;
            this.lblAaltoasetukset.Cursor = Cursors.Hand;
            this.lblAaltoasetukset.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAaltoasetukset.ForeColor = Color.Blue;
            this.lblAaltoasetukset.Location = new Point(346, 6);
            this.lblAaltoasetukset.Name = "lblAaltoasetukset";
            this.lblAaltoasetukset.Size = new Size(103, 13);
            this.lblAaltoasetukset.TabIndex = 96;
            this.lblAaltoasetukset.Text = "K:global.AdvOptions";
            this.lblAaltoasetukset.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAaltoasetukset.Click += new System.EventHandler(this.LblAaltoasetukset_Click);
            this.lblAaltoasetukset.Resize += new System.EventHandler(this.LblAaltoasetukset_Resize);
            // 
            // chkSimuloiHyökkäysaallot
            // 
            this.chkSimuloiHyökkäysaallot.AutoSize = true;
            this.chkSimuloiHyökkäysaallot.Location = new Point(6, 5);
            this.chkSimuloiHyökkäysaallot.Name = "chkSimuloiHyökkäysaallot";
            this.chkSimuloiHyökkäysaallot.Size = new Size(159, 17);
            this.chkSimuloiHyökkäysaallot.TabIndex = 95;
            this.chkSimuloiHyökkäysaallot.Text = "K:sim.SimulateAttackWaves";
            this.chkSimuloiHyökkäysaallot.UseVisualStyleBackColor = true;
            this.chkSimuloiHyökkäysaallot.CheckedChanged += new System.EventHandler(this.ChkSimuloiHyökkäysaallot_CheckedChanged);
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label39.Location = new System.Drawing.Point(0, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(452, 2);
            this.label39.TabIndex = 94;
            this.label39.Text = "label39";
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label36.Location = new System.Drawing.Point(0, 117);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(452, 2);
            this.label36.TabIndex = 13;
            // 
            // pnlEiHyökkääjiä
            // 
            this.pnlEiHyökkääjiä.BackColor = System.Drawing.SystemColors.Info;
            this.pnlEiHyökkääjiä.Controls.Add(this.label30);
            this.pnlEiHyökkääjiä.Controls.Add(this.label31);
            this.pnlEiHyökkääjiä.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEiHyökkääjiä.Location = new System.Drawing.Point(0, 706);
            this.pnlEiHyökkääjiä.Name = "pnlEiHyökkääjiä";
            this.pnlEiHyökkääjiä.Size = new System.Drawing.Size(452, 31);
            this.pnlEiHyökkääjiä.TabIndex = 13;
            this.pnlEiHyökkääjiä.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(7, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(139, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "K:sim.ManageAttackGroups";
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(452, 2);
            this.label31.TabIndex = 4;
            this.label31.Text = "label31";
            // 
            // pnlRyhmät
            // 
            this.pnlRyhmät.Controls.Add(this.button1);
            this.pnlRyhmät.Controls.Add(this.ddlRyhmä);
            this.pnlRyhmät.Controls.Add(this.label25);
            this.pnlRyhmät.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRyhmät.Location = new System.Drawing.Point(0, 737);
            this.pnlRyhmät.Name = "pnlRyhmät";
            this.pnlRyhmät.Size = new System.Drawing.Size(452, 36);
            this.pnlRyhmät.TabIndex = 12;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(452, 2);
            this.label25.TabIndex = 4;
            this.label25.Text = "label25";
            //
            // pnlHyökkäysotsikko
            //
            this.pnlHyökkäysotsikko.Controls.Add(this.lblHyökkääjämenetykset);
            this.pnlHyökkäysotsikko.Controls.Add(this.imgKenraalilistanKoko);
            this.pnlHyökkäysotsikko.Controls.Add(this.label7);
            this.pnlHyökkäysotsikko.Controls.Add(this.lblHyökkääjät);
            this.pnlHyökkäysotsikko.Controls.Add(this.lblHyökkääjäjoukot);
            this.pnlHyökkäysotsikko.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHyökkäysotsikko.Location = new System.Drawing.Point(0, 0);
            this.pnlHyökkäysotsikko.Name = "pnlHyökkäysotsikko";
            this.pnlHyökkäysotsikko.Size = new System.Drawing.Size(452, 21);
            this.pnlHyökkäysotsikko.TabIndex = 10;
            // 
            // imgKenraalilistanKoko
            // 
            this.imgKenraalilistanKoko.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgKenraalilistanKoko.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgKenraalilistanKoko.Image = ((System.Drawing.Image)(resources.GetObject("imgKenraalilistanKoko.Image")));
            this.imgKenraalilistanKoko.Location = new System.Drawing.Point(438, 5);
            this.imgKenraalilistanKoko.Name = "imgKenraalilistanKoko";
            this.imgKenraalilistanKoko.Size = new System.Drawing.Size(10, 10);
            this.imgKenraalilistanKoko.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgKenraalilistanKoko.TabIndex = 33;
            this.imgKenraalilistanKoko.TabStop = false;
            this.imgKenraalilistanKoko.Click += new System.EventHandler(this.imgKenraalilistanKoko_Click);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Location = new System.Drawing.Point(0, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(452, 2);
            this.label7.TabIndex = 29;
            // 
            // lblHyökkääjät
            // 
            this.lblHyökkääjät.AutoSize = true;
            this.lblHyökkääjät.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHyökkääjät.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHyökkääjät.ForeColor = System.Drawing.Color.Blue;
            this.lblHyökkääjät.Location = new System.Drawing.Point(3, 3);
            this.lblHyökkääjät.Name = "lblHyökkääjät";
            this.lblHyökkääjät.Size = new System.Drawing.Size(129, 13);
            this.lblHyökkääjät.TabIndex = 3;
            this.lblHyökkääjät.Text = "K:sim.AddSelectAttackers";
            this.lblHyökkääjät.Click += new System.EventHandler(this.lblHyökkääjät_Click);
            #endregion
            
            #region Tab collection and commmon panels
            
            this.tabit.Controls.Add(this.tabEtsiParasHyökkääjäLeiri);
            this.tabit.Controls.Add(this.tabEtsiParasHyökkääjäKartta);
            this.tabit.Controls.Add(this.tabComboSim);
            this.tabit.Controls.Add(this.tabKetju);
            this.tabit.Controls.Add(this.tabYksittäissimulaatio);
            this.tabit.Controls.Add(this.tabOhjemerkit);
            this.tabit.Controls.Add(this.tabYleiskatsaus);
            this.tabit.Controls.Add(this.tabOhjevertailu);
            this.tabit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabit.ImageList = this.imgLst;
            this.tabit.ItemSize = new System.Drawing.Size(101, 22);
            this.tabit.Location = new System.Drawing.Point(0, 41);
            this.tabit.Name = "tabit";
            this.tabit.SelectedIndex = 0;
            this.tabit.Size = new System.Drawing.Size(1356, 814);
            this.tabit.TabIndex = 23;
            this.tabit.SelectedIndexChanged += new System.EventHandler(this.tabit_SelectedIndexChanged);
            this.tabit.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabit_Deselecting);
            // 
            // tabEtsiParasHyökkääjäLeiri
            // 
            this.tabEtsiParasHyökkääjäLeiri.AutoScroll = true;
            this.tabEtsiParasHyökkääjäLeiri.AutoScrollMargin = new System.Drawing.Size(15, 15);
            this.tabEtsiParasHyökkääjäLeiri.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabEtsiParasHyökkääjäLeiri.Controls.Add(this.pnlPelaaja);
            this.tabEtsiParasHyökkääjäLeiri.Controls.Add(this.pnlSummary);
            this.tabEtsiParasHyökkääjäLeiri.Controls.Add(this.pnlVihollinen);
            this.tabEtsiParasHyökkääjäLeiri.Controls.Add(this.pnlSummarypaikkaCamp);
            this.tabEtsiParasHyökkääjäLeiri.ImageKey = "icon_banditcamp.png";
            this.tabEtsiParasHyökkääjäLeiri.Location = new System.Drawing.Point(4, 26);
            this.tabEtsiParasHyökkääjäLeiri.Name = "tabEtsiParasHyökkääjäLeiri";
            this.tabEtsiParasHyökkääjäLeiri.Padding = new System.Windows.Forms.Padding(3);
            this.tabEtsiParasHyökkääjäLeiri.Size = new System.Drawing.Size(1348, 784);
            this.tabEtsiParasHyökkääjäLeiri.TabIndex = 1;
            this.tabEtsiParasHyökkääjäLeiri.Text = "K:tabsimcamp.Title";
            // 
            // pnlPelaaja
            // 
            this.pnlPelaaja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPelaaja.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPelaaja.Controls.Add(this.pnlHyökkääjät);
            this.pnlPelaaja.Location = new System.Drawing.Point(6, 6);
            this.pnlPelaaja.Name = "pnlPelaaja";
            this.pnlPelaaja.Size = new System.Drawing.Size(456, 777);
            this.pnlPelaaja.TabIndex = 39;
            // 
            // pnlSummary
            // 
            this.pnlSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSummary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSummary.Controls.Add(this.webKarttainfo);
            this.pnlSummary.Controls.Add(this.panel3);
            this.pnlSummary.Controls.Add(this.pbSummaryVerify);
            this.pnlSummary.Controls.Add(this.panel25);
            this.pnlSummary.Controls.Add(this.panel8);
            this.pnlSummary.Location = new System.Drawing.Point(936, 6);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(409, 777);
            this.pnlSummary.TabIndex = 37;
            // 
            // webKarttainfo
            // 
            this.webKarttainfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webKarttainfo.Location = new System.Drawing.Point(0, 61);
            this.webKarttainfo.Name = "webKarttainfo";
            this.webKarttainfo.Size = new System.Drawing.Size(405, 649);
            this.webKarttainfo.TabIndex = 22;
            this.webKarttainfo.WebBrowserShortcutsEnabled = false;
            this.webKarttainfo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
            this.webKarttainfo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webbrowser_PreviewKeyDown);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label71);
            this.panel3.Controls.Add(this.ddlEventXP);
            this.panel3.Controls.Add(this.chkInfoXPEvent);
            this.panel3.Controls.Add(this.chkInfoXPScout);
            this.panel3.Controls.Add(this.chkInfoXPPremFriend);
            this.panel3.Controls.Add(this.chkInfoXPPrem);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 710);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(405, 40);
            this.panel3.TabIndex = 25;
            // 
            // label71
            // 
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label71.Dock = System.Windows.Forms.DockStyle.Top;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(405, 2);
            this.label71.TabIndex = 30;
            // 
            // ddlEventXP
            // 
            this.ddlEventXP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ddlEventXP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEventXP.FormattingEnabled = true;
            this.ddlEventXP.ItemHeight = 26;
            this.ddlEventXP.Location = new System.Drawing.Point(39, 4);
            this.ddlEventXP.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.ddlEventXP.Name = "ddlEventXP";
            this.ddlEventXP.Size = new System.Drawing.Size(64, 32);
            this.ddlEventXP.TabIndex = 36;
            this.ddlEventXP.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ddlEventXP_DrawItem);
            this.ddlEventXP.SelectedIndexChanged += new System.EventHandler(this.DdlEventXP_SelectedIndexChanged);
            // 
            // chkInfoXPEvent
            // 
            this.chkInfoXPEvent.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkInfoXPEvent.Image = global::WELVIZO.Properties.Resources.icon_starmenu;
            this.chkInfoXPEvent.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkInfoXPEvent.Location = new System.Drawing.Point(3, 3);
            this.chkInfoXPEvent.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.chkInfoXPEvent.Name = "chkInfoXPEvent";
            this.chkInfoXPEvent.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
            this.chkInfoXPEvent.Size = new System.Drawing.Size(34, 34);
            this.chkInfoXPEvent.TabIndex = 33;
            this.chkInfoXPEvent.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkInfoXPEvent.UseVisualStyleBackColor = true;
            this.chkInfoXPEvent.CheckedChanged += new System.EventHandler(this.chkInfoXP_CheckedChanged);
            // 
            // chkInfoXPScout
            // 
            this.chkInfoXPScout.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkInfoXPScout.BackColor = System.Drawing.Color.Transparent;
            this.chkInfoXPScout.Image = global::WELVIZO.Properties.Resources.icon_scout1;
            this.chkInfoXPScout.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkInfoXPScout.Location = new System.Drawing.Point(111, 3);
            this.chkInfoXPScout.Margin = new System.Windows.Forms.Padding(0);
            this.chkInfoXPScout.Name = "chkInfoXPScout";
            this.chkInfoXPScout.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkInfoXPScout.Size = new System.Drawing.Size(34, 34);
            this.chkInfoXPScout.TabIndex = 32;
            this.chkInfoXPScout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkInfoXPScout.UseVisualStyleBackColor = false;
            this.chkInfoXPScout.CheckedChanged += new System.EventHandler(this.chkInfoXP_CheckedChanged);
            // 
            // chkInfoXPPremFriend
            // 
            this.chkInfoXPPremFriend.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkInfoXPPremFriend.Image = global::WELVIZO.Properties.Resources.icon_premium_friend;
            this.chkInfoXPPremFriend.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkInfoXPPremFriend.Location = new System.Drawing.Point(145, 3);
            this.chkInfoXPPremFriend.Name = "chkInfoXPPremFriend";
            this.chkInfoXPPremFriend.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkInfoXPPremFriend.Size = new System.Drawing.Size(34, 34);
            this.chkInfoXPPremFriend.TabIndex = 34;
            this.chkInfoXPPremFriend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkInfoXPPremFriend.UseVisualStyleBackColor = true;
            this.chkInfoXPPremFriend.CheckedChanged += new System.EventHandler(this.chkInfoXP_CheckedChanged);
            // 
            // chkInfoXPPrem
            // 
            this.chkInfoXPPrem.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkInfoXPPrem.Image = global::WELVIZO.Properties.Resources.icon_premium;
            this.chkInfoXPPrem.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkInfoXPPrem.Location = new System.Drawing.Point(179, 3);
            this.chkInfoXPPrem.Name = "chkInfoXPPrem";
            this.chkInfoXPPrem.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkInfoXPPrem.Size = new System.Drawing.Size(34, 34);
            this.chkInfoXPPrem.TabIndex = 31;
            this.chkInfoXPPrem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkInfoXPPrem.UseVisualStyleBackColor = true;
            this.chkInfoXPPrem.CheckedChanged += new System.EventHandler(this.chkInfoXP_CheckedChanged);
            // 
            // pbSummaryVerify
            // 
            this.pbSummaryVerify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbSummaryVerify.Location = new System.Drawing.Point(0, 750);
            this.pbSummaryVerify.Name = "pbSummaryVerify";
            this.pbSummaryVerify.Size = new System.Drawing.Size(405, 23);
            this.pbSummaryVerify.Step = 1;
            this.pbSummaryVerify.TabIndex = 24;
            this.pbSummaryVerify.Visible = false;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.btnSummaryVerify);
            this.panel25.Controls.Add(this.chkSummaryViholliset);
            this.panel25.Controls.Add(this.chkScrollaaLeiriin);
            this.panel25.Controls.Add(this.btnMapinfo);
            this.panel25.Controls.Add(this.chkSummaryAid);
            this.panel25.Controls.Add(this.chkSummaryJoukkopalautukset);
            this.panel25.Controls.Add(this.label40);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 21);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(405, 40);
            this.panel25.TabIndex = 23;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label40.Location = new System.Drawing.Point(0, 38);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(405, 2);
            this.label40.TabIndex = 30;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.imgFullscreenSummary);
            this.panel8.Controls.Add(this.label41);
            this.panel8.Controls.Add(this.imgPäivitäKarttayhteenveto);
            this.panel8.Controls.Add(this.lblKarttayhteenveto);
            this.panel8.Controls.Add(this.label24);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(405, 21);
            this.panel8.TabIndex = 11;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Left;
            this.label41.Location = new System.Drawing.Point(101, 0);
            this.label41.Name = "label41";
            this.label41.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label41.Size = new System.Drawing.Size(130, 16);
            this.label41.TabIndex = 33;
            this.label41.Text = "K:global.ZoomViewTooltip";
            // 
            // lblKarttayhteenveto
            // 
            this.lblKarttayhteenveto.AutoSize = true;
            this.lblKarttayhteenveto.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblKarttayhteenveto.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblKarttayhteenveto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKarttayhteenveto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKarttayhteenveto.Location = new System.Drawing.Point(0, 0);
            this.lblKarttayhteenveto.Name = "lblKarttayhteenveto";
            this.lblKarttayhteenveto.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblKarttayhteenveto.Size = new System.Drawing.Size(101, 16);
            this.lblKarttayhteenveto.TabIndex = 30;
            this.lblKarttayhteenveto.Text = "K:mapsummary.Title";
            this.lblKarttayhteenveto.Click += new System.EventHandler(this.lblKarttayhteenveto_Click);
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label24.Location = new System.Drawing.Point(0, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(405, 2);
            this.label24.TabIndex = 29;
            // 
            // pnlVihollinen
            // 
            this.pnlVihollinen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlVihollinen.AutoScroll = true;
            this.pnlVihollinen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlVihollinen.Controls.Add(this.pnlHyökkäyskohteet);
            this.pnlVihollinen.Controls.Add(this.panel12);
            this.pnlVihollinen.Location = new System.Drawing.Point(470, 6);
            this.pnlVihollinen.Name = "pnlVihollinen";
            this.pnlVihollinen.Size = new System.Drawing.Size(458, 777);
            this.pnlVihollinen.TabIndex = 36;
            // 
            // pnlHyökkäyskohteet
            // 
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlKartanNäyttö);
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlSkrolli);
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlHyökkäysaallot);
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlPäähyökkäys);
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlLeiri);
            this.pnlHyökkäyskohteet.Controls.Add(this.pnlKartta);
            this.pnlHyökkäyskohteet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHyökkäyskohteet.Location = new System.Drawing.Point(0, 21);
            this.pnlHyökkäyskohteet.Name = "pnlHyökkäyskohteet";
            this.pnlHyökkäyskohteet.Size = new System.Drawing.Size(454, 752);
            this.pnlHyökkäyskohteet.TabIndex = 11;
            // 
            // pnlKartanNäyttö
            // 
            this.pnlKartanNäyttö.Controls.Add(this.imgNäytäPikkukartta);
            this.pnlKartanNäyttö.Controls.Add(this.label64);
            this.pnlKartanNäyttö.Controls.Add(this.label63);
            this.pnlKartanNäyttö.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKartanNäyttö.Location = new System.Drawing.Point(0, 527);
            this.pnlKartanNäyttö.Name = "pnlKartanNäyttö";
            this.pnlKartanNäyttö.Size = new System.Drawing.Size(454, 26);
            this.pnlKartanNäyttö.TabIndex = 22;
            this.pnlKartanNäyttö.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(3, 7);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(95, 13);
            this.label64.TabIndex = 96;
            this.label64.Text = "K:settings.Minimap";
            // 
            // label63
            // 
            this.label63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label63.Dock = System.Windows.Forms.DockStyle.Top;
            this.label63.Location = new System.Drawing.Point(0, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(454, 2);
            this.label63.TabIndex = 95;
            this.label63.Text = "label63";
            // 
            // pnlSkrolli
            // 
            this.pnlSkrolli.AutoScroll = true;
            this.pnlSkrolli.AutoSize = true;
            this.pnlSkrolli.Controls.Add(this.pnlLeirivihjeet);
            this.pnlSkrolli.Controls.Add(this.lstPuolustajat2);
            this.pnlSkrolli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSkrolli.Location = new System.Drawing.Point(0, 0);
            this.pnlSkrolli.Name = "pnlSkrolli";
            this.pnlSkrolli.Size = new System.Drawing.Size(454, 553);
            this.pnlSkrolli.TabIndex = 10;
            // 
            // pnlLeirivihjeet
            // 
            this.pnlLeirivihjeet.AutoSize = true;
            this.pnlLeirivihjeet.BackColor = System.Drawing.SystemColors.Info;
            this.pnlLeirivihjeet.Controls.Add(this.imgVihje);
            this.pnlLeirivihjeet.Controls.Add(this.lblLeirivihjeet);
            this.pnlLeirivihjeet.Controls.Add(this.label27);
            this.pnlLeirivihjeet.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeirivihjeet.Location = new System.Drawing.Point(0, 10);
            this.pnlLeirivihjeet.MinimumSize = new System.Drawing.Size(0, 29);
            this.pnlLeirivihjeet.Name = "pnlLeirivihjeet";
            this.pnlLeirivihjeet.Size = new System.Drawing.Size(454, 29);
            this.pnlLeirivihjeet.TabIndex = 14;
            this.pnlLeirivihjeet.Visible = false;
            // 
            // imgVihje
            // 
            this.imgVihje.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.imgVihje.Image = global::WELVIZO.Properties.Resources.info;
            this.imgVihje.Location = new System.Drawing.Point(4, 2);
            this.imgVihje.Name = "imgVihje";
            this.imgVihje.Size = new System.Drawing.Size(22, 22);
            this.imgVihje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgVihje.TabIndex = 6;
            this.imgVihje.TabStop = false;
            // 
            // lblLeirivihjeet
            // 
            this.lblLeirivihjeet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeirivihjeet.AutoSize = true;
            this.lblLeirivihjeet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeirivihjeet.Location = new System.Drawing.Point(27, 6);
            this.lblLeirivihjeet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lblLeirivihjeet.MaximumSize = new System.Drawing.Size(400, 0);
            this.lblLeirivihjeet.Name = "lblLeirivihjeet";
            this.lblLeirivihjeet.Size = new System.Drawing.Size(10, 13);
            this.lblLeirivihjeet.TabIndex = 5;
            this.lblLeirivihjeet.Text = "-";
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label27.Location = new System.Drawing.Point(0, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(454, 2);
            this.label27.TabIndex = 4;
            this.label27.Text = "label27";
            // 
            // lstPuolustajat2
            // 
            this.lstPuolustajat2.AutoSize = true;
            this.lstPuolustajat2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstPuolustajat2.ColumnCount = 1;
            this.lstPuolustajat2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPuolustajat2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPuolustajat2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstPuolustajat2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstPuolustajat2.Location = new System.Drawing.Point(0, 0);
            this.lstPuolustajat2.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstPuolustajat2.Name = "lstPuolustajat2";
            this.lstPuolustajat2.RowCount = 1;
            this.lstPuolustajat2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPuolustajat2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstPuolustajat2.Size = new System.Drawing.Size(454, 10);
            this.lstPuolustajat2.TabIndex = 5;
            // 
            // pnlHyökkäysaallot
            // 
            this.pnlHyökkäysaallot.AutoSize = true;
            this.pnlHyökkäysaallot.Controls.Add(this.lstHyökkäysaallot);
            this.pnlHyökkäysaallot.Controls.Add(this.panel22);
            this.pnlHyökkäysaallot.Controls.Add(this.label16);
            this.pnlHyökkäysaallot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHyökkäysaallot.Location = new System.Drawing.Point(0, 553);
            this.pnlHyökkäysaallot.Name = "pnlHyökkäysaallot";
            this.pnlHyökkäysaallot.Size = new System.Drawing.Size(454, 37);
            this.pnlHyökkäysaallot.TabIndex = 8;
            this.pnlHyökkäysaallot.Visible = false;
            // 
            // lstHyökkäysaallot
            // 
            this.lstHyökkäysaallot.AutoSize = true;
            this.lstHyökkäysaallot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstHyökkäysaallot.ColumnCount = 1;
            this.lstHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkäysaallot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lstHyökkäysaallot.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstHyökkäysaallot.Location = new System.Drawing.Point(0, 27);
            this.lstHyökkäysaallot.MinimumSize = new System.Drawing.Size(0, 10);
            this.lstHyökkäysaallot.Name = "lstHyökkäysaallot";
            this.lstHyökkäysaallot.RowCount = 1;
            this.lstHyökkäysaallot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkäysaallot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lstHyökkäysaallot.Size = new System.Drawing.Size(454, 10);
            this.lstHyökkäysaallot.TabIndex = 6;
            this.lstHyökkäysaallot.Visible = false;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.lnkAaltoTools);
            this.panel22.Controls.Add(this.lnkLisääHyökkäysaalto);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(454, 25);
            this.panel22.TabIndex = 7;
            // 
            // lnkAaltoTools
            // 
            this.lnkAaltoTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAaltoTools.AutoSize = true;
            this.lnkAaltoTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAaltoTools.Location = new System.Drawing.Point(344, 2);
            this.lnkAaltoTools.Margin = new System.Windows.Forms.Padding(3);
            this.lnkAaltoTools.Name = "lnkAaltoTools";
            this.lnkAaltoTools.Padding = new System.Windows.Forms.Padding(3);
            this.lnkAaltoTools.Size = new System.Drawing.Size(111, 19);
            this.lnkAaltoTools.TabIndex = 5;
            this.lnkAaltoTools.TabStop = true;
            this.lnkAaltoTools.Text = "K:global.ButtonTools";
            this.lnkAaltoTools.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnkAaltoTools.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAaltoTools_LinkClicked);
            this.lnkAaltoTools.Resize += new System.EventHandler(this.lnkAaltoTools_Resize);
            // 
            // lnkLisääHyökkäysaalto
            // 
            this.lnkLisääHyökkäysaalto.AutoSize = true;
            this.lnkLisääHyökkäysaalto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLisääHyökkäysaalto.Location = new System.Drawing.Point(0, 2);
            this.lnkLisääHyökkäysaalto.Margin = new System.Windows.Forms.Padding(3);
            this.lnkLisääHyökkäysaalto.Name = "lnkLisääHyökkäysaalto";
            this.lnkLisääHyökkäysaalto.Padding = new System.Windows.Forms.Padding(3);
            this.lnkLisääHyökkäysaalto.Size = new System.Drawing.Size(147, 19);
            this.lnkLisääHyökkäysaalto.TabIndex = 4;
            this.lnkLisääHyökkäysaalto.TabStop = true;
            this.lnkLisääHyökkäysaalto.Text = "K:tabsimcamp.AttackWaves";
            this.lnkLisääHyökkäysaalto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLisääHyökkäysaalto_LinkClicked);
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(454, 2);
            this.label16.TabIndex = 3;
            this.label16.Text = "label16";
            // 
            // pnlPäähyökkäys
            // 
            this.pnlPäähyökkäys.Controls.Add(this.imgPäähyökkäysOhjeissa);
            this.pnlPäähyökkäys.Controls.Add(this.lblVakioF12);
            this.pnlPäähyökkäys.Controls.Add(this.ucPäähyökkääjä);
            this.pnlPäähyökkäys.Controls.Add(this.lblPäähyökkäys);
            this.pnlPäähyökkäys.Controls.Add(this.label19);
            this.pnlPäähyökkäys.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPäähyökkäys.Location = new System.Drawing.Point(0, 590);
            this.pnlPäähyökkäys.Name = "pnlPäähyökkäys";
            this.pnlPäähyökkäys.Size = new System.Drawing.Size(454, 51);
            this.pnlPäähyökkäys.TabIndex = 9;
            this.pnlPäähyökkäys.Visible = false;
            // 
            // lblVakioF12
            // 
            this.lblVakioF12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVakioF12.AutoSize = true;
            this.lblVakioF12.ForeColor = System.Drawing.Color.Navy;
            this.lblVakioF12.Location = new System.Drawing.Point(426, 6);
            this.lblVakioF12.Name = "lblVakioF12";
            this.lblVakioF12.Size = new System.Drawing.Size(25, 13);
            this.lblVakioF12.TabIndex = 4;
            this.lblVakioF12.Text = "F12";
            // 
            // ucPäähyökkääjä
            // 
            this.ucPäähyökkääjä.AutoSize = true;
            this.ucPäähyökkääjä.Location = new System.Drawing.Point(6, 20);
            this.ucPäähyökkääjä.Margin = new System.Windows.Forms.Padding(0);
            this.ucPäähyökkääjä.Name = "ucPäähyökkääjä";
            this.ucPäähyökkääjä.Size = new System.Drawing.Size(440, 38);
            this.ucPäähyökkääjä.TabIndex = 3;
            // 
            // lblPäähyökkäys
            // 
            this.lblPäähyökkäys.AutoSize = true;
            this.lblPäähyökkäys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPäähyökkäys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPäähyökkäys.ForeColor = System.Drawing.Color.Blue;
            this.lblPäähyökkäys.Location = new System.Drawing.Point(3, 4);
            this.lblPäähyökkäys.Name = "lblPäähyökkäys";
            this.lblPäähyökkäys.Size = new System.Drawing.Size(130, 13);
            this.lblPäähyökkäys.TabIndex = 2;
            this.lblPäähyökkäys.Text = "K:tabsimcamp.MainAttack";
            this.lblPäähyökkäys.Click += new System.EventHandler(this.lblPäähyökkäys_Click);
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Dock = System.Windows.Forms.DockStyle.Top;
            this.label19.Location = new System.Drawing.Point(0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(454, 2);
            this.label19.TabIndex = 1;
            this.label19.Text = "label19";
            // 
            // pnlLeiri
            // 
            this.pnlLeiri.Controls.Add(this.ddlLeirinotessijainti);
            this.pnlLeiri.Controls.Add(this.numLeirisektori);
            this.pnlLeiri.Controls.Add(this.lblSektori);
            this.pnlLeiri.Controls.Add(this.chkLeiriTehty);
            this.pnlLeiri.Controls.Add(this.edtLeirilisätiedot);
            this.pnlLeiri.Controls.Add(this.label13);
            this.pnlLeiri.Controls.Add(this.label12);
            this.pnlLeiri.Controls.Add(this.ddlLeirityyppi);
            this.pnlLeiri.Controls.Add(this.edtLeiritunnus);
            this.pnlLeiri.Controls.Add(this.label11);
            this.pnlLeiri.Controls.Add(this.label10);
            this.pnlLeiri.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLeiri.Location = new System.Drawing.Point(0, 641);
            this.pnlLeiri.Name = "pnlLeiri";
            this.pnlLeiri.Size = new System.Drawing.Size(454, 47);
            this.pnlLeiri.TabIndex = 7;
            this.pnlLeiri.Visible = false;
            // 
            // ddlLeirinotessijainti
            // 
            this.ddlLeirinotessijainti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlLeirinotessijainti.FormattingEnabled = true;
            this.ddlLeirinotessijainti.ItemHeight = 13;
            this.ddlLeirinotessijainti.Items.AddRange(new object[] {
            " ↑",
            " ↓"});
            this.ddlLeirinotessijainti.Location = new System.Drawing.Point(405, 20);

            #endregion
        }

        #endregion
    }
}
