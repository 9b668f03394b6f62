/*
 * Provides Windows Forms PictureBox controls that paint IMU readings, plus two small value classes
 * for three-axis data. Each control holds only the value it shows, such as a level, an angle or a
 * Z offset. It draws that value in OnPaint from bitmaps in the project's resources or from pens
 * and fonts. Property setters only store the value and do not repaint, so the new value appears on
 * the next paint. LevelMeter2 and GrhAzimuth2 copy their bitmaps once per instance and release
 * them in Dispose; GrhAzimuth and GrhRool create their pens and font on each paint and dispose of
 * them there.
 */
using System;
using System.Windows.Forms;

using System.Drawing;


namespace IMUsimulator
{
///<summary>Level Meterの表示用クラス</summary>
public class LevelMeter2:PictureBox
{
#region "Declarations"
    /// <summary>
    /// Scale end values shown as text labels; they only affect the labels and their placement, not
    /// the bar length.
    /// </summary>
    private int _mScaleMax;
    private int _mScaleMin;
    private double _mValue;
    /// <summary>
    /// Divisor that turns Value into bar pixels in OnPaint, ten pixels per Unit.
    /// </summary>
    private double _mUnit;
    private System.ComponentModel.IContainer components;
    #endregion

    #region "Properties"
    /// <summary>表示スケールMINを取得/設定します。</summary>
    public int LevelScaleMin {
        get { return _mScaleMin; }
        set { _mScaleMin = value; }
    }
    /// <summary>表示スケールMAXを取得/設定します。</summary>
    public int LevelScaleMax {
        get { return _mScaleMax; }
        set { _mScaleMax = value; }
    }
    /// <summary>表示値を取得/設定します。</summary>
    public double Value {
        get { return _mValue; }
        set { _mValue = value; }
    }
    /// <summary>単位を取得/設定します。</summary>
    public double Unit {
        get { return _mUnit; }
        set { _mUnit = value; }
    }
    /// <summary>LevelMeter電源ON/OFFを設定する</summary>
    public bool LevelEnabled {
        get { return _mEnabled; }
        set { _mEnabled = value; }
    }
    #endregion

    #region "Declarations"
    /// <summary>
    /// Each Bitmap constructor copies the resource image, so every meter owns its own images and
    /// releases them in Dispose.
    /// </summary>
    private System.Drawing.Bitmap bmp_back = new Bitmap(Properties.Resources.back);
    private System.Drawing.Bitmap bmp_grayback = new Bitmap(Properties.Resources.back_gray);
    private System.Drawing.Bitmap bmp_p = new Bitmap(Properties.Resources.Puls);
    private System.Drawing.Bitmap bmp_m = new Bitmap(Properties.Resources.Minus);
    private System.Drawing.Bitmap bmp_w = new Bitmap(Properties.Resources.warning);
    private System.Drawing.Font myfont = new Font("Arial",10.0f,FontStyle.Bold);
    /// <summary>
    /// Starts true, so a new meter draws the black, powered-on look until LevelEnabled is set
    /// false.
    /// </summary>
    private bool _mEnabled = true;

    #endregion

        public LevelMeter2() {
                InitializeComponent();
        }


        protected override void OnPaint(PaintEventArgs pe) {

            // Bar length in pixels, truncated toward zero: Value 2.5 with Unit 0.5 gives 2.5 / 0.5
            // * 10 = 50; Value 0.09 with Unit 1 gives 0.9, which truncates to 0, so no bar is
            // drawn.
            int iPtr = (int)(Value / Unit * 10);
            // The translate is prepended to the scale, so the origin lands at the background's
            // centre plus 20 in scaled units; everything below is drawn around that zero point.
            pe.Graphics.ScaleTransform(0.85f, 0.8f);
            pe.Graphics.TranslateTransform(bmp_back.Width / 2+20, bmp_back.Height/2);
            //LevelMeterスケールの表示
            int OffsetRatio_Min=0, OffsetRatio_Max=0;
            System.Drawing.Brush ScaleText;
            System.Drawing.Bitmap LedBmp;

            // The number of characters in the max label picks how far the edge labels are pulled
            // in; a minus sign counts as a character, and five or more characters match no case
            // and leave both offsets at 0.
            int iDigit = LevelScaleMax.ToString().Length;
            switch(iDigit)
            {
                case 4:
                    OffsetRatio_Min = 15;
                    OffsetRatio_Max = 15;
                    break;
                // For example, a max of 100 has 3 characters, so the min label moves 15 further
                // left and the max label moves 10 back from the right edge.
                case 3:
                    OffsetRatio_Min = 15;
                    OffsetRatio_Max = 10;
                    break;
                case 2:
                    OffsetRatio_Min = 11;
                    OffsetRatio_Max = 6;
                    break;
                case 1:
                    OffsetRatio_Min = 7;
                    OffsetRatio_Max = 4;
		            break;
            }
            // LedBmp picks between the normal and gray backgrounds, but every position below is
            // still measured from bmp_back's size.
            if(_mEnabled) { ScaleText = System.Drawing.Brushes.Black; LedBmp = bmp_back; }//ON
            else          { ScaleText = System.Drawing.Brushes.Gray;  LedBmp = bmp_grayback; }//OFF
            // "0" sits at the origin, which is the horizontal middle of the bar, so positive
            // values grow right and negative values grow left from here.
            pe.Graphics.DrawString("0",     myfont, ScaleText, -4, -4);
            pe.Graphics.DrawString(LevelScaleMin.ToString(), myfont, ScaleText, -bmp_back.Width / 2 - OffsetRatio_Min, -4);
            pe.Graphics.DrawString(LevelScaleMax.ToString(), myfont, ScaleText, +bmp_back.Width / 2 - OffsetRatio_Max, -4);
            //LevelMeterの表示
            pe.Graphics.DrawImage(LedBmp, new System.Drawing.Rectangle(-(bmp_back.Width / 2), -(bmp_back.Height / 2)+20, bmp_back.Width, bmp_back.Height));
            // Zero draws no bar, only the background and labels.
            if (iPtr > 0.0) {
                // Up to 100 pixels the plus bitmap is stretched to iPtr wide; for example, 50
                // draws half of the 100-pixel range.
                if (iPtr <=100) {//正常
                    pe.Graphics.DrawImage(bmp_p, new System.Drawing.Rectangle(0, -(bmp_back.Height / 2)+20, iPtr, bmp_p.Height));
                } else {//フルスケールオーバー
                    // Above 100, for example Value 12 with Unit 1 giving 120, the bar is replaced
                    // by the warning bitmap at the zero point.
                    pe.Graphics.DrawImage(bmp_w, new System.Drawing.Rectangle( 0, -(bmp_back.Height / 2)+20, bmp_w.Width, bmp_w.Height));
                }
            } else if(iPtr < 0.0){  
                if(iPtr>= -100) {
                    pe.Graphics.RotateTransform(0);
                    // iPtr is negative here and is passed as the width, so the minus bar extends
                    // left from the zero point by |iPtr| pixels.
                    pe.Graphics.DrawImage(bmp_m, new System.Drawing.Rectangle(0, -(bmp_back.Height / 2)+20, iPtr, bmp_m.Height));
                } else {
                    // Below -100 the warning bitmap moves to the left edge of the background
                    // instead of the zero point.
                    pe.Graphics.DrawImage(bmp_w, new System.Drawing.Rectangle(-(bmp_back.Width / 2), -(bmp_back.Height / 2) + 20, bmp_w.Width, bmp_w.Height));
                   
                }
            }

        }
        /// <summary>
        /// Rounds away from zero to iDigits decimals: 1.231 with 2 gives Ceiling(123.1) / 100 =
        /// 1.24, and -1.231 gives Floor(-123.1) / 100 = -1.24; zero takes the Floor branch and
        /// stays 0.
        /// </summary>
        public double ToRoundUp(double dValue,Int32 iDigits){
            double dCoef = System.Math.Pow(10,iDigits);
            if(dValue > 0.0){
                return System.Math.Ceiling(dValue * dCoef) / dCoef;
            } else {
                return System.Math.Floor(dValue * dCoef) / dCoef;
            }
        }

        /// <summary>
        /// Releases the per-instance bitmap copies and font besides the designer container, before
        /// the base PictureBox cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                bmp_back.Dispose();
                bmp_grayback.Dispose();
                bmp_p.Dispose();
                bmp_m.Dispose();
                bmp_w.Dispose();
                myfont.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Name = "LevelMeter";
            this.Size = new System.Drawing.Size(204, 42);
            this.ResumeLayout(false);
        }

    }


    /// <summary>
    /// Draws a round gauge: a marker glyph, an orange ring inset by IMUDef.METER_Margin, and a
    /// needle from the centre to the point IMUDef.Calc_EndPoint returns for Angle.
    /// </summary>
    public class GrhAzimuth : PictureBox {
        #region "Declarations"
        private System.ComponentModel.IContainer components;
        private double _mangle;//針の角度
        private readonly Point center = new Point(0, 0);//描画中心点
        #endregion
        #region "Properties"
        /// <summary>針の角度 属性</summary>
        public double Angle {
            get { return _mangle; }
            set { _mangle = value; }
        }
        #endregion
        public GrhAzimuth() {
            this.InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe) {
            int width = this.Width;
            int height = this.Height;

	        // The font and pens are created on every paint and disposed at the end of it, so
	        // nothing is held between paints.
	        System.Drawing.Font       strfnt     = new Font("MS UI Gothic", 8);
            Pen ring = new Pen(Color.Orange, 5);
            Pen needle = new Pen(Color.OrangeRed, 3);

            pe.Graphics.TranslateTransform(width / 2,  height / 2);
            // Flips the y axis after centring, so positive y coordinates, including the needle end
            // point, are drawn upward from the control's centre.
            pe.Graphics.ScaleTransform(+1.0f, -1.0f);

            pe.Graphics.DrawString("●", strfnt,System.Drawing.Brushes.OrangeRed, IMUDef.POINT_Margin_X, IMUDef.POINT_Margin_Y);
            pe.Graphics.DrawEllipse(ring,(-width + IMUDef.METER_Margin)/2f, (-height+IMUDef.METER_Margin)/2f,width-IMUDef.METER_Margin,height-IMUDef.METER_Margin);
            pe.Graphics.DrawLine(needle, center, IMUDef.Calc_EndPoint(this.Angle));
            strfnt.Dispose();
            ring.Dispose();
            needle.Dispose();
            base.OnPaint(pe);
        }
        #region "自動生成"
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    /// <summary>
    /// Draws a vertical scale with green grid lines, pink lines at plus and minus gravity, and red
    /// centre axes, and moves a bar bitmap up or down by ZPoint.
    /// </summary>
    public class GrhAccelerationZ : PictureBox {
        #region "Declarations"
        private System.ComponentModel.IContainer components;
        private float _mZpoint;
        #endregion
        #region "Properties"
        /// <summary>描画座標Z</summary>
        public float ZPoint {
            get { return _mZpoint; }
            // The stored value is already multiplied by IMUDef.AccelerationZUnit, so reading
            // ZPoint returns the scaled drawing offset, not the value that was assigned.
            set { _mZpoint = value * IMUDef.AccelerationZUnit; }
       }
        #endregion

        #region "const"

        private Font   strfnt    = new Font("MS UI Gothic", 9);
        private Bitmap _bmp      = new Bitmap(Properties.Resources.ZBar_Acc);
        #endregion
        public GrhAccelerationZ() {

            this.InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe) {
            int width    = this.Width;
            int height   = this.Height;
            float lineY  = 0;
            float yStep = 0;

            pe.Graphics.TranslateTransform(width / 2,  height / 2);
            pe.Graphics.ScaleTransform(+1.0f, -1.0f);

            // The division is integer division: height 200 gives 100 / 10 = 10, and height 205
            // gives 102 / 10 = 10 too, so the grid steps are whole pixels.
            yStep = height / 2 / 10;

            // Eleven passes draw line pairs at 0, yStep, ... 10 * yStep above and below the
            // centre, covering half the height each way; the first pass draws the centre line
            // twice.
            for (int i = 0; i <= 10; i++) {
                pe.Graphics.DrawLine(Pens.Green,  -width, lineY,           width, lineY);
                pe.Graphics.DrawLine(Pens.Green,  -width, -lineY,          width, -lineY);
                lineY += yStep;
            }
            // Gravity lines sit at yStep * IMUDef.GRAVITY / 2 from the centre, the same scale the
            // grid uses.
            pe.Graphics.DrawLine(Pens.Pink,   -width, yStep * IMUDef.GRAVITY / 2,  width, yStep * IMUDef.GRAVITY / 2);
            pe.Graphics.DrawLine(Pens.Pink,   -width, -yStep * IMUDef.GRAVITY / 2, width, -yStep * IMUDef.GRAVITY / 2);
 
            pe.Graphics.DrawLine(Pens.Red,  -width/2,            0,  width/2,            0);
            pe.Graphics.DrawLine(Pens.Red,             0, -height/2,            0,  height/2);
            // With the flipped y axis, a larger ZPoint moves the bitmap up, and the image itself
            // is drawn upside down relative to the resource.
            pe.Graphics.DrawImage(_bmp, IMUDef.BITMAP_Margin_X, ZPoint + IMUDef.BITMAP_Margin_Y);
            base.OnPaint(pe);
        }
        #region "自動生成"
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    /// <summary>
    /// Holds one X/Y/Z triple given at construction; all three axes can be changed later through
    /// the properties.
    /// </summary>
    public class DirectionPosition {
        #region "Declarations"
        private double _mXaxis;
        private double _mYaxis;
        private double _mZaxis;
        #endregion

        public DirectionPosition(double x, double y, double z) {
            _mXaxis = x;
            _mYaxis = y;
            _mZaxis = z;
        }
        #region "Properties"
        /// <summary>走行方向ベクトル Axis[X]</summary>
        public Double XAxis {
            get { return _mXaxis; }
            set { _mXaxis = value; }
        }
        /// <summary>走行方向ベクトル Axis[Y]</summary>
        public Double YAxis {
            get { return _mYaxis; }
            set { _mYaxis = value; }
        }
        /// <summary>走行方向ベクトル Axis[Z]</summary>
        public Double ZAxis {
            get { return _mZaxis; }
            set { _mZaxis = value; }
        }
        #endregion
    }
    /// <summary> Azimuthの表示用クラス</summary>
    public class GrhAzimuth2 : PictureBox {
        #region "Declarations"
        private System.ComponentModel.IContainer components;
        private double _mangle;//針の角度
        #endregion
        #region "Properties"
        /// <summary>針の角度 属性</summary>
        public double Angle {
            get { return _mangle; }
            set { _mangle = value; }
        }
        #endregion
        #region "自動生成"
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
                bHeadingIndicator_Background.Dispose();
                bHeadingWeel.Dispose();
                bHeadingIndicator_Aircraft.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region "Declarations"
        private System.Drawing.Bitmap bHeadingIndicator_Background = new Bitmap(Properties.Resources.HeadingIndicator_Background);
        private System.Drawing.Bitmap bHeadingWeel                = new Bitmap(Properties.Resources.HeadingWeel);
        private System.Drawing.Bitmap bHeadingIndicator_Aircraft  = new Bitmap(Properties.Resources.HeadingIndicator_Aircraft);

        #endregion


        public GrhAzimuth2()
        {
            this.InitializeComponent();
            // Yellow pixels in all three copies become transparent, so the layers painted on top
            // of each other show through in those areas.
            bHeadingIndicator_Background.MakeTransparent(Color.Yellow);
            bHeadingWeel.MakeTransparent(Color.Yellow);
            bHeadingIndicator_Aircraft.MakeTransparent(Color.Yellow);

        }

        protected override void OnPaint(PaintEventArgs pe) {

            // The same scale and prepended translate as after ResetTransform below put the
            // background's centre at (width / 2 + 40, height / 2 + 6) in scaled units.
            pe.Graphics.ScaleTransform(0.85f, 0.85f);
            pe.Graphics.TranslateTransform(bHeadingIndicator_Background.Width / 2 + 40, bHeadingIndicator_Background.Height / 2+6);

            pe.Graphics.DrawImage(bHeadingIndicator_Background, new System.Drawing.Rectangle(-(bHeadingIndicator_Background.Width / 2), -(bHeadingIndicator_Background.Height / 2), bHeadingIndicator_Background.Width, bHeadingIndicator_Background.Height));
            // Rotation is in degrees about the shared centre, so only the wheel drawn next turns
            // with Angle.
            pe.Graphics.RotateTransform((float)(this.Angle+0.98));
            pe.Graphics.DrawImage(bHeadingWeel, new System.Drawing.Rectangle(-(bHeadingWeel.Width / 2), -(bHeadingWeel.Height / 2), bHeadingWeel.Width, bHeadingWeel.Height));

            // Dropping the rotation and setting up the same scale and centre again keeps the
            // aircraft image upright over the turning wheel, 10 units above the centre.
            pe.Graphics.ResetTransform();
            pe.Graphics.ScaleTransform(0.85f, 0.85f);
            pe.Graphics.TranslateTransform(bHeadingIndicator_Background.Width / 2 + 40, bHeadingIndicator_Background.Height / 2+6);
            pe.Graphics.DrawImage(bHeadingIndicator_Aircraft, new System.Drawing.Rectangle(-(bHeadingIndicator_Aircraft.Width / 2), -(bHeadingIndicator_Aircraft.Height / 2)-10, bHeadingIndicator_Aircraft.Width, bHeadingIndicator_Aircraft.Height));
            
         }

    }

    /// <summary>姿勢を表示する、ロールの表示用クラス</summary>
    public class GrhRool : PictureBox {
        #region "Declarations"
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Angle is stored as given and is only passed to IMUDef.Calc_EndPoint when painting.
        /// </summary>
        private double _mangle;//針の角度
        private readonly Point center = new Point(0, 0);//描画中心点
        #endregion
        #region "Properties"
        /// <summary>針の角度 属性</summary>
        public double Angle {
            get { return _mangle; }
            set { _mangle = value; }
        }
        #endregion

        public GrhRool() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Uses the same steps as GrhAzimuth: centre and flip the axes, draw the marker, ring and
        /// needle, then dispose of the font and pens made for this paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe) {
            int width = this.Width;
            int height = this.Height;

            System.Drawing.Font strfnt = new Font("MS UI Gothic", 8);
            Pen ring = new Pen(Color.Orange, 5);
            Pen needle = new Pen(Color.OrangeRed, 3);

            pe.Graphics.TranslateTransform(width / 2, height / 2);
            pe.Graphics.ScaleTransform(+1.0f, -1.0f);
     
            pe.Graphics.DrawString("●", strfnt, System.Drawing.Brushes.OrangeRed, IMUDef.POINT_Margin_X, IMUDef.POINT_Margin_Y);
            pe.Graphics.DrawEllipse(ring, (-width +IMUDef.METER_Margin)/2f, (-height +IMUDef.METER_Margin)/2f,width-IMUDef.METER_Margin,height-IMUDef.METER_Margin);
            pe.Graphics.DrawLine(needle, center, IMUDef.Calc_EndPoint(this.Angle));
            strfnt.Dispose();
            ring.Dispose();
            needle.Dispose();
            base.OnPaint(pe);
        }
        #region "自動生成"
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
    /// <summary>ロール、ピッチ、アジマスの値を保持するクラス</summary>
    public class Angle {
        #region "Declarations"
        /// <summary>
        /// Plain storage for three angles set in the constructor; the class does no unit conversion
        /// or range checking.
        /// </summary>
        private Double _mroll;
        private Double _mpitch;
        private Double _mazimuth;
        #endregion
        /// <summary>引数付きコンストラクタ</summary>
        public Angle(double r, double p, double a) {
            _mroll = r;
            _mpitch = p;
            _mazimuth = a;
        }
        #region "Properties"
        /// <summary>ロール</summary>
        public double Roll {
            get { return _mroll; }
            set { _mroll = value; }
        }
        /// <summary>ピッチ</summary>
        public double Pitch {
            get { return _mpitch; }
            set { _mpitch = value; }
        }
        /// <summary>アジマス</summary>
        public double Azimuth {
            get { return _mazimuth; }
            set { _mazimuth = value; }
        }
        #endregion

    }//Angle
}
