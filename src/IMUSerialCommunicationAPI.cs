/*
 * Wraps the functions exported by IMUSerialCommunicationAPI.dll through P/Invoke and turns each
 * integer status into a bool, where only zero means success. The port name and configuration
 * values come from Properties.Settings.Default rather than from callers. Received samples go into
 * the shared static IMUDef.IMUData, where other code reads them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;

namespace IMUsimulator{
    /// <summary>
    /// IMU通信シミュレーター用通信クラス
    /// </summary>
    public class IMUSerialCommunicationAPI{
        /// <summary>
        /// Every command wrapper compares the native return value with this, so any nonzero code,
        /// negative ones included, is reported as false.
        /// </summary>
        private const int ERROR_SUCCESS = 0;

        /// <summary>
        /// COM切断イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DisConnectEvent(object sender, EventArgs e);

        #region GUI向け関数定義

        //---GUI向け（for C#）---//

        /// <summary>
        /// IMUシリアル通信関数
        /// </summary>
        /// <param name="_wHnd">ウインドウハンドル</param>
        /// <param name="_portname">COMポート名</param>
        /// <returns></returns>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_Open(IntPtr _wHnd, String _portname);

        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_Close();

        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern bool IMU_COMM_API_IsOpen();

        /// <summary>
        /// The struct is passed by ref, so the native side gets a pointer to the copy that
        /// SetIMUConfiguration has just filled.
        /// </summary>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern void IMU_COMM_API_SetIMUConfiguration(ref IMUDef.IMUConfig _config);

        /// <summary>
        /// IMUの設定情報の取得
        /// </summary>
        /// <returns></returns>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern IMUDef.IMUConfig IMU_COMM_API_GetIMUConfiguration();

        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_DataOutputStart();

        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_DataOutputStop();

        /// <summary>
        /// 方位リセット
        /// </summary>
        /// <returns></returns>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_AzimuthalReset();


        /// <summary>
        /// 位置リセット
        /// </summary>
        /// <returns></returns>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_PositionReset();

        /// <summary>
        /// The record is returned by value and copied into managed memory; IMUDataReceviced stores
        /// it into IMUDef.IMUData.
        /// </summary>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern IMUDef.IMUDATAFORMAT IMU_COMM_API_IMUDataRead();

        /// <summary>
        /// オフセットキャンセル指令
        /// </summary>
        /// <returns></returns>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_OffsetCancel();

        /// <summary>
        /// The native side writes ASCII version bytes into the caller's buffer and returns how many
        /// it wrote; IMUSoftwareVerion supplies a 128-byte buffer.
        /// </summary>
        [DllImport("IMUSerialCommunicationAPI.dll")]
        public static extern int IMU_COMM_API_SoftwareVersion(IntPtr ptr);
        #endregion

        /// <summary>
        /// COMポート名
        /// </summary>
        public string ComPort = "";

        /// <summary>
        ///  COM切断イベントハンドラ
        /// </summary>
        public event DisConnectEvent DisConnect;
        /// <summary>
        /// The handler is raised only when at least one subscriber exists; calling a null delegate
        /// would throw NullReferenceException.
        /// </summary>
        protected virtual void OnDisConnect(EventArgs e) {
            if (DisConnect != null) {
                DisConnect(this, e);
            }
        }

        /// <summary>
        /// IMU通信シミュレーター用通信クラス
        /// </summary>
        public IMUSerialCommunicationAPI() {

        }

        /// <summary>
        /// Overwrites the shared IMUData with the latest record, so readers always see only the
        /// newest sample.
        /// </summary>
        public void IMUDataReceviced() {
            IMUDef.IMUData = IMU_COMM_API_IMUDataRead();
        }

        /// <summary>
        /// シリアルポートのオープン
        /// </summary>
        /// <returns></returns>
        public bool SerialPortOpen() {
            // The port name is read from the saved COMPort setting, which defaults to COM1, and
            // the window handle from IMUDef.wHnd.
            if (IMU_COMM_API_Open(IMUDef.wHnd, Properties.Settings.Default.COMPort) != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// シリアルポートのクローズ
        /// </summary>
        /// <returns></returns>
        public bool SerialPortClose() {
            if (IMU_COMM_API_Close() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        public bool IsOpen() {
            return IMU_COMM_API_IsOpen();
        }

        /// <summary>
        /// Builds a fresh struct from eight saved settings on each call, so changes to the settings
        /// take effect only when this is called again.
        /// </summary>
        public void SetIMUConfiguration() {
            IMUDef.IMUConfig config = new IMUDef.IMUConfig();
            config.Formatype = Properties.Settings.Default.ProductType;
            config.Velocity = Properties.Settings.Default.VelocityUnit;
            config.Acceleration = Properties.Settings.Default.AccelerationUnit;
            config.Angle = Properties.Settings.Default.AngleUnit;
            config.DirectionPosition = Properties.Settings.Default.DirectionPositionUnit;
            config.DirectionVelocity = Properties.Settings.Default.DirectionVelocityUnit;
            config.DirVelLSB = Properties.Settings.Default.VelocityLSB;
            config.BuleTooh = Properties.Settings.Default.Bluetooth;
            IMU_COMM_API_SetIMUConfiguration(ref config);
        }

        public bool DataOutputStart() {
            if (IMU_COMM_API_DataOutputStart() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        public bool DataOutputStop() {
            if (IMU_COMM_API_DataOutputStop() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        public bool AzimuthalReset_Command() {
            if (IMU_COMM_API_AzimuthalReset() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        public bool PositionReset_Command() {
            if (IMU_COMM_API_PositionReset() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        public bool OffsetCancel_Command() {
            if (IMU_COMM_API_OffsetCancel() != ERROR_SUCCESS) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the version text through unmanaged memory and returns an empty string when the
        /// reported length is out of range.
        /// </summary>
        public string IMUSoftwareVerion() {
            string strBuf = "";

            byte[] versionBytes = new byte[128];
            IntPtr ptr = Marshal.AllocCoTaskMem(128);
            int length = IMU_COMM_API_SoftwareVersion(ptr);
            // Only lengths 1 to 127 are decoded, so a count that would overrun the 128-byte array
            // is rejected. For example, 5 decodes five bytes, while 0, -1 or 128 leave strBuf
            // empty.
            if (0 < length && length < 128) {
                Marshal.Copy(ptr, versionBytes, 0, length);
                strBuf = System.Text.Encoding.ASCII.GetString(versionBytes, 0, length);
            }
            // The buffer is freed whether or not the length was accepted.
            Marshal.FreeCoTaskMem(ptr);

            return strBuf;
        }
    }
}
