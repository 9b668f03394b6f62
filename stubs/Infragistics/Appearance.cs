// Replacement for the third-party appearance objects, value lists and shared enums that src/
// uses: plain holders whose back colour and gradient are painted by the controls that use them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.Shared
{
    // src/ names this namespace in a using line only.
    internal static class NamespaceMarker
    {
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        False
    }

    public enum GradientStyle
    {
        None,
        Vertical,
        BackwardDiagonal,
        ForwardDiagonal
    }

    public enum UIElementBorderStyle
    {
        Solid,
        Inset,
        Etched,
        Dashed
    }

    public enum ValueListDisplayStyle
    {
        DisplayText
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
    }

    public abstract class AppearanceBase
    {
        private Color backColor;
        private Color backColor2;
        private GradientStyle backGradientStyle;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        public GradientStyle BackGradientStyle
        {
            get { return backGradientStyle; }
            set { backGradientStyle = value; OnChanged(); }
        }

        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public object Image { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public FontData FontData { get; } = new FontData();

        // Raised when a back colour or the gradient changes, so the owners repaint.
        internal event EventHandler Changed;

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Fills r with the back colour, or the gradient to BackColor2; a colour with no alpha
        // (unset or fully transparent) leaves what is under it.
        internal void Fill(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0 || backColor.A == 0)
            {
                return;
            }
            if (backGradientStyle == GradientStyle.None || backColor2.A == 0)
            {
                using (Brush b = new SolidBrush(backColor))
                {
                    g.FillRectangle(b, r);
                }
                return;
            }
            LinearGradientMode mode = LinearGradientMode.Vertical;
            if (backGradientStyle == GradientStyle.ForwardDiagonal)
            {
                mode = LinearGradientMode.ForwardDiagonal;
            }
            else if (backGradientStyle == GradientStyle.BackwardDiagonal)
            {
                mode = LinearGradientMode.BackwardDiagonal;
            }
            using (Brush b = new LinearGradientBrush(r, backColor, backColor2, mode))
            {
                g.FillRectangle(b, r);
            }
        }
    }

    public class Appearance : AppearanceBase
    {
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? "" : DataValue.ToString());
        }
    }

    public class ValueList
    {
        public ValueList(int contextID)
        {
        }

        public ValueListDisplayStyle DisplayStyle { get; set; }
        public List<ValueListItem> ValueListItems { get; } = new List<ValueListItem>();
    }
}
