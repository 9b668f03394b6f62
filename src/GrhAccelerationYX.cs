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
        /// <summary>
        /// Up to 100 past points are kept; once full, the trail is cleared on the next paint and
        /// starts again.
        /// </summary>
        PointF[] PtTrack = new PointF[100];
        int Ptcnt;

        public float XPoint
        {
            get { return _mXpoint; }
            // Values are stored scaled by 6.8 pixels per unit, so the getter returns pixels.
            set { _mXpoint = value * 6.8f; }
        }

        public float YPoint
        {
            get { return _mYpoint; }
            set { _mYpoint = value * 6.8f; }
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
            float Max_xMin = 0;
            float Max_yMin = 0;
            float Max_ywMin = 0;
            float Max_yhMin = 0;
            pe.Graphics.TranslateTransform(Convert.ToSingle(xsize / 2), Convert.ToSingle(ysize / 2));
            pe.Graphics.ScaleTransform(1, -1);

            Max_xMin = (float)(xsize / 20);
            //Vertical
            for (int i = 0, loopTo = 10; i <= loopTo; i++)
            {
                pe.Graphics.DrawLine(Pens.Green, Max_ywMin, -ysize, Max_ywMin, ysize);
                pe.Graphics.DrawLine(Pens.Green, -Max_ywMin, ysize, -Max_ywMin, -ysize);

                Max_ywMin = Max_ywMin + Max_xMin;
            }

            Max_yMin = (float)(ysize / 20);
            //Horizontal
            for (int i = 0, loopTo1 = 10; i <= loopTo1; i++)
            {
                pe.Graphics.DrawLine(Pens.Green, -xsize, Max_yhMin, xsize, Max_yhMin);
                pe.Graphics.DrawLine(Pens.Green, -xsize, -Max_yhMin, xsize, -Max_yhMin);

                Max_yhMin = Max_yhMin + Max_yMin;

            }


            //Axis
            pe.Graphics.DrawLine(Pens.Red, -(xsize / 2), 0, xsize / 2, 0);
            pe.Graphics.DrawLine(Pens.Red, 0, -(ysize / 2), 0, ysize / 2);

            // The pink box is ±1 g: 9.80665 grid cells each way, taken at half width and half
            // height.
            pe.Graphics.DrawRectangle(Pens.Pink, -9.80665f * Max_xMin / 2, -9.80665f * Max_yMin / 2, Max_xMin * 9.80665f, Max_yMin * 9.80665f);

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

			// The trail is drawn only while the buffer has room; the paint that finds it full
			// draws no trail and resets the count.
			if(Ptcnt < PtTrack.Length) {
                PtTrack[Ptcnt] = new PointF(Xpt, Ypt);
                PointF[] X = new PointF[Ptcnt + 1];
                for(int i = 0, loopTo2 = Ptcnt; i <= loopTo2; i++)
                    X[i] = PtTrack[i];

                // DrawLines needs at least two points, so the first paint after a reset draws only
                // the marker.
                if(X.Length > 1) {
                    pe.Graphics.DrawLines(trackPen, X);
                }
                Ptcnt = Ptcnt + 1;
            } else {
                PtTrack = new PointF[100];
                Ptcnt = 0;
            }

            // The -6.2 and -6 offsets centre the marker bitmap on the point.
            pe.Graphics.DrawImage(bAccPoint, Xpt + -6.2f, Ypt + -6);
            base.OnPaint(pe);
        }
    }
}
