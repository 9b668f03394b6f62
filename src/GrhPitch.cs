/*
 * Draws a round meter whose needle shows Angle, and holds plain data records for the simulator.
 * GrhPitch paints on each OnPaint: it moves the origin to the control's middle, draws a ring and a
 * marker, then a needle from the middle to the point IMUDef.Calc_EndPoint gives for Angle. Setting
 * Angle only stores the value, so a new angle shows at the next paint. CommData and the three-axis
 * classes only hold the values passed in.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IMUsimulator
{
    public class GrhPitch:PictureBox
    {
        /// <summary>
        /// The origin, which the transforms in OnPaint place at the control's middle, so the needle
        /// always starts there.
        /// </summary>
        readonly Point center = new Point(0, 0);
        private System.ComponentModel.IContainer components;

        private double _mangle=0;

        public GrhPitch()
        {
            // この呼び出しはデザイナで必要です。
            this.InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public double Angle
        {
            get { return _mangle; }
            set { _mangle = value; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            int width, height;
            width = this.Width;
            height = this.Height;

            Font f = new Font("MS UI Gothic", 8);
            Pen ring = new Pen(Color.Orange, 5);
            Pen needle = new Pen(Color.OrangeRed, 3);

            // The order matters: the origin moves to the middle first (a 200 by 100 control gives
            // (100, 50)), then y is flipped so up is positive, then the axes turn 90 degrees, and
            // Calc_EndPoint's point is read in that final frame.
            pe.Graphics.TranslateTransform(width / 2, height / 2);
            pe.Graphics.ScaleTransform(1, -1);
            pe.Graphics.RotateTransform(90);

            pe.Graphics.DrawString("●", f, Brushes.OrangeRed, IMUDef.POINT_Margin_X, IMUDef.POINT_Margin_Y);

            // The ring's box is the control size less METER_Margin, with its corner at minus half
            // that size, so the ring stays centred on the origin.
            pe.Graphics.DrawEllipse(ring, (-width + IMUDef.METER_Margin) / 2, (-height + IMUDef.METER_Margin) / 2, width - IMUDef.METER_Margin, height - IMUDef.METER_Margin);
            pe.Graphics.DrawLine(needle, center, IMUDef.Calc_EndPoint(Angle));
            // The font and pens are made anew on every paint and released here.
            f.Dispose();
            ring.Dispose();
            needle.Dispose();

            base.OnPaint(pe);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }

    public class CommData
    {
        public IMUDef.SYSTEMTIME time;
        public string strtime;
        public UInt16 DataSize;
        public UInt32 Counter;
        public UInt16 Status;

        /// <summary>
        /// Sets time and leaves strtime null; the other constructor sets strtime and leaves time at
        /// its default.
        /// </summary>
        public CommData(IMUDef.SYSTEMTIME _t, UInt16 _l, UInt32 _c, UInt16 _s)
        {
            time = _t;
            DataSize = _l;
            Counter = _c;
            Status = _s;
        }

        public CommData(string _t, UInt16 _l, UInt32 _c, UInt16 _s)
        {
            strtime = _t;
            DataSize = _l;
            Counter = _c;
            Status = _s;
        }
    }
    public class AxisAngleVelocity
    {

        private double _mXaxis;
        private double _mYaxis;
        private double _mZaxis;

        public AxisAngleVelocity(double x, double y, double z)
        {
            _mXaxis = x;
            _mYaxis = y;
            _mZaxis = z;
        }

        public double XAxis
        {
            get { return _mXaxis; }
            set { _mXaxis = value; }
        }
        public double YAxis
        {
            get { return _mYaxis; }
            set { _mYaxis = value; }
        }
        public double ZAxis
        {
            get { return _mZaxis; }
            set { _mZaxis = value; }
        }

    }
    /// <summary>Acceleration on the X, Y and Z axes; holds its values as AxisAngleVelocity does.</summary>
    public class Acceleration : AxisAngleVelocity
    {
        public Acceleration(double x, double y, double z) : base(x, y, z) { }
    }
    /// <summary>Direction velocity on the X, Y and Z axes; holds its values as AxisAngleVelocity does.</summary>
    public class DirectionVelocity : AxisAngleVelocity
    {
        public DirectionVelocity(double x, double y, double z) : base(x, y, z) { }
    }
}
