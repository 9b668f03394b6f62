/*
 * Paints a vertical scale of numeric labels centred on the control. Each paint moves the origin to
 * the control's centre and draws a red zero label there. It then draws XSacle / 2 pairs of labels,
 * positive multiples of Step above and matching negatives below, spaced height / XSacle pixels
 * apart. A control named SclAcceleration uses shifted offsets that drift outward with each pair.
 * Step and XSacle are read only during painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IMUsimulator
{
    public partial class Scale : PictureBox
    {
        #region フィールド
        private int _mXSacle = 1;
        private int _mStep;
        #endregion
        public int Step
        {
            get { return _mStep; }
            set { _mStep = value; }
        }
        public int XSacle
        {
            get { return _mXSacle; }
            // Stores one more than the value assigned, so setting 10 makes the getter return 11;
            // reading the value and writing it back increases it.
            set { _mXSacle = value + 1; }
        }

        public Scale()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {

            int _width = this.Width;
            int _height = this.Height;
            float _scale = 0;
            float _scaleInterval = 0;
            float _yOffset = 0;
            int _valueP = Step;
            int _valueN = -Step;
            Font _font = new Font("MS ゴシック", 7.5f);

            //座標系移動
            pe.Graphics.TranslateTransform(_width / 2, _height / 2);
            pe.Graphics.ScaleTransform(1, 1);
            pe.Graphics.DrawString("0.000", _font, Brushes.Red, -2, -7);

            // Integer division, so a height of 200 with XSacle 11 gives 18 pixels per step. Until
            // XSacle is set, it stores 1 (as if 0 were set), and only the zero label is drawn.
            _scaleInterval = (_height / XSacle);
            // With XSacle 11 this runs 5 times; for Step 50 the labels are 050.000 to 250.000 and
            // -050.000 to -250.000.
            for (int j = 0; j < XSacle / 2; j++)
            {
                _scale += _scaleInterval;
                String _pStr = _valueP.ToString("000.000");
                if (this.Name == "SclAcceleration") 
                {
                    pe.Graphics.DrawString(_pStr, _font, Brushes.Black, -15, -_scale - 7.5f - _yOffset);
                }
                else
                {
                    pe.Graphics.DrawString(_pStr, _font, Brushes.Black, -15, -_scale - 9.5f);
                }
                String _nStr = _valueN.ToString("000.000");
                if (this.Name == "SclAcceleration") 
                {
                    pe.Graphics.DrawString(_nStr, _font, Brushes.Black, -18, _scale - 5 + _yOffset);
                }
                else
                {
                    pe.Graphics.DrawString(_nStr, _font, Brushes.Black, -18, _scale - 4.4f);
                }
                // Grows by 0.8 px per pair, pushing later SclAcceleration labels further from the
                // centre.
                _yOffset += 0.8f;
                _valueP += Step;
                _valueN -= Step;
            }
            _font.Dispose();
            base.OnPaint(pe);
        }

    }
}
