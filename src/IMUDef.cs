/*
 * Holds the simulator's shared constants and global mutable state, plus the fixed-layout structs
 * that carry one IMU sample. The two timer getters switch on the static ProtocolType, so their
 * results change whenever that field is reassigned. Calc_EndPoint turns an angle into a needle-tip
 * offset for meter drawing. The history lists, monitor flags and IMUData are public statics with
 * no locking here, so every caller reads and writes the same instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace IMUsimulator
{
    public static class IMUDef
    {

        #region 公開定数

        //! 加速度XY 1Unit 呼出し値(rad/s)
        public const float AccelerationXYUnit = 6.8f;
        //! 加速度Z 1Unit 呼出し値(rad/s)
        public const float AccelerationZUnit = 6.8f;

        //! 位置調整パラメータ
        public const float POINT_Margin_X = -6.5f;
        //! 位置調整パラメータ
        public const float POINT_Margin_Y = -6.0f;

        //! 位置調整パラメータ
        public const float POINT_MarginTable_X = -6.2f;
        //! 位置調整パラメータ
        public const float POINT_MarginTable_Y = -6.0f;

        //! 位置調整パラメータ
        public const float BITMAP_Margin_X = -26.0f;
        //! 位置調整パラメータ
        public const float BITMAP_Margin_Y = -3.0f;

        //! 計器表示の余白調整
        public const float METER_Margin = 10.0f;

        //! 重力加速度
        public const float GRAVITY = 9.80665f;

        //! 加速度計用スケール
        public const double LevelAccelUnit = 2;
        //! 角速度計、方位速度計用スケール(m/s)
        public const double LevelDirectionUnit_m = 0.1;
        //! 角速度計、方位速度計用スケール(m/s)範囲
        public const int LevelScaleMax_m = 1;
        //! 角速度計、方位速度計用スケール(m/s)範囲
        public const int LevelScaleMin_m = -1;
        //! 角速度計、方位速度計用スケール(mm/s)
        public const double LevelDirectionUnit_mm = 100;
        //! 角速度計、方位速度計用スケール(mm/s)範囲
        public const int LevelScaleMax_mm = 1000;
        //! 角速度計、方位速度計用スケール(mm/s)範囲
        public const int LevelScaleMin_mm = -1000;
        //! 角度計用スケール
        public const double LevelAnglevelUnit = 18;
        //! 方位計用スケール
        public const double LevelPostureUnit = 18;

        //! スリープ制御値(50回/秒)
        public const int BIN50_SleepTimerScale = 20;
        //! スレッドタイマー(50回/秒)
        public const int BIN50_ThreadTimer = 5;
        //! Graph描画スレッドタイマー(50回/秒)
        public const int BIN50_GrahDrawThreadTimer = 20;

        //! スリープ制御値(100回/秒)
        public const int BIN100_SleepTimerScale = 10;
        //! スレッドタイマー(100回/秒)
        public const int BIN100_ThreadTimer = 5;
        //! Graph描画スレッドタイマー(100回/秒)
        public const int BIN100_GrahDrawThreadTimer = 20;

        //! スリープ制御値(200回/秒)
        public const int RAW200_SleepTimerScale = 5;
        //! スレッドタイマー(200回/秒)
        public const int RAW200_ThreadTimer = 5;
        //! Graph描画スレッドタイマー(200回/秒)
        public const int RAW200_GrahDrawThreadTimer = 20;

        /// <summary>
        /// Protocol定数
        /// </summary>
        public const int BIN50_20ms = 20;//!< !1/BIN50
        /// <summary>
        /// Each period is 1000 ms divided by the sample rate, e.g. 1000 / 100 = 10 ms for BIN100
        /// and 1000 / 200 = 5 ms for RAW200.
        /// </summary>
        public const int BIN100_10ms = 10;//!< !1/BIN100
        public const int RAW200_5ms = 5;//!< !1/RAW200

        public const int PointTrackCnt = 100;

        //! リソース日本語選択用文字列
        public const string CulureJP = "ja-JP";
        //! リソース英語選択用文字列
        public const string CulureUS = "en-US";

        //! 計器描画用半径
        private const double ClockDraw_Radius = 64.0;

        /// <summary>
        /// Returns the offset of a needle tip on a circle of radius ClockDraw_Radius (64) for an
        /// angle in degrees. Since sin(-a) = -sin(a), X equals 64·sin(angle) and Y equals
        /// 64·cos(angle).
        /// </summary>
        public static Point Calc_EndPoint(double angle)
        {
            // Converts degrees to radians, so 90 becomes π/2 before Sin and Cos are applied.
            const double deg2rad = Math.PI / 180.0;

            // Worked values: angle 0 gives (0, 64) and angle 90 gives (64, 0), with Y rounding to
            // 0 because cos(π/2) is nearly zero. The int casts truncate toward zero, so angle 45
            // gives 64·0.7071 = 45.25, which becomes 45 on both axes.
            int X = (int)(-ClockDraw_Radius * Math.Sin(deg2rad * (-angle)));
            int Y = (int)(ClockDraw_Radius * Math.Cos(deg2rad * (angle)));

            return new Point(X, Y);
        }

        /// <summary>
        /// Protocolに対応したツールバーのスレッド値取得
        /// </summary>
        /// <returns></returns>
        public static int GetScaleThreadTimer()
        {
            // Stays 0 if ProtocolType holds a value that none of the three cases matches.
            int rtn = 0;

            // Gives BIN50 → 20, BIN100 → 10 and RAW200 → 5, which are the same numbers as the
            // per-protocol period constants in milliseconds.
            switch(IMUDef.ProtocolType)
            {
                case Protocol.BIN50: rtn = BIN50_SleepTimerScale; break;
                case Protocol.BIN100: rtn = BIN100_SleepTimerScale; break;
                case Protocol.RAW200: rtn = RAW200_SleepTimerScale; break;
            }

            return rtn;
        }

        /// <summary>
        /// Protocolに対応したグラフ描画スレッドタイマー取得
        /// </summary>
        /// <returns></returns>
        public static int GetGrahDrawThreadTimer()
        {
            int rtn = 0;

            // All three cases give 20, so the graph timer does not vary between the known
            // protocols. Only an unmatched ProtocolType gives 0.
            switch (IMUDef.ProtocolType)
            {
                case Protocol.BIN50: rtn = BIN50_GrahDrawThreadTimer; break;
                case Protocol.BIN100: rtn = BIN100_GrahDrawThreadTimer; break;
                case Protocol.RAW200: rtn = RAW200_GrahDrawThreadTimer; break;
            }

            return rtn;
        }

        //!< 方位速度計用最大表示時間
        public const int BIN50_MAX_TIME = 100;
        //!< 方位速度計用最大表示時間
        public const int BIN100_MAX_TIME = 200;
        //!< 方位速度計用最大表示時間
        public const int MAX_TIME_NON = -1;
        //!< 速度LSB単位0:Velocity = LSB（m/sec）
        public const int Velocity_LSB_m_sec = 0;
        //!< 速度LSB単位1:Velocity = LSB（mm/sec）
        public const int Velocity_LSB_mm_sec = 1;

        //! 回転方向
        public const int CW = 0;
        //! 回転方向
        public const int CCW = 1;

        //! 時間数
        public const int HarfDay = 12;
        //! 時間数
        public const int OneDay = 24;
        //! 時間数
        public const int TwoDay = 48;

        //! 方位速度計1Unitあたりの速度LSB値
        public static float DirectionVelocityXYUnit = 0;
        /// <summary>
        /// Both unit values start at 0 and are not assigned anywhere in this class, so whatever
        /// uses them must set them first.
        /// </summary>
        public static float DirectionVelocityZUnit = 0;

        //! 計測したIMU情報を保存するオブジェクト
        public static IMUDATAFORMAT IMUData = new IMUDATAFORMAT();
        //! 地球システム積分加速度の履歴データ
        public static List<Acceleration> LogAcceleration = new List<Acceleration>();
        //! 地球システム角速度及び磁気の履歴データ
        public static List<AxisAngleVelocity> LogAxisAngleVel = new List<AxisAngleVelocity>();
        //! 地表システム姿勢計算した角度の履歴データ
        public static List<Angle> LogAngle = new List<Angle>();
        //! 地表システム方位速度の履歴データ
        public static List<DirectionVelocity> LogDirectionVelocity = new List<DirectionVelocity>();
        //! 地表システム積分方位位置の履歴データ
        public static List<DirectionPosition> LogDirectionPosition = new List<DirectionPosition>();
        //! ログ保存用ASCII波形データの履歴データ
        public static List<CommData> LogComm = new List<CommData>();

        /// <summary>
        /// Display toggles that start false and are public statics shared by every caller.
        /// </summary>
        public static bool Is2DMonitor = false;
        public static bool Is3DMonitor = false;
        public static bool IsGraph = false;
        public static bool IsVelocity = false;

        //! 使用中のプロトコルの種類
        public static Protocol ProtocolType = Protocol.BIN50;
        //! 方位速度計の表示単位（0 => m/sec, 1 => mm/sec）
        public static double DirVelocityLSB = 0;

        #endregion
        /// <summary>
        /// Starts as a zero handle, the same value as IntPtr.Zero.
        /// </summary>
        static public IntPtr wHnd = new IntPtr(0);
        #region 構造定義

        //! ログファイルのステータス
        public static LogStatus Logsts = LogStatus.Stop;

        /// <summary>
        /// BINPROTOCOLコードフォーマット（32Byte）（S,T,A）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct BINCODE
        {
            /// <summary>
            /// Sequential layout fixes the marshaled field order, and Pack = 4 caps alignment
            /// padding at 4 bytes. Reordering these fields changes the byte offsets.
            /// </summary>
            internal SYSTEMTIME Time;
            internal UInt16 DataSize;
            internal UInt32 Counter;
            internal UInt16 Status;
        }

        /// <summary>
        /// IMU設定値フォーマット（40Byte）（その他）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct IMUConfig
        {
            /// <summary>
            /// With Pack = 4, when marshaled, Formatype sits at offset 0 followed by 2 padding
            /// bytes. Velocity then starts at offset 4, not 8, because doubles are aligned to at
            /// most 4. The two bools marshal as 4-byte values by default.
            /// </summary>
            internal UInt16 Formatype;
            internal double Velocity;
            internal double Acceleration;
            internal double Angle;
            internal double DirectionPosition;
            internal double DirectionVelocity;
            internal bool DirVelLSB;
            internal bool BuleTooh;
        }

        /// <summary>
        /// BIN形式IMU構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct IMUDATAFORMAT
        {
            /// <summary>
            /// Nesting order sets the marshaled layout: the BINCODE header comes first, then
            /// angular velocity, acceleration, attitude, direction velocity, direction position and
            /// GPS.
            /// </summary>
            internal BINCODE Comm;
            internal def_AngularVelocity angvel;
            internal def_Acceleration acc;
            internal def_AttitudeAngle attang;
            internal def_DirectionVelocity dirvel;
            internal def_DirectionPosition dirpos;
            internal def_GPS GPS;
        }

        /// <summary>
        /// No StructLayout is given, but C# structs default to sequential layout. The field order
        /// follows the Win32 SYSTEMTIME structure.
        /// </summary>
        public struct SYSTEMTIME
        {
            /// <summary>
            /// U2 marshals each field as an unsigned 16-bit value, the same width as Int16. The
            /// layout does not change, but a negative value would be read back as a large unsigned
            /// number.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Year;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Month;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 DayOfWeek;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Day;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Hour;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Minute;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Second;
            [MarshalAs(UnmanagedType.U2)]
            internal Int16 Milliseconds;
        }

        /// <summary>
        /// 加速度構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_Acceleration
        {
            internal Double X;
            internal Double Y;
            internal Double Z;
        }

        /// <summary>
        /// 角速度構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_AngularVelocity
        {
            internal Double X;
            internal Double Y;
            internal Double Z;
        }

        /// <summary>
        /// 姿勢角構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_AttitudeAngle
        {
            /// <summary>
            /// Attitude angles are stored in roll, pitch, azimuth order, and that order fixes their
            /// offsets inside IMUDATAFORMAT.
            /// </summary>
            internal Double Rool;
            internal Double Pitch;
            internal Double Azimuth;
        }

        /// <summary>
        /// 方位位置構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_DirectionPosition
        {
            internal Double X;
            internal Double Y;
            internal Double Z;
        }

        /// <summary>
        /// 方位速度構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_DirectionVelocity
        {
            internal Double X;
            internal Double Y;
            internal Double Z;
        }

        /// <summary>
        /// GPS情報用構造体
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct def_GPS
        {
            /// <summary>
            /// With Pack = 4, when marshaled, Time takes offsets 0–3 and Latitude starts at 4.
            /// Longitude follows at 12 and Altitude at 20, then 2 padding bytes move Direction to
            /// 24. Velocity sits at 32, Number at 40 and Location at 41, and the total rounds up to
            /// 44 bytes.
            /// </summary>
            internal UInt32 Time;
            internal Double Latitude;
            internal Double Longitude;
            internal Int16 Altitude;
            internal Double Direction;
            internal Double Velocity;
            internal Byte Number;
            internal Byte Location;
        }

        #endregion
    }
}
