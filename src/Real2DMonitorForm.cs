/*
 * Shows live inertial-sensor readings in one window as numeric text, level meters and six graphics
 * for acceleration, direction velocity, angular velocity and attitude. A start comes from Enter or
 * from the main form's run event through btnStart_Click. That method asks MonitorStart to open the
 * serial port and request data output, unless another monitor is already running, then sets the
 * shared IMUDef.Is2DMonitor flag and releases a ManualResetEvent. A background thread waits on
 * that event and, while it is set, runs MonitorDraw on the UI thread, reading the current sample
 * from IMUDef.IMUData. Stopping resets the event and clears the flag, and closing also aborts the
 * thread and unsubscribes from the main form.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.DirectX;
using System;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.IO.Ports;
using System.Windows.Forms;


namespace IMUsimulator
{
    public partial class Real2DMonitorForm : Form
    {
        /// <summary> 速度方位単位mpsからの変換 128個で1m/sとして換算。</summary>
        private const float DirectionVelocityXYUnit_m = 128;
        /// <summary> 立体角単位mpsからの変換      128個で1m/sとして換算。</summary>
        private const float DirectionVelocityZUnit_m = 128;
        /// <summary> 速度方位単位mmpsからの変換 128個で0.001m/sとして換算。</summary>
        private const float DirectionVelocityXYUnit_mm = (float)0.128;
        /// <summary> 立体角単位mmpsからの変換      128個で0.001m/sとして換算。</summary>
        private const float DirectionVelocityZUnit_mm = (float)0.128;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox grpPosture;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private Infragistics.Win.Misc.UltraGroupBox grpAzimuth;
        private System.Windows.Forms.Panel SimulatorForm_Fill_Panel;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox grpVelocityXY;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox grpVelocityZ;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public System.Windows.Forms.Label label3;
        /// <summary>
        /// The four imuDataControl instances each hold a group box caption, three axis names, three
        /// text boxes and three level meters, all filled in by SimulatorForm_Load and the draw
        /// methods.
        /// </summary>
        private imuDataControl imuDataPosture;
        private imuDataControl imuDataAngleVel;
        private imuDataControl imuDataVelocity;
        private imuDataControl imuDataAcceleration;
        /// <summary>
        /// Gate shared by the UI thread and the monitor thread: Set lets the draw loop run, Reset
        /// parks it at its next WaitOne. It starts unsignalled, so the thread draws nothing until
        /// btnStart_Click succeeds.
        /// </summary>
        private ManualResetEvent Monitor2Devent = new ManualResetEvent(false);

        /// <summary>加速度XY表示グラフィック</summary>
        private GrhAccelerationYX grhAccXY = new GrhAccelerationYX();
        /// <summary>加速度Z表示グラフィック</summary>
        private GrhAccelerationZ grhAccZ = new GrhAccelerationZ();
        /// <summary>進行方位XY速度表示グラフィック</summary>
        private GrhDirectionVelocityXY grhdirXY = new GrhDirectionVelocityXY();
        /// <summary>進行方位Z速度表示グラフィック</summary>
        private GrhDirectionVelocityZ grhdirZ = new GrhDirectionVelocityZ();
        /// <summary>ロール／ピッチ表示グラフィック</summary>
        private GrhRoolPitch grhroolpitch = new GrhRoolPitch();
        /// <summary>方位角表示グラフィック</summary>
        private GrhAzimuth2 grhazimuth2 = new GrhAzimuth2();

        /// <summary>角速度X軸レベル表示バー</summary>
        private LevelMeter Xanglevelbar = new LevelMeter(IMUDef.LevelAnglevelUnit, false);
        /// <summary>角速度Y軸レベル表示バー</summary>
        private LevelMeter Yanglevelbar = new LevelMeter(IMUDef.LevelAnglevelUnit, false);
        /// <summary>角速度Z軸レベル表示バー</summary>
        private LevelMeter Zanglevelbar = new LevelMeter(IMUDef.LevelAnglevelUnit, false);

        /// <summary>Monitor2Dスレッド</summary>
        private Thread Monitor2DThread;

        /// <summary>
        /// Owner form; its run and stop events drive this monitor, and it is disabled while a start
        /// is in progress.
        /// </summary>
        private MainForm main = null;
        
        //コンストラクタ
        public Real2DMonitorForm(MainForm _main)
        {
            // Stored before anything else because the event subscriptions below and the Enter
            // handler use it.
            main = _main;

            // 全コントロールの初期化
            InitializeComponent();

            // These subscriptions are removed in Monitor2DForm_FormClosing; while they remain, the
            // main form holds a reference to this form and its run and stop clicks keep reaching
            // these handlers.
            main.runbtnClick += new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick += new MainForm.StopButton_Click(_main_stopbtnClick);

            // イベント追加箇所

            grhAccXY.BackColor = System.Drawing.Color.Black;
            // The graphics are created by field initializers but can only be placed after
            // InitializeComponent, because the panels and group boxes that host them do not exist
            // until then.
            grhAccXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Controls.Add(this.grhAccXY);
            this.grhAccZ.BackColor = System.Drawing.Color.Black;
            grhAccZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Controls.Add(this.grhAccZ);
            grhdirXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Controls.Add(this.grhdirXY);
            grhdirZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Controls.Add(this.grhdirZ);
            grhroolpitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPosture.Controls.Add(this.grhroolpitch);
            // The posture and azimuth group boxes get a silver background behind their docked
            // graphics.
            this.grpPosture.Appearance.BackColor = System.Drawing.Color.Silver;
            grhazimuth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAzimuth.Controls.Add(this.grhazimuth2);
            this.grpAzimuth.Appearance.BackColor = System.Drawing.Color.Silver;
        }

        // ユーザリソース解放
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the nested layout, takes sizes, positions and texts from the form's resources,
        /// and hooks the Load, Enter and FormClosing handlers that run the monitor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Real2DMonitorForm));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();

            this.panel5 = new System.Windows.Forms.Panel();
            this.grpPosture = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.grpAzimuth = new Infragistics.Win.Misc.UltraGroupBox();

            this.SimulatorForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imuDataVelocity = new IMUsimulator.imuDataControl();
            this.imuDataPosture = new IMUsimulator.imuDataControl();
            this.grpVelocityXY = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpVelocityZ = new Infragistics.Win.Misc.UltraGroupBox();
            this.imuDataAngleVel = new IMUsimulator.imuDataControl();
            this.imuDataAcceleration = new IMUsimulator.imuDataControl();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grpPosture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAzimuth)).BeginInit();
            this.SimulatorForm_Fill_Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVelocityXY)).BeginInit();
            this.grpVelocityXY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVelocityZ)).BeginInit();
            this.grpVelocityZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";

            // 
            // grpPosture
            // 
            this.grpPosture.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpPosture.ContentAreaAppearance = appearance3;
            resources.ApplyResources(this.grpPosture, "grpPosture");
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance9.ForeColor = System.Drawing.Color.Navy;
            this.grpPosture.HeaderAppearance = appearance9;
            this.grpPosture.Name = "grpPosture";
            this.grpPosture.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // grpAzimuth
            // 
            this.grpAzimuth.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpAzimuth.ContentAreaAppearance = appearance10;
            resources.ApplyResources(this.grpAzimuth, "grpAzimuth");
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance11.ForeColor = System.Drawing.Color.Navy;
            this.grpAzimuth.HeaderAppearance = appearance11;
            this.grpAzimuth.Name = "grpAzimuth";
            this.grpAzimuth.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // SimulatorForm_Fill_Panel
            // 
            this.SimulatorForm_Fill_Panel.Controls.Add(this.panel1);
            this.SimulatorForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.SimulatorForm_Fill_Panel, "SimulatorForm_Fill_Panel");
            this.SimulatorForm_Fill_Panel.Name = "SimulatorForm_Fill_Panel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grpAzimuth);
            this.panel1.Controls.Add(this.imuDataVelocity);
            this.panel1.Controls.Add(this.imuDataPosture);
            this.panel1.Controls.Add(this.grpVelocityXY);
            this.panel1.Controls.Add(this.grpVelocityZ);
            this.panel1.Controls.Add(this.imuDataAngleVel);
            this.panel1.Controls.Add(this.imuDataAcceleration);
            this.panel1.Controls.Add(this.grpPosture);
            this.panel1.Controls.Add(this.ultraGroupBox6);
            this.panel1.Controls.Add(this.ultraGroupBox10);
            this.panel1.Controls.Add(this.ultraGroupBox11);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // imuDataVelocity
            // 
            resources.ApplyResources(this.imuDataVelocity, "imuDataVelocity");
            this.imuDataVelocity.Name = "imuDataVelocity";
            
            // 
            // imuDataPosture
            // 
            resources.ApplyResources(this.imuDataPosture, "imuDataPosture");
            this.imuDataPosture.Name = "imuDataPosture";
            // 
            // grpVelocityXY
            // 
            this.grpVelocityXY.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance12.BackColor = System.Drawing.Color.Black;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpVelocityXY.ContentAreaAppearance = appearance12;
            this.grpVelocityXY.Controls.Add(this.panel7);
            resources.ApplyResources(this.grpVelocityXY, "grpVelocityXY");
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance14.ForeColor = System.Drawing.Color.Navy;
            this.grpVelocityXY.HeaderAppearance = appearance14;
            this.grpVelocityXY.Name = "grpVelocityXY";
            this.grpVelocityXY.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // grpVelocityZ
            // 
            this.grpVelocityZ.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpVelocityZ.ContentAreaAppearance = appearance2;
            this.grpVelocityZ.Controls.Add(this.panel8);
            resources.ApplyResources(this.grpVelocityZ, "grpVelocityZ");
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance15.ForeColor = System.Drawing.Color.Navy;
            this.grpVelocityZ.HeaderAppearance = appearance15;
            this.grpVelocityZ.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft;
            this.grpVelocityZ.Name = "grpVelocityZ";
            this.grpVelocityZ.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // imuDataAngleVel
            // 
            resources.ApplyResources(this.imuDataAngleVel, "imuDataAngleVel");
            this.imuDataAngleVel.Name = "imuDataAngleVel";
            // 
            // imuDataAcceleration
            // 
            resources.ApplyResources(this.imuDataAcceleration, "imuDataAcceleration");
            this.imuDataAcceleration.Name = "imuDataAcceleration";
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance18.BackColor = System.Drawing.Color.Black;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraGroupBox6.ContentAreaAppearance = appearance18;
            this.ultraGroupBox6.Controls.Add(this.panel6);
            resources.ApplyResources(this.ultraGroupBox6, "ultraGroupBox6");
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance19.ForeColor = System.Drawing.Color.Navy;
            this.ultraGroupBox6.HeaderAppearance = appearance19;
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraGroupBox10.ContentAreaAppearance = appearance20;
            this.ultraGroupBox10.Controls.Add(this.panel5);
            resources.ApplyResources(this.ultraGroupBox10, "ultraGroupBox10");
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance6.ForeColor = System.Drawing.Color.Navy;
            this.ultraGroupBox10.HeaderAppearance = appearance6;
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox11
            // 
            this.ultraGroupBox11.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ultraGroupBox11.ContentAreaAppearance = appearance16;
            this.ultraGroupBox11.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox11.Controls.Add(this.label1);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox11.Controls.Add(this.label2);
            this.ultraGroupBox11.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox11.Controls.Add(this.label3);
            resources.ApplyResources(this.ultraGroupBox11, "ultraGroupBox11");
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance17.ForeColor = System.Drawing.Color.Navy;
            this.ultraGroupBox11.HeaderAppearance = appearance17;
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance27, "appearance34");
            this.ultraLabel1.Appearance = appearance27;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance38, "appearance39");
            this.ultraLabel2.Appearance = appearance38;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.Turquoise;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.Navy;
            resources.ApplyResources(appearance40, "appearance3");
            this.ultraLabel3.Appearance = appearance40;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ultraLabel4
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.Turquoise;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.Navy;
            resources.ApplyResources(appearance33, "appearance14");
            this.ultraLabel4.Appearance = appearance33;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ultraLabel5
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.Color.Turquoise;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.Navy;
            resources.ApplyResources(appearance35, "appearance15");
            this.ultraLabel5.Appearance = appearance35;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // Real2DMonitorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.SimulatorForm_Fill_Panel);
            this.DoubleBuffered = true;
            this.Name = "Real2DMonitorForm";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SimulatorForm_Load);
            this.Enter += new System.EventHandler(this.Real2DMonitorForm_Enter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor2DForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grpPosture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAzimuth)).EndInit();
            this.SimulatorForm_Fill_Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVelocityXY)).EndInit();
            this.grpVelocityXY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVelocityZ)).EndInit();
            this.grpVelocityZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary> デリゲートによる描画 </summary>
        private delegate void MonitorDrawThreadDelete();

        /// <summary>
        /// Sets captions, axis names and meter scales for the four data groups, chooses the
        /// direction-velocity mode from the protocol, and creates the monitor thread without
        /// starting it; btnStart_Click starts it on the first successful start.
        /// </summary>
        private void SimulatorForm_Load(object sender, EventArgs e)
        {
            //ダブルバッファリング有効
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // UserPaint with AllPaintingInWmPaint and double buffering lets the form paint
            // off-screen, which limits flicker from the frequent Refresh calls.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // 加速度表示グループボックスラベル初期化
            imuDataAcceleration.grpBox.Text = Properties.Resources.Mon2D_Acceleration;
            imuDataAcceleration.name1.Text = Properties.Resources.Mon2D_Xaxis;
            imuDataAcceleration.name2.Text = Properties.Resources.Mon2D_Yaxis;
            imuDataAcceleration.name3.Text = Properties.Resources.Mon2D_Zaxis;
            // Acceleration meters span -20 to 20, scaled by IMUDef.LevelAccelUnit.
            imuDataAcceleration.levelMeter1.LevelScaleMax = 20;
            imuDataAcceleration.levelMeter1.LevelScaleMin = -20;
            imuDataAcceleration.levelMeter1.Unit = IMUDef.LevelAccelUnit;
            imuDataAcceleration.levelMeter2.LevelScaleMax = 20;
            imuDataAcceleration.levelMeter2.LevelScaleMin = -20;
            imuDataAcceleration.levelMeter2.Unit = IMUDef.LevelAccelUnit;
            imuDataAcceleration.levelMeter3.LevelScaleMax = 20;
            imuDataAcceleration.levelMeter3.LevelScaleMin = -20;
            imuDataAcceleration.levelMeter3.Unit = IMUDef.LevelAccelUnit;

            // These locals carry one unit setup into the shared velocity meter block below; only
            // the metre-based setup is chosen here.
            int scalemin = 0, scalemax = 0;
            double unitvalue = 0;
            string titlemsg = "";

            // Writes the shared static unit values, so any other code reading
            // IMUDef.DirectionVelocityXYUnit or DirectionVelocityZUnit gets the metre-based 128
            // from here on.
            IMUDef.DirectionVelocityXYUnit = DirectionVelocityXYUnit_m;
            IMUDef.DirectionVelocityZUnit = DirectionVelocityZUnit_m;
            titlemsg = Properties.Resources.Mon2D_Velocity_m;
            scalemin = IMUDef.LevelScaleMin_m;
            scalemax = IMUDef.LevelScaleMax_m;
            unitvalue = IMUDef.LevelDirectionUnit_m;

            // 進行方位速度表示グループボックスラベル初期化
            imuDataVelocity.grpBox.Text = titlemsg;
            imuDataVelocity.name1.Text = Properties.Resources.Mon2D_Xaxis;
            imuDataVelocity.name2.Text = Properties.Resources.Mon2D_Yaxis;
            imuDataVelocity.name3.Text = Properties.Resources.Mon2D_Zaxis;
            imuDataVelocity.levelMeter1.LevelScaleMax = scalemax;
            imuDataVelocity.levelMeter1.LevelScaleMin = scalemin;
            imuDataVelocity.levelMeter1.Unit = unitvalue;
            imuDataVelocity.levelMeter2.LevelScaleMax = scalemax;
            imuDataVelocity.levelMeter2.LevelScaleMin = scalemin;
            imuDataVelocity.levelMeter2.Unit = unitvalue;
            imuDataVelocity.levelMeter3.LevelScaleMax = scalemax;
            imuDataVelocity.levelMeter3.LevelScaleMin = scalemin;
            imuDataVelocity.levelMeter3.Unit = unitvalue;

            // 角速度表示グループボックスラベル初期化
            imuDataAngleVel.grpBox.Text = Properties.Resources.Mon2D_AngularVelocity;
            imuDataAngleVel.name1.Text = Properties.Resources.Mon2D_Xaxis;
            imuDataAngleVel.name2.Text = Properties.Resources.Mon2D_Yaxis;
            imuDataAngleVel.name3.Text = Properties.Resources.Mon2D_Zaxis;
            // Angular velocity meters span -180 to 180, scaled by IMUDef.LevelAnglevelUnit;
            // posture meters below use the same span with IMUDef.LevelPostureUnit.
            imuDataAngleVel.levelMeter1.LevelScaleMax = 180;
            imuDataAngleVel.levelMeter1.LevelScaleMin = -180;
            imuDataAngleVel.levelMeter1.Unit = IMUDef.LevelAnglevelUnit;
            imuDataAngleVel.levelMeter2.LevelScaleMax = 180;
            imuDataAngleVel.levelMeter2.LevelScaleMin = -180;
            imuDataAngleVel.levelMeter2.Unit = IMUDef.LevelAnglevelUnit;
            imuDataAngleVel.levelMeter3.LevelScaleMax = 180;
            imuDataAngleVel.levelMeter3.LevelScaleMin = -180;
            imuDataAngleVel.levelMeter3.Unit = IMUDef.LevelAnglevelUnit;

            // 姿勢角表示グループボックスラベル初期化
            imuDataPosture.grpBox.Text = Properties.Resources.Mon2D_AttitudeAngle;
            // Posture rows show roll, pitch and azimuth instead of the X, Y and Z axes used by the
            // other groups.
            imuDataPosture.name1.Text = Properties.Resources.Mon2D_Rool;
            imuDataPosture.name2.Text = Properties.Resources.Mon2D_Pitch;
            imuDataPosture.name3.Text = Properties.Resources.Mon2D_Azimuthal;
            imuDataPosture.levelMeter1.LevelScaleMax = 180;
            imuDataPosture.levelMeter1.LevelScaleMin = -180;
            imuDataPosture.levelMeter1.Unit = IMUDef.LevelPostureUnit;
            imuDataPosture.levelMeter2.LevelScaleMax = 180;
            imuDataPosture.levelMeter2.LevelScaleMin = -180;
            imuDataPosture.levelMeter2.Unit = IMUDef.LevelPostureUnit;
            imuDataPosture.levelMeter3.LevelScaleMax = 180;
            imuDataPosture.levelMeter3.LevelScaleMin = -180;
            imuDataPosture.levelMeter3.Unit = IMUDef.LevelPostureUnit;

            // RAW200の場合、進行方位速度非表示
            if (IMUDef.ProtocolType == Protocol.RAW200)
            {
                // Under RAW200 the three velocity meters and both direction graphics are switched
                // off and greyed, since that protocol supplies no direction velocity.
                imuDataVelocity.levelMeter1.LevelEnabled = false;
                imuDataVelocity.levelMeter2.LevelEnabled = false;
                imuDataVelocity.levelMeter3.LevelEnabled = false;
                grhdirXY.BackColor = Color.Silver;
                grhdirXY.ControlEnabled = false;
                grhdirZ.BackColor = Color.Silver;
                grhdirZ.ControlEnabled = false;
            }
            else
            {
                // For every other protocol the same controls are switched back on with a black
                // background, so the state always matches the current protocol when the form
                // loads.
                imuDataVelocity.levelMeter1.LevelEnabled = true;
                imuDataVelocity.levelMeter2.LevelEnabled = true;
                imuDataVelocity.levelMeter3.LevelEnabled = true;
                grhdirXY.BackColor = Color.Black;
                grhdirXY.ControlEnabled = true;
                grhdirZ.BackColor = Color.Black;
                grhdirZ.ControlEnabled = true;
            }

            // 速度グラフィック表示初期化
            VelocityScrrenInit();

            // monitor 2D thread
            Monitor2DThread = new Thread(new ThreadStart(MonitorThread));
        }

        /// <summary>
        /// Runs before the form closes. A running monitor is stopped first so the output stop
        /// command can still be sent; then the draw thread is ended and the main form's events are
        /// unhooked.
        /// </summary>
        private void Monitor2DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // monitor 2D pause
            if (IMUDef.Is2DMonitor)
            {
                // Clears Is2DMonitor and may stop device output; skipped when this monitor was
                // already stopped.
                CloseSerialProc();
            }
            // A monitor stopped earlier leaves the thread parked on the event, so the thread is
            // aborted whether or not this monitor was running.
            Monitor2DThread.Abort();

            // Removing the handlers keeps later run and stop clicks on the main form from reaching
            // this closed form.
            main.runbtnClick -= new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick -= new MainForm.StopButton_Click(_main_stopbtnClick);
        }

        /// <summary>
        /// Each time the form gets focus, it tries to start monitoring; btnStart_Click does nothing
        /// if monitoring is already on.
        /// </summary>
        private void Real2DMonitorForm_Enter(object sender, EventArgs e)
        {
            // The wait cursor is shown and the main form disabled so the user cannot click run or
            // stop while serial commands are in flight.
            this.Cursor = Cursors.WaitCursor;
            main.Enabled = false;
            // Refresh repaints now so the wait cursor shows before the blocking start call.
            this.Refresh();

            btnStart_Click();

            // The main form is re-enabled whether the start succeeded or failed, because
            // btnStart_Click reports failure with a message box instead of throwing.
            main.Enabled = true;
            this.Cursor = Cursors.Default;

        }

        /// <summary>モニタスタートボタンクリックイベント</summary>
        private void btnStart_Click()
        {
            // Guard against a double start, for example Enter followed by a run click; only a
            // stopped monitor goes through MonitorStart.
            if (IMUDef.Is2DMonitor == false)
            {
                if (MonitorStart())
                {
                    // monitor 2D running
                    IMUDef.Is2DMonitor = true;

                    // A Thread can be started only once, so later starts after a stop skip this
                    // and only signal the event below.
                    if (Monitor2DThread.ThreadState == ThreadState.Unstarted)
                    {
                        // As a background thread it does not keep the process alive after the main
                        // window closes.
                        Monitor2DThread.IsBackground = true;
                        Monitor2DThread.Start();
                    }
                    // Releases the draw loop; it keeps drawing until CloseSerialProc resets the
                    // event.
                    Monitor2Devent.Set();

                }
                else
                {
                    // Start failed: the user is warned and the flag stays false, so the next Enter
                    // or run click retries.
                    MessageBox.Show(Properties.Resources.Chart_MonStopMSG06_M,
                                    Properties.Resources.Chart_MonStopMSG06_H,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    IMUDef.Is2DMonitor = false;
                }

            }
        }

        /// <summary>
        /// The main form's run button starts this monitor through the same path as focusing the
        /// form.
        /// </summary>
        private void _main_runbtnClick(object sender, EventArgs e)
        {
            btnStart_Click();
        }

        /// <summary>
        /// The main form's stop button pauses this monitor and may stop device output.
        /// </summary>
        private void _main_stopbtnClick(object sender, EventArgs e)
        {
            CloseSerialProc();
        }

        /// <summary>シリアルポートを閉じます／データ出力停止コマンドを送り、ポートを閉じます。</summary>
        private void CloseSerialProc()
        {
            // モニタ表示中
            if (IMUDef.Is2DMonitor){
                // monitor 2D pause
                Monitor2Devent.Reset();

                // 他のモニタがOpenしていなかったら、送信停止
                if ((IMUDef.IsGraph == false) && (IMUDef.Is3DMonitor == false) && (IMUDef.IsVelocity == false)) {
                    // 送信停止
                    if (MainForm.sc.DataOutputStop() == false)
                    {
                        MessageBox.Show(Properties.Resources.Mon2D_MonStopMSG01_M,
                                Properties.Resources.Mon2D_MonStopMSG01_H,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    }
                }

                IMUDef.Is2DMonitor = false;
            }
        }

        /// <summary>モニタースタート処理(シリアルポートチェック及びデータ出力コマンド送信)</summary>
        private bool MonitorStart()
        {
            // 他のモニタ表示中
            if ((IMUDef.IsGraph == true) || (IMUDef.Is3DMonitor == true) || (IMUDef.IsVelocity == true))
            {
                    // Another monitor already has the port open and output running, so nothing is
                    // sent and starting only attaches to the incoming data.
                    return true;
            }
            else
            {
                // シリアルポートオープンチェック
                if ((MainForm.sc.IsOpen() == false) &&
                    (MainForm.sc.SerialPortOpen() == false) )
                {
                    // The && short-circuits: SerialPortOpen is tried only when the port is not
                    // already open, and failure here is reported only if that attempt also fails.
                    return false;
                }

                // The software version query must succeed before output is requested; a failure
                // aborts the start with no data requested.
                if (!main.SetIMUSoftwareVerion())
                    return false;

                // データ出力開始要求
                if (MainForm.sc.DataOutputStart() == false)
                {
                    // Returning false here leaves the port open but without output started.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from MonitorThread, drawing one sample from
        /// IMUDef.IMUData; each helper ends with Refresh so the controls repaint right away instead
        /// of waiting for the message loop.
        /// </summary>
        private void MonitorDraw()
        {
            // 全角度表示更新
            MonitorDataDraw();
            // 全レベルメーター更新
            LevelMeterDraw();
            // 加速度表示更新
            AccelerationGrhDraw();
            // 進行方位／立体角更新表示更新
            DirectionVelocityGrhDraw();
            // ロール／ピッチ表示更新
            RoolGrhDraw();
            // 方位角表示更新
            AzimuthGrhDraw();
        }

        /// <summary> センサー類値表示更新 </summary>
        private void MonitorDataDraw()
        {
            // Readings use the "f3" format, three decimals, so an acceleration of 9.80665 shows as
            // "9.807"; under RAW200 the velocity boxes show this fixed "0" instead.
            string noDataText = "0";

            // 加速度表示
            imuDataAcceleration.txt1.Text = IMUDef.IMUData.acc.X.ToString("f3");
            imuDataAcceleration.txt2.Text = IMUDef.IMUData.acc.Y.ToString("f3");
            imuDataAcceleration.txt3.Text = IMUDef.IMUData.acc.Z.ToString("f3");

            // dirvel値はRaw200では、0が代入されて受けとるので、表示は抑止する。
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                // Direction velocity text shows dirvel X, Y and Z only when the protocol supplies
                // it.
                imuDataVelocity.txt1.Text = IMUDef.IMUData.dirvel.X.ToString("f3");
                imuDataVelocity.txt2.Text = IMUDef.IMUData.dirvel.Y.ToString("f3");
                imuDataVelocity.txt3.Text = IMUDef.IMUData.dirvel.Z.ToString("f3");
            }
            else
            {
                // RAW200 fills the velocity boxes with "0" rather than leaving the previous
                // sample's text.
                imuDataVelocity.txt1.Text = noDataText;
                imuDataVelocity.txt2.Text = noDataText;
                imuDataVelocity.txt3.Text = noDataText;
            }

            // 角速度表示
            imuDataAngleVel.txt1.Text = IMUDef.IMUData.angvel.X.ToString("f3");
            imuDataAngleVel.txt2.Text = IMUDef.IMUData.angvel.Y.ToString("f3");
            imuDataAngleVel.txt3.Text = IMUDef.IMUData.angvel.Z.ToString("f3");
            // 姿勢角表示
            imuDataPosture.txt1.Text = IMUDef.IMUData.attang.Rool.ToString("f3");
            imuDataPosture.txt2.Text = IMUDef.IMUData.attang.Pitch.ToString("f3");
            imuDataPosture.txt3.Text = IMUDef.IMUData.attang.Azimuth.ToString("f3");

            // Only the acceleration, angular velocity and posture text boxes are refreshed here;
            // the velocity boxes repaint through the normal invalidation after their Text changes.
            imuDataAcceleration.txt1.Refresh();
            imuDataAcceleration.txt2.Refresh();
            imuDataAcceleration.txt3.Refresh();
            imuDataAngleVel.txt1.Refresh();
            imuDataAngleVel.txt2.Refresh();
            imuDataAngleVel.txt3.Refresh();
            imuDataPosture.txt1.Refresh();
            imuDataPosture.txt2.Refresh();
            imuDataPosture.txt3.Refresh();
        }

        /// <summary>全レベルメーター更新</summary>
        private void LevelMeterDraw()
        {
            // Zero written to the velocity meters when RAW200 supplies no direction velocity.
            double dblNoData = 0;


            // Meter values are raw readings; each meter maps them onto the range and unit set in
            // SimulatorForm_Load.
            imuDataAcceleration.levelMeter1.Value = IMUDef.IMUData.acc.X;
            imuDataAcceleration.levelMeter2.Value = IMUDef.IMUData.acc.Y;
            imuDataAcceleration.levelMeter3.Value = IMUDef.IMUData.acc.Z;
            // dirvel値はRaw200では、0が代入されて受けとるので、表示は抑止する。
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                // Velocity meters follow dirvel only for protocols other than RAW200.
                imuDataVelocity.levelMeter1.Value = IMUDef.IMUData.dirvel.X;
                imuDataVelocity.levelMeter2.Value = IMUDef.IMUData.dirvel.Y;
                imuDataVelocity.levelMeter3.Value = IMUDef.IMUData.dirvel.Z;
            }
            else
            {
                // Under RAW200 the velocity meters are pinned at zero, matching the "0" text.
                imuDataVelocity.levelMeter1.Value = dblNoData;
                imuDataVelocity.levelMeter2.Value = dblNoData;
                imuDataVelocity.levelMeter3.Value = dblNoData;
            }
            
            imuDataAngleVel.levelMeter1.Value = IMUDef.IMUData.angvel.X;
            imuDataAngleVel.levelMeter2.Value = IMUDef.IMUData.angvel.Y;
            imuDataAngleVel.levelMeter3.Value = IMUDef.IMUData.angvel.Z;
            imuDataPosture.levelMeter1.Value = IMUDef.IMUData.attang.Rool;
            imuDataPosture.levelMeter2.Value = IMUDef.IMUData.attang.Pitch;
            imuDataPosture.levelMeter3.Value = IMUDef.IMUData.attang.Azimuth;

            // All twelve meters are repainted at once, each in its own synchronous paint.
            imuDataAcceleration.levelMeter1.Refresh();
            imuDataAcceleration.levelMeter2.Refresh();
            imuDataAcceleration.levelMeter3.Refresh();
            imuDataVelocity.levelMeter1.Refresh();
            imuDataVelocity.levelMeter2.Refresh();
            imuDataVelocity.levelMeter3.Refresh();
            imuDataAngleVel.levelMeter1.Refresh();
            imuDataAngleVel.levelMeter2.Refresh();
            imuDataAngleVel.levelMeter3.Refresh();
            imuDataPosture.levelMeter1.Refresh();
            imuDataPosture.levelMeter2.Refresh();
            imuDataPosture.levelMeter3.Refresh();
        }

        /// <summary>加速度平面図更新</summary>
        private void AccelerationGrhDraw()
        {
            // Axes cross over here: sensor X goes into YPoint and sensor Y into XPoint, so a pure
            // X acceleration of 1.5 gives YPoint 1.5 and XPoint 0.
            grhAccXY.YPoint = (float)IMUDef.IMUData.acc.X;
            grhAccXY.XPoint = (float)IMUDef.IMUData.acc.Y;
            grhAccXY.Refresh();
            // The Z graphic takes only the Z component, cast from double to float like the XY
            // values.
            grhAccZ.ZPoint = (float)IMUDef.IMUData.acc.Z;
            grhAccZ.Refresh();
        }

        /// <summary>進行方位／立体角表示更新</summary>
        private void DirectionVelocityGrhDraw()
        {
            // Zero used for both direction graphics under RAW200.
            float dirvelNoData = 0;


            // dirvel値はRaw200では、0が代入されて受けとるので、表示は抑止する。
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                // Same crossover as the acceleration graphic: dirvel X drives YPoint and dirvel Y
                // drives XPoint.
                grhdirXY.YPoint = (float)IMUDef.IMUData.dirvel.X;
                grhdirXY.XPoint = (float)IMUDef.IMUData.dirvel.Y;
                grhdirZ.ZPoint = (float)IMUDef.IMUData.dirvel.Z;
            }
            else
            {
                // RAW200 leaves the greyed graphics drawn at the origin.
                grhdirXY.YPoint = dirvelNoData;
                grhdirXY.XPoint = dirvelNoData;
                grhdirZ.ZPoint = dirvelNoData;
            }

            // Both graphics are repainted in every protocol, including the zeroed RAW200 case.
            grhdirXY.Refresh();
            grhdirZ.Refresh();
        }

        /// <summary>ロール／ピッチ表示更新</summary>
        private void RoolGrhDraw()
        {
            /* RollPitch表示用（左右のみ反転）　*/
            if (Properties.Settings.Default.Roll == IMUDef.CW)
            {
                // With the Roll setting equal to IMUDef.CW the roll sign is flipped, so a reading
                // of 10 is drawn as -10; pitch is never flipped.
                grhroolpitch.Rool = -IMUDef.IMUData.attang.Rool;
            }
            else
            {
                // Any other Roll setting passes the roll value through unchanged.
                grhroolpitch.Rool = IMUDef.IMUData.attang.Rool;
            }

            // Pitch is passed through unchanged whatever the Roll setting is.
            grhroolpitch.Pitch = IMUDef.IMUData.attang.Pitch;
            grhroolpitch.Refresh();
        }

        /// <summary>方位角表示更新</summary>
        private void AzimuthGrhDraw()
        {
            // Azimuth is always negated before drawing, so a reading of 30 gives an Angle of -30.
            grhazimuth2.Angle = -IMUDef.IMUData.attang.Azimuth;
            grhazimuth2.Refresh();
        }

        // デリゲートによる表示スレッド
        private void MonitorThread()
        {
            // The delegate is built once and reused for every Invoke in the loop.
            MonitorDrawThreadDelete drawDelegate = new MonitorDrawThreadDelete(MonitorDraw);
            // Any exception, including the one raised by Abort when the form closes or one from
            // Invoke after the form is gone, is caught silently and the thread ends.
            try
            {
                // The loop has no exit of its own; it only ends through an exception or when the
                // background thread dies with the process.
                while (true)
                {
                    // monitor 2D pause
                    Monitor2Devent.WaitOne();

                    // Monitor2D 表示更新
                    this.Invoke(drawDelegate);
                    // Invoke blocks until MonitorDraw finishes on the UI thread, so each cycle
                    // takes drawing time plus about a millisecond, and UI work can fit between
                    // samples.
                    Thread.Sleep(1);
                }
            }
            catch
            {
            }
        }

        /// <summary>速度画面初期化</summary>
        private void VelocityScrrenInit()
        {
            // Raw200以外でenableにする
            bool bEnable = false;

            // dirvel値はRaw200では、0が代入されて受けとるので、表示は抑止する。
            if (IMUDef.ProtocolType != Protocol.RAW200)
                bEnable = true;

            // 進行方位速度グラフ
            grpVelocityXY.Enabled = bEnable;
            // 立体角速度グラフ
            grpVelocityZ.Enabled = bEnable;

            // 進行方位速度レベルバー
            imuDataVelocity.levelMeter1.LevelEnabled = bEnable;
            // 進行方位速度数値表示
            imuDataVelocity.Enabled = bEnable;

            // Starts the three velocity meters at zero; SimulatorForm_Load has already set
            // LevelEnabled on all three meters for the same protocol check, while this method sets
            // only the first meter again along with the group boxes.
            imuDataVelocity.levelMeter1.Value = 0;
            imuDataVelocity.levelMeter2.Value = 0;
            imuDataVelocity.levelMeter3.Value = 0;
        }

    }
}
