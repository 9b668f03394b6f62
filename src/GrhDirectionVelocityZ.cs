/*
 * Draws a vertical Z-axis gauge: horizontal grid lines and centred axes, with a bar image moved up
 * or down by ZPoint. ControlEnabled chooses between a coloured bitmap with green and red pens and
 * a grey bitmap with light grey pens, and OnPaint draws with whichever set is current.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IMUsimulator
{
public partial class GrhDirectionVelocityZ : System.Windows.Forms.PictureBox
{
        public float ZPoint
        {
            get { return _mZpoint; }
            set { _mZpoint = value * IMUDef.DirectionVelocityXYUnit; }
        }

        /// <summary>
        /// Each assignment disposes the previous bitmap and loads a fresh one, even when the value
        /// is unchanged. The pens are shared system pens and are not disposed.
        /// </summary>
        public bool ControlEnabled
        {
            get { return _mEnabled; }
            set
            {
                _mEnabled = value;
                // The bitmap and pens are set only here; the constructor sets them for the
                // default.
                if (_bmp != null)
                {
                    _bmp.Dispose();
                }
                if (_mEnabled)
                {
                    _bmp = new System.Drawing.Bitmap(Properties.Resources.ZBar_DirVel);
                    XY_pen = System.Drawing.Pens.Green;
                    Center_pen = System.Drawing.Pens.Red;
                }
                else
                {
                    _bmp = new System.Drawing.Bitmap(Properties.Resources.ZBar_Gay);
                    XY_pen = System.Drawing.Pens.LightGray;
                    Center_pen = System.Drawing.Pens.Gainsboro;
                }
            }
        }

        private bool _mEnabled = true;

        public GrhDirectionVelocityZ()
        {
            InitializeComponent();
            // Runs the setter once so that _bmp, XY_pen and Center_pen are set before any paint.
            // The field initializer has already made _mEnabled true.
            ControlEnabled = _mEnabled;
        }

        float _mZpoint;
        System.Drawing.Bitmap _bmp;
        System.Drawing.Pen XY_pen;
        System.Drawing.Pen Center_pen;
        System.Drawing.Font strfnt = new System.Drawing.Font("MS UI Gothic", 9);

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			int xsize = this.Width;
			int ysize = this.Height;
			float yLine = 0;
			float yStep = 0;

			pe.Graphics.TranslateTransform(xsize / 2, ysize / 2);
			pe.Graphics.ScaleTransform(1, -1);

			yStep = ysize / 20;
			//Horizontal
            for (int i = 0; i <= 10; i++)
            {
                pe.Graphics.DrawLine(XY_pen, -xsize, yLine, xsize, yLine);
                pe.Graphics.DrawLine(XY_pen, -xsize, -yLine, xsize, -yLine);

                yLine = yLine + yStep;

            }
			//Axis
			pe.Graphics.DrawLine(Center_pen, -(xsize / 2), 0, xsize / 2, 0);
            pe.Graphics.DrawLine(Center_pen, 0, -(ysize / 2), 0, ysize / 2);
			
			// X stays at a fixed margin. Only the Y position follows ZPoint, which the setter has
			// already scaled and which grows upward under the flipped transform.
			pe.Graphics.DrawImage(_bmp, IMUDef.BITMAP_Margin_X, ZPoint + IMUDef.BITMAP_Margin_Y);
            base.OnPaint(pe);
        }
    }
}
