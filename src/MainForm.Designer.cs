namespace IMUsimulator {
	partial class MainForm {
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar2");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Monitor");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("3DMonitor");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VelocityMonitor");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DataSave");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("a_Reset");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("p_Reset");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OffsetCancel");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LOG_OPEN");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Monitor");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ComConfig");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_PDF");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Version");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Monitor");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ComConfig");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Version");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TileHorizontal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TileVertical");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cascade");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllClose");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cascade");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TileHorizontal");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TileVertical");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1_1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowList");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllClose");
			Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("MDIWindowListTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("3DMonitor");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DataSave");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("a_Reset");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("p_Reset");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VelocityMonitor");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Run");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Stop");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool4");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5_4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool5");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LOG_OPEN");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17_2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_PDF");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7_3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OffsetCancel");
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolComPort = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolUnitStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolOperationStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolCheckStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.timerstatus = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.pnlStatus = new System.Windows.Forms.Panel();
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.menuMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.statusStrip.SuspendLayout();
			this.pnlStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.menuMain)).BeginInit();
			this.SuspendLayout();
			// 
			// statusStrip
			// 
			resources.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.toolComPort,
            this.toolStripStatusLabel6,
            this.toolVersion,
            this.toolStripStatusLabel2,
            this.toolUnitStatus,
            this.toolStripStatusLabel1,
            this.toolOperationStatus,
            this.toolStripStatusLabel3,
            this.toolCheckStatus});
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.SizingGrip = false;
			// 
			// toolStripStatusLabel4
			// 
			resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
			this.toolStripStatusLabel4.Margin = new System.Windows.Forms.Padding(0, 3, 2, 2);
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			// 
			// toolComPort
			// 
			this.toolComPort.BackColor = System.Drawing.Color.Cyan;
			this.toolComPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolComPort.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.toolComPort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.toolComPort, "toolComPort");
			this.toolComPort.Margin = new System.Windows.Forms.Padding(-6, 3, 0, 2);
			this.toolComPort.Name = "toolComPort";
			// 
			// toolStripStatusLabel6
			// 
			resources.ApplyResources(this.toolStripStatusLabel6, "toolStripStatusLabel6");
			this.toolStripStatusLabel6.Margin = new System.Windows.Forms.Padding(6, 3, 2, 2);
			this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
			// 
			// toolVersion
			// 
			resources.ApplyResources(this.toolVersion, "toolVersion");
			this.toolVersion.BackColor = System.Drawing.SystemColors.Control;
			this.toolVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolVersion.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.toolVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolVersion.ForeColor = System.Drawing.Color.White;
			this.toolVersion.Margin = new System.Windows.Forms.Padding(-6, 3, 0, 2);
			this.toolVersion.Name = "toolVersion";
			// 
			// toolStripStatusLabel2
			// 
			resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
			this.toolStripStatusLabel2.Margin = new System.Windows.Forms.Padding(6, 3, 2, 2);
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// toolUnitStatus
			// 
			resources.ApplyResources(this.toolUnitStatus, "toolUnitStatus");
			this.toolUnitStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolUnitStatus.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.toolUnitStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolUnitStatus.Margin = new System.Windows.Forms.Padding(-6, 3, 0, 2);
			this.toolUnitStatus.Name = "toolUnitStatus";
			// 
			// toolStripStatusLabel1
			// 
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(6, 3, 2, 2);
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// toolOperationStatus
			// 
			resources.ApplyResources(this.toolOperationStatus, "toolOperationStatus");
			this.toolOperationStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolOperationStatus.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.toolOperationStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolOperationStatus.Margin = new System.Windows.Forms.Padding(-6, 3, 0, 2);
			this.toolOperationStatus.Name = "toolOperationStatus";
			// 
			// toolStripStatusLabel3
			// 
			resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
			this.toolStripStatusLabel3.Margin = new System.Windows.Forms.Padding(6, 3, 2, 2);
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			// 
			// toolCheckStatus
			// 
			resources.ApplyResources(this.toolCheckStatus, "toolCheckStatus");
			this.toolCheckStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolCheckStatus.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.toolCheckStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolCheckStatus.Margin = new System.Windows.Forms.Padding(-6, 3, 0, 2);
			this.toolCheckStatus.Name = "toolCheckStatus";
			// 
			// timerstatus
			// 
			this.timerstatus.Interval = 20;
			this.timerstatus.Tick += new System.EventHandler(this.timerstatus_Tick);
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// pnlStatus
			// 
			resources.ApplyResources(this.pnlStatus, "pnlStatus");
			this.pnlStatus.Controls.Add(this.statusStrip);
			this.pnlStatus.Name = "pnlStatus";
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Left, "_MainForm_Toolbars_Dock_Area_Left");
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.menuMain;
			// 
			// menuMain
			// 
			this.menuMain.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.False;
			this.menuMain.DesignerFlags = 1;
			this.menuMain.DockWithinContainer = this;
			this.menuMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.menuMain.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.menuMain.ShowFullMenusDelay = 500;
			this.menuMain.ShowQuickCustomizeButton = false;
			this.menuMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.FloatingSize = new System.Drawing.Size(290, 42);
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			buttonTool1.InstanceProps.IsFirstInGroup = true;
			buttonTool5.InstanceProps.IsFirstInGroup = true;
			buttonTool4.InstanceProps.IsFirstInGroup = true;
			buttonTool11.InstanceProps.IsFirstInGroup = true;
			buttonTool12.InstanceProps.IsFirstInGroup = true;
			buttonTool9.InstanceProps.IsFirstInGroup = true;
			buttonTool10.InstanceProps.IsFirstInGroup = true;
			buttonTool7.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool1,
            buttonTool5,
            buttonTool4,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool9,
            buttonTool10,
            buttonTool7});
			resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
			this.menuMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
			popupMenuTool1.SharedProps.Caption = resources.GetString("resource.Caption");
			buttonTool16.InstanceProps.IsFirstInGroup = true;
			popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16});
			popupMenuTool6.SharedProps.Caption = resources.GetString("resource.Caption1");
			popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3_1,
            buttonTool4_1});
			popupMenuTool8.SharedProps.Caption = resources.GetString("resource.Caption2");
			popupMenuTool8.SharedProps.MergeOrder = 1;
			popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7_1});
			popupMenuTool9.SharedProps.Caption = resources.GetString("resource.Caption3");
			popupMenuTool9.SharedProps.MergeOrder = 1;
			popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16_1,
            buttonTool17});
			appearance9.Image = global::IMUsimulator.Properties.Resources.FullScreen;
			buttonTool3_2.SharedProps.AppearancesSmall.Appearance = appearance9;
			buttonTool3_2.SharedProps.Caption = resources.GetString("resource.Caption4");
			buttonTool3_2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance10.Image = global::IMUsimulator.Properties.Resources.performance;
			buttonTool4_2.SharedProps.AppearancesSmall.Appearance = appearance10;
			buttonTool4_2.SharedProps.Caption = resources.GetString("resource.Caption5");
			buttonTool4_2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance11.Image = ((object)(resources.GetObject("appearance10.Image")));
			buttonTool7_2.SharedProps.AppearancesSmall.Appearance = appearance11;
			buttonTool7_2.SharedProps.Caption = resources.GetString("resource.Caption6");
			buttonTool7_2.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Replace;
			buttonTool17_1.SharedProps.Caption = resources.GetString("resource.Caption7");
			popupMenuTool10.SharedProps.Caption = resources.GetString("resource.Caption8");
			popupMenuTool10.SharedProps.MergeOrder = 1;
			popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mdiWindowListTool1,
            buttonTool5_1,
            buttonTool6,
            buttonTool8,
            buttonTool5_2});
			buttonTool2.SharedProps.Caption = resources.GetString("resource.Caption9");
			buttonTool3_3.SharedProps.Caption = resources.GetString("resource.Caption10");
			buttonTool4_3.SharedProps.Caption = resources.GetString("resource.Caption11");
			mdiWindowListTool1_1.SharedProps.Caption = resources.GetString("resource.Caption12");
			buttonTool1_1.SharedProps.Caption = resources.GetString("resource.Caption13");
			mdiWindowListTool2.SharedProps.Caption = resources.GetString("resource.Caption14");
			mdiWindowListTool2.SharedProps.Visible = false;
			buttonTool14.SharedProps.Caption = resources.GetString("resource.Caption15");
			buttonTool16_2.SharedProps.Caption = resources.GetString("resource.Caption16");
			buttonTool16_2.SharedProps.MergeOrder = 2;
			buttonTool16_2.SharedProps.MergeType = Infragistics.Win.UltraWinToolbars.MenuMergeType.Remove;
			appearance12.Image = global::IMUsimulator.Properties.Resources.FullScreenHS3D;
			buttonTool1_2.SharedProps.AppearancesSmall.Appearance = appearance12;
			buttonTool1_2.SharedProps.Caption = resources.GetString("resource.Caption17");
			buttonTool1_2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance13.Image = global::IMUsimulator.Properties.Resources.RecordHS;
			buttonTool11_1.SharedProps.AppearancesSmall.Appearance = appearance13;
			buttonTool11_1.SharedProps.Caption = resources.GetString("resource.Caption18");
			buttonTool11_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance14.Image = ((object)(resources.GetObject("appearance5.Image")));
			buttonTool9_1.SharedProps.AppearancesSmall.Appearance = appearance14;
			buttonTool9_1.SharedProps.Caption = resources.GetString("resource.Caption19");
			buttonTool9_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool9_1.SharedProps.Visible = false;
			appearance15.Image = ((object)(resources.GetObject("appearance6.Image")));
			buttonTool10_1.SharedProps.AppearancesSmall.Appearance = appearance15;
			buttonTool10_1.SharedProps.Caption = resources.GetString("resource.Caption20");
			buttonTool10_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool10_1.SharedProps.Visible = false;
			appearance16.Image = ((object)(resources.GetObject("appearance7.Image")));
			buttonTool5_3.SharedProps.AppearancesSmall.Appearance = appearance16;
			buttonTool5_3.SharedProps.Caption = resources.GetString("resource.Caption21");
			buttonTool5_3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance17.Image = global::IMUsimulator.Properties.Resources.FormRunHS;
			buttonTool13_1.SharedProps.AppearancesSmall.Appearance = appearance17;
			buttonTool13_1.SharedProps.Caption = resources.GetString("resource.Caption22");
			buttonTool13_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool13_1.SharedProps.Visible = false;
			appearance18.Image = global::IMUsimulator.Properties.Resources.PauseHS;
			buttonTool14_1.SharedProps.AppearancesSmall.Appearance = appearance18;
			buttonTool14_1.SharedProps.Caption = resources.GetString("resource.Caption23");
			buttonTool14_1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool14_1.SharedProps.Visible = false;
			buttonTool4_4.SharedProps.Caption = resources.GetString("resource.Caption24");
			buttonTool4_4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool5_4.SharedProps.Caption = resources.GetString("resource.Caption25");
			buttonTool5_4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool15_1.SharedProps.Caption = resources.GetString("resource.Caption26");
			buttonTool17_2.SharedProps.Caption = resources.GetString("resource.Caption27");
			buttonTool7_3.SharedProps.Caption = resources.GetString("resource.Caption28");
			buttonTool7_3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool7_3.SharedProps.Visible = false;
			this.menuMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool8,
            popupMenuTool9,
            buttonTool3_2,
            buttonTool4_2,
            buttonTool7_2,
            buttonTool17_1,
            popupMenuTool10,
            buttonTool2,
            buttonTool3_3,
            buttonTool4_3,
            mdiWindowListTool1_1,
            buttonTool1_1,
            mdiWindowListTool2,
            buttonTool14,
            buttonTool16_2,
            buttonTool1_2,
            buttonTool11_1,
            buttonTool9_1,
            buttonTool10_1,
            buttonTool5_3,
            buttonTool13_1,
            buttonTool14_1,
            buttonTool4_4,
            buttonTool5_4,
            buttonTool15_1,
            buttonTool17_2,
            buttonTool7_3});
			this.menuMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.menuMain_ToolClick);
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Right, "_MainForm_Toolbars_Dock_Area_Right");
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.menuMain;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Top, "_MainForm_Toolbars_Dock_Area_Top");
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.menuMain;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._MainForm_Toolbars_Dock_Area_Bottom, "_MainForm_Toolbars_Dock_Area_Bottom");
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.menuMain;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlStatus);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.IsMdiContainer = true;
			this.Name = "MainForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Activated += new System.EventHandler(this.MainForm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.pnlStatus.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.menuMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private System.Windows.Forms.ToolStripStatusLabel toolComPort;

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager menuMain;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.Timer timerstatus;

		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolUnitStatus;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolOperationStatus;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel toolCheckStatus;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
		private System.Windows.Forms.ToolStripStatusLabel toolVersion;
		private System.Windows.Forms.Panel pnlStatus;

		private global::IMUsimulator.Real2DMonitorForm Monitor2DForm;
		private global::IMUsimulator.Monitor3DForm Monitor3DForm;
		private global::IMUsimulator.RealGraphFrom realgraphForm;
		private global::IMUsimulator.VelocitymonitorForm MonitoVelocityFrom;

	}
}
