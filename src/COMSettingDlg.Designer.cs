using IMUsimulator.Properties;
namespace IMUsimulator
{
    partial class COMSettingDlg
    {
        private readonly System.Drawing.Font DefFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular);
        private readonly System.Drawing.Font EditFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);

        System.Drawing.Bitmap bmpAngleVel = new System.Drawing.Bitmap(Resources.角速度単位);
        System.Drawing.Bitmap bmpAccel = new System.Drawing.Bitmap(Resources.加速度単位);
        System.Drawing.Bitmap bmpAngle = new System.Drawing.Bitmap(Resources.姿勢角単位);
        System.Drawing.Bitmap bmpDirPos = new System.Drawing.Bitmap(Resources.方向位置単位);
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                DefFont.Dispose();
                EditFont.Dispose();
                bmpAngleVel.Dispose();
                bmpAccel.Dispose();
                bmpAngle.Dispose();
                bmpDirPos.Dispose();
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMSettingDlg));
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoBIN100 = new System.Windows.Forms.RadioButton();
            this.rdoRAW200 = new System.Windows.Forms.RadioButton();
            this.rdoBIN50 = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoCCW = new System.Windows.Forms.RadioButton();
            this.rdoCW = new System.Windows.Forms.RadioButton();
            this.grpDirVelocity = new System.Windows.Forms.GroupBox();
            this.rdomm_sec = new System.Windows.Forms.RadioButton();
            this.rdom_sec = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkUnitType = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblUnitDirVel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUnitDirPos = new System.Windows.Forms.TextBox();
            this.lblUnitDirPos = new System.Windows.Forms.Label();
            this.lblAngleUnit = new System.Windows.Forms.Label();
            this.lblUnitAccel = new System.Windows.Forms.Label();
            this.lblUnitAngVel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUnitDirVel = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUnitAngle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUnitAccel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnitAngleVel = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnRef = new System.Windows.Forms.Button();
            this.txtXFilePath = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpDirVelocity.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.AccessibleDescription = null;
            this.btnEnd.AccessibleName = null;
            resources.ApplyResources(this.btnEnd, "btnEnd");
            this.btnEnd.BackgroundImage = null;
            this.btnEnd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnEnd.Font = null;
            this.btnEnd.Name = "btnEnd";
            this.toolTip.SetToolTip(this.btnEnd, resources.GetString("btnEnd.ToolTip"));
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleDescription = null;
            this.btnSave.AccessibleName = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackgroundImage = null;
            this.btnSave.Font = null;
            this.btnSave.Name = "btnSave";
            this.toolTip.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbComPort
            // 
            this.cmbComPort.AccessibleDescription = null;
            this.cmbComPort.AccessibleName = null;
            resources.ApplyResources(this.cmbComPort, "cmbComPort");
            this.cmbComPort.BackgroundImage = null;
            this.cmbComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPort.Font = null;
            this.cmbComPort.FormattingEnabled = true;
            this.cmbComPort.Name = "cmbComPort";
            this.toolTip.SetToolTip(this.cmbComPort, resources.GetString("cmbComPort.ToolTip"));
            // 
            // Label12
            // 
            this.Label12.AccessibleDescription = null;
            this.Label12.AccessibleName = null;
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            this.toolTip.SetToolTip(this.Label12, resources.GetString("Label12.ToolTip"));
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.Label12);
            this.groupBox2.Controls.Add(this.cmbComPort);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.rdoBIN100);
            this.groupBox1.Controls.Add(this.rdoRAW200);
            this.groupBox1.Controls.Add(this.rdoBIN50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // rdoBIN100
            // 
            this.rdoBIN100.AccessibleDescription = null;
            this.rdoBIN100.AccessibleName = null;
            resources.ApplyResources(this.rdoBIN100, "rdoBIN100");
            this.rdoBIN100.BackgroundImage = null;
            this.rdoBIN100.Font = null;
            this.rdoBIN100.Name = "rdoBIN100";
            this.toolTip.SetToolTip(this.rdoBIN100, resources.GetString("rdoBIN100.ToolTip"));
            this.rdoBIN100.UseVisualStyleBackColor = true;
            this.rdoBIN100.CheckedChanged += new System.EventHandler(this.rdoFormat_CheckedChanged);
            // 
            // rdoRAW200
            // 
            this.rdoRAW200.AccessibleDescription = null;
            this.rdoRAW200.AccessibleName = null;
            resources.ApplyResources(this.rdoRAW200, "rdoRAW200");
            this.rdoRAW200.BackgroundImage = null;
            this.rdoRAW200.Checked = true;
            this.rdoRAW200.Font = null;
            this.rdoRAW200.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoRAW200.Name = "rdoRAW200";
            this.rdoRAW200.TabStop = true;
            this.rdoRAW200.Tag = "";
            this.toolTip.SetToolTip(this.rdoRAW200, resources.GetString("rdoRAW200.ToolTip"));
            this.rdoRAW200.UseVisualStyleBackColor = true;
            this.rdoRAW200.CheckedChanged += new System.EventHandler(this.rdoFormat_CheckedChanged);
            // 
            // rdoBIN50
            // 
            this.rdoBIN50.AccessibleDescription = null;
            this.rdoBIN50.AccessibleName = null;
            resources.ApplyResources(this.rdoBIN50, "rdoBIN50");
            this.rdoBIN50.BackgroundImage = null;
            this.rdoBIN50.Font = null;
            this.rdoBIN50.Name = "rdoBIN50";
            this.toolTip.SetToolTip(this.rdoBIN50, resources.GetString("rdoBIN50.ToolTip"));
            this.rdoBIN50.UseVisualStyleBackColor = true;
            this.rdoBIN50.CheckedChanged += new System.EventHandler(this.rdoFormat_CheckedChanged);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.BackColor = System.Drawing.SystemColors.Control;
            this.toolTip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolTip.InitialDelay = 1;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cmbLang);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // cmbLang
            // 
            this.cmbLang.AccessibleDescription = null;
            this.cmbLang.AccessibleName = null;
            resources.ApplyResources(this.cmbLang, "cmbLang");
            this.cmbLang.BackgroundImage = null;
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.Font = null;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.Name = "cmbLang";
            this.toolTip.SetToolTip(this.cmbLang, resources.GetString("cmbLang.ToolTip"));
            // 
            // groupBox4
            // 
            this.groupBox4.AccessibleDescription = null;
            this.groupBox4.AccessibleName = null;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.BackgroundImage = null;
            this.groupBox4.Controls.Add(this.rdoCCW);
            this.groupBox4.Controls.Add(this.rdoCW);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // rdoCCW
            // 
            this.rdoCCW.AccessibleDescription = null;
            this.rdoCCW.AccessibleName = null;
            resources.ApplyResources(this.rdoCCW, "rdoCCW");
            this.rdoCCW.BackgroundImage = null;
            this.rdoCCW.Font = null;
            this.rdoCCW.Name = "rdoCCW";
            this.toolTip.SetToolTip(this.rdoCCW, resources.GetString("rdoCCW.ToolTip"));
            this.rdoCCW.UseVisualStyleBackColor = true;
            // 
            // rdoCW
            // 
            this.rdoCW.AccessibleDescription = null;
            this.rdoCW.AccessibleName = null;
            resources.ApplyResources(this.rdoCW, "rdoCW");
            this.rdoCW.BackgroundImage = null;
            this.rdoCW.Checked = true;
            this.rdoCW.Font = null;
            this.rdoCW.Name = "rdoCW";
            this.rdoCW.TabStop = true;
            this.toolTip.SetToolTip(this.rdoCW, resources.GetString("rdoCW.ToolTip"));
            this.rdoCW.UseVisualStyleBackColor = true;
            // 
            // grpDirVelocity
            // 
            this.grpDirVelocity.AccessibleDescription = null;
            this.grpDirVelocity.AccessibleName = null;
            resources.ApplyResources(this.grpDirVelocity, "grpDirVelocity");
            this.grpDirVelocity.BackgroundImage = null;
            this.grpDirVelocity.Controls.Add(this.rdomm_sec);
            this.grpDirVelocity.Controls.Add(this.rdom_sec);
            this.grpDirVelocity.Font = null;
            this.grpDirVelocity.Name = "grpDirVelocity";
            this.grpDirVelocity.TabStop = false;
            this.toolTip.SetToolTip(this.grpDirVelocity, resources.GetString("grpDirVelocity.ToolTip"));
            // 
            // rdomm_sec
            // 
            this.rdomm_sec.AccessibleDescription = null;
            this.rdomm_sec.AccessibleName = null;
            resources.ApplyResources(this.rdomm_sec, "rdomm_sec");
            this.rdomm_sec.BackgroundImage = null;
            this.rdomm_sec.Font = null;
            this.rdomm_sec.Name = "rdomm_sec";
            this.toolTip.SetToolTip(this.rdomm_sec, resources.GetString("rdomm_sec.ToolTip"));
            this.rdomm_sec.UseVisualStyleBackColor = true;
            // 
            // rdom_sec
            // 
            this.rdom_sec.AccessibleDescription = null;
            this.rdom_sec.AccessibleName = null;
            resources.ApplyResources(this.rdom_sec, "rdom_sec");
            this.rdom_sec.BackgroundImage = null;
            this.rdom_sec.Checked = true;
            this.rdom_sec.Font = null;
            this.rdom_sec.Name = "rdom_sec";
            this.rdom_sec.TabStop = true;
            this.toolTip.SetToolTip(this.rdom_sec, resources.GetString("rdom_sec.ToolTip"));
            this.rdom_sec.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleDescription = null;
            this.groupBox5.AccessibleName = null;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.BackgroundImage = null;
            this.groupBox5.Controls.Add(this.chkUnitType);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // chkUnitType
            // 
            this.chkUnitType.AccessibleDescription = null;
            this.chkUnitType.AccessibleName = null;
            resources.ApplyResources(this.chkUnitType, "chkUnitType");
            this.chkUnitType.BackgroundImage = null;
            this.chkUnitType.Font = null;
            this.chkUnitType.Name = "chkUnitType";
            this.toolTip.SetToolTip(this.chkUnitType, resources.GetString("chkUnitType.ToolTip"));
            this.chkUnitType.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.AccessibleDescription = null;
            this.groupBox6.AccessibleName = null;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.BackgroundImage = null;
            this.groupBox6.Controls.Add(this.lblUnitDirVel);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.txtUnitDirPos);
            this.groupBox6.Controls.Add(this.lblUnitDirPos);
            this.groupBox6.Controls.Add(this.lblAngleUnit);
            this.groupBox6.Controls.Add(this.lblUnitAccel);
            this.groupBox6.Controls.Add(this.lblUnitAngVel);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.txtUnitDirVel);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.txtUnitAngle);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.txtUnitAccel);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.txtUnitAngleVel);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // lblUnitDirVel
            // 
            this.lblUnitDirVel.AccessibleDescription = null;
            this.lblUnitDirVel.AccessibleName = null;
            resources.ApplyResources(this.lblUnitDirVel, "lblUnitDirVel");
            this.lblUnitDirVel.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnitDirVel.Font = null;
            this.lblUnitDirVel.Name = "lblUnitDirVel";
            this.toolTip.SetToolTip(this.lblUnitDirVel, resources.GetString("lblUnitDirVel.ToolTip"));
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label4.Name = "label4";
            this.toolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // txtUnitDirPos
            // 
            this.txtUnitDirPos.AccessibleDescription = null;
            this.txtUnitDirPos.AccessibleName = null;
            resources.ApplyResources(this.txtUnitDirPos, "txtUnitDirPos");
            this.txtUnitDirPos.BackgroundImage = null;
            this.txtUnitDirPos.Font = null;
            this.txtUnitDirPos.Name = "txtUnitDirPos";
            this.toolTip.SetToolTip(this.txtUnitDirPos, resources.GetString("txtUnitDirPos.ToolTip"));
            this.txtUnitDirPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // lblUnitDirPos
            // 
            this.lblUnitDirPos.AccessibleDescription = null;
            this.lblUnitDirPos.AccessibleName = null;
            resources.ApplyResources(this.lblUnitDirPos, "lblUnitDirPos");
            this.lblUnitDirPos.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnitDirPos.Font = null;
            this.lblUnitDirPos.Name = "lblUnitDirPos";
            this.toolTip.SetToolTip(this.lblUnitDirPos, resources.GetString("lblUnitDirPos.ToolTip"));
            // 
            // lblAngleUnit
            // 
            this.lblAngleUnit.AccessibleDescription = null;
            this.lblAngleUnit.AccessibleName = null;
            resources.ApplyResources(this.lblAngleUnit, "lblAngleUnit");
            this.lblAngleUnit.BackColor = System.Drawing.SystemColors.Control;
            this.lblAngleUnit.Font = null;
            this.lblAngleUnit.Name = "lblAngleUnit";
            this.toolTip.SetToolTip(this.lblAngleUnit, resources.GetString("lblAngleUnit.ToolTip"));
            // 
            // lblUnitAccel
            // 
            this.lblUnitAccel.AccessibleDescription = null;
            this.lblUnitAccel.AccessibleName = null;
            resources.ApplyResources(this.lblUnitAccel, "lblUnitAccel");
            this.lblUnitAccel.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnitAccel.Font = null;
            this.lblUnitAccel.Name = "lblUnitAccel";
            this.toolTip.SetToolTip(this.lblUnitAccel, resources.GetString("lblUnitAccel.ToolTip"));
            // 
            // lblUnitAngVel
            // 
            this.lblUnitAngVel.AccessibleDescription = null;
            this.lblUnitAngVel.AccessibleName = null;
            resources.ApplyResources(this.lblUnitAngVel, "lblUnitAngVel");
            this.lblUnitAngVel.BackColor = System.Drawing.SystemColors.Control;
            this.lblUnitAngVel.Font = null;
            this.lblUnitAngVel.Name = "lblUnitAngVel";
            this.toolTip.SetToolTip(this.lblUnitAngVel, resources.GetString("lblUnitAngVel.ToolTip"));
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label6.Name = "label6";
            this.toolTip.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // txtUnitDirVel
            // 
            this.txtUnitDirVel.AccessibleDescription = null;
            this.txtUnitDirVel.AccessibleName = null;
            resources.ApplyResources(this.txtUnitDirVel, "txtUnitDirVel");
            this.txtUnitDirVel.BackgroundImage = null;
            this.txtUnitDirVel.Font = null;
            this.txtUnitDirVel.Name = "txtUnitDirVel";
            this.toolTip.SetToolTip(this.txtUnitDirVel, resources.GetString("txtUnitDirVel.ToolTip"));
            this.txtUnitDirVel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label5.Name = "label5";
            this.toolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // txtUnitAngle
            // 
            this.txtUnitAngle.AccessibleDescription = null;
            this.txtUnitAngle.AccessibleName = null;
            resources.ApplyResources(this.txtUnitAngle, "txtUnitAngle");
            this.txtUnitAngle.BackgroundImage = null;
            this.txtUnitAngle.Font = null;
            this.txtUnitAngle.Name = "txtUnitAngle";
            this.toolTip.SetToolTip(this.txtUnitAngle, resources.GetString("txtUnitAngle.ToolTip"));
            this.txtUnitAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label3.Name = "label3";
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // txtUnitAccel
            // 
            this.txtUnitAccel.AccessibleDescription = null;
            this.txtUnitAccel.AccessibleName = null;
            resources.ApplyResources(this.txtUnitAccel, "txtUnitAccel");
            this.txtUnitAccel.BackgroundImage = null;
            this.txtUnitAccel.Font = null;
            this.txtUnitAccel.Name = "txtUnitAccel";
            this.toolTip.SetToolTip(this.txtUnitAccel, resources.GetString("txtUnitAccel.ToolTip"));
            this.txtUnitAccel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.label2.Name = "label2";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // txtUnitAngleVel
            // 
            this.txtUnitAngleVel.AccessibleDescription = null;
            this.txtUnitAngleVel.AccessibleName = null;
            resources.ApplyResources(this.txtUnitAngleVel, "txtUnitAngleVel");
            this.txtUnitAngleVel.BackgroundImage = null;
            this.txtUnitAngleVel.Font = null;
            this.txtUnitAngleVel.Name = "txtUnitAngleVel";
            this.toolTip.SetToolTip(this.txtUnitAngleVel, resources.GetString("txtUnitAngleVel.ToolTip"));
            this.txtUnitAngleVel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnit_KeyDown);
            // 
            // groupBox7
            // 
            this.groupBox7.AccessibleDescription = null;
            this.groupBox7.AccessibleName = null;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.BackgroundImage = null;
            this.groupBox7.Controls.Add(this.btnRef);
            this.groupBox7.Controls.Add(this.txtXFilePath);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // btnRef
            // 
            this.btnRef.AccessibleDescription = null;
            this.btnRef.AccessibleName = null;
            resources.ApplyResources(this.btnRef, "btnRef");
            this.btnRef.BackgroundImage = null;
            this.btnRef.Name = "btnRef";
            this.toolTip.SetToolTip(this.btnRef, resources.GetString("btnRef.ToolTip"));
            this.btnRef.UseVisualStyleBackColor = true;
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // txtXFilePath
            // 
            this.txtXFilePath.AccessibleDescription = null;
            this.txtXFilePath.AccessibleName = null;
            resources.ApplyResources(this.txtXFilePath, "txtXFilePath");
            this.txtXFilePath.BackgroundImage = null;
            this.txtXFilePath.Font = null;
            this.txtXFilePath.Name = "txtXFilePath";
            this.toolTip.SetToolTip(this.txtXFilePath, resources.GetString("txtXFilePath.ToolTip"));
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // COMSettingDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.grpDirVelocity);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnSave);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMSettingDlg";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.COMSettingDlg_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpDirVelocity.ResumeLayout(false);
            this.grpDirVelocity.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.ComboBox cmbComPort;
        internal System.Windows.Forms.Label Label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoRAW200;
        private System.Windows.Forms.RadioButton rdoBIN50;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbLang;
        private System.Windows.Forms.RadioButton rdoBIN100;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdoCCW;
        private System.Windows.Forms.RadioButton rdoCW;
        private System.Windows.Forms.GroupBox grpDirVelocity;
        private System.Windows.Forms.RadioButton rdomm_sec;
        private System.Windows.Forms.RadioButton rdom_sec;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkUnitType;
        private System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUnitDirVel;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUnitDirPos;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtUnitAngle;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUnitAccel;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUnitAngleVel;
        private System.Windows.Forms.Label lblUnitAngVel;
        private System.Windows.Forms.Label lblUnitDirPos;
        private System.Windows.Forms.Label lblAngleUnit;
        private System.Windows.Forms.Label lblUnitAccel;
        private System.Windows.Forms.Label lblUnitDirVel;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnRef;
        private System.Windows.Forms.TextBox txtXFilePath;
    }
}
