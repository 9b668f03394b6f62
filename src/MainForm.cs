/*
 * Hosts the IMU simulator's windows as an MDI container and connects them to one shared static
 * serial API, sc. On load it reads the saved settings, configures and opens the COM port, and
 * stops data output. An external sender posts window messages to the handle stored in IMUDef.wHnd;
 * WndProc turns these into the IMUDataReceviced event or into timeout handling. The toolbar's
 * ToolClick dispatcher opens one reusable instance of each monitor or graph child, sends reset
 * commands, or raises the Run and Stop events for subscribers. A 20 ms timer decodes status bits
 * from IMUDef.IMUData into the coloured status-bar labels while any monitor flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

using Infragistics.Win.UltraWinToolbars;

namespace IMUsimulator {
	/// <summary>
	/// MainForm クラス
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// メッセージ受信定義
		/// </summary>
		public const int WM_APP = 0x8000;
		/// <summary>
		/// Both ids sit at the start of the Windows application-defined message range (WM_APP =
		/// 0x8000) and must equal the values the sender posts to the handle saved in IMUDef.wHnd;
		/// otherwise WndProc passes them to the base class and nothing happens.
		/// </summary>
		public const int WM_IMUDATARECEIVE = WM_APP;                        //!< IMU_Coreからのメッセージ(IMU Data Receivedイベント転送用)
		public const int WM_IMUTIMEOUT = WM_APP + 1;																				//!< IMU_Coreからのメッセージ(IMU Data Timeoutイベント転送用)

		/// <summary>
		/// IMUシリアル通信クラス
		/// </summary>
		public static IMUSerialCommunicationAPI sc = new IMUSerialCommunicationAPI();

		#region Public Deligate

		/// <summary>
		/// RunButton_Click デリゲート
		/// </summary>
		public delegate void RunButton_Click(object sender, EventArgs e);
		/// <summary>
		/// StopButton_Click デリゲート
		/// </summary>
		public delegate void StopButton_Click(object sender, EventArgs e);
		/// <summary>
		/// Protocol_changed デリゲート
		/// </summary>
		public delegate void Protocol_changed(object sender ,EventArgs e);
		/// <summary>
		/// IMUData_Receviced デリゲート
		/// </summary>
		public delegate void IMUData_Receviced(object sender, EventArgs e);

		#endregion

		#region Public Event

		/// <summary>
		/// Runボタン押下イベント
		/// </summary>
		public event RunButton_Click runbtnClick;
		/// <summary>
		/// Stopボタン押下イベント
		/// </summary>
		public event StopButton_Click stopbtnClick;
		/// <summary>
		/// データ出力種類変更イベント
		/// </summary>
		public event Protocol_changed protocolchanged;
		/// <summary>
		/// IMUデータ受信イベント
		/// </summary>
		public event IMUData_Receviced IMUDataReceviced;

		#endregion

		#region Override Event procedure

		/// <summary>
		/// Runボタンイベントドライバ
		/// </summary>
		protected virtual void OnrunbtnClick(EventArgs e) {
			// With no subscriber the click is ignored, so Run does nothing unless some form has
			// attached a handler.
			if (this.runbtnClick != null) {
				this.runbtnClick(this, e);
			}
		}

		/// <summary>
		/// Stopボタンイベントドライバ
		/// </summary>
		protected virtual void OnstopbtnClick(EventArgs e) {
			// Same pattern as Run: raising Stop with no subscriber is a no-op, and this form does
			// not touch the port itself.
			if (this.stopbtnClick != null) {
				this.stopbtnClick(this, e);
			}
		}

		/// <summary>
		/// プロトコル形式変更イベント
		/// </summary>
		protected virtual void Onprotocolchanged(EventArgs e) {
			// Called from menuComConfig_Click only after the dialog changed IMUDef.ProtocolType,
			// and before the port is closed and reopened.
			if (this.protocolchanged != null) {
				this.protocolchanged(this, e);
			}
		}

		/// <summary>
		/// IMUデータ受信イベント
		/// </summary>
		protected virtual void OnIMUDataReceviced(EventArgs e) {
			// Runs on the UI thread because it is reached from WndProc, so handlers may update
			// controls directly.
			if (this.IMUDataReceviced != null) {
				this.IMUDataReceviced(this, e);
			}
		}

		#endregion

		#region IMUCore Message Event

		/// <summary>
		/// IMU_CoreからのMessage受信イベント
		/// </summary>
		protected override void WndProc(ref Message m) {
			// The two IMU messages are consumed here and never reach base.WndProc; every other
			// message takes the default branch.
			switch(m.Msg) {
				case WM_IMUDATARECEIVE:
					// IMUデータ受信イベント
					sc.IMUDataReceviced();
					// The API's own receive handling runs first, so subscribers are notified only
					// after sc has processed the message.
					OnIMUDataReceviced(EventArgs.Empty);
					break;
				// Clearing all four monitor flags makes the next timer tick take its else branch
				// and blank the status labels.
				case WM_IMUTIMEOUT:
					// タイムアウトイベント
					IMUDef.Is2DMonitor = false;
					IMUDef.Is3DMonitor = false;
					IMUDef.IsGraph = false;
					IMUDef.IsVelocity = false;
					// The box is modal, so the port is closed only after the user dismisses the
					// warning.
					MessageBox.Show(Properties.Resources.Main_MSG02_M, Properties.Resources.Main_MSG02_H,
										MessageBoxButtons.OK, MessageBoxIcon.Warning);
					sc.SerialPortClose();
					break;
				default:
					// Without this call the form would stop handling ordinary window messages such
					// as painting and resizing.
					base.WndProc(ref m);
					break;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		///-# MainFormコンストラクタ
		/// </summary>
		public MainForm() {
			//
			// デザイナーで必要です。
			//
			InitializeComponent();
			//
			// InitializeComponent() 呼び出しの後に初期化処理を追加
			//

			menuMain.Tools["DataSave"].SharedProps.Visible = false;

			// ウィンドウハンドルの取得
			IMUDef.wHnd = Handle;

		}

		#endregion

		#region private event procedure

		/// <summary>
		/// MainForm load procedure
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e) {
			// Reads the ProductType setting directly, so it can run before SetIMUConfiguration has
			// set IMUDef.ProtocolType.
			VelocityMonitorEnabled();
			// オープンダイアログの設定
			openFileDialog.InitialDirectory = Environment.GetFolderPath	(Environment.SpecialFolder.DesktopDirectory);
			// The dialog starts on the desktop; LOG_OPEN reuses this same dialog, so later opens
			// start wherever the user last browsed.
			openFileDialog.Title = Properties.Resources.EXCEL_FILE_OPEN_Title;
			// データ記録ボタンを非表示に変更
			menuMain.Tools["DataSave"].SharedProps.Visible = false;
			// 角速度単位は、rad/s_LSB32768に固定する。
			Properties.Settings.Default.VelocityLSB = false;

			// 共通の通信用タイマーにセットする
			SetIMUConfiguration();
			// COMポートの設定
			sc.ComPort = Properties.Settings.Default.COMPort;
			// Com Portの表示
			toolComPort.Text = sc.ComPort;
			// COMポートを開く
			sc.SerialPortOpen();
			// データを停止する
			sc.DataOutputStop();

			// OSチェックしてファイルパス指定を書き換え
			string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE", EnvironmentVariableTarget.Machine);
			// A null value or "x86" leaves the setting alone; any other architecture, such as
			// "AMD64", rewrites the exact default Program Files path to the Program Files (x86)
			// one and saves it, so the rewrite happens once and a user-chosen path is kept.
			if (pa != null && !pa.Equals("x86")) {
				// 64ビットOSのとき
				// 初回起動の場合
				if (Properties.Settings.Default.XFile == @"C:\Program Files\Syneto\IMUsimulator\airplane 2.x") {
					Properties.Settings.Default.XFile = @"C:\Program Files (x86)\Syneto\IMUsimulator\airplane 2.x";
					Properties.Settings.Default.Save();
				}
			}

			// イベントハンドラの追加（シリアル通信切断かを知る）
			sc.DisConnect += new IMUSerialCommunicationAPI.DisConnectEvent(this.sc_DisConnect);
		}

		/// <summary>
		/// MainForm close procedure
		/// </summary>
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			// COMポートを閉じる
			sc.SerialPortClose();
		}

		/// <summary>
		/// サイズ変更時の変更
		/// </summary>
		private void MainForm_Resize(object sender, EventArgs e) {

			// Example: a panel 1400 wide makes the strip 1400 wide on a 28-high panel; a panel
			// 1000 wide holds the strip at 1136 wide and raises the panel to 45.
			if(pnlStatus.Width > 1136) {
				statusStrip.Width = pnlStatus.Width;
				pnlStatus.Height = 28;
			} else {
				statusStrip.Width = 1136;    // Fit in window
				pnlStatus.Height = 45;
			}
		}

		#endregion
		
		#region Event procedure
		/// <summary>
		///	クリック処理
		/// </summary>
		private void menuMain_ToolClick(object sender, ToolClickEventArgs e) {
			// Keys are the tool keys from InitializeComponent; keys with no case, such as
			// "ButtonTool1", "ButtonTool4" or the popup menu keys, fall through without action.
			switch(e.Tool.Key) {

				// ファイル -> EXCEL読込
				case "LOG_OPEN":
					btnLOGOpen_Click();
					break;

				// ファイル -> 終了
				case "Exit":
					MenuExit_Click();
					break;

				// 表示 -> 加速度・角速度モニタ
				case "VelocityMonitor":
					btnVelocityMonitor_Click();
					break;

				// 表示 -> 平面軌跡数値モニタ
				case "Monitor":
					btnRealMonitor_Click();
					break;

				// 表示 -> ６軸３次元軌跡数値モニタ
				case "3DMonitor":
					btnReal3DMonitor_Click();
					break;

				// 表示 -> グラフモニタ
				case "Graph":
					btnGraph_Click();
					break;

				// ツール -> IMU通信設定
				case "ComConfig":
					Config_Click();
					break;

				// ヘルプ-> ヘルプ
				case "Help_PDF":
					HelpPDFView();
					break;

				// ヘルプ -> バージョン情報
				case "Version":
					menuVersion_Click();
					break;

				#region ツールボタン処理
				// 計測開始
				case "Run":
					// Run and Stop only raise events; starting and stopping measurement is left to
					// the subscribers.
					OnrunbtnClick(EventArgs.Empty);
					break;

				// 計測終了
				case "Stop":
					OnstopbtnClick(EventArgs.Empty);
					break;

				// ツール決まり 方位初期化
				case "a_Reset":
					btnAzimuthReset_Click();
					break;

				// ツール決まり 位置初期化
				case "p_Reset":
					btnPositionReset_Click();
					break;

				// ツール決まり オフセットキャンセル
				case "OffsetCancel":
					btnOffsetCancel_Click();
					break;
				#endregion

				// ウインドウ -> 下に重ねて表示
				case "Cascade":
					LayoutMdi(MdiLayout.Cascade);
					break;

				// ウインドウ -> 全て閉じる
				case "AllClose":
					// 全てのフォームを閉じる
					foreach(Form f in MdiChildren) {
						// Each child is closed in turn; the last close leaves no active child, so
						// MainForm_MdiChildActivate hides the Run/Stop and reset tools.
						f.Close();
					}
					break;

				// ウインドウ -> 並べて表示（横）
				case "TileHorizontal":
					LayoutMdi(MdiLayout.TileHorizontal);
					break;

				// ウインドウ -> 並べて表示（縦）
				case "TileVertical":
					LayoutMdi(MdiLayout.TileVertical);
					break;
			}
		}

		/// <summary>
		/// Childウインドウをアクティブとしたときツールバーの切り変わり
		/// </summary>
		private void MainForm_MdiChildActivate(object sender, EventArgs e) {
			// A null ActiveMdiChild means the last child has closed, so all measurement tools are
			// hidden.
			Form act = ActiveMdiChild;
			if(act == null) {
				ToolBarStartStopVisible(false);
				ToolBarResetVisible(false);
				return;
			} else {
				//----<< Real graph form >> -------------------------------
				if(act != realgraphForm) {
					ToolBarStartStopVisible(true);
					// With true, ToolBarResetVisible still hides p_Reset for the RAW200 protocol.
					ToolBarResetVisible(true);
				} else {
					// For the graph window the Run/Stop visibility is left as it was, and only the
					// reset tools are hidden.
					ToolBarResetVisible(false);
				}
			}
		}

		/// <summary>
		/// ExcelLOGファイル表示ウィンドウイベント処理
		///----<< ExcelLOG file view >> -------------------------------
		/// </summary>
		private void btnLOGOpen_Click() {
			// Any result other than Cancel opens the chosen file; the cursor is restored after
			// both success and the error message.
			if(openFileDialog.ShowDialog() != DialogResult.Cancel) {
				//WaitCursorにする
				this.Cursor = Cursors.WaitCursor;

				// A file that can't be read as a workbook is reported, and the cursor is restored.
				try {
					SpreadsheetGear.Windows.Forms.WorkbookView view1 = new SpreadsheetGear.Windows.Forms.WorkbookView();
					// LOGファイルの修正及び再保存はしないようにする
					view1.ActiveWorkbook = SpreadsheetGear.Factory.GetWorkbook(openFileDialog.FileName);
					// The designer is built on the view's workbook set, and the view is locked
					// around Show and released once Show returns.
					SpreadsheetGear.Windows.Forms.WorkbookDesigner designer1 = new SpreadsheetGear.Windows.Forms.WorkbookDesigner(view1.ActiveWorkbookSet);
					view1.GetLock();
					designer1.Show(view1);
					view1.ReleaseLock();
				}
				catch(Exception ex) {
					// The exception message is shown under the same title as the open dialog, and
					// the catch keeps the cursor reset below reachable.
					MessageBox.Show(ex.Message, Properties.Resources.EXCEL_FILE_OPEN_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				//カーソルを元に戻す
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// 加速度・角速度モニタ表示イベント処理
		/// </summary>
		private void btnVelocityMonitor_Click() {
			// A new form is made only when none exists or the last one was closed and disposed;
			// otherwise the same instance is shown and brought to the front.
			if(MonitoVelocityFrom == null || MonitoVelocityFrom.IsDisposed) {
				MonitoVelocityFrom = new VelocitymonitorForm(this);
				MonitoVelocityFrom.MdiParent = this;
			}
			ToolBarStartStopVisible(true);
			ToolBarResetVisible(false);
			MonitoVelocityFrom.Show();
			MonitoVelocityFrom.Activate();
			// Opening any monitor starts the 20 ms status timer.
			timerstatus.Enabled = true;
		}

		/// <summary>
		/// ６軸２次元軌跡表示イベント処理
		/// </summary>
		private void btnRealMonitor_Click() {
			if(Monitor2DForm == null || Monitor2DForm.IsDisposed) {
				Monitor2DForm = new Real2DMonitorForm(this);
				Monitor2DForm.MdiParent = this;
			}
			ToolBarStartStopVisible(true);
			ToolBarResetVisible(true);
			Monitor2DForm.Show();
			Monitor2DForm.Activate();
			timerstatus.Enabled = true;
		}

		/// <summary>
		/// ６軸３次元軌跡表示イベント処理
		/// </summary>
		private void btnReal3DMonitor_Click() {
			// A new drawing object is made on each click and disposed at the end, whether or not
			// initialization succeeded.
			Monitor3DDraw ex3d = new Monitor3DDraw();

			// The form is reused when alive, but InitializeApplication runs against it on every
			// click.
			if(Monitor3DForm == null || Monitor3DForm.IsDisposed) {
				Monitor3DForm = new Monitor3DForm(this);
				Monitor3DForm.MdiParent = this;
			}
			if(ex3d.InitializeApplication(Monitor3DForm)) {
				ToolBarStartStopVisible(true);
				ToolBarResetVisible(true);
				Monitor3DForm.Show();
				Monitor3DForm.Activate();
				timerstatus.Enabled = true;

				// This call does not return while the 3D form exists: it renders a frame, then
				// lets DoEvents process all other UI messages, so the rest of the application runs
				// inside this loop.
				while(Monitor3DForm.Created) {
					ex3d.MainLoop();
					Application.DoEvents();
				}
			} else {
				// The monitor that failed to open is closed, so it stops listening to Run and Stop.
				Monitor3DForm.Close();
			}
			ex3d.Dispose();
		}

		/// <summary>
		/// ６軸数値グラフ表示イベント処理
		/// </summary>
		private void btnGraph_Click() {
			if(realgraphForm == null || realgraphForm.IsDisposed) {
				realgraphForm = new RealGraphFrom(this);
				realgraphForm.MdiParent = this;
			}
			ToolBarStartStopVisible(true);
			ToolBarResetVisible(false);
			realgraphForm.Show();
			realgraphForm.Activate();
			timerstatus.Enabled = true;
		}

		/// <summary>
		/// COM設定
		/// </summary>
		private void menuComConfig_Click() {
			// The old protocol and port are captured before the dialog, so the comparisons below
			// can detect what the dialog changed in the settings.
			COMSettingDlg comconfig = new COMSettingDlg();
			Protocol oldProtocol;
			String oldComPort;

			// Save变更前Protocol確認
			oldProtocol = IMUDef.ProtocolType;
			// Port
			oldComPort = Properties.Settings.Default.COMPort;

			// Only DialogResult.Yes applies changes; any other result leaves the port and protocol
			// untouched.
			if(comconfig.ShowDialog() == DialogResult.Yes) {
				// COM Portの開き直し
				sc.ComPort = Properties.Settings.Default.COMPort;
				// Com Portの表示
				toolComPort.Text = sc.ComPort;

				// 共通の通信用タイマーにセットする
				SetIMUConfiguration();
				// When the port name changed: output is stopped if a monitor is active, the port
				// is closed, the UI thread sleeps 2 s, then the new port is opened.
				if(oldComPort != Properties.Settings.Default.COMPort) {
					// データを停止する
					if(IMUDef.Is2DMonitor || IMUDef.Is3DMonitor || IMUDef.IsGraph || IMUDef.IsVelocity) {
						sc.DataOutputStop();
					}

					// COM再設定のためAPIクラスからクローズする
					sc.SerialPortClose();
					// 一応待ち
					System.Threading.Thread.Sleep(2000);
					//WaitCursorにする
					this.Cursor = Cursors.WaitCursor;
					sc.ComPort = Properties.Settings.Default.COMPort;
					// COM Port Open
					sc.SerialPortOpen();
					//カーソルを元に戻す
					this.Cursor = Cursors.Default;
				}
				//Protocol変更チェック
				if(oldProtocol != IMUDef.ProtocolType) {
					// Protocol変更イベント
					Onprotocolchanged(EventArgs.Empty);
					// データを一時停止する
					if(IMUDef.Is2DMonitor || IMUDef.Is3DMonitor || IMUDef.IsGraph || IMUDef.IsVelocity) {
						sc.DataOutputStop();
					}
					//WaitCursorにする
					this.Cursor = Cursors.WaitCursor;

					// COM再設定のためAPIクラスからクローズする
					sc.SerialPortClose();
					// 一応待ち
					System.Threading.Thread.Sleep(2000);

					// COM Port Open
					sc.SerialPortOpen();
					//カーソルを元に戻す
					this.Cursor = Cursors.Default;
				}
				// Only an active 2D or 3D monitor is closed and reopened so it is rebuilt for the
				// new settings; graph and velocity windows stay open as they are.
				if(this.ActiveMdiChild != null) {
					//----<< Real 2D monitor form >> -------------------------------
					if(this.ActiveMdiChild.GetType() == typeof(Real2DMonitorForm)) {
						Monitor2DForm.Close();
						btnRealMonitor_Click();
					}
					//----<< Real 3D monitor form >> -------------------------------
					if(this.ActiveMdiChild.GetType() == typeof(Monitor3DForm)) {
						Monitor3DForm.Close();
						btnReal3DMonitor_Click();
					}
				}
			}
		}

		/// <summary>
		/// バージョン表示
		/// </summary>
		private void menuVersion_Click() {
			// Shown modally; the menu is blocked until the box closes.
			AboutBox abox = new AboutBox();
			abox.ShowDialog();
		}

		/// <summary>
		/// シミュレータの終了
		/// </summary>
		private void MenuExit_Click() {
			// Closing the form raises FormClosed, which closes the serial port.
			this.Close();
		}

		/// <summary>
		/// IMU通信切替
		/// </summary>
		private void Config_Click() {
			// 修正前言語取得 
			string oldLanguage = Properties.Settings.Default.SelectLanguage;
			// The language is captured before the dialog, and the velocity tool is re-enabled
			// afterwards because the product type may have changed.
			menuComConfig_Click();
			VelocityMonitorEnabled();

			// 言語が変更した場合はメッセージを表示
			if(oldLanguage != Properties.Settings.Default.SelectLanguage) {
				// Application.Restart runs only on Yes; on No the new language takes effect at the
				// next launch.
				if(DialogResult.Yes == MessageBox.Show(Properties.Resources.Main_MSG01_M, Properties.Resources.Main_MSG01_H,
					MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
					// 言語情報を変更した場合
					Application.Restart();
				}
			}
		}

		/// <summary>
		/// ヘルプファイル(IMUSimulator.pdf)を表示する
		/// </summary>
		private void HelpPDFView() {
			// アプリケーション(IMUSimulator.exe)から実行した場合は、アプリケーションと同じ場所に置いてある
			// ヘルプファイル(IMUSimulator.pdf)を実行する

			try {
				// The PDF is looked up in the executable's folder. A missing file or viewer ends in
				// the message below.
				String path = Application.StartupPath;
				// The file is looked up in the startup folder and opened with the shell's default
				// handler.
				path += @"\IMUSimulator.pdf";
				System.Diagnostics.Process.Start(path);
			}
			catch(Exception ex) {
				// A missing file or a missing PDF viewer both end here with the exception text.
				MessageBox.Show(ex.Message, "Help", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 20ms毎のステータス表示
		/// </summary>
		private void timerstatus_Tick(object sender, EventArgs e) {
			// Runs every 20 ms once any monitor has been opened.
			UInt32 Device_Ope_Check_Info;
			Byte Sleep_Status;
			Byte Mode_Status;
			Byte Check_Status;

			// With a monitor flag set but only all-zero data, the labels keep their last text and
			// colours.
			if(IMUDef.Is2DMonitor || IMUDef.Is3DMonitor || IMUDef.IsGraph || IMUDef.IsVelocity) {

				// データが更新されている場合
				if(ReciveDataCheck()) {
					// ステータス取得
					Device_Ope_Check_Info = IMUDef.IMUData.Comm.Status;

					// Worked example: Status 0x85 gives Sleep 0x85 & 1 = 1, Mode (0x85 & 7) >> 1 =
					// 5 >> 1 = 2, and Check (0x85 & 0x80) >> 7 = 1.
					Sleep_Status = (Byte)(Device_Ope_Check_Info & 0x00000001);
					Mode_Status = (Byte)((Device_Ope_Check_Info & 0x00000007) >> 1);
					Check_Status = (Byte)((Device_Ope_Check_Info & 0x00000080) >> 7);

					// デバイスステータスチェック
					if(Sleep_Status == 0) {
						toolUnitStatus.Text = Properties.Resources.Main_DeviceStsMSG01;        // デバイスステータス
						toolUnitStatus.BackColor = Color.LawnGreen;
					} else {
						toolUnitStatus.Text = Properties.Resources.Main_DeviceStsMSG02;        // デバイスステータス
						toolUnitStatus.BackColor = Color.Yellow;
					}

					// 動作モード確認
					switch(Mode_Status) {
						case 0:
							toolOperationStatus.Text = Properties.Resources.Main_OpeStsMSG01;      // 動作モードステータス初期化中
							toolOperationStatus.BackColor = Color.Yellow;       //黄
							break;
						case 1:
							toolOperationStatus.Text = Properties.Resources.Main_OpeStsMSG02;      // 動作モードステータス初期化
							toolOperationStatus.BackColor = Color.GreenYellow;  //黄緑
							break;
						case 2:
							toolOperationStatus.Text = Properties.Resources.Main_OpeStsMSG03;      // 動作モードステータス作動中
							toolOperationStatus.BackColor = Color.PaleGreen;    //うす緑
							break;

						case 3:
							toolOperationStatus.Text = Properties.Resources.Main_OpeStsMSG04;      // 動作モードステータス作動開始可能
							toolOperationStatus.BackColor = Color.Lime;         //緑
							break;
					}

					// エラーチェックステータス確認
					if(Check_Status == 0) {
						toolCheckStatus.Text = Properties.Resources.Main_ErrCHKMSG01;          // エラーチェックステータス
						toolCheckStatus.BackColor = Color.DeepSkyBlue;
					} else {
						toolCheckStatus.Text = Properties.Resources.Main_ErrCHKMSG02;          // エラーチェックステータス
						toolCheckStatus.BackColor = Color.DeepPink;
					}
				}
			} else {
				// 何もデータが無い場合はステータスを表示しない
				toolUnitStatus.Text = String.Empty;        // デバイスステータス
				toolUnitStatus.BackColor = SystemColors.Control;

				toolOperationStatus.Text = String.Empty;       // 動作モードステータス
				toolOperationStatus.BackColor = SystemColors.Control;

				toolCheckStatus.Text = String.Empty;           // エラーチェックステータス
				toolCheckStatus.BackColor = SystemColors.Control;

				// The version label is cleared only here; it is filled by SetIMUSoftwareVerion,
				// not by this timer.
				toolVersion.Text = String.Empty;               // IMUソフトウェアバージョン      
				toolVersion.BackColor = SystemColors.Control;
			}

			// All four labels are repainted on every tick, whichever branch ran.
			toolUnitStatus.Invalidate();
			toolOperationStatus.Invalidate();
			toolCheckStatus.Invalidate();
			toolVersion.Invalidate();
		}
		#endregion
		#region Private Method procedure

		/// <summary>
		/// Start/Stopボタンの表示切り替え
		/// </summary>
		private void ToolBarStartStopVisible(Boolean _bdisp) {
			// StartボタンVisible
			menuMain.Tools["Run"].SharedProps.Visible = _bdisp;
			// StopボタンVisible
			menuMain.Tools["Stop"].SharedProps.Visible = _bdisp;
		}

		/// <summary>
		/// 位置リセット・方位リセット・オフセットキャンセルの表示切替
		/// </summary>
		private void ToolBarResetVisible(Boolean _bdisp) {
			// p_Reset stays hidden for RAW200 even when reset tools are requested; a_Reset and
			// OffsetCancel follow the flag.
			if(_bdisp) {
				// 位置リセット(リセットST)Visible
				if(IMUDef.ProtocolType == Protocol.RAW200) {
					menuMain.Tools["p_Reset"].SharedProps.Visible = false;
				} else {
					menuMain.Tools["p_Reset"].SharedProps.Visible = true;
				}
				// 方位リセット(リセットGD)Visible
				menuMain.Tools["a_Reset"].SharedProps.Visible = true;
				// オフセットキャンセル（リセット決まり）Visible
				menuMain.Tools["OffsetCancel"].SharedProps.Visible = true;
			} else {
				// 方位リセット(リセットGD)非Visible
				menuMain.Tools["a_Reset"].SharedProps.Visible = false;
				// 位置リセット(リセットST)非Visible
				menuMain.Tools["p_Reset"].SharedProps.Visible = false;
				// オフセットキャンセル（リセット決まり）非Visible
				menuMain.Tools["OffsetCancel"].SharedProps.Visible = false;
			}
		}

		/// <summary>
		/// データ受信チェック
		/// </summary>
		private Boolean ReciveDataCheck() {
			// The result is false only when the counter, the status and every listed angular
			// velocity, acceleration, attitude and velocity field are exactly zero; any single
			// nonzero field counts as received data.
			Boolean ret = true;

			if(IMUDef.IMUData.Comm.Counter == 0 && IMUDef.IMUData.Comm.Status == 0 &&
							   IMUDef.IMUData.angvel.X == 0 && IMUDef.IMUData.angvel.Y == 0 && 
							   IMUDef.IMUData.angvel.Z == 0 && IMUDef.IMUData.acc.X == 0 &&
							   IMUDef.IMUData.acc.Y == 0 && IMUDef.IMUData.acc.Z == 0 && 
							   IMUDef.IMUData.attang.Rool == 0 && IMUDef.IMUData.attang.Pitch == 0 && 
							   IMUDef.IMUData.attang.Azimuth == 0 &&  IMUDef.IMUData.dirvel.X == 0 && 
							   IMUDef.IMUData.dirvel.Y == 0 && IMUDef.IMUData.dirvel.Z == 0) {
				ret = false;
			}

			return (ret);

		}

		/// <summary>
		/// 方位初期化実行
		/// </summary>
		private void btnAzimuthReset_Click() {
			// The port is opened on demand; if opening fails, the command is dropped without a
			// message.
			if(!sc.IsOpen()) {
				if(!sc.SerialPortOpen()) {
					return;
				}
			}
			sc.AzimuthalReset_Command();
		}

		/// <summary>
		/// 位置初期化実行
		/// </summary>
		private void btnPositionReset_Click() {
			// Same on-demand open as the azimuth reset; a failed open skips the position reset
			// command.
			if(!sc.IsOpen()) {
				if(!sc.SerialPortOpen()) {
					return;
				}
			}
			sc.PositionReset_Command();
		}

		/// <summary>
		/// オフセットキャンセル実行
		/// </summary>
		private void btnOffsetCancel_Click() {
			// Same on-demand open; a failed open skips the offset cancel command.
			if(!sc.IsOpen()) {
				if(!sc.SerialPortOpen()) {
					return;
				}
			}
			sc.OffsetCancel_Command();
		}

		/// <summary>
		/// ウィンドウアクティブ時に画面を書き換える
		/// </summary>
		private void MainForm_Activated(object sender, EventArgs e) {
			// Repaints the whole MDI parent each time it gains activation.
			Refresh();
		}

		/// <summary>
		/// シリアル通信異常の場合のメッセージ
		/// </summary>
		private void sc_DisConnect(object sender, EventArgs e) {
			// Shows the same warning text as the timeout message in WndProc, but leaves the
			// monitor flags and the port as they are.
			MessageBox.Show(Properties.Resources.Main_MSG02_M, Properties.Resources.Main_MSG02_H,
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// IMUに通信コマンドの送信
		/// </summary>
		private void SetIMUConfiguration() {
			// The integer ProductType setting is cast to the Protocol enum and stored before the
			// API is configured.
			IMUDef.ProtocolType = (Protocol)Properties.Settings.Default.ProductType;

			// COMの通信設定
			sc.SetIMUConfiguration();
		}

		/// <summary>
		/// RAW200の場合には加速度角速度モニタを機能しない
		/// </summary>
		private void VelocityMonitorEnabled() {
			// Disables the velocity monitor tool for RAW200 only; all other product types enable
			// it.
			if(Properties.Settings.Default.ProductType != (int)Protocol.RAW200) {
				menuMain.Tools["VelocityMonitor"].SharedProps.Enabled = true;
			} else {
				menuMain.Tools["VelocityMonitor"].SharedProps.Enabled = false;
			}
			return;
		}

		/// <summary>
		/// IMUソフトウェアバージョンの取得し表示
		/// </summary>
		public Boolean SetIMUSoftwareVerion() {
			// Public so other forms can call it; an empty version string returns false and leaves
			// the label unchanged.
			String sVer;

			sVer = sc.IMUSoftwareVerion();
			if(sVer.Length > 0) {
				toolVersion.Text = sVer;
				// The black background pairs with the white ForeColor set in InitializeComponent,
				// so the text stays readable.
				toolVersion.BackColor = Color.Black;
				return true;
			} else {
				return false;
			}
		}

		#endregion	
	}
}
