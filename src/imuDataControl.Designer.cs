namespace IMUsimulator
{
    partial class imuDataControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.txt3 = new System.Windows.Forms.Label();
            this.name3 = new Infragistics.Win.Misc.UltraLabel();
            this.name2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt2 = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.Label();
            this.name1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.levelMeter3 = new IMUsimulator.LevelMeter2();
            this.levelMeter2 = new IMUsimulator.LevelMeter2();
            this.levelMeter1 = new IMUsimulator.LevelMeter2();
            ((System.ComponentModel.ISupportInitialize)(this.grpBox)).BeginInit();
            this.grpBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt3
            // 
            this.txt3.BackColor = System.Drawing.Color.Black;
            this.txt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.txt3.ForeColor = System.Drawing.Color.Lime;
            this.txt3.Location = new System.Drawing.Point(44, 80);
            this.txt3.Margin = new System.Windows.Forms.Padding(0);
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(70, 38);
            this.txt3.TabIndex = 86;
            this.txt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // name3
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.name3.Appearance = appearance1;
            this.name3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.name3.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name3.Location = new System.Drawing.Point(2, 80);
            this.name3.Margin = new System.Windows.Forms.Padding(0);
            this.name3.Name = "name3";
            this.name3.Size = new System.Drawing.Size(40, 38);
            this.name3.TabIndex = 87;
            this.name3.Text = "****";
            // 
            // name2
            // 
            appearance5.BackColor = System.Drawing.Color.LightGray;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.name2.Appearance = appearance5;
            this.name2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.name2.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name2.Location = new System.Drawing.Point(2, 41);
            this.name2.Margin = new System.Windows.Forms.Padding(0);
            this.name2.Name = "name2";
            this.name2.Size = new System.Drawing.Size(40, 37);
            this.name2.TabIndex = 85;
            this.name2.Text = "****";
            // 
            // txt2
            // 
            this.txt2.BackColor = System.Drawing.Color.Black;
            this.txt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.txt2.ForeColor = System.Drawing.Color.Lime;
            this.txt2.Location = new System.Drawing.Point(44, 41);
            this.txt2.Margin = new System.Windows.Forms.Padding(0);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(70, 37);
            this.txt2.TabIndex = 84;
            this.txt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt1
            // 
            this.txt1.BackColor = System.Drawing.Color.Black;
            this.txt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.txt1.ForeColor = System.Drawing.Color.Lime;
            this.txt1.Location = new System.Drawing.Point(44, 2);
            this.txt1.Margin = new System.Windows.Forms.Padding(0);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(70, 37);
            this.txt1.TabIndex = 82;
            this.txt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // name1
            // 
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.name1.Appearance = appearance3;
            this.name1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.name1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.name1.Location = new System.Drawing.Point(2, 2);
            this.name1.Margin = new System.Windows.Forms.Padding(0);
            this.name1.Name = "name1";
            this.name1.Size = new System.Drawing.Size(40, 37);
            this.name1.TabIndex = 83;
            this.name1.Text = "****";
            // 
            // grpBox
            // 
            this.grpBox.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpBox.ContentAreaAppearance = appearance7;
            this.grpBox.Controls.Add(this.tableLayoutPanel1);
            this.grpBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBox.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance9.ForeColor = System.Drawing.Color.Navy;
            this.grpBox.HeaderAppearance = appearance9;
            this.grpBox.Location = new System.Drawing.Point(0, 0);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(327, 144);
            this.grpBox.TabIndex = 89;
            this.grpBox.Text = "******";
            this.grpBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 291F));
            this.tableLayoutPanel1.Controls.Add(this.levelMeter3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.levelMeter2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.levelMeter1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.name2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.name3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.name1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(323, 120);
            this.tableLayoutPanel1.TabIndex = 93;
            // 
            // levelMeter3
            // 
            this.levelMeter3.LevelEnabled = true;
            this.levelMeter3.LevelScaleMax = 180;
            this.levelMeter3.LevelScaleMin = -180;
            this.levelMeter3.Location = new System.Drawing.Point(116, 83);
            this.levelMeter3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.levelMeter3.Name = "levelMeter3";
            this.levelMeter3.Size = new System.Drawing.Size(200, 32);
            this.levelMeter3.TabIndex = 92;
            this.levelMeter3.TabStop = false;
            this.levelMeter3.Unit = 0D;
            this.levelMeter3.Value = 0D;
            // 
            // levelMeter2
            // 
            this.levelMeter2.LevelEnabled = true;
            this.levelMeter2.LevelScaleMax = 180;
            this.levelMeter2.LevelScaleMin = -180;
            this.levelMeter2.Location = new System.Drawing.Point(116, 44);
            this.levelMeter2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.levelMeter2.Name = "levelMeter2";
            this.levelMeter2.Size = new System.Drawing.Size(200, 31);
            this.levelMeter2.TabIndex = 91;
            this.levelMeter2.TabStop = false;
            this.levelMeter2.Unit = 0D;
            this.levelMeter2.Value = 0D;
            // 
            // levelMeter1
            // 
            this.levelMeter1.LevelEnabled = true;
            this.levelMeter1.LevelScaleMax = 180;
            this.levelMeter1.LevelScaleMin = -180;
            this.levelMeter1.Location = new System.Drawing.Point(116, 5);
            this.levelMeter1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.levelMeter1.Name = "levelMeter1";
            this.levelMeter1.Size = new System.Drawing.Size(200, 31);
            this.levelMeter1.TabIndex = 90;
            this.levelMeter1.TabStop = false;
            this.levelMeter1.Unit = 0D;
            this.levelMeter1.Value = 0D;
            // 
            // imuDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpBox);
            this.Name = "imuDataControl";
            this.Size = new System.Drawing.Size(327, 144);
            ((System.ComponentModel.ISupportInitialize)(this.grpBox)).EndInit();
            this.grpBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.levelMeter1)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label txt3;
        internal Infragistics.Win.Misc.UltraLabel name3;
        internal Infragistics.Win.Misc.UltraLabel name2;
        internal System.Windows.Forms.Label txt2;
        internal System.Windows.Forms.Label txt1;
        internal Infragistics.Win.Misc.UltraLabel name1;
        internal Infragistics.Win.Misc.UltraGroupBox grpBox;
        internal LevelMeter2 levelMeter3;
        internal LevelMeter2 levelMeter2;
        internal LevelMeter2 levelMeter1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
