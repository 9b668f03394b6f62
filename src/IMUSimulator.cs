/*
 * Several WinForms views for an IMU tool: a bar gauge for the velocity on one axis, a language
 * picker, a line chart for acceleration, angular velocity and angle samples, a progress dialog,
 * and a 3D monitor form. The gauge and the 3D monitor read the shared IMUDef.IMUData and the
 * IMUDef view flags (IsVelocity, Is3DMonitor, IsGraph, Is2DMonitor). Settings.Default holds the
 * gauge scale, the Roll direction and the chosen language. The 3D monitor starts serial data
 * output only when none of the other views is on, and stops it only when none of them still needs
 * it. A background thread in that form waits on an event and marshals each attitude update onto
 * the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

using IMUsimulator.Properties;

namespace IMUsimulator
{
    /// <summary>
    /// Picture box that draws a horizontal bar for the absolute velocity on one axis, with the
    /// numeric value in a label above it.
    /// </summary>
    public class GrhVelocityMeterBar : PictureBox
    {
        /// <summary>
        /// The bar is drawn with its top-left corner at (10, 90). y_Point is also reused as the x
        /// position of lblVel, so moving the bar vertically also moves that label sideways.
        /// </summary>
        private const int x_Point = 10;
        private const int y_Point = 90;
        private IContainer components;
        /// <summary>
        /// Picks which component of IMUDef.IMUData.dirvel OnPaint shows.
        /// </summary>
        private Axis axis;

        /// <summary>
        /// Disposes the container made in InitializeComponent before the base control is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// bmp_Vel_Meter is the background for scale 0 and bmp_Vel_Meter2 for scale 1. The Back,
        /// Fore and Over bitmaps are layered by OnPaint to form the bar.
        /// </summary>
        private Bitmap bmp_Vel_Meter = new Bitmap(global::IMUsimulator.Properties.Resources.velmon_back);
        private Bitmap bmp_Vel_Meter2 = new Bitmap(global::IMUsimulator.Properties.Resources.velmon_back_2);
        private Bitmap bmp_Vel_Meter_Fore = new Bitmap(global::IMUsimulator.Properties.Resources.vel_meter_fore);
        private Bitmap bmp_Vel_Meter_Back = new Bitmap(global::IMUsimulator.Properties.Resources.vel_meter_back);
        private Bitmap bmp_Vel_Meter_Over = new Bitmap(global::IMUsimulator.Properties.Resources.vel_meter_over);
        /// <summary>
        /// lblVel shows the value with three decimals; lblUnit shows the fixed unit text.
        /// </summary>
        private Label lblVel = new Label();
        private Label lblUnit = new Label();

        public GrhVelocityMeterBar(Axis _a)
            : base()
        {
            axis = _a;
            this.InitializeComponent();		// 初期化

            //背景色を透明にする
            bmp_Vel_Meter.MakeTransparent(Color.White);
            // White pixels become transparent, so each bitmap shows the background image through
            // its white areas.
            bmp_Vel_Meter2.MakeTransparent(Color.White);
            this.bmp_Vel_Meter_Fore.MakeTransparent(Color.White);
            this.bmp_Vel_Meter_Back.MakeTransparent(Color.White);
            this.bmp_Vel_Meter_Over.MakeTransparent(Color.White);

            this.lblVel.Size = new Size(134, 37);
            // Making the picture box the parent puts the label inside it, and the transparent back
            // color lets the gauge show behind the text.
            this.lblVel.Parent = this;
            this.lblVel.BackColor = Color.Transparent;
            this.lblVel.Font = new Font("Arial", 22, FontStyle.Regular);
            this.lblVel.TextAlign = ContentAlignment.MiddleRight;
            this.lblVel.BorderStyle = BorderStyle.Fixed3D;
            this.lblVel.Location = new Point(y_Point, 40);

            this.lblUnit.Size = new Size(80, 37);
            this.lblUnit.Parent = this;
            this.lblUnit.BackColor = Color.Transparent;
            this.lblUnit.Font = new Font("Arial", 11, FontStyle.Regular);
            this.lblUnit.TextAlign = ContentAlignment.BottomCenter;
            this.lblUnit.Location = new Point(225, 40);
            this.lblUnit.Text = "(mm/sec)";

            // The Scale setting picks the background. Any value other than 0 or 1 leaves no
            // background image set.
            if (Settings.Default.Scale == 0)
            {
                SelectBackImageScale0To300();
            }
            else if (Settings.Default.Scale == 1)
            {
                SelectBackImageScale300To800();
            }
        }

        /// <summary>
        /// Computes the bar width w in pixels from the current velocity, then draws the back image,
        /// then either the foreground scaled to w or the full overflow image.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            int w = 0;
            double dispVel = 0.0;

            // While velocity monitoring is off, dispVel and w stay 0, so the label reads 0.000 and
            // the bar is empty.
            if (IMUDef.IsVelocity)
            {
                if (axis == Axis.X)
                {
                    dispVel = Math.Abs(IMUDef.IMUData.dirvel.X);
                }
                else if (axis == Axis.Y)
                {
                    dispVel = Math.Abs(IMUDef.IMUData.dirvel.Y);
                }
                else if (axis == Axis.Z)
                {
                    dispVel = Math.Abs(IMUDef.IMUData.dirvel.Z);
                }

                if (Settings.Default.Scale == 0)
                {
                    // Scale 0 maps 0.4 pixels per mm/sec. For example, 250 gives a width of 100
                    // pixels.
                    w = (int)(Math.Abs(dispVel)*0.4);
                }
                else if (Settings.Default.Scale == 1)
                {
                    // Scale 1 shows only the part above 300. The velocity is truncated to an int
                    // first, so 550.7 becomes 550, and (550 - 300) * 0.56 gives 140 pixels. Any
                    // value of 300 or less, including 300.9, gives 0.
                    w = (int)Math.Abs(dispVel);
                    if (w > 300)
                    {
                        w = (int)((w - 300) * 0.56);
                    }
                    else
                    {
                        w = 0;
                    }
                }
            }
            // The back image goes down first so that the foreground or overflow image paints over
            // it.
            pe.Graphics.DrawImage(this.bmp_Vel_Meter_Back, new Rectangle(x_Point, y_Point, bmp_Vel_Meter_Back.Width, bmp_Vel_Meter_Back.Height));
            // The label text is refreshed on every paint, so it changes only when the control is
            // repainted.
            this.lblVel.Text = dispVel.ToString("f3");

            // DrawImage with a rectangle scales the whole foreground bitmap into w pixels of
            // width. Once w passes the bitmap's own width, the overflow bitmap is drawn at full
            // size instead.
            if (w <= bmp_Vel_Meter_Fore.Width)
            {
                pe.Graphics.DrawImage(this.bmp_Vel_Meter_Fore, new Rectangle(x_Point, y_Point, w, this.bmp_Vel_Meter_Fore.Height));
            }
            else
            {
                pe.Graphics.DrawImage(this.bmp_Vel_Meter_Over, new Rectangle(x_Point, y_Point, this.bmp_Vel_Meter_Over.Width, this.bmp_Vel_Meter_Over.Height));
            }
            base.OnPaint(pe);					// イベントハンドラのディスパッチ
        }

        /// <summary>
        /// スケール0～300表示
        /// </summary>
        public void SelectBackImageScale0To300()
        {
            // Refresh repaints at once so the new background shows without waiting for the next
            // invalidation.
            this.BackgroundImage = this.bmp_Vel_Meter;
            this.Refresh();
        }

        /// <summary>
        /// スケール300～800表示
        /// </summary>
        public void SelectBackImageScale300To800()
        {
            this.BackgroundImage = this.bmp_Vel_Meter2;
            this.Refresh();
        }
    }

    /// <summary>
    /// Dialog that sets the UI culture of the current thread and saves the choice in the
    /// application settings.
    /// </summary>
    public class SelectLanguage : Form
    {
        System.ComponentModel.IContainer components;
        internal Label label1;
        internal ComboBox cmbLang;
        private Button btnOK;
        private GroupBox groupBox3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter press OK. With ControlBox off the window has no title-bar close
        /// button, so OK is the visible way to dismiss it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Language";
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbLang.Location = new System.Drawing.Point(94, 19);
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size(163, 25);
            this.cmbLang.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(108, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 22);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cmbLang);
            this.groupBox3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new System.Drawing.Point(14, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(268, 50);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Please select the language. ";
            // 
            // SelectLanguage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 104);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SelectLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Language";
            this.Load += new System.EventHandler(this.SelectLanguage_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        public SelectLanguage()
        {
            InitializeComponent();
        }

        private void SelectLanguage_Load(object sender, EventArgs e)
        {
            // The combo holds CultureInfo objects, so SelectedItem can be cast back in
            // btnOK_Click. Each one is listed by its ToString text, such as "en-US".
            System.Globalization.CultureInfo[] cultures = new System.Globalization.CultureInfo[2];
            cultures[0] = new System.Globalization.CultureInfo("ja-JP");
            cultures[1] = new System.Globalization.CultureInfo("en-US");
            cmbLang.Items.AddRange(cultures);

            // Only Japanese and US English are offered; when the current culture is neither,
            // ja-JP, the default setting, is preselected, so OK always has a language to set.
            if (global::System.Threading.Thread.CurrentThread.CurrentCulture.Name == "ja-JP")
            {
                cmbLang.SelectedIndex = 0;
            }
            else if (global::System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
            {
                cmbLang.SelectedIndex = 1;
            }
            else
            {
                cmbLang.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the UI culture of this thread changes; the formatting culture (CurrentCulture)
            // is left as it is. Resource lookups made afterwards on this thread use the new
            // culture.
            global::System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)cmbLang.SelectedItem;
            // CultureInfo.ToString returns the culture name, so the setting stores a string such
            // as "ja-JP".
            Settings.Default.SelectLanguage = cmbLang.SelectedItem.ToString();
            // Both values are written to disk by the Save call that follows; without Save they
            // would last only for this run.
            Settings.Default.InitLanguage = true;
            Settings.Default.Save();
            this.Close();
        }
    }

    /// <summary>
    /// Picture box that draws a grid with its origin at the left middle, then plots up to nine
    /// series from the acceleration, angular velocity and angle lists, one sample per grid column.
    /// </summary>
    public class LineChart : PictureBox
    {
        private IContainer components;

        private List<Acceleration> _mListAcceleration = new List<Acceleration>();
        private List<AxisAngleVelocity> _mListAxisAngleVel = new List<AxisAngleVelocity>();
        private List<Angle> _mListAngle = new List<Angle>();
        private List<DirectionVelocity> _mListDirectionVelocity = new List<DirectionVelocity>();

        /// <summary>
        /// Number of vertical grid divisions across the width, 100 by default. Each plotted sample
        /// also advances one division.
        /// </summary>
        private float _mXSacle = 100F;
        /// <summary>
        /// Holds one more than the value given to YSacle; it sets the vertical grid spacing and the
        /// vertical plot scale.
        /// </summary>
        private float _mYSacle;

        /// <summary>
        /// These are recomputed by OnPaint before the Draw methods run, and those methods read
        /// them, so the Draw methods depend on that order.
        /// </summary>
        private float offset_X;
        private float offset_Y;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public float XSacle
        {
            get
            {
                return _mXSacle;
            }
            set
            {
                _mXSacle = value;
            }
        }

        public float YSacle
        {
            get
            {
                return _mYSacle;
            }
            set
            {
                // A YSacle of 4 stores 5, so offset_Y becomes Height / 5. With a height of 200
                // that is 40 pixels per step.
                _mYSacle = value + 1;
            }
        }

        public List<Acceleration> ListAcceleration
        {
            get
            {
                return _mListAcceleration;
            }
            set
            {
                _mListAcceleration = value;
            }
        }

        public List<AxisAngleVelocity> ListAxisAngleVel
        {
            get
            {
                return _mListAxisAngleVel;
            }
            set
            {
                _mListAxisAngleVel = value;
            }
        }

        public List<Angle> ListAngle
        {
            get
            {
                return _mListAngle;
            }
            set
            {
                _mListAngle = value;
            }
        }

        public List<DirectionVelocity> ListDirectionVelocity
        {
            get
            {
                return _mListDirectionVelocity;
            }
            set
            {
                _mListDirectionVelocity = value;
            }
        }

        public LineChart()
            : base()
        {
            this.InitializeComponent();          // 初期化
        }

        /// <summary>
        /// The transform moves y = 0 to mid-height. Screen y grows downward, so the Draw methods
        /// negate each value to plot positive values above the red zero line.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            int cx, cy;
            cx = Width;
            cy = Height;
            float withPos = 0;

            Font font = new Font("MS UI Gothic", 9);
            Pen sPen = new Pen(System.Drawing.Color.Red, 1.5f);

            pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;
            pe.Graphics.ScaleTransform(1.0f, 1.0f);
            // cy / 2 is integer division, so on an odd height the zero line sits half a pixel
            // above the true middle.
            pe.Graphics.TranslateTransform(0.0f, cy / 2);

            // Integer width divided by the float XSacle gives a float step. For example, 500 / 100
            // gives 5 pixels.
            offset_X = cx / XSacle;
            // The loop runs XSacle + 1 times, so 100 divisions draw lines at 0, 5, ..., 500 and
            // include the right edge.
            for (int i = 0; i <= XSacle; i++)
            {
                pe.Graphics.DrawLine(System.Drawing.Pens.DimGray, withPos, -cy, withPos, cy);
                withPos = withPos + offset_X;
            }

            offset_Y = cy / YSacle;
            withPos = 0;
            // Each pass draws one line above and one below the zero line. The first pass draws
            // both at 0, and lines beyond ±cy/2 fall outside the control.
            for (int i = 0; i < YSacle; i++)
            {
                pe.Graphics.DrawLine(System.Drawing.Pens.Gray, -cx, withPos, cx, withPos);
                pe.Graphics.DrawLine(System.Drawing.Pens.Gray, -cx, -withPos, cx, -withPos);
                withPos = withPos + offset_Y;
            }

            pe.Graphics.DrawLine(sPen, -cx, 0, cx, 0);
            // The series are drawn in this order, so the angle lines paint over the angular
            // velocity lines, which paint over the acceleration lines.
            DrawChartAcceleration(pe.Graphics);
            DrawChartAngleVelocity(pe.Graphics);
            DrawChartPostureCorner(pe.Graphics);
            font.Dispose();
            sPen.Dispose();
            base.OnPaint(pe);
        }

        /// <summary>
        /// Plots the X, Y and Z acceleration as magenta, green and blue polylines, one segment per
        /// sample, at half a grid step per unit.
        /// </summary>
        private void DrawChartAcceleration(Graphics g)
        {
            float bfx, bfy, bw;
            float cury = 0;

            float curx = 0;
            float value1 = 0;
            float value2 = 0;

            float prevY2 = 0;
            float prevY1 = 0;

            float prevY3 = 0;
            float value3 = 0;

            Pen magentaBoldPen = new Pen(Color.Magenta, 2);
            Pen greenBoldPen = new Pen(Color.Green, 2);
            Pen blueBoldPen = new Pen(Color.Blue, 2);

            //----- X Aixs -------------------------------------
            for (int i = 0; i < _mListAcceleration.Count; i++)
            {
                Acceleration _mAcceleration = _mListAcceleration[i];
                // Both branches yield the negated value: 3 becomes -3 (above the line), -2 becomes
                // 2 (below), and 0 stays 0.
                value1 = (float)(Math.Sign(_mAcceleration.XAxis) == 1 ? (-_mAcceleration.XAxis) : (Math.Abs(_mAcceleration.XAxis)));
                value2 = (float)(Math.Sign(_mAcceleration.YAxis) == 1 ? (-_mAcceleration.YAxis) : (Math.Abs(_mAcceleration.YAxis)));
                value3 = (float)(Math.Sign(_mAcceleration.ZAxis) == 1 ? (-_mAcceleration.ZAxis) : (Math.Abs(_mAcceleration.ZAxis)));

                // Each sample draws a segment from the previous sample's x and y to its own. The
                // previous y for each series is kept in prevY1, prevY2 or prevY3, and the first
                // segment starts one step left of the origin on the zero line.
                bfx = curx;
                bfy = prevY1;
                bw = offset_X + curx;
                // Dividing by 2 gives one grid step per 2 units. For example, a value of -4 with
                // offset_Y = 40 gives y = -80, two steps above the zero line.
                cury = value1 / 2 * offset_Y;
                // curx is 0 only on the first sample, so this branch runs only then. Both branches
                // draw the same segment, ending sample i at x = i * offset_X.
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(magentaBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    // For sample 2 with offset_X = 5, bfx = 10 and bw = 15, so the segment runs
                    // from x = 5 to x = 10.
                    g.DrawLine(magentaBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY1 = cury;

                //----- Y Aixs -------------------------------------
                bfx = curx;
                bfy = prevY2;
                bw = offset_X + curx;
                cury = value2 / 2 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(greenBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(greenBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY2 = cury;

                //----- Z Aixs -------------------------------------
                bfx = curx;
                bfy = prevY3;
                bw = offset_X + curx;
                cury = value3 / 2 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(blueBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(blueBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY3 = cury;
                // x advances once per sample, after all three series are drawn, so the series
                // share columns. Samples past index XSacle fall right of the visible area.
                curx = curx + offset_X;
            }
            // The pens are created on every paint and disposed here so GDI handles do not build
            // up.
            magentaBoldPen.Dispose();
            greenBoldPen.Dispose();
            blueBoldPen.Dispose();
        }

        /// <summary>
        /// Same plotting scheme as DrawChartAcceleration, but with a scale of one grid step per 30
        /// units.
        /// </summary>
        private void DrawChartAngleVelocity(Graphics g)
        {
            float bfx, bfy, bw;
            float cury = 0;

            float curx = 0;
            float value1 = 0;
            float value2 = 0;

            float prevY2 = 0;
            float prevY1 = 0;

            float prevY3 = 0;
            float value3 = 0;

            Pen magentaBoldPen = new Pen(Color.Magenta, 2);
            Pen greenBoldPen = new Pen(Color.Green, 2);
            Pen blueBoldPen = new Pen(Color.Blue, 2);

            //----- X Aixs -------------------------------------
            for (int i = 0; i < _mListAxisAngleVel.Count; i++)
            {
                AxisAngleVelocity _mAxisAngleVelocity = _mListAxisAngleVel[i];
                value1 = (float)(Math.Sign(_mAxisAngleVelocity.XAxis) == 1 ? (-_mAxisAngleVelocity.XAxis) : (Math.Abs(_mAxisAngleVelocity.XAxis)));
                value2 = (float)(Math.Sign(_mAxisAngleVelocity.YAxis) == 1 ? (-_mAxisAngleVelocity.YAxis) : (Math.Abs(_mAxisAngleVelocity.YAxis)));
                value3 = (float)(Math.Sign(_mAxisAngleVelocity.ZAxis) == 1 ? (-_mAxisAngleVelocity.ZAxis) : (Math.Abs(_mAxisAngleVelocity.ZAxis)));

                bfx = curx;
                bfy = prevY1;
                bw = offset_X + curx;
                // For example, an angular velocity of 60 gives value1 = -60, and with offset_Y =
                // 40 that is y = -80, two steps up.
                cury = value1 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(magentaBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(magentaBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY1 = cury;

                //----- Y Aixs -------------------------------------
                bfx = curx;
                bfy = prevY2;
                bw = offset_X + curx;
                cury = value2 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(greenBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(greenBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY2 = cury;

                //----- Z Aixs -------------------------------------
                bfx = curx;
                bfy = prevY3;
                bw = offset_X + curx;
                cury = value3 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(blueBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(blueBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY3 = cury;
                curx = curx + offset_X;
            }
            magentaBoldPen.Dispose();
            greenBoldPen.Dispose();
            blueBoldPen.Dispose();
        }

        /// <summary>
        /// Plots Roll, Pitch and Azimuth from the angle list in magenta, green and blue, at the
        /// same 30-units-per-step scale used for angular velocity.
        /// </summary>
        private void DrawChartPostureCorner(Graphics g)
        {
            float bfx, bfy, bw;
            float cury = 0;

            float curx = 0;
            float value1 = 0;
            float value2 = 0;

            float prevY2 = 0;
            float prevY1 = 0;

            float prevY3 = 0;
            float value3 = 0;

            Pen magentaBoldPen = new Pen(Color.Magenta, 2);
            Pen greenBoldPen = new Pen(Color.Green, 2);
            Pen blueBoldPen = new Pen(Color.Blue, 2);

            //----- Roll -------------------------------------
            for (int i = 0; i < _mListAngle.Count; i++)
            {
                Angle _mAngle = _mListAngle[i];
                value1 = (float)(Math.Sign(_mAngle.Roll) == 1 ? (-_mAngle.Roll) : (Math.Abs(_mAngle.Roll)));
                value2 = (float)(Math.Sign(_mAngle.Pitch) == 1 ? (-_mAngle.Pitch) : (Math.Abs(_mAngle.Pitch)));
                value3 = (float)(Math.Sign(_mAngle.Azimuth) == 1 ? (-_mAngle.Azimuth) : (Math.Abs(_mAngle.Azimuth)));

                bfx = curx;
                bfy = prevY1;
                bw = offset_X + curx;
                // A roll of -45 becomes 45, and with offset_Y = 40 that gives y = 60, one and a
                // half steps below the zero line.
                cury = value1 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(magentaBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(magentaBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY1 = cury;

                //----- Pitch -------------------------------------
                bfx = curx;
                bfy = prevY2;
                bw = offset_X + curx;
                cury = value2 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(greenBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(greenBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY2 = cury;

                //----- Azimuth -------------------------------------
                bfx = curx;
                bfy = prevY3;
                bw = offset_X + curx;
                cury = value3 / 30 * offset_Y;
                if (bfx == 0 && bfy == 0)
                {
                    g.DrawLine(blueBoldPen, -offset_X, bfy, 0, cury);
                }
                else
                {
                    g.DrawLine(blueBoldPen, bfx - offset_X, bfy, bw - offset_X, cury);
                }

                prevY3 = cury;
                // Shares the column advance with the other two angle series, as in the other Draw
                // methods.
                curx = curx + offset_X;
            }
            magentaBoldPen.Dispose();
            greenBoldPen.Dispose();
            blueBoldPen.Dispose();
        }
    }

    /// <summary>
    /// Dialog with a progress bar that the caller advances one unit per ProgressStep call, and a
    /// cancel button that closes the dialog with a Cancel result.
    /// </summary>
    public class ProgressMsgForm : Form
    {
        private IContainer components;
        private Label label1;
        internal Button btnCANCEL;
        private ProgressBar progressBar;

        /// <summary>
        /// Set this before stepping. Each step adds the bar's Step of 1, and PerformStep does not
        /// move Value past Maximum.
        /// </summary>
        public int ProgressMaximum
        {
            get
            {
                return progressBar.Maximum;
            }
            set
            {
                progressBar.Maximum = value;
            }
        }

        public ProgressMsgForm()
        {
            InitializeComponent();
        }

        private void ProgressMsgForm_Load(object sender, EventArgs e)
        {
            // The bar starts empty each time the form loads.
            progressBar.Value = 0;
        }

        // 中止ボタンを押したら何もせずにダイアログを閉じる
        private void btnCANCEL_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult is also Cancel; setting it here as well means the
            // caller reads Cancel after Close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public void ProgressStep()
        {
            progressBar.PerformStep();
        }

        #region Windows フォーム デザイナで生成されたコード

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The texts, sizes and positions come from the localized resources, so they follow the UI
        /// culture in effect when the form is built. CancelButton makes Esc act like the cancel
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressMsgForm));
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnCANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCANCEL, "btnCANCEL");
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.TabStop = false;
            this.btnCANCEL.UseVisualStyleBackColor = true;
            this.btnCANCEL.Click += new System.EventHandler(this.btnCANCEL_Click);
            // 
            // ProgressMsgForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.ControlBox = false;
            this.Controls.Add(this.btnCANCEL);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressMsgForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ProgressMsgForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// Form that follows the attitude angles: a worker thread repeatedly copies them into the Roll,
    /// Pitch and Azimuth fields on the UI thread while monitoring is on.
    /// </summary>
    public class Monitor3DForm : Form
    {
        /// <summary>
        /// Created in Load but started only on the first successful start; after that it is paused
        /// and resumed through Monitor3Devent.
        /// </summary>
        private Thread Monitor3DThread;
        private delegate void Monitor3DrawThreadDelete();

        public double Acc_X;
        public double Acc_Y;
        public double Acc_Z;

        /// <summary>
        /// Written only by Draw3D, on the UI thread.
        /// </summary>
        public double Roll;
        public double Pitch;
        public double Azimuth;

        private IContainer components;
        /// <summary>
        /// Starts unsignaled. Set lets Draw3DThread loop, and Reset parks it at WaitOne.
        /// </summary>
        private ManualResetEvent Monitor3Devent = new ManualResetEvent(false);

        private MainForm main;

        public Monitor3DForm(MainForm _main)
        {
            main = _main;
            InitializeComponent();					// 初期化

            // This runs after InitializeComponent, so it overrides the client size taken from the
            // resources.
            ClientSize = new System.Drawing.Size(600, 550);
            // MainForm's run and stop buttons start and stop this monitor; the handlers are
            // removed again in FormClosing.
            main.runbtnClick += new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick += new MainForm.StopButton_Click(_main_stopbtnClick);
        }

        private void Monitor3DForm_Load(object sender, EventArgs e)
        {
            // The thread is only created here; btnStart_Click starts it.
            Monitor3DThread = new Thread(new ThreadStart(Draw3DThread));
        }

        private void Monitor3DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Output is stopped only while the monitor is running. The thread is aborted in any
            // case, since a stopped monitor leaves it paused; it is missing only when the form
            // closes before Load, after a failed model load.
            if (IMUDef.Is3DMonitor)
            {
                CloseSerialProc();
            }
            if (Monitor3DThread != null)
            {
                // Abort raises a ThreadAbortException in the worker, which the empty catch in
                // Draw3DThread absorbs so that the thread ends quietly.
                Monitor3DThread.Abort();
            }
            // Delegate equality compares target and method, so a new delegate instance removes the
            // handler added in the constructor.
            main.runbtnClick -= new MainForm.RunButton_Click(_main_runbtnClick);
            main.stopbtnClick -= new MainForm.StopButton_Click(_main_stopbtnClick);
        }

        /// <summary>
        /// MainForm is disabled while the monitor starts, so its buttons cannot be used during the
        /// serial setup. Refresh paints this form before the blocking work begins.
        /// </summary>
        private void Monitor3DForm_Enter(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            main.Enabled = false;
            this.Refresh();
            btnStart_Click();
            main.Enabled = true;
            Cursor = Cursors.Default;
        }

        private void _main_runbtnClick(object sender, EventArgs e)      // run
        {
            btnStart_Click();
        }

        private void _main_stopbtnClick(object sender, EventArgs e)		// 終了
        {
            CloseSerialProc();
        }

        /// <summary>
        /// Does nothing while the monitor is already on, so repeated Enter events or run clicks do
        /// not start output twice.
        /// </summary>
        private void btnStart_Click()
        {
            if (IMUDef.Is3DMonitor == false)
            {
                if (MonitorStart())
                {
                    IMUDef.Is3DMonitor = true;
                    // A thread can be started only once; later starts just signal the event to
                    // resume the parked thread.
                    if (Monitor3DThread.ThreadState == ThreadState.Unstarted)
                    {
                        // A background thread does not keep the process alive once the main window
                        // has closed.
                        Monitor3DThread.IsBackground = true;
                        Monitor3DThread.Start();
                    }
                    Monitor3Devent.Set();
                }
                else
                {
                    MessageBox.Show(Resources.Chart_MonStopMSG06_M
                                                , Resources.Chart_MonStopMSG06_H
                                                , MessageBoxButtons.OK
                                                , MessageBoxIcon.Warning);
                    IMUDef.Is3DMonitor = false;
                }
            }
        }

        /// <summary>
        /// Stops serial output only when no other view is on. Even if stopping fails and the
        /// warning shows, the flag is cleared and the worker is paused.
        /// </summary>
        private void CloseSerialProc()
        {
            if (IMUDef.Is3DMonitor)
            {
                if (!IMUDef.IsGraph && !IMUDef.Is2DMonitor && !IMUDef.IsVelocity)
                {
                    if (!MainForm.sc.DataOutputStop())
                    {
                        MessageBox.Show(Resources.Mon3D_MonStopMSG01_M
                                                    , Resources.Mon3D_MonStopMSG01_H
                                                    , MessageBoxButtons.OK
                                                    , MessageBoxIcon.Warning);
                    }
                }
                IMUDef.Is3DMonitor = false;
                Monitor3Devent.Reset();
            }
        }

        /// <summary>
        /// When any other view is on, this returns true without touching the port. Otherwise the
        /// port must be open or be opened, the software version must be set, and data output must
        /// start; the first failure returns false.
        /// </summary>
        private bool MonitorStart()
        {
            // 各ウインドウ表示ならここでリターン
            if (IMUDef.IsGraph || IMUDef.Is2DMonitor || IMUDef.IsVelocity)
            {
                return true;
            }

            // The || short-circuits, so SerialPortOpen is called only when the port is not already
            // open.
            if (!(MainForm.sc.IsOpen() || MainForm.sc.SerialPortOpen()))
            {
                return false;
            }
            if (!main.SetIMUSoftwareVerion())
            {
                return false;
            }
            return MainForm.sc.DataOutputStart();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. When the Roll setting equals IMUDef.CW, the roll
        /// sign is flipped; pitch and azimuth are copied as they are.
        /// </summary>
        private void Draw3D()
        {
            if (Settings.Default.Roll == IMUDef.CW)
            {
                Roll = -IMUDef.IMUData.attang.Rool;
            }
            else
            {
                Roll = IMUDef.IMUData.attang.Rool;
            }

            Pitch = IMUDef.IMUData.attang.Pitch;
            Azimuth = IMUDef.IMUData.attang.Azimuth;
        }

        /// <summary>
        /// Waits while the event is reset, then runs Draw3D on the UI thread. Invoke blocks until
        /// Draw3D returns, and Sleep(1) yields between updates. An exception from Invoke or Abort
        /// ends the loop through the empty catch.
        /// </summary>
        private void Draw3DThread()
        {
            Monitor3DrawThreadDelete Drawdelegate = new Monitor3DrawThreadDelete(Draw3D);
            try
            {
                while (true)
                {
                    Monitor3Devent.WaitOne();
                    Invoke(Drawdelegate);
                    Thread.Sleep(1);
                }
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load, Enter and FormClosing. Load creates the worker, Enter starts monitoring, and
        /// FormClosing stops output and ends the worker.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monitor3DForm));
            this.SuspendLayout();
            // 
            // Monitor3DForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Monitor3DForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Monitor3DForm_Load);
            this.Enter += new System.EventHandler(this.Monitor3DForm_Enter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor3DForm_FormClosing);
            this.ResumeLayout(false);

        }
    }
}
