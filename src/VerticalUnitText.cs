/*
 * Paints a title string on a gray background, rotated to read bottom to top. Title and YPoint are
 * stored values that are only read in OnPaint, so a new value shows on the next paint.
 */
namespace IMUsimulator
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VerticalUnitText : PictureBox
    {
        private IContainer components;
        /// <summary>
        /// Vertical offset in pixels added to the control's midpoint; this sets where the rotated
        /// text starts.
        /// </summary>
        private int _mYpoint;
        private string _mtitle = string.Empty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public string Title
        {
            get
            {
                return this._mtitle;
            }
            set
            {
                this._mtitle = value;
            }
        }

        public int YPoint
        {
            get
            {
                return this._mYpoint;
            }
            set
            {
                this._mYpoint = value;
            }
        }
        public VerticalUnitText()
        {
            this.InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            int height = base.Height;
            base.BackColor = Color.Gray;
            // Integer division puts the origin 3 px from the left edge and at half height plus
            // YPoint. For example, Height 101 with YPoint -20 gives y = 30.
            pe.Graphics.TranslateTransform(3f, (height / 2) + this.YPoint);
            // A -90 degree rotation makes the text run upward from that origin.
            pe.Graphics.RotateTransform(-90f);
            Font font = new Font("メイリオ", 11.25f, FontStyle.Bold);
            pe.Graphics.DrawString(this.Title, font, Brushes.White, 0f, 0f);
            // The font is created on each paint, so it is disposed here after drawing.
            font.Dispose();
            base.OnPaint(pe);
        }

    }
}
