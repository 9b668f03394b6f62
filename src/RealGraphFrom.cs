/*
 * Shows live IMU readings as up to three scrolling line charts (acceleration, angular velocity,
 * attitude angle), records a capped log of samples, and exports that log to a CSV file or a
 * SpreadsheetGear workbook. The constructor subscribes to MainForm's run, stop and data-received
 * events, and the closing handler removes those subscriptions. Run opens the device link through
 * ChartStart, sets IMUDef.IsGraph and starts a background thread; that thread waits on the
 * Chartevent gate and marshals ChartDraw onto the UI thread with Invoke, over and over, while the
 * gate is set. Logging appends to the shared IMUDef.Log* lists on every data-received event until
 * LogTimeLimit is hit, then sets IMUDef.Logsts to Stop, and the next draw pass finishes the log.
 * Stop resets the gate so the thread blocks; IMUDef's IsGraph, Logsts, ProtocolType and IMUData
 * are shared with other windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;
using IMUsimulator.Properties;
using IMUsimulator;

namespace IMUsimulator
{
    /// <summary>
    /// The charts, scale strips and legend panels are plain fields created at construction, and the
    /// menu handlers only move them in and out of the layout panels, so their data lists and
    /// settings survive view changes.
    /// </summary>
    public class RealGraphFrom : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RealGraphFrom_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RealGraphFrom_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RealGraphFrom_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RealGraphFrom_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        public UltraToolbarsManager menuChart;
        private ToolTip toolTip;
        private TableLayoutPanel panelChart;
        private Panel panelScale;
        private Panel panel2;
        public UltraToolbarsManager ultraToolbarsManager1;
        public UltraToolbarsManager ultraToolbarsManager2;
        /// <summary>
        /// Created in RealGraphFrom_Load, started only on the first successful Run, paused by
        /// resetting Chartevent, and aborted in RealGraphFrom_FormClosing.
        /// </summary>
        private Thread ChartThread;
        /// <summary>
        /// Looked up from menuChart by key in InitializeScreen; their Checked states decide which
        /// charts menuView_CheckedChanged lays out.
        /// </summary>
        private StateButtonTool ToolStsBtnAcc;
        private StateButtonTool ToolStsBtnvel;
        private StateButtonTool ToolStsBtnpos;
        private ButtonTool ToolbtnLogStart;
        private ButtonTool ToolbtnLogStop;
        /// <summary>
        /// Disabled while monitoring or logging runs and re-enabled by menuLogStop_Click, so export
        /// only reads log lists that are no longer growing.
        /// </summary>
        private ButtonTool ToolbtnSaveCSV;
        private ButtonTool ToolbtnEXCEL;

        private readonly Color ChartBackColor = Color.LightGray;
        private readonly Color ScaleBackColor = Color.LightGray;
        /// <summary>
        /// Gate for ChartDrawAll: starts unsignaled so the draw thread blocks, is Set by
        /// menuRun_Click and Reset by CloseSerialProc.
        /// </summary>
        private ManualResetEvent Chartevent = new ManualResetEvent(false);

        /// <summary>
        /// Each LineChart keeps its own sample list; ChartAllDraw trims it against the chart's
        /// XSacle.
        /// </summary>
        private LineChart lc_Acceleration = new LineChart();
        private Scale sc_Acceleration = new Scale();
        private LineChart lc_AngleVeloctiy = new LineChart();
        private Scale sc_AngleVeloctiy = new Scale();
        private LineChart lc_Angle = new LineChart();
        private Scale sc_Angle = new Scale();
        private VerticalUnitText acc_vertxt = new VerticalUnitText();
        private VerticalUnitText anv_vertxt = new VerticalUnitText();
        private VerticalUnitText ang_vertxt = new VerticalUnitText();

        /// <summary>
        /// Legend panels stacked vertically in panelScale by menuView_CheckedChanged, one per
        /// visible chart.
        /// </summary>
        private ChartConfigDlg ConfAcc = new ChartConfigDlg();
        private ChartConfigDlg ConfAng = new ChartConfigDlg();
        private ChartConfigDlg ConfPos = new ChartConfigDlg();
        /// <summary>
        /// Supplies the X-scale combo text, the log length in numLogTime and the LogLongTimechanged
        /// event, and shows log progress through StartLogLeft, StepLogLeft and EndLogLeft.
        /// </summary>
        private ScaleControl scalecon = new ScaleControl();

        private MainForm main;

        /// <summary>
        /// Number of samples one log may hold, computed in menuLogStart_Click and compared against
        /// IMUDef.LogComm.Count in LogDataSet.
        /// </summary>
        private int LogTimeLimit = 0; //ログ上限
        /// <summary>
        /// Pass counter for ChartAllDraw; a new chart point is added only when it is a multiple of
        /// MaxScaleSkip.
        /// </summary>
        private int SkipDrawCount = 0; //多重送信グラフ描画スキップ
        /// <summary>
        /// Last X pixel a tooltip was set for, so the same point does not re-set the tooltip.
        /// </summary>
        private int bk_point = 0; //MouseMove ToolTipのポイント

        //Excel書き込み用の作業データ
        private Acceleration acc;
        private AxisAngleVelocity aav;
        private Angle ang;
        private CommData stscnt;

        /// <summary>
        /// Delegate type used to Invoke ChartDraw from the background thread.
        /// </summary>
        private delegate void delChartDrawAllthread(); //マルチスレッド

        /// <summary>
        /// Set per protocol in menuRun_Click; a protocol outside the three cases keeps the previous
        /// value.
        /// </summary>
        private int MaxScaleSkip = 4; //モニタリングレートの上限（Bin50は1、Bin100は2、Raw200は4）
        /// <summary>
        /// Rows per worksheet in ExcelExport_Click. For example, 400000 BIN50 samples give 400000 /
        /// 180000 = 2 full sheets plus 40000 left over, so 3 sheets.
        /// </summary>
        private const int LOG_BIN50_1Hour_MAX = 180000; //1時間(180000) (50Hz)(Excelデータ保存用)
        private const int LOG_BIN100_1Hour_MAX = (LOG_BIN50_1Hour_MAX * 2); //1時間(360000) (100Hz)(Excelデータ保存用)
        private const int LOG_RAW200_1Hour_MAX = (LOG_BIN50_1Hour_MAX * 4); //1時間(720000) (200Hz)(Excelデータ保存用)
        /// <summary>
        /// Factor in the X-scale formula combo value × LogStepTime × 10: a combo value of 2 gives 2
        /// × 5 × 10 = 100 chart points.
        /// </summary>
        private const int LogStepTime = 5; //時間刻み
        private const int LogHourTime = 24; //24時間
        /// <summary>
        /// XSacle used for all three charts in long-time log mode, set by LogMonitorScale.
        /// </summary>
        private const int LongLogCount = 17280; //長時間ログの最大リストサイズ

        /// <summary>
        /// Flipped on each timer tick so the LogStart button alternates between highlighted and
        /// plain.
        /// </summary>
        private bool blink = true;

        /// <summary>
        /// The handlers attached here must be removed in RealGraphFrom_FormClosing; otherwise
        /// MainForm keeps raising events into a closed form.
        /// </summary>
        public RealGraphFrom(MainForm _main)
        {
            main = _main;

            InitializeComponent();

            //イベント
            main.runbtnClick += _main_runbtnClick;
            main.stopbtnClick += _main_stopbtnClick;
            main.IMUDataReceviced += _main_IMUDataReceviced;
            scalecon.cmbXscale.SelectedIndexChanged += cmbXscale_SelectedIndexChanged;
            lc_Acceleration.MouseMove += lc_Acceleration_MouseMove;
            lc_AngleVeloctiy.MouseMove += lc_AngleVeloctiy_MouseMove;
            lc_Angle.MouseMove += lc_Angle_MouseMove;
            scalecon.LogLongTimechanged += scalecon_LogLongTimechanged;
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, tooltip and toolbar managers
        /// created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Only menuChart is docked into this form and has ToolClick wired
        /// to menu_ToolClick; the tool key strings given here ("LogStart", "SaveCSV",
        /// "Acceleration" and so on) must match the switch in menu_ToolClick and the lookups in
        /// InitializeScreen. The timer ticks every 500 ms and only drives the blinking LogStart
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealGraphFrom));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ope");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ope");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar4 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ope");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar5 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Graph");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Ope");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Acceleration", Resources.Chart_Acceleration);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AngleVelocity", Resources.Chart_AngularVelocity);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("PosAngle", Resources.Chart_AttitudeAngle);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LogStop");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCSV");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXCEL");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintScreen");
            this.panel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelChart = new System.Windows.Forms.TableLayoutPanel();
            this.panelScale = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this._RealGraphFrom_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.menuChart = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._RealGraphFrom_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RealGraphFrom_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ultraToolbarsManager2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            // 
            // panelChart
            // 
            resources.ApplyResources(this.panelChart, "panelChart");
            this.panelChart.Name = "panelChart";
            // 
            // panelScale
            // 
            this.panelScale.BackColor = System.Drawing.Color.Black;
            this.panelScale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panelScale, "panelScale");
            this.panelScale.Name = "panelScale";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.panelChart);
            this.panel2.Name = "panel2";
            // 
            // _RealGraphFrom_Toolbars_Dock_Area_Left
            // 
            this._RealGraphFrom_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RealGraphFrom_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._RealGraphFrom_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._RealGraphFrom_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._RealGraphFrom_Toolbars_Dock_Area_Left, "_RealGraphFrom_Toolbars_Dock_Area_Left");
            this._RealGraphFrom_Toolbars_Dock_Area_Left.Name = "_RealGraphFrom_Toolbars_Dock_Area_Left";
            this._RealGraphFrom_Toolbars_Dock_Area_Left.ToolbarsManager = this.menuChart;
            // 
            // menuChart
            // 
            this.menuChart.DesignerFlags = 1;
            this.menuChart.DockWithinContainer = this;
            this.menuChart.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.menuChart.ShowFontNamesInFont = false;
            this.menuChart.ShowFullMenusDelay = 0;
            this.menuChart.ShowQuickCustomizeButton = false;
            this.menuChart.ShowToolTips = false;
            this.menuChart.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.FloatingSize = new System.Drawing.Size(372, 21);
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.IsMainMenuBar = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            this.menuChart.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            popupMenuTool3.SharedProps.Caption = resources.GetString("resource.Caption");
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            popupMenuTool4.SharedProps.Caption = resources.GetString("resource.Caption1");
            stateButtonTool1.InstanceProps.IsFirstInGroup = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3});
            popupMenuTool5.SharedProps.Caption = resources.GetString("resource.Caption2");
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8});
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool4.OptionSetKey = Resources.Chart_Acceleration;
            stateButtonTool4.SharedProps.Caption = resources.GetString("resource.Caption3");
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool5.OptionSetKey = Resources.Chart_AngularVelocity;
            stateButtonTool5.SharedProps.Caption = resources.GetString("resource.Caption4");
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool6.OptionSetKey = Resources.Chart_AttitudeAngle;
            stateButtonTool6.SharedProps.Caption = resources.GetString("resource.Caption5");
            buttonTool9.SharedProps.Caption = resources.GetString("resource.Caption6");
            buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool10.SharedProps.Caption = resources.GetString("resource.Caption7");
            buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool10.SharedProps.MergeOrder = 1;
            buttonTool11.SharedProps.Caption = resources.GetString("resource.Caption8");
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool11.SharedProps.MergeOrder = 1;
            popupMenuTool6.SharedProps.Caption = resources.GetString("resource.Caption9");
            appearance1.Image = Resources.saveHS;
            buttonTool12.SharedProps.AppearancesSmall.Appearance = appearance1;
            buttonTool12.SharedProps.Caption = resources.GetString("resource.Caption10");
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool12.SharedProps.MergeOrder = -1;
            buttonTool12.SharedProps.Visible = false;
            appearance2.Image = Resources.TableHS;
            buttonTool13.SharedProps.AppearancesSmall.Appearance = appearance2;
            buttonTool13.SharedProps.Caption = resources.GetString("resource.Caption11");
            buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool14.SharedProps.Caption = resources.GetString("resource.Caption12");
            buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool15.SharedProps.Caption = resources.GetString("resource.Caption13");
            this.menuChart.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            popupMenuTool6,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15});
            this.menuChart.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.menu_ToolClick);
            // 
            // _RealGraphFrom_Toolbars_Dock_Area_Right
            // 
            this._RealGraphFrom_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RealGraphFrom_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._RealGraphFrom_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._RealGraphFrom_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._RealGraphFrom_Toolbars_Dock_Area_Right, "_RealGraphFrom_Toolbars_Dock_Area_Right");
            this._RealGraphFrom_Toolbars_Dock_Area_Right.Name = "_RealGraphFrom_Toolbars_Dock_Area_Right";
            this._RealGraphFrom_Toolbars_Dock_Area_Right.ToolbarsManager = this.menuChart;
            // 
            // _RealGraphFrom_Toolbars_Dock_Area_Top
            // 
            this._RealGraphFrom_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RealGraphFrom_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._RealGraphFrom_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._RealGraphFrom_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._RealGraphFrom_Toolbars_Dock_Area_Top, "_RealGraphFrom_Toolbars_Dock_Area_Top");
            this._RealGraphFrom_Toolbars_Dock_Area_Top.Name = "_RealGraphFrom_Toolbars_Dock_Area_Top";
            this._RealGraphFrom_Toolbars_Dock_Area_Top.ToolbarsManager = this.menuChart;
            // 
            // _RealGraphFrom_Toolbars_Dock_Area_Bottom
            // 
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(158, 190, 245);
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._RealGraphFrom_Toolbars_Dock_Area_Bottom, "_RealGraphFrom_Toolbars_Dock_Area_Bottom");
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.Name = "_RealGraphFrom_Toolbars_Dock_Area_Bottom";
            this._RealGraphFrom_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.menuChart;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ShowFontNamesInFont = false;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager1.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager1.ShowToolTips = false;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.FloatingSize = new System.Drawing.Size(320, 24);
            ultraToolbar3.IsMainMenuBar = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            ultraToolbar4.DockedColumn = 0;
            ultraToolbar4.DockedRow = 1;
            buttonTool16.InstanceProps.IsFirstInGroup = true;
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool20.InstanceProps.IsFirstInGroup = true;
            ultraToolbar4.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            resources.ApplyResources(ultraToolbar4, "ultraToolbar4");
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3,
            ultraToolbar4});
            popupMenuTool10.SharedProps.Caption = resources.GetString("resource.Caption14");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22});
            popupMenuTool11.SharedProps.Caption = resources.GetString("resource.Caption15");
            stateButtonTool7.InstanceProps.IsFirstInGroup = true;
            stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool7,
            stateButtonTool8,
            stateButtonTool9});
            popupMenuTool12.SharedProps.Caption = resources.GetString("resource.Caption16");
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27});
            stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool10.OptionSetKey = Resources.Chart_Acceleration;
            stateButtonTool10.SharedProps.Caption = resources.GetString("resource.Caption17");
            stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool11.OptionSetKey = Resources.Chart_AngularVelocity;
            stateButtonTool11.SharedProps.Caption = resources.GetString("resource.Caption18");
            stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool12.OptionSetKey = Resources.Chart_AttitudeAngle;
            stateButtonTool12.SharedProps.Caption = resources.GetString("resource.Caption19");
            appearance3.Image = Resources.FormRunHS;
            buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance3;
            buttonTool28.SharedProps.Caption = resources.GetString("resource.Caption20");
            buttonTool28.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool28.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Remove;
            appearance4.Image = Resources.PauseHS;
            buttonTool29.SharedProps.AppearancesSmall.Appearance = appearance4;
            buttonTool29.SharedProps.Caption = resources.GetString("resource.Caption21");
            buttonTool29.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool29.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Remove;
            buttonTool30.SharedProps.Caption = resources.GetString("resource.Caption22");
            buttonTool30.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool31.SharedProps.Caption = resources.GetString("resource.Caption23");
            buttonTool31.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool31.SharedProps.MergeOrder = 1;
            buttonTool32.SharedProps.Caption = resources.GetString("resource.Caption24");
            buttonTool32.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool32.SharedProps.MergeOrder = 1;
            popupMenuTool13.SharedProps.Caption = resources.GetString("resource.Caption25");
            appearance5.Image = Resources.saveHS;
            buttonTool33.SharedProps.AppearancesSmall.Appearance = appearance5;
            buttonTool33.SharedProps.Caption = resources.GetString("resource.Caption26");
            buttonTool33.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool33.SharedProps.MergeOrder = -1;
            appearance6.Image = Resources.TableHS;
            buttonTool34.SharedProps.AppearancesSmall.Appearance = appearance6;
            buttonTool34.SharedProps.Caption = resources.GetString("resource.Caption27");
            buttonTool34.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool34.SharedProps.MergeOrder = -1;
            buttonTool35.SharedProps.Caption = resources.GetString("resource.Caption28");
            buttonTool35.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            popupMenuTool13,
            buttonTool33,
            buttonTool34,
            buttonTool35});
            // 
            // ultraToolbarsManager2
            // 
            this.ultraToolbarsManager2.DesignerFlags = 1;
            this.ultraToolbarsManager2.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager2.ShowFontNamesInFont = false;
            this.ultraToolbarsManager2.ShowFullMenusDelay = 0;
            this.ultraToolbarsManager2.ShowQuickCustomizeButton = false;
            this.ultraToolbarsManager2.ShowToolTips = false;
            this.ultraToolbarsManager2.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar5.DockedColumn = 0;
            ultraToolbar5.DockedRow = 0;
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            buttonTool38.InstanceProps.IsFirstInGroup = true;
            ultraToolbar5.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool36,
            buttonTool37,
            buttonTool38,
            popupMenuTool14});
            resources.ApplyResources(ultraToolbar5, "ultraToolbar5");
            this.ultraToolbarsManager2.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar5});
            popupMenuTool15.SharedProps.Caption = resources.GetString("resource.Caption29");
            popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool39,
            buttonTool40});
            popupMenuTool16.SharedProps.Caption = resources.GetString("resource.Caption30");
            stateButtonTool13.InstanceProps.IsFirstInGroup = true;
            stateButtonTool13.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool14.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool15.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool13,
            stateButtonTool14,
            stateButtonTool15});
            popupMenuTool17.SharedProps.Caption = resources.GetString("resource.Caption31");
            buttonTool41.InstanceProps.IsFirstInGroup = true;
            buttonTool43.InstanceProps.IsFirstInGroup = true;
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41,
            buttonTool42,
            buttonTool43});
            stateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool16.OptionSetKey = Resources.Chart_Acceleration;
            stateButtonTool16.SharedProps.Caption = resources.GetString("resource.Caption32");
            stateButtonTool17.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool17.OptionSetKey = Resources.Chart_AngularVelocity;
            stateButtonTool17.SharedProps.Caption = resources.GetString("resource.Caption33");
            stateButtonTool18.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool18.OptionSetKey = Resources.Chart_AttitudeAngle;
            stateButtonTool18.SharedProps.Caption = resources.GetString("resource.Caption34");
            buttonTool44.SharedProps.Caption = resources.GetString("resource.Caption35");
            buttonTool44.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool45.SharedProps.Caption = resources.GetString("resource.Caption36");
            buttonTool45.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool45.SharedProps.MergeOrder = 1;
            buttonTool46.SharedProps.Caption = resources.GetString("resource.Caption37");
            buttonTool46.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool46.SharedProps.MergeOrder = 1;
            popupMenuTool18.SharedProps.Caption = resources.GetString("resource.Caption38");
            appearance7.Image = Resources.saveHS;
            buttonTool47.SharedProps.AppearancesSmall.Appearance = appearance7;
            buttonTool47.SharedProps.Caption = resources.GetString("resource.Caption39");
            buttonTool47.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool47.SharedProps.MergeOrder = -1;
            appearance8.Image = Resources.TableHS;
            buttonTool48.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool48.SharedProps.Caption = resources.GetString("resource.Caption40");
            buttonTool48.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool48.SharedProps.MergeOrder = -1;
            buttonTool49.SharedProps.Caption = resources.GetString("resource.Caption41");
            buttonTool49.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            popupMenuTool18,
            buttonTool47,
            buttonTool48,
            buttonTool49});
            // 
            // RealGraphFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelScale);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._RealGraphFrom_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._RealGraphFrom_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._RealGraphFrom_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._RealGraphFrom_Toolbars_Dock_Area_Bottom);
            this.Name = "RealGraphFrom";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RealGraphFrom_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RealGraphFrom_FormClosing);
            this.Resize += new System.EventHandler(this.RealGraphFrom_Resize);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).EndInit();
            this.ResumeLayout(false);
        }

        //<summary>
        //初期設定
        //</summary>
        private void RealGraphFrom_Load(object sender, EventArgs e)
        {
            // InitializeScreen runs first because it sets panel sizes, chart scales and toolbar
            // references. RealTimeMonitorScale then docks the panels and parses the X-scale combo
            // text. The thread is only created here; menuRun_Click starts it.
            InitializeScreen();
            RealTimeMonitorScale();
            //マルチスレッド
            ChartThread = new Thread(ChartDrawAll);
        }
        //<summary>
        //画面サイズ変更
        //</summary>
        private void RealGraphFrom_Resize(object sender, EventArgs e)
        {
            // The nine custom-drawn controls are repainted so they redraw at the new size.
            acc_vertxt.Invalidate();
            anv_vertxt.Invalidate();
            ang_vertxt.Invalidate();
            sc_Acceleration.Invalidate();
            lc_Acceleration.Invalidate();
            sc_AngleVeloctiy.Invalidate();
            lc_AngleVeloctiy.Invalidate();
            sc_Angle.Invalidate();
            lc_Angle.Invalidate();
        }
        //<summary>
        //画面を閉じる
        //</summary>
        private void RealGraphFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing while monitoring asks first. Yes stops output, and No cancels the close.
            if (IMUDef.IsGraph)
            {
                // menuStop_Click runs CloseSerialProc, which resets the draw gate and stops device
                // output.
                if (DialogResult.Yes == MessageBox.Show(Resources.Chart_MonStopMSG01_M, Resources.Chart_MonStopMSG01_H, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    menuStop_Click();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The draw thread is aborted also when it was paused by an earlier Stop.
            ChartThread.Abort();
            // Detaching here stops MainForm from raising run, stop or data events into this form
            // once it has closed.
            main.runbtnClick -= _main_runbtnClick;
            main.stopbtnClick -= _main_stopbtnClick;
            main.IMUDataReceviced -= _main_IMUDataReceviced;
        }
        //<summary>
        //メニューバーの操作
        //</summary>
        private void menu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches on the tool Key set in InitializeComponent. The three chart toggles share
            // one handler, and keys not listed here, such as "ButtonTool1", do nothing.
            switch (e.Tool.Key)
            {
                case "Exit":
                    menuExit_Click();
                    break;
                case "Acceleration":
                    menuView_CheckedChanged(e);
                    break;
                case "AngleVelocity":
                    menuView_CheckedChanged(e);
                    break;
                case "PosAngle":
                    menuView_CheckedChanged(e);
                    break;
                case "LogStart":
                    menuLogStart_Click();
                    break;
                case "LogStop":
                    menuLogStop_Click();
                    break;
                case "SaveCSV":
                    SaveCSV_Click();
                    break;
                case "EXCEL":
                    ExcelExport_Click();
                    break;
                case "PrintScreen":
                    PrintScreen_Click();
                    break;
            }
        }

        ////<summary>
        ////リアル表示
        ////</summary>
        private void _main_runbtnClick(object sender, EventArgs e)
        {
            // MainForm's run button behaves like the menu Run entry.
            menuRun_Click();
        }
        ////<summary>
        ////停止
        ////</summary>
        private void _main_stopbtnClick(object sender, EventArgs e)
        {
            // MainForm's stop button goes through menuLogStop_Click, so it ends any running log
            // and also stops output.
            menuLogStop_Click();
        }

        //<summary>
        //メニュー関数
        //</summary>
        //表示メニュー（チェックボックス）
        private void menuView_CheckedChanged(ToolClickEventArgs e)
        {
            // The layout is rebuilt from scratch on every toggle: all three containers are
            // emptied, then legends and charts are added back for each checked button.
            StateButtonTool sent = (StateButtonTool)e.Tool;

            bool isAcc = false, isAnV = false, isAnG = false;
            int c = 0;
            int n = 0;
            panel1.Controls.Clear();
            panelChart.Controls.Clear();
            panelScale.Controls.Clear();
            panel1.RowCount = 0;
            panelChart.RowCount = 0;

            // At least one chart must stay selected: unchecking the last one checks the clicked
            // button again.
            if (!ToolStsBtnAcc.Checked && !ToolStsBtnvel.Checked && !ToolStsBtnpos.Checked)
            {
                sent.Checked = true;
                return;
            }
            if (ToolStsBtnAcc.Checked)
            {
                // Legends stack at y = (number already added × panel height) + 10. With
                // acceleration and attitude checked, ConfAcc sits at y = 10 and ConfPos at
                // ConfPos.Height + 10.
                ConfAcc.Location = new Point(2, 10);
                panelScale.Controls.Add(ConfAcc);
                isAcc = true;
                c++;
            }
            if (ToolStsBtnvel.Checked)
            {
                n = panelScale.Controls.Count;
                ConfAng.Location = new Point(2, (n * ConfAng.Height) + 10);
                panelScale.Controls.Add(ConfAng);
                isAnV = true;
                c++;
            }
            if (ToolStsBtnpos.Checked)
            {
                n = panelScale.Controls.Count;
                ConfPos.Location = new Point(2, (n * ConfPos.Height) + 10);
                panelScale.Controls.Add(ConfPos);
                isAnG = true;
                c++;
            }
            n = panelScale.Controls.Count;
            // The time-scale panel goes below the last legend, using ConfPos.Height as the row
            // pitch for every legend.
            scalecon.Location = new Point(2, (n * ConfPos.Height) + 10);
            panelScale.Controls.Add(scalecon);

            // RowCount gets the chart count, and c then becomes the last row index. Rows are
            // filled bottom-up: with all three shown, attitude goes in row 2, angular velocity in
            // row 1 and acceleration in row 0; with only acceleration and attitude, attitude goes
            // in row 1 and acceleration in row 0.
            panel1.RowCount = c--;
            if (isAnG)
            {
                panel1.Controls.Add(ang_vertxt, 0, c);
                panel1.Controls.Add(sc_Angle, 1, c);
                panelChart.Controls.Add(lc_Angle, 0, c--);
            }
            if (isAnV)
            {
                panel1.Controls.Add(anv_vertxt, 0, c);
                panel1.Controls.Add(sc_AngleVeloctiy, 1, c);
                panelChart.Controls.Add(lc_AngleVeloctiy, 0, c--);
            }
            if (isAcc)
            {
                panel1.Controls.Add(acc_vertxt, 0, c);
                panel1.Controls.Add(sc_Acceleration, 1, c);
                panelChart.Controls.Add(lc_Acceleration, 0, c);
            }
        }

        //cmbXscale
        private void cmbXscale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is parsed as a number of scale units, so "10" gives 10 × 5 × 10 = 500
            // chart points. float.Parse throws if the text is not numeric.
            XScaleChanged(float.Parse(scalecon.cmbXscale.Text) * LogStepTime * 10f);
        }

        private void lc_Acceleration_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void lc_Angle_MouseMove(object sender, MouseEventArgs e)
        {
        }
        private void lc_AngleVeloctiy_MouseMove(object sender, MouseEventArgs e)
        {
        }

        //<summary>
        //長時間ログのチェンジ
        //</summary>
        private void scalecon_LogLongTimechanged(object sender, bool e)
        {
            // True switches to the wide scrolling long-time layout and sets Logsts to LongTime;
            // false restores the docked real-time layout and sets it to Real.
            if (e)
            {
                LogMonitorScale();
            }
            else
            {
                RealTimeMonitorScale();
            }
        }

        /// <summary>
        /// Runs once per received sample. The Start bit is tested with a mask, so LogStatus values
        /// are combined as flags; the progress step is taken only when LogDataSet actually stored
        /// the sample.
        /// </summary>
        private void _main_IMUDataReceviced(object sender, EventArgs e)
        {
            if ((IMUDef.Logsts & LogStatus.Start) == LogStatus.Start)
            {
                if (LogDataSet())
                {
                    scalecon.StepLogLeft();
                }
            }
        }

        private void lc_MouseMoveTooltip(LineChart lc, int point_x)
        {
            float step = 0; //1点あたりの幅
            float posx = 0f; //X座標
            double judge_x = 0; //判定範囲
            step = lc.Width / lc.XSacle;
            judge_x = step / LogStepTime;
            
            if (!IMUDef.IsGraph)
            {
                for (int i = 0; i <= lc.XSacle; i++)
                {
                    if (posx >= point_x - judge_x && posx <= point_x + judge_x)
                    {
                        if (bk_point != point_x)
                        {
                            i = i * 20;
                            toolTip.SetToolTip(lc, i.ToString() + "ms");
                            toolTip.Active = true;
                            bk_point = point_x;
                        }
                        return;
                    }
                    posx = posx + step;
                }
            }
            else
            {
                toolTip.Active = false;
            }
        }

        /// <summary>
        /// Does nothing if monitoring already runs. Otherwise both the chart lists and the log
        /// lists are cleared, so any previous log is lost when monitoring restarts.
        /// </summary>
        private void menuRun_Click()
        {
            if (!IMUDef.IsGraph)
            {
                ClearIMURealDataList();
                ClearIMULogDataList();
                switch (IMUDef.ProtocolType)
                {
                    case Protocol.BIN50:
                        MaxScaleSkip = 1;
                        break;
                    case Protocol.BIN100:
                        MaxScaleSkip = 2;
                        break;
                    case Protocol.RAW200:
                        MaxScaleSkip = 4;
                        break;
                }

                // ChartStart returns false when the port cannot be opened, the version query fails
                // or output cannot be started, and the warning below is shown instead.
                if (ChartStart())
                {
                    IMUDef.IsGraph = true;
                    // The thread can be started only once, so later runs skip this and just signal
                    // Chartevent to resume drawing.
                    if (ChartThread.ThreadState == System.Threading.ThreadState.Unstarted)
                    {
                        ChartThread.IsBackground = true;
                        ChartThread.Start();
                    }
                    ToolbtnSaveCSV.SharedProps.Enabled = false;
                    ToolbtnEXCEL.SharedProps.Enabled = false;

                    //マルチスレッド
                    //少しSleep
                    System.Threading.Thread.Sleep(20);
                    // Releases the draw thread; from here ChartDraw runs repeatedly on the UI
                    // thread until CloseSerialProc resets the event.
                    Chartevent.Set(); //マルチスレッド 描画開始
                }
                else
                {
                    //IMU Not Found.
                    MessageBox.Show(Resources.Chart_MonStopMSG06_M, Resources.Chart_MonStopMSG06_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    IMUDef.IsGraph = false;
                }
            }
        }
        private void menuStop_Click()
        {
            CloseSerialProc();
        }
        private void menuExit_Click()
        {
            // Stops output before closing, so the close handler sees IsGraph false and does not
            // ask again.
            CloseSerialProc();
            Close();
        }
        //<summary>
        //記録データ開始終了メニュー
        //</summary>
        private void menuLogStart_Click()
        {
            // Run comes first so a log always has data flowing. If monitoring was already on,
            // menuRun_Click returns at once and the log lists keep their earlier entries.
            menuRun_Click();
            if (IMUDef.IsGraph)
            {
                //long set up
                LogTimeLimit = (int)(scalecon.numLogTime.Value * 1000 / IMUDef.GetScaleThreadTimer());
                IMUDef.Logsts = LogStatus.Start;
                scalecon.StartLogLeft(LogTimeLimit);
                ToolbtnSaveCSV.SharedProps.Enabled = false;
                ToolbtnEXCEL.SharedProps.Enabled = false;

                // Starts the blinking LogStart button; ChartDraw also treats an enabled timer as
                // "a log is in progress".
                timer.Enabled = true;
            }
        }
        /// <summary>
        /// Appends one snapshot of IMUDef.IMUData to each parallel log list, so index i in every
        /// list refers to the same sample. RAW200 does not fill the two direction lists, which stay
        /// empty. Only LogComm's count is checked against the limit.
        /// </summary>
        private bool LogDataSet()
        {
            if (IMUDef.LogComm.Count < LogTimeLimit)
            {
                IMUDef.LogComm.Add(new CommData(ShowSystemTime(IMUDef.IMUData.Comm.Time), IMUDef.IMUData.Comm.DataSize, IMUDef.IMUData.Comm.Counter, IMUDef.IMUData.Comm.Status));
                IMUDef.LogAcceleration.Add(new Acceleration(IMUDef.IMUData.acc.X, IMUDef.IMUData.acc.Y, IMUDef.IMUData.acc.Z));
                IMUDef.LogAxisAngleVel.Add(new AxisAngleVelocity(IMUDef.IMUData.angvel.X, IMUDef.IMUData.angvel.Y, IMUDef.IMUData.angvel.Z));
                IMUDef.LogAngle.Add(new Angle(IMUDef.IMUData.attang.Rool, IMUDef.IMUData.attang.Pitch, IMUDef.IMUData.attang.Azimuth));
                if (IMUDef.ProtocolType != Protocol.RAW200)
                {
                    IMUDef.LogDirectionVelocity.Add(new DirectionVelocity(IMUDef.IMUData.dirvel.X, IMUDef.IMUData.dirvel.Y, IMUDef.IMUData.dirvel.Z));
                    IMUDef.LogDirectionPosition.Add(new DirectionPosition(IMUDef.IMUData.dirpos.X, IMUDef.IMUData.dirpos.Y, IMUDef.IMUData.dirpos.Z));
                }
            }
            else
            {
                // Reaching the limit sets Stop and returns false; the next ChartDraw pass sees
                // Stop with the timer still enabled and finishes the log.
                IMUDef.Logsts = LogStatus.Stop;
                return false;
            }
            return true;
        }
        private void menuLogStop_Click()
        {
            // Setting Stop before disabling the timer means ChartDraw will not treat this manual
            // stop as a log that ran to its limit, so the "finished" message is not shown.
            IMUDef.Logsts = LogStatus.Stop;

            scalecon.numLogTime.Enabled = true;
            ToolbtnSaveCSV.SharedProps.Enabled = true;
            ToolbtnEXCEL.SharedProps.Enabled = true;

            timer.Enabled = false;
            DefaultBackColorLogStart();
            // Also ends monitoring, so a stopped log leaves the device output off.
            menuStop_Click();
        }

        //<summary>
        //長時間記録　CSV保存
        //</summary>
        private void SaveCSV_Click()
        {
            // Fifteen column titles; RAW200 files use only the first nine.
            string[] logheaderTitle = { Resources.Chart_HeaderTitle01, Resources.Chart_HeaderTitle02, Resources.Chart_HeaderTitle03, Resources.Chart_HeaderTitle04, Resources.Chart_HeaderTitle05, Resources.Chart_HeaderTitle06, Resources.Chart_HeaderTitle07, Resources.Chart_HeaderTitle08, Resources.Chart_HeaderTitle09, Resources.Chart_HeaderTitle10, Resources.Chart_HeaderTitle11, Resources.Chart_HeaderTitle12, Resources.Chart_HeaderTitle13, Resources.Chart_HeaderTitle14, Resources.Chart_HeaderTitle15 };
            // A fresh dialog is used here rather than the saveFileDialog field, so the field's
            // DefaultExt does not apply.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = Resources.Chart_FileFilter;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Every list the current protocol fills must be non-empty before anything is
                // written; RAW200 does not require the two direction lists.
                bool hasLogData = true;
                if (IMUDef.ProtocolType != Protocol.RAW200)
                {
                    if (IMUDef.LogAcceleration.Count == 0 || IMUDef.LogAxisAngleVel.Count == 0 || IMUDef.LogAngle.Count == 0 ||
                        IMUDef.LogDirectionVelocity.Count == 0 || IMUDef.LogDirectionPosition.Count == 0 || IMUDef.LogComm.Count == 0)
                    {
                        hasLogData = false;
                    }
                }
                else
                {
                    // Raw200 Has no "DirectionVelocity" And "DirectionPosition".
                    if (IMUDef.LogAcceleration.Count == 0 || IMUDef.LogAxisAngleVel.Count == 0 || IMUDef.LogAngle.Count == 0 || IMUDef.LogComm.Count == 0)
                    {
                        hasLogData = false;
                    }
                }
                if (!hasLogData)
                {
                    //There is no log data.
                    MessageBox.Show(Resources.Chart_MonStopMSG02_M, Resources.Chart_MonStopMSG02_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //save file name
                string saveFileName = sfd.FileName;
                // Code page 932 is the Japanese Shift_JIS family, so the localized header text is
                // written in that encoding.
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
                string textBuffer = "";      // CSVファイルの内容

                // ファイルのヘッダ
                string headertxt = Resources.Chart_FileHeader01 + "," +  Resources.Chart_FileHeader02 + "," +  Resources.Chart_FileHeader03 + ",";
                int ct = logheaderTitle.Length;
                if (IMUDef.ProtocolType == Protocol.RAW200)
                {
                    ct = 9;
                }
                for (int i = 0; i < ct; i++)
                {
                    headertxt += logheaderTitle[i] + ",";
                }
                headertxt = headertxt.TrimEnd(',') + Environment.NewLine;
                // WriteAllText creates or overwrites the file with the header only; every data row
                // is then appended.
                File.WriteAllText(saveFileName, headertxt, enc);

                // データ行
                CommData tcomm;
                Acceleration tacc;
                AxisAngleVelocity tanv;
                Angle tang;
                DirectionVelocity tdv;
                DirectionPosition tdp;
                //ログデータの件数分、ファイルの行を追加する
                for (int i = 0; i < IMUDef.LogComm.Count; i++)
                {
                    // All lists are indexed by the LogComm position, which relies on LogDataSet
                    // having grown them in lockstep.
                    tcomm = IMUDef.LogComm[i];
                    tacc = IMUDef.LogAcceleration[i];
                    tanv = IMUDef.LogAxisAngleVel[i];
                    tang = IMUDef.LogAngle[i];
                    if (IMUDef.ProtocolType != Protocol.RAW200)
                    {
                        tdv = IMUDef.LogDirectionVelocity[i];
                        tdp = IMUDef.LogDirectionPosition[i];
                        // The row is the 1-based index, counter, status, then three axes each for
                        // acceleration, angular velocity, attitude, direction velocity and
                        // direction position. The CSV has no timestamp column.
                        textBuffer = ((i + 1).ToString()) + "," +
                            tcomm.Counter.ToString() + "," + tcomm.Status.ToString() + "," +
                            tacc.XAxis.ToString() + "," + tacc.YAxis.ToString() + "," + tacc.ZAxis.ToString() + "," +
                            tanv.XAxis.ToString() + "," + tanv.YAxis.ToString() + "," + tanv.ZAxis.ToString() + "," +
                            tang.Roll.ToString() + "," + tang.Pitch.ToString() + "," + tang.Azimuth.ToString() + "," +
                            tdv.XAxis.ToString() + "," + tdv.YAxis.ToString() + "," + tdv.ZAxis.ToString() + "," +
                            tdp.XAxis.ToString() + "," + tdp.YAxis.ToString() + "," + tdp.ZAxis.ToString() + "," + Environment.NewLine;
                    }
                    else
                    {
                        // Raw200 Has no "DirectionVelocity" And "DirectionPosition".
                        textBuffer = ((i + 1).ToString()) + "," +
                                 tcomm.Counter.ToString() + "," + tcomm.Status.ToString() + "," +
                                 tacc.XAxis.ToString() + "," + tacc.YAxis.ToString() + "," + tacc.ZAxis.ToString() + "," +
                                 tanv.XAxis.ToString() + "," + tanv.YAxis.ToString() + "," + tanv.ZAxis.ToString() + "," +
                                 tang.Roll.ToString() + "," + tang.Pitch.ToString() + "," + tang.Azimuth.ToString() + Environment.NewLine;
                    }
                    // Each row reopens and appends to the file; DoEvents keeps the window
                    // repainting during long logs.
                    File.AppendAllText(saveFileName, textBuffer, enc);
                    Application.DoEvents();
                }

                // Stops output if monitoring is still on, then reports success.
                menuStop_Click();
                //Long time log file have been saved.
                MessageBox.Show(Resources.Chart_MonStopMSG03_M, Resources.Chart_MonStopMSG03_H, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the log to a workbook, splitting it into sheets of at most one hour's worth of
        /// rows per protocol, and shows it in a WorkbookDesigner. A progress window allows
        /// cancelling between rows.
        /// </summary>
        private void ExcelExport_Click()
        {
            WorkbookView wbview = new WorkbookView();
            ProgressMsgForm pf = new ProgressMsgForm();
            bool hasLogData = true;
            bool bStop = false;

            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                if (IMUDef.LogAcceleration.Count == 0 || IMUDef.LogAxisAngleVel.Count == 0 || IMUDef.LogAngle.Count == 0 ||
                    IMUDef.LogDirectionVelocity.Count == 0 || IMUDef.LogDirectionPosition.Count == 0 || IMUDef.LogComm.Count == 0)
                {
                    hasLogData = false;
                }
            }
            else
            {
                // Raw200 Has no "DirectionVelocity" And "DirectionPosition".
                if (IMUDef.LogAcceleration.Count == 0 || IMUDef.LogAxisAngleVel.Count == 0 || IMUDef.LogAngle.Count == 0 || IMUDef.LogComm.Count == 0)
                {
                    hasLogData = false;
                }
            }
            if (!hasLogData)
            {
                //There is no log data.
                MessageBox.Show(Resources.Chart_MonStopMSG02_M, Resources.Chart_MonStopMSG02_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                //SpreadSheetGearの変数宣言
                IWorksheet sheet;
                sheet = wbview.ActiveWorksheet;
                WorkbookDesigner wd = new WorkbookDesigner(wbview.ActiveWorkbookSet);
                // The workbook set is locked while cells are written and released in finally, even
                // after an error or cancel.
                wbview.GetLock();
                IWorkbook workbook = wbview.ActiveWorkbook;
                IWorksheets sheets = workbook.Worksheets;

                //進捗バー
                ProgressBarMsgBoxInit(pf);
                pf.ProgressMaximum = IMUDef.LogComm.Count;

                //比較してExcelシート追加の有無確認
                int ExcelSheetCount = 0;
                int ExcelSetSum = 0;
                int iLogCnt = 0;
                //ログ保存時間に合わせてExcelの保存時間の変更を行う
                switch (IMUDef.ProtocolType)
                {
                    case Protocol.BIN50:
                        ExcelSheetCount = IMUDef.LogComm.Count / LOG_BIN50_1Hour_MAX;
                        ExcelSetSum = LOG_BIN50_1Hour_MAX;
                        break;
                    case Protocol.BIN100:
                        ExcelSheetCount = IMUDef.LogComm.Count / LOG_BIN100_1Hour_MAX;
                        ExcelSetSum = LOG_BIN100_1Hour_MAX;
                        break;
                    case Protocol.RAW200:
                        ExcelSheetCount = IMUDef.LogComm.Count / LOG_RAW200_1Hour_MAX;
                        ExcelSetSum = LOG_RAW200_1Hour_MAX;
                        break;
                }
                // The remainder is the row count of a partial last sheet. For example, 1000000
                // RAW200 samples give 1000000 / 720000 = 1 full sheet and 280000 left over, so 2
                // sheets.
                int ExcelModSum = IMUDef.LogComm.Count % ExcelSetSum;
                //ログ保存時間に満たす場合シートカウントに+1
                if (ExcelSheetCount > 0)
                {
                    // A log shorter than one sheet gives a count of 0, and that becomes 1;
                    // ExcelModSum then equals the whole count and sizes that single sheet. Exactly
                    // 360000 BIN50 samples give 2 full sheets and no partial one.
                    if (ExcelModSum > 0) { ExcelSheetCount++; }
                }
                else
                {
                    ExcelSheetCount = 1;
                }

                //ワークブック作成
                for (int i = 0; i < ExcelSheetCount; i++)
                {
                    //最終シート
                    if (ExcelModSum > 0 && i == ExcelSheetCount - 1)
                    {
                        // Only the last sheet shrinks to the leftover row count; earlier sheets
                        // keep the full one-hour size.
                        ExcelSetSum = ExcelModSum;
                    }

                    //書き込み Excel所定のフォーマット(Excelへの書き込み開始)
                    IMULogHeaderMaking(wbview, ExcelSetSum);

                    // SpreadsheetGear's Cells[row, col] is zero-based, so k = 1 lands in Excel row
                    // 4, column B, just below the two header rows that IMULogHeaderMaking writes
                    // in rows 2 and 3.
                    for (int k = 1; k <= ExcelSetSum; k++)
                    {
                        acc = IMUDef.LogAcceleration[iLogCnt];
                        aav = IMUDef.LogAxisAngleVel[iLogCnt];
                        ang = IMUDef.LogAngle[iLogCnt];
                        stscnt = IMUDef.LogComm[iLogCnt];
                        // iLogCnt runs across all sheets, so the index column keeps counting from
                        // one sheet to the next.
                        sheet.Cells[k + 2, 1].Value = iLogCnt + 1;
                        // Columns B to T hold index, timestamp, counter, status, then three-axis
                        // groups F–H, I–K, L–N, O–Q and R–T, matching the merged headers.
                        sheet.Cells[k + 2, 2].Value = stscnt.strtime;
                        sheet.Cells[k + 2, 3].Value = stscnt.Counter;
                        sheet.Cells[k + 2, 4].Value = stscnt.Status;
                        sheet.Cells[k + 2, 5].Value = acc.XAxis;
                        sheet.Cells[k + 2, 6].Value = acc.YAxis;
                        sheet.Cells[k + 2, 7].Value = acc.ZAxis;
                        sheet.Cells[k + 2, 8].Value = aav.XAxis;
                        sheet.Cells[k + 2, 9].Value = aav.YAxis;
                        sheet.Cells[k + 2, 10].Value = aav.ZAxis;
                        sheet.Cells[k + 2, 11].Value = ang.Roll;
                        sheet.Cells[k + 2, 12].Value = ang.Pitch;
                        sheet.Cells[k + 2, 13].Value = ang.Azimuth;
                        //Raw200 Has no "DirectionVelocity" And "DirectionPosition".
                        if (IMUDef.ProtocolType != Protocol.RAW200)
                        {
                            DirectionVelocity dv;
                            DirectionPosition dp;
                            dv = IMUDef.LogDirectionVelocity[iLogCnt];
                            dp = IMUDef.LogDirectionPosition[iLogCnt];
                            sheet.Cells[k + 2, 14].Value = dv.XAxis;
                            sheet.Cells[k + 2, 15].Value = dv.YAxis;
                            sheet.Cells[k + 2, 16].Value = dv.ZAxis;
                            sheet.Cells[k + 2, 17].Value = dp.XAxis;
                            sheet.Cells[k + 2, 18].Value = dp.YAxis;
                            sheet.Cells[k + 2, 19].Value = dp.ZAxis;
                        }

                        //ProgressBarの更新値とユーザーによるキャンセルの有無
                        pf.ProgressStep();
                        Application.DoEvents();
                        if (pf.DialogResult == DialogResult.Cancel)
                        {
                            bStop = true;
                            break;
                        }
                        iLogCnt++;
                    }
                    // Cancel also ends the sheet loop.
                    if (bStop)
                    {
                        break;
                    }
                    // Sheets are named LOG001, LOG002 and so on.
                    sheet.Name = "LOG" + (i + 1).ToString("000");
                    //ウィンドウ設定
                    sheet.WindowInfo.SplitRows = 3; //分割線固定
                    sheet.WindowInfo.FreezePanes = true; //ウィンドウ固定

                    // Add sheets for more log data, none after the last
                    if (i < ExcelSheetCount - 1)
                    {
                        // The new sheet is the last one in the collection and becomes the target
                        // for the next pass.
                        sheets.Add();
                        sheet = sheets[sheets.Count - 1];
                    }
                }
                // On cancel the workbook is not shown.
                if (!bStop)
                {
                    //書き込み完了
                    pf.Close();
                    //Excelを表示
                    wd.Show(wbview);
                    //データを先頭に戻す
                    sheet = sheets[0];
                    //ウィンドウ設定
                    sheet.WindowInfo.SplitRows = 3; //分割線固定
                    sheet.WindowInfo.FreezePanes = true; //ウィンドウ固定
                }
            }
            catch (Exception ex)
            {
                //エラー
                Cursor = Cursors.Default;
                // Error text is a localized prefix followed by the exception message.
                string Strbuf = Resources.Chaer_ErrCnt01;
                Strbuf += ex.Message;
                MessageBox.Show(Strbuf, Resources.Chart_Err01, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                //ロック解除
                wbview.ReleaseLock();
            }
        }

        //Excelへの入力（ヘッダ作成）
        private void IMULogHeaderMaking(WorkbookView _wbview, int _dataSet)
        {
            //表入力文字
            string[] logheaderTitle = { Resources.Chart_EXCEL_HeaderTitle01, Resources.Chart_EXCEL_HeaderTitle02, Resources.Chart_EXCEL_HeaderTitle03, Resources.Chart_EXCEL_HeaderTitle04, Resources.Chart_EXCEL_HeaderTitle05, Resources.Chart_EXCEL_HeaderTitle06, Resources.Chart_EXCEL_HeaderTitle07, Resources.Chart_EXCEL_HeaderTitle08, Resources.Chart_EXCEL_HeaderTitle09, Resources.Chart_EXCEL_HeaderTitle10, Resources.Chart_EXCEL_HeaderTitle11, Resources.Chart_EXCEL_HeaderTitle12, Resources.Chart_EXCEL_HeaderTitle13, Resources.Chart_EXCEL_HeaderTitle14, Resources.Chart_EXCEL_HeaderTitle15 };

            //SpreadSheetGearの変数宣言
            string head = "N3"; //最終列
            // Formats whichever worksheet the view reports as active; _dataSet sets how far the
            // data grid and number format reach.
            IWorksheet sheet;
            sheet = _wbview.ActiveWorksheet;

            //表作成
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                // RAW200 stops at column N (13 data columns); other protocols add six direction
                // columns, up to T.
                head = "T3";
            }
            string rangeAdress = "B2:" + head;
            IRange range = sheet.Cells[rangeAdress];
            ExcelLineDraw(range);
            //1列分開ける
            range = sheet.Cells["A1"];
            // Column A is kept narrow as a spacer, since the table starts at column B.
            range.ColumnWidth = 1.75;

            //セル結合、大項目
            range = sheet.Cells["B2:B3"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            range.VerticalAlignment = VAlign.Center;
            // Zero-based Cells[1, 1] is B2, the top-left of the merged B2:B3 block, so the title
            // shows in the merged cell.
            _wbview.ActiveWorksheet.Cells[1, 1].Value = Resources.Chart_Title01;
            range.ColumnWidth = 10.38; //107px:10.38

            range = sheet.Cells["C2:C3"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            range.VerticalAlignment = VAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 2].Value = Resources.Chart_Title09;
            range.ColumnWidth = 27.25;
            range = sheet.Cells["D2:D3"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            range.VerticalAlignment = VAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 3].Value = Resources.Chart_Title02;
            range.ColumnWidth = 10.38; //107px:10.38
            range = sheet.Cells["E2:E3"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            range.VerticalAlignment = VAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 4].Value = Resources.Chart_Title03;
            range.ColumnWidth = 10.38; //107px:10.38
            
            // Each three-axis group gets a merged title across row 2, and its axis titles go in
            // row 3 below.
            range = sheet.Cells["F2:H2"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 5].Value = Resources.Chart_Title04;
            range.ColumnWidth = 10.38; //107px:10.38
            
            range = sheet.Cells["I2:K2"]; 
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 8].Value = Resources.Chart_Title05;
            range.ColumnWidth = 10.38; //107px:10.38
            range = sheet.Cells["L2:N2"];
            range.MergeCells = true;
            range.HorizontalAlignment = HAlign.Center;
            _wbview.ActiveWorksheet.Cells[1, 11].Value = Resources.Chart_Title06;
            range.ColumnWidth = 10.38; //107px:10.38
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                range = sheet.Cells["O2:Q2"];
                range.MergeCells = true;
                range.HorizontalAlignment = HAlign.Center;
                _wbview.ActiveWorksheet.Cells[1, 14].Value = Resources.Chart_Title07;
                range.ColumnWidth = 10.38; //107px:10.38
                range = sheet.Cells["R2:T2"];
                range.MergeCells = true;
                range.HorizontalAlignment = HAlign.Center;
                _wbview.ActiveWorksheet.Cells[1, 17].Value = Resources.Chart_Title08;
                range.ColumnWidth = 10.38; //107px:10.38
            }

            //セル結合、中枠線
            rangeAdress = "B4:" + head;
            range = sheet.Cells[rangeAdress];
            range.HorizontalAlignment = HAlign.Center;
            ExcelLineDraw(range);

            //セル結合、小枠線
            string endcell = "N";
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                endcell = "T";
            }
            // The data grid ends at row _dataSet + 3: 100 rows end at N103 or T103, because data
            // starts in row 4.
            endcell += (_dataSet + 3).ToString();
            rangeAdress = "B4:" + endcell;
            range = sheet.Cells[rangeAdress];
            range.HorizontalAlignment = HAlign.Center;
            ExcelLineDraw(range);
            //表データ値への数式表示(小数第三位)
            rangeAdress = "F4:" + endcell;
            range = sheet.Cells[rangeAdress];
            range.NumberFormat = "0.000";

            //セル装飾　各色目の起動 
            range = sheet.Cells["B2:B3"];
            // Each header group gets its own fill colour, so the groups can be told apart.
            range.Interior.Color = System.Drawing.Color.FromArgb(255, 204, 204 );
            range = sheet.Cells["C2:C3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(255, 204, 204 );
            range = sheet.Cells["D2:D3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(255, 204, 204 );
            range = sheet.Cells["E2:E3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(255, 204, 204 );
            range = sheet.Cells["F2:H3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(255, 255, 204 );
            range = sheet.Cells["I2:K3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(204, 255, 255 );
            range = sheet.Cells["L2:N3"];
            range.Interior.Color = System.Drawing.Color.FromArgb(153, 204, 255 );
            if (IMUDef.ProtocolType != Protocol.RAW200)
            {
                range = sheet.Cells["O2:Q3"];
                range.Interior.Color = System.Drawing.Color.FromArgb(204, 255, 204 );
                range = sheet.Cells["R2:T3"];
                range.Interior.Color = System.Drawing.Color.FromArgb(255, 128, 0 );
            }

            // Zero-based column 5 is F and row 2 is Excel row 3, so the axis titles fill F3
            // onward: nine for RAW200 (F to N) and fifteen otherwise (F to T).
            int rc = 5;
            int ct = logheaderTitle.Length;
            if (IMUDef.ProtocolType == Protocol.RAW200)
            {
                ct = 9; //CSVでのRawとBin50.100のログ書き込み数の数
            }

            for (int i = 0; i < ct; i++)
            {
                //Excelに表ヘッダーを書き込み
                sheet.Cells[2, rc].Value = logheaderTitle[i];
                rc++;
            }
        }

        //スクリーンショット
        private void PrintScreen_Click()
        {
            //アクティブウィンドウの画像をクリップボードに
            SendKeys.SendWait("%{PRTSC}");

            //Succeeded in copying to ClipBoard.
            MessageBox.Show(Resources.Chart_MonStopMSG04_M, Resources.Chart_MonStopMSG04_H, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //Excelのセルに対する線
        private void ExcelLineDraw(IRange _r)
        {
            // Puts continuous hairline borders on the range, drawing the grid lines of the header
            // and data blocks.
            IBorders br = _r.Borders;
            br.LineStyle = LineStyle.Continuous;
            br.Weight = BorderWeight.Hairline;
        }
        //メニューの停止ボタン
        //プロトコルのループを止める（リアルタイム描画とログ保存を中止）
        private void CloseSerialProc()
        {
            // The gate is reset first so the draw thread blocks at its next wait even if
            // monitoring was not running.
            Chartevent.Reset();
            if (IMUDef.IsGraph)
            {
                // Device output is stopped only when no 2D, 3D or velocity monitor is using the
                // shared MainForm.sc link; the port itself stays open.
                if (!IMUDef.Is2DMonitor && !IMUDef.Is3DMonitor && !IMUDef.IsVelocity)
                {
                    //通信停止
                    if (!MainForm.sc.DataOutputStop())
                    {
                        //通信失敗しました
                        MessageBox.Show(Resources.Chart_MonStopMSG05_M, Resources.Chart_MonStopMSG05_H, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Re-enables the scale and log-time inputs for the next run.
                IMUDef.IsGraph = false;
                scalecon.cmbXscale.Enabled = true;
                scalecon.numLogTime.Enabled = true;
            }
        }

        private bool ChartStart()
        {
            // When another monitor window is active, output is already flowing, so no port or
            // version work is done.
            if (IMUDef.Is2DMonitor || IMUDef.Is3DMonitor || IMUDef.IsVelocity)
            {
                //Serial Port already open.
                return true;
            }
            else
            {
                // Opens the port only if it is closed, then queries the IMU software version
                // before starting output; any failed step returns false.
                if (!MainForm.sc.IsOpen())
                {
                    if (!MainForm.sc.SerialPortOpen())
                    {
                        //SerialPort Opne Failed!!
                        return false;
                    }
                }

                //IMUのソフトバージョンを取得
                if (!main.SetIMUSoftwareVerion())
                {
                    return false;
                }
                else
                {
                    //シリアルポートから各プロトコル出力開始
                    return MainForm.sc.DataOutputStart();
                }
            }
        }

        //<summary>
        //リストをクリア
        //<summary>
        private void ClearIMURealDataList()
        {
            // Empties the chart point lists so a new run starts with blank charts.
            lc_Acceleration.ListAcceleration.Clear();
            lc_AngleVeloctiy.ListAxisAngleVel.Clear();
            lc_Angle.ListAngle.Clear();
        }
        //<summary>
        //記録データをクリア
        //<summary>
        private void ClearIMULogDataList()
        {
            // Empties all six log lists, including the direction lists that RAW200 never fills.
            IMUDef.LogAcceleration.Clear();
            IMUDef.LogAxisAngleVel.Clear();
            IMUDef.LogAngle.Clear();
            IMUDef.LogDirectionVelocity.Clear();
            IMUDef.LogDirectionPosition.Clear();
            IMUDef.LogComm.Clear();
        }


        //<summary>
        //グラフチャート描画関数
        //<summary>
        private void ChartDraw()
        {
            // Runs on the UI thread through Invoke. The enabled timer marks a log in progress, so
            // the end-of-log steps and message run only once: the first pass that sees Stop
            // disables the timer.
            ChartAllDraw();
            if ((IMUDef.Logsts & LogStatus.Stop) == LogStatus.Stop)
            {
                if (timer.Enabled)
                {
                    timer.Enabled = false;
                    DefaultBackColorLogStart();
                    // This also stops output, so IsGraph becomes false and Chartevent is reset,
                    // pausing the draw thread after this pass.
                    menuLogStop_Click();
                    scalecon.EndLogLeft();

                    //Data Log has finished.
                    MessageBox.Show(Resources.Chart_MonStopMSG07_M, Resources.Chart_MonStopMSG07_H, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void ChartAllDraw()
        {
            // A point is added every MaxScaleSkip passes. With 4, the first pass draws and sets
            // the counter to 1; passes then move it to 2, 3 and 4, and 4 % 4 draws again. With 1,
            // every pass draws.
            if (SkipDrawCount % MaxScaleSkip == 0)
            {
                //Acc
                if (lc_Acceleration.ListAcceleration.Count > lc_Acceleration.XSacle)
                {
                    // The oldest point is dropped only when the list already exceeds XSacle, so a
                    // list holds up to XSacle + 1 points: 501 for an XSacle of 500.
                    lc_Acceleration.ListAcceleration.RemoveAt(0);
                }
                // Points come from the current IMUData snapshot at draw time, not from each
                // received packet.
                lc_Acceleration.ListAcceleration.Add(new Acceleration(IMUDef.IMUData.acc.X, IMUDef.IMUData.acc.Y, IMUDef.IMUData.acc.Z));
                //AngVel
                if (lc_AngleVeloctiy.ListAxisAngleVel.Count > lc_AngleVeloctiy.XSacle)
                {
                    lc_AngleVeloctiy.ListAxisAngleVel.RemoveAt(0);
                }
                lc_AngleVeloctiy.ListAxisAngleVel.Add(new AxisAngleVelocity(IMUDef.IMUData.angvel.X, IMUDef.IMUData.angvel.Y, IMUDef.IMUData.angvel.Z));
                //Ang
                if (lc_Angle.ListAngle.Count > lc_Angle.XSacle)
                {
                    lc_Angle.ListAngle.RemoveAt(0);
                }
                lc_Angle.ListAngle.Add(new Angle(IMUDef.IMUData.attang.Rool, IMUDef.IMUData.attang.Pitch, IMUDef.IMUData.attang.Azimuth));
                //Draw Screen
                SkipDrawCount = 1;
                lc_Acceleration.Refresh();
                lc_AngleVeloctiy.Refresh();
                lc_Angle.Refresh();

            }
            else
            {
                SkipDrawCount++;
            }
        }
        /// <summary>
        /// Waits on the gate, then blocks in Invoke until ChartDraw finishes on the UI thread; the
        /// 1 ms sleep yields between passes. Any exception, including the abort from
        /// RealGraphFrom_FormClosing, ends the loop through the empty catch.
        /// </summary>
        private void ChartDrawAll()
        {
            delChartDrawAllthread delD = ChartDraw;
            try
            {
                while (true)
                {
                    Chartevent.WaitOne();
                    this.Invoke(delD);
                    Thread.Sleep(1);
                }
            }
            catch { }
        }

        //<summary>
        //モニターウィンドウの大きさ調整★
        //<summary> 
        private void LogMonitorScale()
        {
            // Replaces the current log status with LongTime, then undocks the chart panels so they
            // can be far wider than the window and scroll.
            IMUDef.Logsts = LogStatus.LongTime;

            panel2.Dock = DockStyle.None;
            panelChart.Dock = DockStyle.None;
            lc_Acceleration.Dock = DockStyle.None;
            lc_AngleVeloctiy.Dock = DockStyle.None;
            lc_Angle.Dock = DockStyle.None;

            //Yモードのスケールサイズ調節
            panel1.Padding = new Padding(0, 0, 0, SystemInformation.HorizontalScrollBarHeight);
            // Both heights leave room for a horizontal scroll bar, so the scale strip and the
            // charts stay aligned.
            panel1.Height = this.ClientSize.Height - SystemInformation.HorizontalScrollBarHeight; //スクロールバーの高さを除く
            panelChart.Height = panel2.Height - SystemInformation.HorizontalScrollBarHeight; //スクロールバー分を除く

            //スケールの最大値を表す (the widest a control can be drawn, 2^15 - 1)
            panelChart.Width = (int)Math.Pow(2, 15) - 1;

            //子ウィンドウは　＝　行高さ×割合とするため panel2が比べ対象
            int chartHeight = (int)(panel2.Height * (panelChart.RowStyles[0].Height / 100));

            lc_Acceleration.Size = new Size(int.MaxValue, chartHeight);
            lc_AngleVeloctiy.Size = new Size(int.MaxValue, chartHeight);
            lc_Angle.Size = new Size(int.MaxValue, chartHeight);

            //24時間
            XScaleChanged(LongLogCount);
        }
        private void RealTimeMonitorScale()
        {
            // Sets Logsts to Real and re-docks every panel to fill, which undoes LogMonitorScale's
            // fixed sizes.
            IMUDef.Logsts = LogStatus.Real;
            //Yモードのスケールサイズ調節
            panel2.Dock = DockStyle.Fill;
            panelChart.Dock = DockStyle.Fill;
            panel1.Padding = new Padding(0);
            lc_Acceleration.Dock = DockStyle.Fill;
            lc_AngleVeloctiy.Dock = DockStyle.Fill;
            lc_Angle.Dock = DockStyle.Fill;

            // Restores the X scale from the combo, using the same formula as
            // cmbXscale_SelectedIndexChanged.
            XScaleChanged(float.Parse(scalecon.cmbXscale.Text) * LogStepTime * 10f);
        }

        //<summary>
        //グラフチャート大きさ設定関数
        //<summary>
        private void XScaleChanged(float _scale)
        {
            // All three charts always share one X scale, so their time axes line up.
            lc_Acceleration.XSacle = _scale;
            lc_AngleVeloctiy.XSacle = _scale;
            lc_Angle.XSacle = _scale;
            lc_Acceleration.Invalidate();
            lc_AngleVeloctiy.Invalidate();
            lc_Angle.Invalidate();
        }

        //<summary>
        //初期設定★
        //<summary>
        private void InitializeScreen()
        {
            // Fixes a 90-pixel scale column on the left and sizes panel2 to the width left between
            // it and panelScale.
            panel1.Location = new Point(0, 0);
            panel1.Width = 90;
            panel1.Dock = DockStyle.Left;

            panel2.Margin = new Padding(0);
            panel2.Location = new Point(panel1.Width, 0);
            panel2.Size = new Size(ClientSize.Width - (panel1.Width + panelScale.Width), ClientSize.Height);
            panelChart.Margin = new Padding(0);
            panelChart.Location = new Point(0, 0);
            panel2.Controls.Add(panelChart);
            

            //Chart
            lc_Acceleration.BackColor = ChartBackColor;
            sc_Acceleration.BackColor = ScaleBackColor;
            lc_AngleVeloctiy.BackColor = ChartBackColor;
            sc_AngleVeloctiy.BackColor = ScaleBackColor;
            lc_Angle.BackColor = ChartBackColor;
            sc_Angle.BackColor = ScaleBackColor;

            lc_Acceleration.Margin = new Padding(0);
            sc_Acceleration.Margin = new Padding(0);
            lc_AngleVeloctiy.Margin = new Padding(0);
            sc_AngleVeloctiy.Margin = new Padding(0);
            lc_Angle.Margin = new Padding(0);
            sc_Angle.Margin = new Padding(0);

            acc_vertxt.Margin = new Padding(0);
            anv_vertxt.Margin = new Padding(0);
            ang_vertxt.Margin = new Padding(0);

            acc_vertxt.Dock = DockStyle.Fill;
            anv_vertxt.Dock = DockStyle.Fill;
            ang_vertxt.Dock = DockStyle.Fill;
            sc_Acceleration.Dock = DockStyle.Fill;
            sc_AngleVeloctiy.Dock = DockStyle.Fill;
            sc_Angle.Dock = DockStyle.Fill;

            // Each chart's YSacle matches its scale strip's XSacle (20 for acceleration, 12 for
            // the others), so grid lines and labels line up.
            lc_Acceleration.YSacle = 20;
            lc_AngleVeloctiy.YSacle = 12;
            lc_Angle.YSacle = 12;
            sc_Acceleration.Name = "SclAcceleration";
            sc_AngleVeloctiy.Name = "SclAngleVeloctiy";
            sc_Angle.Name = "SclAngle";
            sc_Acceleration.XSacle = 20;
            sc_AngleVeloctiy.XSacle = 12;
            sc_Angle.XSacle = 12;
            sc_Acceleration.Step = 2;
            sc_AngleVeloctiy.Step = 30; //30度
            sc_Angle.Step = 30; //30度
            acc_vertxt.Title = Resources.Chart_TitleAcceleration;
            anv_vertxt.Title = Resources.Chart_TitleAngularVelocity;
            ang_vertxt.Title = Resources.Chart_TitleAttitudeAngle;
            //言語ごとにタイトルの表示位置を調整
            if(Settings.Default.SelectLanguage == "ja-JP")
            {
                // Only "ja-JP" and "en-US" adjust the vertical title offsets; any other language
                // keeps the controls' defaults.
                acc_vertxt.YPoint = 50;
                anv_vertxt.YPoint = 35;
                ang_vertxt.YPoint = 35;
            }
            else if(Settings.Default.SelectLanguage == "en-US")
            {
                acc_vertxt.YPoint = 70;
                anv_vertxt.YPoint = 70;
                ang_vertxt.YPoint = 70;
            }

            //Confの文字を代入
            ConfAcc.grpConfig.Text = Resources.Chart_Acceleration;
            ConfAcc.lblchartTitel1.Text = Resources.Chart_Xaxis;
            ConfAcc.lblchartTitel2.Text = Resources.Chart_Yaxis;
            ConfAcc.lblchartTitel3.Text = Resources.Chart_Zaxis;

            ConfAcc.lblchartcolor1.Appearance.BackColor = Color.Magenta;
            ConfAcc.lblchartcolor2.Appearance.BackColor = Color.Green;
            ConfAcc.lblchartcolor3.Appearance.BackColor = Color.Blue;

            ConfAng.grpConfig.Text = Resources.Chart_AngularVelocity;
            ConfAng.lblchartTitel1.Text = Resources.Chart_Xaxis;
            ConfAng.lblchartTitel2.Text = Resources.Chart_Yaxis;
            ConfAng.lblchartTitel3.Text = Resources.Chart_Zaxis;

            ConfAng.lblchartcolor1.Appearance.BackColor = Color.Magenta;
            ConfAng.lblchartcolor2.Appearance.BackColor = Color.Green;
            ConfAng.lblchartcolor3.Appearance.BackColor = Color.Blue;

            ConfPos.grpConfig.Text = Resources.Chart_AttitudeAngle;
            ConfPos.lblchartTitel1.Text = Resources.Chart_Rool;
            ConfPos.lblchartTitel2.Text = Resources.Chart_Pitch;
            ConfPos.lblchartTitel3.Text = Resources.Chart_Azimuthal;

            ConfPos.lblchartcolor1.Appearance.BackColor = Color.Magenta;
            ConfPos.lblchartcolor2.Appearance.BackColor = Color.Green;
            ConfPos.lblchartcolor3.Appearance.BackColor = Color.Blue;

            //scaleの横
            scalecon.grpConfig.Text = Resources.Chart_TimeScale;

            //Toolbarのボタンを各取り出し
            ToolbtnLogStart = (ButtonTool)menuChart.Tools["LogStart"];
            ToolbtnLogStop = (ButtonTool)menuChart.Tools["LogStop"];
            ToolbtnSaveCSV = (ButtonTool)menuChart.Tools["SaveCSV"];
            ToolbtnEXCEL = (ButtonTool)menuChart.Tools["EXCEL"];

            //CSVボタンとEXCELボタンを使用不可
            ToolbtnSaveCSV.SharedProps.Enabled = false;
            ToolbtnEXCEL.SharedProps.Enabled = false;

            //ToolStripButton-ChartType
            ToolStsBtnAcc = (StateButtonTool)menuChart.Tools["Acceleration"];
            ToolStsBtnvel = (StateButtonTool)menuChart.Tools["AngleVelocity"];
            ToolStsBtnpos = (StateButtonTool)menuChart.Tools["PosAngle"];

            // All three charts start selected.
            ToolStsBtnAcc.Checked = true;
            ToolStsBtnvel.Checked = true;
            ToolStsBtnpos.Checked = true;
        }
        //<summary>
        //LogボタンON時、点滅させる部分
        //<summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // With the 500 ms interval, the button alternates between a white-to-lime gradient and
            // plain every tick, a full blink each second.
            Infragistics.Win.AppearanceBase apr = ToolbtnLogStart.SharedProps.AppearancesSmall.Appearance;
            //SharedPropsメニューのボーだーつまり特性(色) 42×38 小Image
            if (blink)
            {
                apr.BackColor = Color.White;
                apr.BackColor2 = Color.Lime;
                apr.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            }
            else
            {
                DefaultBackColorLogStart(); //標準
            }
            blink = !blink;
        }
        private void DefaultBackColorLogStart()
        {
            Infragistics.Win.AppearanceBase apr = ToolbtnLogStart.SharedProps.AppearancesSmall.Appearance;
            //SharedPropsメニューのボーだーつまり特性(色) 42×38 小Image
            apr.BackColor = Color.FromArgb(0, 0, 0, 0);
            apr.BackColor2 = Color.FromArgb(0, 0, 0, 0);
            apr.BackGradientStyle = Infragistics.Win.GradientStyle.None;
        }

        //<summary>
        //進捗状況を表示する画面
        //<summary>
        private void ProgressBarMsgBoxInit(ProgressMsgForm _pf)
        {
            // Centres the progress window over this form and owns it so it stays in front. It is
            // shown modeless so the export loop keeps running, and Refresh paints it before work
            // starts.
            _pf.AutoSize = true;
            _pf.StartPosition = FormStartPosition.Manual;
            _pf.Left = this.Left + (this.Width - _pf.Width) / 2;
            _pf.Top = this.Top + (this.Height - _pf.Height) / 2;
            _pf.Owner = this;
            _pf.Show();
            _pf.Refresh();
        }

        //<summary>
        //情報IN
        //<summary>
        private string ShowSystemTime(IMUDef.SYSTEMTIME _systime)
        {
            // The weekday names are indexed by DayOfWeek with Sunday at 0.
            string[] week = { Resources.Sunday, Resources.Monday, Resources.Tuesdaｙ, Resources.Wednesday, Resources.Thursday, Resources.Friday, Resources.Saturday };
            // Year, month and day are not padded, and the weekday name follows the day with no
            // space; the time is zero-padded, so hour 9, minute 5, second 3, 7 ms gives
            // "09:05:03.007".
            return _systime.Year.ToString() + "/" + _systime.Month.ToString() + "/" + _systime.Day.ToString() + week[_systime.DayOfWeek] + " " +
                    _systime.Hour.ToString("00") + ":" + _systime.Minute.ToString("00") + ":" + _systime.Second.ToString("00") + "." + _systime.Milliseconds.ToString("000");
        }
    }
}
