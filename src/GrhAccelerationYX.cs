/*
 * Draws a 2D acceleration chart: a green grid centred on the control, red axes, a pink box sized
 * by IMUDef.GRAVITY grid steps, a marker image at the current X/Y value and a dashed trail of
 * earlier marker positions. Callers set XPoint and YPoint, which store scaled values, and then
 * repaint. Each OnPaint call appends the current point to PtTrack, so the trail grows by one point
 * per paint until the array fills and is cleared.
 */
using System;
using System.Drawing;
using Drawing2D = System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace IMUsimulator
{
    public partial class GrhAccelerationYX : System.Windows.Forms.PictureBox
    {
        float _mXpoint;
        float _mYpoint;
        PointF[] PtTrack = new PointF[IMUDef.PointTrackCnt];
        int Ptcnt;

        /// <summary>
        /// The getter returns the scaled value, not the one assigned: setting 2 reads back as 2 *
        /// AccelerationXYUnit. Nothing here repaints the control.
        /// </summary>
        public float XPoint
        {
            get { return _mXpoint; }
            set { _mXpoint = value * IMUDef.AccelerationXYUnit; }
        }

        public float YPoint
        {
            get { return _mYpoint; }
            set { _mYpoint = value * IMUDef.AccelerationXYUnit; }
        }

        Pen trackPen = new Pen(Color.Yellow, 0.5f);
        Font strfnt = new Font("MS UI Gothic", 9);
        Bitmap bAccPoint = new Bitmap(Properties.Resources.Acc_Point);

        public GrhAccelerationYX()
        {
            InitializeComponent();
            bAccPoint.MakeTransparent(Color.White);
            trackPen.DashStyle = Drawing2D.DashStyle.Dash;
        }

        protected override void OnPaint(PaintEventArgs pe)
		{
			int xsize = this.Width;
            int ysize = this.Height;
            float xStep = 0;
            float yStep = 0;
            float xLine = 0;
            float yLine = 0;
            // The origin moves to the control centre and Y is flipped, so drawing coordinates grow
            // upward from the middle.
            pe.Graphics.TranslateTransform(xsize / 2, ysize / 2);
            pe.Graphics.ScaleTransform(1, -1);

            // Integer division truncates the step: a 205-pixel width gives xStep 10, and eleven
            // lines each side then span 100 pixels from the centre.
            xStep = xsize / 20;
            //Vertical
            for (int i = 0; i <= 10; i++)
            {
                pe.Graphics.DrawLine(Pens.Green, xLine, -ysize, xLine, ysize);
                pe.Graphics.DrawLine(Pens.Green, -xLine, ysize, -xLine, -ysize);

                xLine = xLine + xStep;
            }

            yStep = ysize / 20;
            //Horizontal
            for (int i = 0; i <= 10; i++)
            {
                pe.Graphics.DrawLine(Pens.Green, -xsize, yLine, xsize, yLine);
                pe.Graphics.DrawLine(Pens.Green, -xsize, -yLine, xsize, -yLine);

                yLine = yLine + yStep;

            }


            //Axis
            pe.Graphics.DrawLine(Pens.Red, -(xsize / 2), 0, xsize / 2, 0);
            pe.Graphics.DrawLine(Pens.Red, 0, -(ysize / 2), 0, ysize / 2);

            // The box spans GRAVITY/2 grid steps on each side of the origin, using each axis's own
            // step size.
            pe.Graphics.DrawRectangle(Pens.Pink, -IMUDef.GRAVITY * xStep / 2, -IMUDef.GRAVITY * yStep / 2, xStep * IMUDef.GRAVITY, yStep * IMUDef.GRAVITY);

			// The marker is drawn with the signs of both coordinates flipped; the stored values
			// stay as set, so a repaint without a new value draws the same point.
			float Xpt = _mXpoint;
			float Ypt = _mYpoint;
			if(Math.Sign(Xpt) == 1) {
                Xpt = -Xpt;
            } else if(Math.Sign(Xpt) == -1) {
                Xpt = Math.Abs(Xpt);
            }
            if(Math.Sign(Ypt) == 1) {
                Ypt = -Ypt;
            } else if(Math.Sign(Ypt) == -1) {
                Ypt = Math.Abs(Ypt);
            }

			// Only filled slots are copied into PtInfo, so unused (0,0) slots are not joined into
			// the trail. DrawLines needs at least two points, hence the length check.
			if(Ptcnt < PtTrack.Length) {
                PtTrack[Ptcnt] = new PointF(Xpt, Ypt);
                PointF[] PtInfo = new PointF[Ptcnt + 1];
                for(int i = 0; i <= Ptcnt; i++)
                    PtInfo[i] = PtTrack[i];

                if(PtInfo.Length > 1) {
                    pe.Graphics.DrawLines(trackPen, PtInfo);
                }
                Ptcnt = Ptcnt + 1;
            } else {
                // When the array is full, this paint clears the trail and stores nothing, so the
                // next paint starts a new trail from the current point.
                PtTrack = new PointF[IMUDef.PointTrackCnt];
                Ptcnt = 0;
            }

            pe.Graphics.DrawImage(bAccPoint, Xpt + IMUDef.POINT_MarginTable_X, Ypt + IMUDef.POINT_MarginTable_Y);
            base.OnPaint(pe);
        }
    }
}
