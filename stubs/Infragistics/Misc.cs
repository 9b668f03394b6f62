// Replacement for the third-party label and group box that src/ uses: a Label and a GroupBox that
// paint their appearance objects (back colour or gradient, text colour and alignment).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle
    {
        Office2003,
        Office2007
    }

    public enum GroupBoxCaptionAlignment
    {
        Near,
        Center,
        Justified
    }

    public enum GroupBoxHeaderPosition
    {
        BottomLeft
    }

    public class UltraLabel : Label
    {
        private AppearanceBase appearance;

        public UltraLabel()
        {
            Appearance = new Appearance();
        }

        public AppearanceBase Appearance
        {
            get { return appearance; }
            set
            {
                if (appearance != null)
                {
                    appearance.Changed -= AppearanceChanged;
                }
                appearance = value ?? new Appearance();
                appearance.Changed += AppearanceChanged;
                Invalidate();
            }
        }

        /// <summary>
        /// These are stored only: OnPaint draws no border and ignores UseOsThemes, where the real
        /// label draws the borders these styles name.
        /// </summary>
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The appearance's Image is not drawn here, unlike in the real label.
            appearance.Fill(e.Graphics, ClientRectangle);
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            switch (appearance.TextHAlignAsString)
            {
                case "Center": flags |= TextFormatFlags.HorizontalCenter; break;
                case "Right": flags |= TextFormatFlags.Right; break;
            }
            switch (appearance.TextVAlignAsString)
            {
                case "Middle": flags |= TextFormatFlags.VerticalCenter; break;
                case "Bottom": flags |= TextFormatFlags.Bottom; break;
            }
            Color fore = appearance.ForeColor.IsEmpty ? ForeColor : appearance.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? fore : SystemColors.GrayText, flags);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private AppearanceBase appearance;
        private AppearanceBase contentAreaAppearance;
        private AppearanceBase headerAppearance;

        public UltraGroupBox()
        {
            Appearance = new Appearance();
            ContentAreaAppearance = new Appearance();
            HeaderAppearance = new Appearance();
        }

        public AppearanceBase Appearance
        {
            get { return appearance; }
            set { appearance = Hook(appearance, value); }
        }

        public AppearanceBase ContentAreaAppearance
        {
            get { return contentAreaAppearance; }
            set { contentAreaAppearance = Hook(contentAreaAppearance, value); }
        }

        public AppearanceBase HeaderAppearance
        {
            get { return headerAppearance; }
            set { headerAppearance = Hook(headerAppearance, value); }
        }

        /// <summary>
        /// Only a Center caption alignment has an effect, and HeaderBorderStyle, HeaderPosition and
        /// ViewStyle are ignored, so the header is always drawn at the top, even where the real
        /// group box would put it at the bottom left.
        /// </summary>
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private AppearanceBase Hook(AppearanceBase old, AppearanceBase value)
        {
            if (old != null)
            {
                old.Changed -= AppearanceChanged;
            }
            value = value ?? new Appearance();
            value.Changed += AppearanceChanged;
            Invalidate();
            return value;
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private int HeaderHeight
        {
            get { return Font.Height + 4; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                int h = HeaderHeight;
                return new Rectangle(2, h, Math.Max(0, Width - 4), Math.Max(0, Height - h - 2));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int h = HeaderHeight;
            appearance.Fill(g, ClientRectangle);
            contentAreaAppearance.Fill(g, new Rectangle(0, h, Width, Height - h));
            Rectangle header = new Rectangle(0, 0, Width, h);
            headerAppearance.Fill(g, header);

            Color border = contentAreaAppearance.BorderColor.IsEmpty ? SystemColors.ControlDark : contentAreaAppearance.BorderColor;
            using (Pen pen = new Pen(border))
            {
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                g.DrawLine(pen, 0, h - 1, Width - 1, h - 1);
            }

            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (CaptionAlignment == GroupBoxCaptionAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            Color fore = headerAppearance.ForeColor.IsEmpty ? ForeColor : headerAppearance.ForeColor;
            bool bold = headerAppearance.FontData.BoldAsString == "True";
            using (Font font = new Font(Font, bold ? FontStyle.Bold : Font.Style))
            {
                TextRenderer.DrawText(g, Text, font, new Rectangle(4, 0, Width - 8, h), Enabled ? fore : SystemColors.GrayText, flags);
            }
        }
    }
}
