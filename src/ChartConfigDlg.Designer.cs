using System.ComponentModel;
using System.Windows.Forms;

namespace IMUsimulator
{
    partial class ChartConfigDlg
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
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
            this.grpConfig = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblchartTitel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblchartcolor3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblchartcolor2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblchartTitel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblchartTitel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblchartcolor1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).BeginInit();
            this.grpConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConfig
            // 
            this.grpConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.grpConfig.Appearance = appearance1;
            this.grpConfig.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.grpConfig.Controls.Add(this.lblchartTitel3);
            this.grpConfig.Controls.Add(this.lblchartcolor3);
            this.grpConfig.Controls.Add(this.lblchartcolor2);
            this.grpConfig.Controls.Add(this.lblchartTitel2);
            this.grpConfig.Controls.Add(this.lblchartTitel1);
            this.grpConfig.Controls.Add(this.lblchartcolor1);
            this.grpConfig.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance2.BackColor = System.Drawing.Color.PowderBlue;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.grpConfig.HeaderAppearance = appearance2;
            this.grpConfig.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.grpConfig.Location = new System.Drawing.Point(1, 3);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(134, 102);
            this.grpConfig.TabIndex = 50;
            this.grpConfig.Text = "タイトル";
            this.grpConfig.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lblchartTitel3
            // 
            appearance3.BackColor = System.Drawing.Color.MintCream;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblchartTitel3.Appearance = appearance3;
            this.lblchartTitel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblchartTitel3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblchartTitel3.Location = new System.Drawing.Point(41, 73);
            this.lblchartTitel3.Name = "lblchartTitel3";
            this.lblchartTitel3.Size = new System.Drawing.Size(74, 23);
            this.lblchartTitel3.TabIndex = 73;
            this.lblchartTitel3.Text = "Ｘ軸加速度";
            // 
            // lblchartcolor3
            // 
            appearance4.BackColor = System.Drawing.Color.Black;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.lblchartcolor3.Appearance = appearance4;
            this.lblchartcolor3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.lblchartcolor3.Location = new System.Drawing.Point(20, 73);
            this.lblchartcolor3.Name = "lblchartcolor3";
            this.lblchartcolor3.Size = new System.Drawing.Size(21, 23);
            this.lblchartcolor3.TabIndex = 72;
            // 
            // lblchartcolor2
            // 
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblchartcolor2.Appearance = appearance5;
            this.lblchartcolor2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.lblchartcolor2.Location = new System.Drawing.Point(20, 53);
            this.lblchartcolor2.Name = "lblchartcolor2";
            this.lblchartcolor2.Size = new System.Drawing.Size(21, 23);
            this.lblchartcolor2.TabIndex = 71;
            // 
            // lblchartTitel2
            // 
            appearance6.BackColor = System.Drawing.Color.MintCream;
            appearance6.BorderColor = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblchartTitel2.Appearance = appearance6;
            this.lblchartTitel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblchartTitel2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblchartTitel2.Location = new System.Drawing.Point(41, 53);
            this.lblchartTitel2.Name = "lblchartTitel2";
            this.lblchartTitel2.Size = new System.Drawing.Size(74, 23);
            this.lblchartTitel2.TabIndex = 70;
            this.lblchartTitel2.Text = "Ｘ軸加速度";
            // 
            // lblchartTitel1
            // 
            appearance7.BackColor = System.Drawing.Color.MintCream;
            appearance7.BorderColor = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblchartTitel1.Appearance = appearance7;
            this.lblchartTitel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblchartTitel1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblchartTitel1.Location = new System.Drawing.Point(41, 33);
            this.lblchartTitel1.Name = "lblchartTitel1";
            this.lblchartTitel1.Size = new System.Drawing.Size(74, 22);
            this.lblchartTitel1.TabIndex = 69;
            this.lblchartTitel1.Text = "Ｘ軸加速度";
            // 
            // lblchartcolor1
            // 
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lblchartcolor1.Appearance = appearance8;
            this.lblchartcolor1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Inset;
            this.lblchartcolor1.Location = new System.Drawing.Point(20, 33);
            this.lblchartcolor1.Name = "lblchartcolor1";
            this.lblchartcolor1.Size = new System.Drawing.Size(21, 23);
            this.lblchartcolor1.TabIndex = 68;
            // 
            // ChartConfigDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpConfig);
            this.Name = "ChartConfigDlg";
            this.Size = new System.Drawing.Size(137, 111);
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).EndInit();
            this.grpConfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal Infragistics.Win.Misc.UltraGroupBox grpConfig;
        internal Infragistics.Win.Misc.UltraLabel lblchartTitel3;
        internal Infragistics.Win.Misc.UltraLabel lblchartcolor3;
        internal Infragistics.Win.Misc.UltraLabel lblchartcolor2;
        internal Infragistics.Win.Misc.UltraLabel lblchartTitel2;
        internal Infragistics.Win.Misc.UltraLabel lblchartTitel1;
        internal Infragistics.Win.Misc.UltraLabel lblchartcolor1;


        #endregion
    }
}
