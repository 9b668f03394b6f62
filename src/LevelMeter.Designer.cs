namespace IMUsimulator
{
    public partial class LevelMeter
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		internal Infragistics.Win.Misc.UltraLabel lblout1;
		internal Infragistics.Win.Misc.UltraLabel lblout2;
		internal Infragistics.Win.Misc.UltraLabel lblout5;
		internal Infragistics.Win.Misc.UltraLabel lblout4;
		internal Infragistics.Win.Misc.UltraLabel lblout3;
		internal Infragistics.Win.Misc.UltraLabel lblout6;
		internal Infragistics.Win.Misc.UltraLabel lblout11;
		internal Infragistics.Win.Misc.UltraLabel lblout9;
		internal Infragistics.Win.Misc.UltraLabel lblout8;
		internal Infragistics.Win.Misc.UltraLabel lblout10;
		internal Infragistics.Win.Misc.UltraLabel lblout7;
		internal Infragistics.Win.Misc.UltraLabel lblout20;
		internal Infragistics.Win.Misc.UltraLabel lblout17;
		internal Infragistics.Win.Misc.UltraLabel lblout18;
		internal Infragistics.Win.Misc.UltraLabel lblout19;
		internal Infragistics.Win.Misc.UltraLabel lblout16;
		internal Infragistics.Win.Misc.UltraLabel lblout15;
		internal Infragistics.Win.Misc.UltraLabel lblout12;
		internal Infragistics.Win.Misc.UltraLabel lblout13;
		internal Infragistics.Win.Misc.UltraLabel lblout14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblMax;
        private Infragistics.Win.Misc.UltraLabel lblMin;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.lblout1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout19 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout13 = new Infragistics.Win.Misc.UltraLabel();
            this.lblout14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMax = new Infragistics.Win.Misc.UltraLabel();
            this.lblMin = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lblout1
            // 
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout1.Appearance = appearance1;
            this.lblout1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout1.Location = new System.Drawing.Point(16, 13);
            this.lblout1.Name = "lblout1";
            this.lblout1.Size = new System.Drawing.Size(10, 14);
            this.lblout1.TabIndex = 1;
            this.lblout1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout2
            // 
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout2.Appearance = appearance2;
            this.lblout2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout2.Location = new System.Drawing.Point(25, 13);
            this.lblout2.Name = "lblout2";
            this.lblout2.Size = new System.Drawing.Size(10, 14);
            this.lblout2.TabIndex = 2;
            this.lblout2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout5
            // 
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout5.Appearance = appearance3;
            this.lblout5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout5.Location = new System.Drawing.Point(50, 13);
            this.lblout5.Name = "lblout5";
            this.lblout5.Size = new System.Drawing.Size(10, 14);
            this.lblout5.TabIndex = 3;
            this.lblout5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout4
            // 
            appearance4.BackColor = System.Drawing.Color.Black;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout4.Appearance = appearance4;
            this.lblout4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout4.Location = new System.Drawing.Point(42, 13);
            this.lblout4.Name = "lblout4";
            this.lblout4.Size = new System.Drawing.Size(10, 14);
            this.lblout4.TabIndex = 4;
            this.lblout4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout3
            // 
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout3.Appearance = appearance5;
            this.lblout3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout3.Location = new System.Drawing.Point(34, 13);
            this.lblout3.Name = "lblout3";
            this.lblout3.Size = new System.Drawing.Size(10, 14);
            this.lblout3.TabIndex = 5;
            this.lblout3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout6
            // 
            appearance6.BackColor = System.Drawing.Color.Black;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout6.Appearance = appearance6;
            this.lblout6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout6.Location = new System.Drawing.Point(59, 13);
            this.lblout6.Name = "lblout6";
            this.lblout6.Size = new System.Drawing.Size(10, 14);
            this.lblout6.TabIndex = 6;
            this.lblout6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout11
            // 
            appearance7.BackColor = System.Drawing.Color.Black;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout11.Appearance = appearance7;
            this.lblout11.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout11.Location = new System.Drawing.Point(103, 13);
            this.lblout11.Name = "lblout11";
            this.lblout11.Size = new System.Drawing.Size(10, 14);
            this.lblout11.TabIndex = 11;
            this.lblout11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout9
            // 
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout9.Appearance = appearance8;
            this.lblout9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout9.Location = new System.Drawing.Point(86, 13);
            this.lblout9.Name = "lblout9";
            this.lblout9.Size = new System.Drawing.Size(10, 14);
            this.lblout9.TabIndex = 10;
            this.lblout9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout8
            // 
            appearance9.BackColor = System.Drawing.Color.Black;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout8.Appearance = appearance9;
            this.lblout8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout8.Location = new System.Drawing.Point(77, 13);
            this.lblout8.Name = "lblout8";
            this.lblout8.Size = new System.Drawing.Size(10, 14);
            this.lblout8.TabIndex = 9;
            this.lblout8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout10
            // 
            appearance10.BackColor = System.Drawing.Color.Black;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout10.Appearance = appearance10;
            this.lblout10.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout10.Location = new System.Drawing.Point(94, 13);
            this.lblout10.Name = "lblout10";
            this.lblout10.Size = new System.Drawing.Size(10, 14);
            this.lblout10.TabIndex = 8;
            this.lblout10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout7
            // 
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout7.Appearance = appearance11;
            this.lblout7.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout7.Location = new System.Drawing.Point(68, 13);
            this.lblout7.Name = "lblout7";
            this.lblout7.Size = new System.Drawing.Size(10, 14);
            this.lblout7.TabIndex = 7;
            this.lblout7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout20
            // 
            appearance12.BackColor = System.Drawing.Color.Black;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout20.Appearance = appearance12;
            this.lblout20.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout20.Location = new System.Drawing.Point(181, 13);
            this.lblout20.Name = "lblout20";
            this.lblout20.Size = new System.Drawing.Size(10, 14);
            this.lblout20.TabIndex = 20;
            this.lblout20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout17
            // 
            appearance13.BackColor = System.Drawing.Color.Black;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout17.Appearance = appearance13;
            this.lblout17.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout17.Location = new System.Drawing.Point(155, 13);
            this.lblout17.Name = "lblout17";
            this.lblout17.Size = new System.Drawing.Size(10, 14);
            this.lblout17.TabIndex = 19;
            this.lblout17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout18
            // 
            appearance14.BackColor = System.Drawing.Color.Black;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout18.Appearance = appearance14;
            this.lblout18.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout18.Location = new System.Drawing.Point(163, 13);
            this.lblout18.Name = "lblout18";
            this.lblout18.Size = new System.Drawing.Size(10, 14);
            this.lblout18.TabIndex = 18;
            this.lblout18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout19
            // 
            appearance15.BackColor = System.Drawing.Color.Black;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout19.Appearance = appearance15;
            this.lblout19.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout19.Location = new System.Drawing.Point(172, 13);
            this.lblout19.Name = "lblout19";
            this.lblout19.Size = new System.Drawing.Size(10, 14);
            this.lblout19.TabIndex = 17;
            this.lblout19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout16
            // 
            appearance16.BackColor = System.Drawing.Color.Black;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout16.Appearance = appearance16;
            this.lblout16.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout16.Location = new System.Drawing.Point(146, 13);
            this.lblout16.Name = "lblout16";
            this.lblout16.Size = new System.Drawing.Size(10, 14);
            this.lblout16.TabIndex = 16;
            this.lblout16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout15
            // 
            appearance17.BackColor = System.Drawing.Color.Black;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout15.Appearance = appearance17;
            this.lblout15.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout15.Location = new System.Drawing.Point(137, 13);
            this.lblout15.Name = "lblout15";
            this.lblout15.Size = new System.Drawing.Size(10, 14);
            this.lblout15.TabIndex = 15;
            this.lblout15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout12
            // 
            appearance18.BackColor = System.Drawing.Color.Black;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout12.Appearance = appearance18;
            this.lblout12.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout12.Location = new System.Drawing.Point(112, 13);
            this.lblout12.Name = "lblout12";
            this.lblout12.Size = new System.Drawing.Size(10, 14);
            this.lblout12.TabIndex = 14;
            this.lblout12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout13
            // 
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout13.Appearance = appearance19;
            this.lblout13.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout13.Location = new System.Drawing.Point(120, 13);
            this.lblout13.Name = "lblout13";
            this.lblout13.Size = new System.Drawing.Size(10, 14);
            this.lblout13.TabIndex = 13;
            this.lblout13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblout14
            // 
            appearance20.BackColor = System.Drawing.Color.Black;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.lblout14.Appearance = appearance20;
            this.lblout14.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblout14.Location = new System.Drawing.Point(128, 13);
            this.lblout14.Name = "lblout14";
            this.lblout14.Size = new System.Drawing.Size(10, 14);
            this.lblout14.TabIndex = 12;
            this.lblout14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(98, -1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(15, 13);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "0";
            // 
            // lblMax
            // 
            appearance21.TextHAlignAsString = "Right";
            this.lblMax.Appearance = appearance21;
            this.lblMax.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Location = new System.Drawing.Point(154, 0);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(37, 13);
            this.lblMax.TabIndex = 22;
            this.lblMax.Text = "1";
            // 
            // lblMin
            // 
            appearance22.TextHAlignAsString = "Left";
            this.lblMin.Appearance = appearance22;
            this.lblMin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin.Location = new System.Drawing.Point(12, 0);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(28, 13);
            this.lblMin.TabIndex = 23;
            this.lblMin.Text = "-1";
            // 
            // LevelMeter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lblout20);
            this.Controls.Add(this.lblout17);
            this.Controls.Add(this.lblout18);
            this.Controls.Add(this.lblout19);
            this.Controls.Add(this.lblout16);
            this.Controls.Add(this.lblout15);
            this.Controls.Add(this.lblout12);
            this.Controls.Add(this.lblout13);
            this.Controls.Add(this.lblout14);
            this.Controls.Add(this.lblout11);
            this.Controls.Add(this.lblout9);
            this.Controls.Add(this.lblout8);
            this.Controls.Add(this.lblout10);
            this.Controls.Add(this.lblout7);
            this.Controls.Add(this.lblout6);
            this.Controls.Add(this.lblout3);
            this.Controls.Add(this.lblout4);
            this.Controls.Add(this.lblout5);
            this.Controls.Add(this.lblout2);
            this.Controls.Add(this.lblout1);
            this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Name = "LevelMeter";
            this.Size = new System.Drawing.Size(204, 42);
            this.Load += new System.EventHandler(this.LevelMeter_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
