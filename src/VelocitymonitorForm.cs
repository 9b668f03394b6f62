/*
 * Shows a live velocity monitor for three axes, plus needles for roll and pitch angles. The
 * constructor places per-axis title, meter and history controls in a three-by-three grid and
 * subscribes to the run, stop and data-received events of the owning MainForm. A background thread
 * waits on Velocityevent and, while it is signaled, repeatedly marshals VelocityDraw onto the UI
 * thread. Each received packet increments IntervalCount, and VelocityDraw turns those counts into
 * periodic samples in IMUDef.LogDirectionVelocity. It also updates the roll and pitch labels and
 * needles from IMUDef.IMUData. The IMUDef.IsVelocity flag and the event together gate drawing and
 * serial output, and CloseSerialProc is the one place that clears both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.UltraWinToolbars;

namespace IMUsimulator
{
    public class VelocitymonitorForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel VelocitymonitorForm1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelocitymonitorForm1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel VelocitymonitorForm1_Fill_Panel_Fill_Panel;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox grpPitch;
        private Infragistics.Win.Misc.UltraGroupBox grpRool;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager menuVelMonitor;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelocitymonitorForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelocitymonitorForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelocitymonitorForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _VelocitymonitorForm_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.TableLayoutPanel pnlvel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox picRoolActionBar;
        private System.Windows.Forms.PictureBox picPirchAction;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRool;
        private System.Windows.Forms.Label lblPitch;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.Label lblUnit1;

        /// <summary>
        /// Starts unsignaled, so the drawing thread blocks in WaitOne until btnStart_Click sets it;
        /// CloseSerialProc resets it to park the thread again.
        /// </summary>
        private ManualResetEvent Velocityevent = new ManualResetEvent(false);

        /// <summary>
        /// Title controls for column 0 of pnlvel, one per axis row.
        /// </summary>
        private VerticalUnitText vel_X_vertxt = new VerticalUnitText();
        private VerticalUnitText vel_Y_vertxt = new VerticalUnitText();
        private VerticalUnitText vel_Z_vertxt = new VerticalUnitText();

        /// <summary>
        /// Meter controls for column 1 of pnlvel; the scale combo switches their background image.
        /// </summary>
        private GrhVelocityMeterBar vel_X_Meter = new GrhVelocityMeterBar(Axis.X);
        private GrhVelocityMeterBar vel_Y_Meter = new GrhVelocityMeterBar(Axis.Y);
        private GrhVelocityMeterBar vel_Z_Meter = new GrhVelocityMeterBar(Axis.Z);

        /// <summary>
        /// History controls for column 2 of pnlvel, refreshed whenever a sample is appended or the
        /// log is cleared.
        /// </summary>
        private GrhVelocityHistory vel_X_History = new GrhVelocityHistory(Axis.X);
        private GrhVelocityHistory vel_Y_History = new GrhVelocityHistory(Axis.Y);
        private GrhVelocityHistory vel_Z_History = new GrhVelocityHistory(Axis.Z);

        /// <summary>
        /// Working copies of the resource images: RoolPitchControlInitialize makes their white
        /// pixels transparent, the paint handlers draw them, and Dispose releases them.
        /// </summary>
        private System.Drawing.Bitmap bmp_RoolActionBar = new System.Drawing.Bitmap(IMUsimulator.Properties.Resources.RoolActionBar);
        private System.Drawing.Bitmap bmp_RoolActionBar_Back = new System.Drawing.Bitmap(IMUsimulator.Properties.Resources.RoolActionBar_back);
        private System.Drawing.Bitmap bmp_PitchActionBar = new System.Drawing.Bitmap(IMUsimulator.Properties.Resources.PitchActionBar);
        private System.Drawing.Bitmap bmp_PitchActionBar_Back = new System.Drawing.Bitmap(IMUsimulator.Properties.Resources.PitchActionBar_back);

        /// <summary>
        /// Holds the IntervalCount value seen by the last VelocityMonitorDraw call; starting at -1
        /// makes the first call see a change even when no packet has arrived yet.
        /// </summary>
        private int bkTimerCount = -1;

        /// <summary>
        /// Created in the Load handler but started only by the first successful btnStart_Click; it
        /// then lives until the form closes.
        /// </summary>
        Thread VelocityThread;
        MainForm main;

        /// <summary>
        /// Number of received packets per history sample, chosen by protocol in the Load handler;
        /// it stays 0 for any other protocol.
        /// </summary>
        int _MaxTime;
        /// <summary>
        /// Counts packets since the last history sample; incremented by main_IMUDataReceviced and
        /// reset to 0 by VelocityMonitorDraw.
        /// </summary>
        int IntervalCount;

        public VelocitymonitorForm(MainForm _main)
        {
            main = _main;

            InitializeComponent(); //デザイナ初期化用

            main.runbtnClick += new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick += new MainForm.StopButton_Click(_main_stopbtnClick);
            main.IMUDataReceviced += new MainForm.IMUData_Receviced(main_IMUDataReceviced);

            //ラベル初期化
            TitleInitialize();

            //メータコントロールを初期化する
            MeterControlInitialize();

            //ヒストリコントロールを初期化する
            HistoryControlInitialize();

            //ローリング、ピッチングアクションバーを初期化する
            RoolPitchControlInitialize();

            // Reparenting the transparent labels onto the picture boxes makes their background
            // show the picture box image instead of the group box. It also makes their positions
            // relative to the picture box.
            lblUnit1.Parent = picRoolActionBar;
            lblUnit2.Parent = picPirchAction;
            lblRool.Parent = picRoolActionBar;
            lblPitch.Parent = picPirchAction;
        }

        /// <summary>
        /// Components are released first, then the base form, then the four bitmaps; the bitmaps
        /// are disposed only on an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing)
            {
                bmp_RoolActionBar.Dispose();
                bmp_RoolActionBar_Back.Dispose();
                bmp_PitchActionBar.Dispose();
                bmp_PitchActionBar_Back.Dispose();
            }
        }

        /// <summary>
        /// Builds the layout from the form's resources and wires the Paint handlers of both picture
        /// boxes, the toolbar ToolClick handler and the form's Load, Activated, Deactivate and
        /// FormClosing handlers. The Clear button and Scale combo on the second toolbar share keys
        /// with the tools added to menuVelMonitor.Tools, and those carry the captions, image and
        /// two-item value list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelocitymonitorForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Scale");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Scale");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.VelocitymonitorForm1_Fill_Panel = new System.Windows.Forms.Panel();
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpPitch = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblPitch = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picPirchAction = new System.Windows.Forms.PictureBox();
            this.grpRool = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblRool = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picRoolActionBar = new System.Windows.Forms.PictureBox();
            this.pnlvel = new System.Windows.Forms.TableLayoutPanel();
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.menuVelMonitor = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.VelocitymonitorForm1_Fill_Panel.SuspendLayout();
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPitch)).BeginInit();
            this.grpPitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPirchAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRool)).BeginInit();
            this.grpRool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRoolActionBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuVelMonitor)).BeginInit();
            this.SuspendLayout();
            // 
            // VelocitymonitorForm1_Fill_Panel
            // 
            resources.ApplyResources(this.VelocitymonitorForm1_Fill_Panel, "VelocitymonitorForm1_Fill_Panel");
            this.VelocitymonitorForm1_Fill_Panel.Controls.Add(this.VelocitymonitorForm1_Fill_Panel_Fill_Panel);
            this.VelocitymonitorForm1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.VelocitymonitorForm1_Fill_Panel.Name = "VelocitymonitorForm1_Fill_Panel";
            // 
            // VelocitymonitorForm1_Fill_Panel_Fill_Panel
            // 
            resources.ApplyResources(this.VelocitymonitorForm1_Fill_Panel_Fill_Panel, "VelocitymonitorForm1_Fill_Panel_Fill_Panel");
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel.Controls.Add(this.panel1);
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel.Name = "VelocitymonitorForm1_Fill_Panel_Fill_Panel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.pnlvel);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.grpPitch, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpRool, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // grpPitch
            // 
            this.grpPitch.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpPitch.ContentAreaAppearance = appearance1;
            this.grpPitch.Controls.Add(this.lblUnit2);
            this.grpPitch.Controls.Add(this.lblPitch);
            this.grpPitch.Controls.Add(this.label2);
            this.grpPitch.Controls.Add(this.picPirchAction);
            resources.ApplyResources(this.grpPitch, "grpPitch");
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.grpPitch.HeaderAppearance = appearance2;
            this.grpPitch.Name = "grpPitch";
            this.grpPitch.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lblUnit2
            // 
            this.lblUnit2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblUnit2, "lblUnit2");
            this.lblUnit2.Name = "lblUnit2";
            // 
            // lblPitch
            // 
            this.lblPitch.BackColor = System.Drawing.Color.Transparent;
            this.lblPitch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPitch, "lblPitch");
            this.lblPitch.Name = "lblPitch";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // picPirchAction
            // 
            this.picPirchAction.BackgroundImage = IMUsimulator.Properties.Resources.vel_RoolPitch_BackGround;
            this.picPirchAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picPirchAction, "picPirchAction");
            this.picPirchAction.Name = "picPirchAction";
            this.picPirchAction.TabStop = false;
            this.picPirchAction.Paint += new System.Windows.Forms.PaintEventHandler(this.picPirchAction_Paint);
            // 
            // grpRool
            // 
            this.grpRool.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grpRool.ContentAreaAppearance = appearance3;
            this.grpRool.Controls.Add(this.lblUnit1);
            this.grpRool.Controls.Add(this.lblRool);
            this.grpRool.Controls.Add(this.label1);
            this.grpRool.Controls.Add(this.picRoolActionBar);
            resources.ApplyResources(this.grpRool, "grpRool");
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            appearance4.ForeColor = System.Drawing.Color.Navy;
            this.grpRool.HeaderAppearance = appearance4;
            this.grpRool.Name = "grpRool";
            this.grpRool.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lblUnit1
            // 
            this.lblUnit1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblUnit1, "lblUnit1");
            this.lblUnit1.Name = "lblUnit1";
            // 
            // lblRool
            // 
            this.lblRool.BackColor = System.Drawing.Color.Transparent;
            this.lblRool.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblRool, "lblRool");
            this.lblRool.Name = "lblRool";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // picRoolActionBar
            // 
            this.picRoolActionBar.BackgroundImage = IMUsimulator.Properties.Resources.vel_RoolPitch_BackGround;
            this.picRoolActionBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picRoolActionBar, "picRoolActionBar");
            this.picRoolActionBar.Name = "picRoolActionBar";
            this.picRoolActionBar.TabStop = false;
            this.picRoolActionBar.Paint += new System.Windows.Forms.PaintEventHandler(this.picRoolActionBar_Paint);
            // 
            // pnlvel
            // 
            resources.ApplyResources(this.pnlvel, "pnlvel");
            this.pnlvel.Name = "pnlvel";
            // 
            // _VelocitymonitorForm1_Toolbars_Dock_Area_Bottom
            // 
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom, "_VelocitymonitorForm1_Toolbars_Dock_Area_Bottom");
            this._VelocitymonitorForm1_Toolbars_Dock_Area_Bottom.Name = "_VelocitymonitorForm1_Toolbars_Dock_Area_Bottom";
            // 
            // _VelocitymonitorForm_Toolbars_Dock_Area_Left
            // 
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._VelocitymonitorForm_Toolbars_Dock_Area_Left, "_VelocitymonitorForm_Toolbars_Dock_Area_Left");
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.Name = "_VelocitymonitorForm_Toolbars_Dock_Area_Left";
            this._VelocitymonitorForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.menuVelMonitor;
            // 
            // menuVelMonitor
            // 
            this.menuVelMonitor.DesignerFlags = 1;
            this.menuVelMonitor.DockWithinContainer = this;
            this.menuVelMonitor.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.menuVelMonitor.ShowFullMenusDelay = 500;
            this.menuVelMonitor.ShowQuickCustomizeButton = false;
            this.menuVelMonitor.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(95, 120);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(280, 40);
            ultraToolbar1.IsMainMenuBar = true;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            comboBoxTool1});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            this.menuVelMonitor.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            comboBoxTool2.SharedProps.Caption = resources.GetString("resource.Caption");
            comboBoxTool2.SharedProps.Width = 145;
            valueList1.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            valueListItem1.DataValue = "ValueListItem0";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "ValueListItem1";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            comboBoxTool2.ValueList = valueList1;
            appearance5.Image = resources.GetObject("appearance1.Image");
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool2.SharedProps.Caption = resources.GetString("resource.Caption1");
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.menuVelMonitor.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            comboBoxTool2,
            buttonTool2});
            this.menuVelMonitor.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.menuVelMonitor_ToolClick);
            // 
            // _VelocitymonitorForm_Toolbars_Dock_Area_Right
            // 
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._VelocitymonitorForm_Toolbars_Dock_Area_Right, "_VelocitymonitorForm_Toolbars_Dock_Area_Right");
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.Name = "_VelocitymonitorForm_Toolbars_Dock_Area_Right";
            this._VelocitymonitorForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.menuVelMonitor;
            // 
            // _VelocitymonitorForm_Toolbars_Dock_Area_Top
            // 
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._VelocitymonitorForm_Toolbars_Dock_Area_Top, "_VelocitymonitorForm_Toolbars_Dock_Area_Top");
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.Name = "_VelocitymonitorForm_Toolbars_Dock_Area_Top";
            this._VelocitymonitorForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.menuVelMonitor;
            // 
            // _VelocitymonitorForm_Toolbars_Dock_Area_Bottom
            // 
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom, "_VelocitymonitorForm_Toolbars_Dock_Area_Bottom");
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.Name = "_VelocitymonitorForm_Toolbars_Dock_Area_Bottom";
            this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.menuVelMonitor;
            // 
            // VelocitymonitorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VelocitymonitorForm1_Fill_Panel);
            this.Controls.Add(this._VelocitymonitorForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._VelocitymonitorForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._VelocitymonitorForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._VelocitymonitorForm_Toolbars_Dock_Area_Bottom);
            this.DoubleBuffered = true;
            this.Name = "VelocitymonitorForm";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.VelocitymonitorForm_Deactivate);
            this.Load += new System.EventHandler(this.VelocitymonitorForm_Load);
            this.Activated += new System.EventHandler(this.VelocitymonitorForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VelocitymonitorForm_FormClosing);
            this.VelocitymonitorForm1_Fill_Panel.ResumeLayout(false);
            this.VelocitymonitorForm1_Fill_Panel_Fill_Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPitch)).EndInit();
            this.grpPitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPirchAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRool)).EndInit();
            this.grpRool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRoolActionBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuVelMonitor)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both protocol checks fail for any other protocol, so _MaxTime keeps its default 0.
        /// </summary>
        private void VelocitymonitorForm_Load(object sender, EventArgs e)
        {
            if (IMUDef.ProtocolType == Protocol.BIN50)
            {
                _MaxTime = IMUDef.BIN50_MAX_TIME;
            }
            else if (IMUDef.ProtocolType == Protocol.BIN100)
            {
                _MaxTime = IMUDef.BIN100_MAX_TIME;
            }

            //スケール設定
            ComboBoxTool cmb = (ComboBoxTool)menuVelMonitor.Tools["Scale"];
            // The handler is attached before the saved index is assigned, so a value-changed event
            // raised by that assignment applies the stored meter scale.
            cmb.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(_cmb_ToolValueChanged);
            cmb.SelectedIndex = IMUsimulator.Properties.Settings.Default.Scale;

            // The thread is only constructed here. btnStart_Click starts it, because its loop
            // calls Invoke, which needs the form's window.
            VelocityThread = new Thread(new ThreadStart(MonitorThread));

            // Each opening of the form begins with an empty history log.
            ClearListDirectionVelocity();
        }

        /// <summary>
        /// Runs once per packet reported by MainForm; VelocityMonitorDraw compares and resets this
        /// count, so incrementing it is all that is needed here.
        /// </summary>
        private void main_IMUDataReceviced(object sender, EventArgs e)
        {
            IntervalCount = IntervalCount + 1;
        }

        /// <summary>
        /// ツールクリック(Clear)イベント。
        /// </summary>
        private void menuVelMonitor_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Only the Clear button is handled here; the Scale combo reports through
            // ToolValueChanged instead.
            switch (e.Tool.Key)
            {
                case "Clear":
                    btnClear_Click();
                    break;
            }
        }

        /// <summary>
        /// クローズ時イベント。
        /// </summary>
        private void VelocitymonitorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops output and parks the thread only if monitoring is active.
            if (IMUDef.IsVelocity)
            {
                CloseSerialProc();
            }
            // CloseSerialProc has reset the event, now or when the monitor was stopped. Abort then
            // ends the parked thread, whose catch absorbs the abort.
            VelocityThread.Abort();

            // Removing a newly built delegate works because delegate equality compares target and
            // method. Without this, MainForm would keep calling into the closed form.
            main.runbtnClick -= new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick -= new MainForm.StopButton_Click(_main_stopbtnClick);
            main.IMUDataReceviced -= new MainForm.IMUData_Receviced(main_IMUDataReceviced);
        }
        /// <summary>
        /// 開始イベント。
        /// </summary>
        private void _main_runbtnClick(object sender, EventArgs e)
        {
            // Forwards the run request from MainForm; btnStart_Click itself ignores it when
            // monitoring is already active.
            btnStart_Click();
        }
        /// <summary>
        /// 停止イベント。
        /// </summary>
        private void _main_stopbtnClick(object sender, EventArgs e)
        {
            // Forwards MainForm's stop request; CloseSerialProc does nothing unless monitoring is
            // active.
            CloseSerialProc();
        }

        /// <summary>
        /// スレッド処理
        /// </summary>
        delegate void VelocityDrawThreadDelete();

        /// <summary>
        /// スケール文字設定
        /// </summary>
        void _cmb_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            // Index 0 and index 1 select the two meter backgrounds. Any other index, for example
            // -1 with nothing selected, leaves the meters unchanged but is still saved.
            ComboBoxTool cmb = (ComboBoxTool)e.Tool;
            int selectIndex = cmb.SelectedIndex;

            switch (selectIndex)
            {
                case 0:
                    vel_X_Meter.SelectBackImageScale0To300();
                    vel_Y_Meter.SelectBackImageScale0To300();
                    vel_Z_Meter.SelectBackImageScale0To300();
                    break;
                case 1:
                    vel_X_Meter.SelectBackImageScale300To800();
                    vel_Y_Meter.SelectBackImageScale300To800();
                    vel_Z_Meter.SelectBackImageScale300To800();
                    break;
            }

            // The chosen index is persisted at once, so the Load handler restores it the next time
            // the form opens.
            IMUsimulator.Properties.Settings.Default.Scale = selectIndex;
            IMUsimulator.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// ラベル初期化メソッド
        /// -------------------------------------------------------------------
        /// </summary>
        private void TitleInitialize()
        {
            // Column 0 of each pnlvel row holds the axis title: X in row 0, Y in row 1, Z in row
            // 2.
            vel_X_vertxt.Title = IMUsimulator.Properties.Resources.VelMon_Xaxis;
            vel_Y_vertxt.Title = IMUsimulator.Properties.Resources.VelMon_Yaxis;
            vel_Z_vertxt.Title = IMUsimulator.Properties.Resources.VelMon_Zaxis;
            vel_X_vertxt.Margin = new System.Windows.Forms.Padding(0);
            vel_Y_vertxt.Margin = new System.Windows.Forms.Padding(0);
            vel_Z_vertxt.Margin = new System.Windows.Forms.Padding(0);
            vel_X_vertxt.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Y_vertxt.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Z_vertxt.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_X_vertxt.YPoint = 70;
            vel_Y_vertxt.YPoint = 70;
            vel_Z_vertxt.YPoint = 70;
            pnlvel.Controls.Add(vel_X_vertxt, 0, 0);
            pnlvel.Controls.Add(vel_Y_vertxt, 0, 1);
            pnlvel.Controls.Add(vel_Z_vertxt, 0, 2);
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// メーターコントロール初期化メソッド
        /// -------------------------------------------------------------------
        /// </summary>
        private void MeterControlInitialize()
        {
            vel_X_Meter.Margin = new System.Windows.Forms.Padding(0);
            vel_Y_Meter.Margin = new System.Windows.Forms.Padding(0);
            vel_Z_Meter.Margin = new System.Windows.Forms.Padding(0);
            vel_X_Meter.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Y_Meter.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Z_Meter.Dock = System.Windows.Forms.DockStyle.Fill;

            // Column 1 of each pnlvel row holds the meter for the same axis as the title.
            pnlvel.Controls.Add(vel_X_Meter, 1, 0);
            pnlvel.Controls.Add(vel_Y_Meter, 1, 1);
            pnlvel.Controls.Add(vel_Z_Meter, 1, 2);
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// ヒストリコントロール初期化メソッド
        /// -------------------------------------------------------------------
        /// </summary>
        private void HistoryControlInitialize()
        {
            vel_X_History.Margin = new System.Windows.Forms.Padding(0);
            vel_Y_History.Margin = new System.Windows.Forms.Padding(0);
            vel_Z_History.Margin = new System.Windows.Forms.Padding(0);
            vel_X_History.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Y_History.Dock = System.Windows.Forms.DockStyle.Fill;
            vel_Z_History.Dock = System.Windows.Forms.DockStyle.Fill;

            // Column 2 completes each row with that axis's history graph.
            pnlvel.Controls.Add(vel_X_History, 2, 0);
            pnlvel.Controls.Add(vel_Y_History, 2, 1);
            pnlvel.Controls.Add(vel_Z_History, 2, 2);
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// ローリング、ピッチングアクションバー初期化メソッド
        /// -------------------------------------------------------------------
        /// </summary>
        private void RoolPitchControlInitialize()
        {
            // White becomes transparent in all four images, so only their non-white pixels cover
            // the background image drawn under them.
            bmp_RoolActionBar.MakeTransparent(System.Drawing.Color.White);
            bmp_RoolActionBar_Back.MakeTransparent(System.Drawing.Color.White);
            bmp_PitchActionBar.MakeTransparent(System.Drawing.Color.White);
            bmp_PitchActionBar_Back.MakeTransparent(System.Drawing.Color.White);
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// スタートボタンクリック時イベント
        /// -------------------------------------------------------------------
        /// </summary>
        private void btnStart_Click()
        {
            // The wait cursor covers the serial handshake in MonitorStart, which can show a
            // message box on failure.
            this.Cursor = Cursors.WaitCursor;
            // A second run request while monitoring is already active falls through to restoring
            // the cursor.
            if (!IMUDef.IsVelocity)
            {
                // The flag is set before the thread starts or the event is signaled, so the paint
                // handlers already draw the rotating needles on the first redraw.
                if (MonitorStart() == true)
                {
                    //フラグを設定
                    IMUDef.IsVelocity = true;

                    // スレッド処理の開始
                    if (VelocityThread.ThreadState == ThreadState.Unstarted)
                    {
                        // A background thread does not keep the process alive if the form is never
                        // closed normally.
                        VelocityThread.IsBackground = true;
                        VelocityThread.Start();
                    }
                    // On later runs the thread is already parked in WaitOne, so signaling the
                    // event is enough to resume drawing.
                    Velocityevent.Set();
                }
                else
                {
                    //エラーメッセージを表示する
                    MessageBox.Show(IMUsimulator.Properties.Resources.Chart_MonStopMSG06_M, IMUsimulator.Properties.Resources.Chart_MonStopMSG06_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // After a failed start the flag stays false, so the next run request tries the
                    // whole start sequence again.
                    IMUDef.IsVelocity = false;
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void btnClear_Click()
        {
            // Clearing needs a Yes answer; any other result leaves the log untouched.
            if (DialogResult.Yes == MessageBox.Show(IMUsimulator.Properties.Resources.VELMON_MSG01_M, IMUsimulator.Properties.Resources.VELMON_MSG01_H, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The history controls are refreshed right after clearing so that they redraw with
                // the emptied log.
                ClearListDirectionVelocity();

                //クリアボタンを押した時の画面再描画
                vel_X_History.Refresh();
                vel_Y_History.Refresh();
                vel_Z_History.Refresh();
            }
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// モニタ開始処理
        /// -------------------------------------------------------------------
        /// </summary>
        private bool MonitorStart()
        {
            // グラフ画面と3Dモニター画面が起動していればそっちのシリアルポートを共有し
            // データの送信を開始しているので、モニター始動
            if (IMUDef.IsGraph || IMUDef.Is3DMonitor || IMUDef.Is2DMonitor)
            {
                // When the graph, 3D or 2D monitor is already active, that monitor is treated as
                // having started output, so no port or device step is repeated here.
                return true;
            }

            // 初めてシリアルポートをオープンした場合
            if (!MainForm.sc.IsOpen())
            {
                // The port is opened only if not already open. Any failing step returns false, and
                // btnStart_Click then shows the warning.
                if (!MainForm.sc.SerialPortOpen())
                {
                    return false;
                }
            }

            //IMU情報取得
            if (!main.SetIMUSoftwareVerion())
            {
                return false;
            }

            // データの送信を開始しモニター始動
            if (!MainForm.sc.DataOutputStart())
            {
                return false;
            }
            // True only after the port is open, the software version has been read and data output
            // has started.
            return true;
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// スレッド処理
        /// -------------------------------------------------------------------
        /// </summary>
        private void MonitorThread()
        {
            // 再描画用スレッドデリゲート
            VelocityDrawThreadDelete d = new VelocityDrawThreadDelete(VelocityDraw);

            // Any exception ends the loop silently, including the abort from the FormClosing
            // handler.
            try
            {
                while (true)
                {
                    // Blocks here for as long as CloseSerialProc has left the event reset.
                    Velocityevent.WaitOne();
                    // Invoke runs VelocityDraw on the UI thread and waits until it finishes, so
                    // draws never overlap and the loop is paced by drawing time.
                    Invoke(d);
                    // A 1 ms sleep between draws yields the CPU while the event stays signaled.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// スレッドから呼ぶメソッド
        /// -------------------------------------------------------------------
        /// </summary>
        private void VelocityDraw()
        {
            // ローリング・ピッチング角度描画
            VelocityMonitorDraw();
            // Runs after the history step and before the meters. Every Refresh here repaints
            // synchronously on the UI thread.
            Rool_PitchGrhDraw();

            // メータ用描画
            vel_X_Meter.Refresh();
            // The meters are refreshed on every pass, unlike the history controls, which redraw
            // only when a sample is added.
            vel_Y_Meter.Refresh();
            vel_Z_Meter.Refresh();
        }
        
        /// <summary>
        /// -------------------------------------------------------------------
        /// ローリング・ピッチング グラフィック描画
        /// -------------------------------------------------------------------
        /// </summary>
        private void Rool_PitchGrhDraw()
        {
            //ローリング角度を更新
            if (IMUsimulator.Properties.Settings.Default.Roll == IMUDef.CW)
            {
                // Only the displayed roll text is negated when the Roll setting equals IMUDef.CW;
                // picRoolActionBar_Paint always rotates by the unnegated value. "f3" keeps three
                // decimals, so 12.3456 shows as "12.346" and becomes "-12.346" when negated.
                lblRool.Text = (-IMUDef.IMUData.attang.Rool).ToString("f3");
            }
            else
            {
                lblRool.Text = IMUDef.IMUData.attang.Rool.ToString("f3");
            }

            //ピッチング角度を更新
            lblPitch.Text = IMUDef.IMUData.attang.Pitch.ToString("f3");

            // Refresh repaints at once instead of waiting for the message queue, so the labels and
            // both needles show the same sample.
            lblRool.Refresh();
            lblPitch.Refresh();
            picRoolActionBar.Refresh();
            picPirchAction.Refresh();
        }

        /// <summary>
        /// --------------------------------------------------------------------
        /// シリアルポートにデータ出力停止マクロを送信し続いて閉じる処理
        /// --------------------------------------------------------------------
        /// </summary>
        private void CloseSerialProc()
        {
            // Does nothing unless monitoring is active, so repeated stop requests are harmless.
            if (IMUDef.IsVelocity)
            {
                //データ出力停止処理
                if (!IMUDef.IsGraph && !IMUDef.Is3DMonitor && !IMUDef.Is2DMonitor)
                {
                    // Output is stopped only when no graph, 3D or 2D monitor is still using the
                    // stream. A failed stop shows a warning, but the flag is still cleared and the
                    // event reset.
                    if (!MainForm.sc.DataOutputStop())
                    {
                        //エラーメッセージを表示する
                        MessageBox.Show(IMUsimulator.Properties.Resources.Mon2D_MonStopMSG01_M, IMUsimulator.Properties.Resources.Mon2D_MonStopMSG01_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                //フラグを設定
                IMUDef.IsVelocity = false;

                //スレッドの再描画を止める
                Velocityevent.Reset();
            }
        }

        /// <summary>
        /// -------------------------------------------------------------------
        /// ビルドバージョンに応じて方向マトリクス・速度リストを初期化する
        /// -------------------------------------------------------------------
        /// </summary>
        private void ClearListDirectionVelocity()
        {
            // The log lives in IMUDef, not in this form, so it is not cleared on its own when the
            // form closes.
            if (IMUDef.LogDirectionVelocity.Count > 0)
            {
                IMUDef.LogDirectionVelocity.Clear();
            }
        }

        /// <summary>
        /// --------------------------------------------------------------------
        /// ローリングベルトペイント処理
        /// --------------------------------------------------------------------
        /// </summary>
        private void picRoolActionBar_Paint(object sender, PaintEventArgs e)
        {
            //表示ディレイ中
            if (IMUDef.IsVelocity)
            {
                // Each paint begins with the identity transform, so earlier draws on this Graphics
                // cannot shift or turn the needle.
                e.Graphics.ResetTransform();
                // Integer division puts the origin at the bitmap's center, for example (100, 50)
                // for a 201×101 bitmap. The center is measured from the bitmap, not the picture
                // box.
                e.Graphics.TranslateTransform(bmp_RoolActionBar.Width / 2, bmp_RoolActionBar.Height / 2);
                e.Graphics.RotateTransform((float)IMUDef.IMUData.attang.Rool);
                // The destination rectangle is centered on the new origin, so RotateTransform
                // turns the needle about its own center by the roll angle in degrees.
                e.Graphics.DrawImage(bmp_RoolActionBar, new System.Drawing.Rectangle(-bmp_RoolActionBar.Width / 2, -bmp_RoolActionBar.Height / 2, bmp_RoolActionBar.Width, bmp_RoolActionBar.Height));
            }

            // The back image is drawn last and unrotated on every paint, so it lies over the
            // needle and is the only image shown while monitoring is stopped.
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(bmp_RoolActionBar_Back.Width / 2, bmp_RoolActionBar_Back.Height / 2);
            e.Graphics.DrawImage(bmp_RoolActionBar_Back, new System.Drawing.Rectangle(-bmp_RoolActionBar_Back.Width / 2, -bmp_RoolActionBar_Back.Height / 2, bmp_RoolActionBar_Back.Width, bmp_RoolActionBar_Back.Height));
        }

        /// <summary>
        /// --------------------------------------------------------------------
        /// ピッチベルトペイント処理
        /// --------------------------------------------------------------------
        /// </summary>
        private void picPirchAction_Paint(object sender, PaintEventArgs e)
        {
            //表示ディレイ中
            if (IMUDef.IsVelocity)
            {
                // Same steps as the roll handler: reset, move to the bitmap center, rotate by
                // pitch in degrees, then draw centered.
                e.Graphics.ResetTransform();
                e.Graphics.TranslateTransform(bmp_PitchActionBar.Width / 2, bmp_PitchActionBar.Height / 2);
                e.Graphics.RotateTransform((float)IMUDef.IMUData.attang.Pitch);
                e.Graphics.DrawImage(bmp_PitchActionBar, new System.Drawing.Rectangle(-bmp_PitchActionBar.Width / 2, -bmp_PitchActionBar.Height / 2, bmp_PitchActionBar.Width, bmp_PitchActionBar.Height));
            }

            // The pitch back overlay is drawn on every paint, whether monitoring is active or not.
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(bmp_PitchActionBar_Back.Width / 2, bmp_PitchActionBar_Back.Height / 2);
            e.Graphics.DrawImage(bmp_PitchActionBar_Back, new System.Drawing.Rectangle(-bmp_PitchActionBar_Back.Width / 2, -bmp_PitchActionBar_Back.Height / 2, bmp_PitchActionBar_Back.Width, bmp_PitchActionBar_Back.Height));
        }

        /// <summary>
        /// --------------------------------------------------------------------
        /// ビットマップを描画する
        /// --------------------------------------------------------------------
        /// </summary>
        void VelocityMonitorDraw()
        {
            //描画
            if (bkTimerCount != IntervalCount)
            {
                // Work is done only when a packet has arrived since the last call; otherwise
                // nothing changes and the histories are not refreshed.
                bkTimerCount = IntervalCount;

                // Every _MaxTime received packets, one velocity sample is appended and the
                // counters restart. With BIN50 (_MaxTime 100) that is one sample per 100 packets,
                // and with BIN100 one per 200. For any other protocol _MaxTime stays 0, so every
                // new packet adds a sample.
                if (IntervalCount >= _MaxTime)
                {
                    // Setting bkTimerCount to -1 makes the next call see 0 as new, so counting
                    // restarts cleanly. When _MaxTime is 0, that call adds another sample without
                    // waiting for a packet.
                    IntervalCount = 0;
                    bkTimerCount = -1;
                    //ヒストリカウンタ用1秒間データ保持
                    if (IMUDef.LogDirectionVelocity.Count > 390)
                    {
                        //1秒ごとに方向マトリクスdata速度リストが増えるのでリストの件数をおさえる
                        IMUDef.LogDirectionVelocity.RemoveAt(0);
                    }
                    // The oldest entry is dropped only while the count is above 390, so the log
                    // levels off at 391 samples: 391 becomes 390 after the removal and 391 again
                    // after the add.
                    IMUDef.LogDirectionVelocity.Add(new DirectionVelocity(IMUDef.IMUData.dirvel.X,
                                                              IMUDef.IMUData.dirvel.Y,
                                                              IMUDef.IMUData.dirvel.Z));

                    //ヒストリ描画用イベント
                    vel_X_History.Refresh();
                    vel_Y_History.Refresh();
                    vel_Z_History.Refresh();
                }
            }
        }

        private void VelocitymonitorForm_Activated(object sender, EventArgs e)
        {
            // Activation writes true to the VelocityLSB setting; the Deactivate handler writes
            // false.
            mm_sUnitEnabled(true);
        }

        private void VelocitymonitorForm_Deactivate(object sender, EventArgs e)
        {
            mm_sUnitEnabled(false);
        }

        private void mm_sUnitEnabled(bool _enabled)
        {
            IMUsimulator.Properties.Settings.Default.VelocityLSB = _enabled;
            // Called after every activation and deactivation of the form, whether or not
            // monitoring is active.
            MainForm.sc.SetIMUConfiguration();
        }
    }
}
