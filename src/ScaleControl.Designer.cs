using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IMUsimulator {
    /// <summary>
    /// スケール設定User-Control
    /// </summary>
    public class ScaleControl : UserControl {
        
        private const int LOG_MIN_MAX = 86400;      // 1/10秒ｻﾝﾌﾟﾘﾝｸﾞで24時間
        /// <summary>
        /// 全てのデータで記録時間変更時に呼ばれるイベント
        /// </summary>
        /// <param name="sender">ScaleControlオブジェクト</param>
        /// <param name="e">真は記録時間無制限</param>
        public delegate void LogLongTime_changed(object sender, bool e);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleControl));
            this.grpConfig = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTimeLeft = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbXscale = new System.Windows.Forms.ComboBox();
            this.lblLogTime = new System.Windows.Forms.Label();
            this.lblScale = new System.Windows.Forms.Label();
            this.numLogTime = new System.Windows.Forms.NumericUpDown();
            this.lblScaleS = new System.Windows.Forms.Label();
            this.lblLogTimeS = new System.Windows.Forms.Label();
            this.chkLongLog = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).BeginInit();
            this.grpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogTime)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConfig
            // 
            this.grpConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.grpConfig.Appearance = appearance1;
            this.grpConfig.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Justified;
            this.grpConfig.Controls.Add(this.label3);
            this.grpConfig.Controls.Add(this.lblTimeLeft);
            this.grpConfig.Controls.Add(this.label1);
            this.grpConfig.Controls.Add(this.cmbXscale);
            this.grpConfig.Controls.Add(this.lblLogTime);
            this.grpConfig.Controls.Add(this.lblScale);
            this.grpConfig.Controls.Add(this.numLogTime);
            this.grpConfig.Controls.Add(this.lblScaleS);
            this.grpConfig.Controls.Add(this.lblLogTimeS);
            resources.ApplyResources(this.grpConfig, "grpConfig");
            appearance4.BackColor = System.Drawing.Color.PowderBlue;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance4.ForeColor = System.Drawing.Color.Navy;
            this.grpConfig.HeaderAppearance = appearance4;
            this.grpConfig.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblTimeLeft
            // 
            this.lblTimeLeft.BackColor = System.Drawing.Color.White;
            this.lblTimeLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeLeft, "lblTimeLeft");
            this.lblTimeLeft.Name = "lblTimeLeft";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            // 
            // cmbXscale
            // 
            resources.ApplyResources(this.cmbXscale, "cmbXscale");
            this.cmbXscale.FormattingEnabled = true;
            this.cmbXscale.Items.AddRange(new object[] {
            resources.GetString("cmbXscale.Items"),
            resources.GetString("cmbXscale.Items1"),
            resources.GetString("cmbXscale.Items2"),
            resources.GetString("cmbXscale.Items3"),
            resources.GetString("cmbXscale.Items4"),
            resources.GetString("cmbXscale.Items5"),
            resources.GetString("cmbXscale.Items6"),
            resources.GetString("cmbXscale.Items7"),
            resources.GetString("cmbXscale.Items8"),
            resources.GetString("cmbXscale.Items9")});
            this.cmbXscale.Name = "cmbXscale";
            this.cmbXscale.SelectedIndexChanged += new System.EventHandler(this.cmbXscale_SelectedIndexChanged);
            this.cmbXscale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbXscale_KeyPress);
            // 
            // lblLogTime
            // 
            resources.ApplyResources(this.lblLogTime, "lblLogTime");
            this.lblLogTime.ForeColor = System.Drawing.Color.Blue;
            this.lblLogTime.Name = "lblLogTime";
            // 
            // lblScale
            // 
            resources.ApplyResources(this.lblScale, "lblScale");
            this.lblScale.ForeColor = System.Drawing.Color.Blue;
            this.lblScale.Name = "lblScale";
            // 
            // numLogTime
            // 
            resources.ApplyResources(this.numLogTime, "numLogTime");
            this.numLogTime.Maximum = new decimal(new int[] {
            21600,
            0,
            0,
            0});
            this.numLogTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numLogTime.Name = "numLogTime";
            this.numLogTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numLogTime.ValueChanged += new System.EventHandler(this.numLogTime_ValueChanged);
            // 
            // lblScaleS
            // 
            resources.ApplyResources(this.lblScaleS, "lblScaleS");
            this.lblScaleS.Name = "lblScaleS";
            // 
            // lblLogTimeS
            // 
            resources.ApplyResources(this.lblLogTimeS, "lblLogTimeS");
            this.lblLogTimeS.Name = "lblLogTimeS";
            // 
            // chkLongLog
            // 
            resources.ApplyResources(this.chkLongLog, "chkLongLog");
            this.chkLongLog.ForeColor = System.Drawing.Color.Blue;
            this.chkLongLog.Name = "chkLongLog";
            this.chkLongLog.UseVisualStyleBackColor = true;
            this.chkLongLog.CheckedChanged += new System.EventHandler(this.chkLongLog_CheckedChanged);
            // 
            // ScaleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkLongLog);
            this.Controls.Add(this.grpConfig);
            this.Name = "ScaleControl";
            this.Load += new System.EventHandler(this.ScaleControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpConfig)).EndInit();
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLogTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.Misc.UltraGroupBox grpConfig;
        private System.Windows.Forms.Label lblLogTimeS;
        private System.Windows.Forms.Label lblLogTime;
        private System.Windows.Forms.Label lblScaleS;
        private System.Windows.Forms.Label lblScale;
        internal System.Windows.Forms.ComboBox cmbXscale;
        internal System.Windows.Forms.NumericUpDown numLogTime;
        private System.Windows.Forms.CheckBox chkLongLog;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblTimeLeft;

        /// <summary>
        /// イベント定義
        /// </summary>
        public event LogLongTime_changed LogLongTimechanged;
        /// <summary>
        /// ファイル記録時間変更時の処理
        /// </summary>
        /// <param name="e">真のとき記録無制限</param>
        protected virtual void OnLogLongTimechanged(bool e) {
            if(LogLongTimechanged != null)
                LogLongTimechanged(this, e);
        }

        private int LogTimeSkip;
        private int LogTimeLeft;

        /// <summary>
        /// スケール設定コンストラクタ
        /// </summary>
        public ScaleControl() {
            InitializeComponent();
        }

        private void ScaleControl_Load(object sender, EventArgs e) {
            this.numLogTime.Value = Properties.Settings.Default.LogTIMEMax;
            this.cmbXscale.SelectedIndex = Properties.Settings.Default.ScreenScale;
        }

        private void cmbXscale_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// スケール表示時間イベント記録処理
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">EventArgs</param>
        private void cmbXscale_SelectedIndexChanged(object sender, EventArgs e) {
            Properties.Settings.Default.ScreenScale = this.cmbXscale.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void chkLongLog_CheckedChanged(object sender, EventArgs e) {
            this.lblScale.Enabled = !this.chkLongLog.Checked;
            this.lblScaleS.Enabled = !this.chkLongLog.Checked;
            this.cmbXscale.Enabled = !this.chkLongLog.Checked;
            this.lblLogTime.Enabled = !this.chkLongLog.Checked;
            this.lblLogTimeS.Enabled = !this.chkLongLog.Checked;
            this.numLogTime.Enabled = !this.chkLongLog.Checked;

            this.OnLogLongTimechanged(this.chkLongLog.Checked);
        }

        private void numLogTime_ValueChanged(object sender, EventArgs e) {
            if (this.numLogTime.Value > LOG_MIN_MAX) {
                this.numLogTime.Value = LOG_MIN_MAX;
            }
            Properties.Settings.Default.LogTIMEMax = (int)this.numLogTime.Value;
            Properties.Settings.Default.Save();
        }

        public void StartLogLeft(int _Limit) {
            LogTimeSkip = _Limit / ((int)this.numLogTime.Value);
            LogTimeLeft = (int)this.numLogTime.Value;
            lblTimeLeft.Text = LogTimeLeft.ToString();
        }

        public void StepLogLeft() {
            if (IMUDef.LogComm.Count % LogTimeSkip == 0) {
                LogTimeLeft--;
                this.lblTimeLeft.Text = LogTimeLeft.ToString();
                this.lblTimeLeft.Refresh();
            }
        }

        public void EndLogLeft() {
            LogTimeLeft = 0;
            lblTimeLeft.Text = "0";
        }
    }
}
