// Stand-in for the third-party busy-bar library (CommonProg.BusyBar, CommonProg.PainterPathGradient) of
// which src/CommonProg/IPainter.cs is a part: only the members Common/IngBar.cs uses. The bar paints a
// moving block, centred on Value (0..100), through its painter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommonProg
{
    public class BusyBar : Control, ISupportInitialize
    {
        private int value;
        private IPainter painter;

        public BusyBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public bool Bounce { get; set; }

        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        public IPainter PainterObject
        {
            get { return painter; }
            set { painter = value; if (painter != null) { painter.BusyBar = this; painter.Reset(); } Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (painter == null) return;
            using (Region r = new Region(new Rectangle(1, 1, Width - 2, Height - 2)))
            {
                e.Graphics.Clip = r;
                painter.Paint(e.Graphics, r);
            }
        }
    }

    public class PainterPathGradient : IPainter
    {
        public enum Shapes { Diamond }

        public Color BlockLineColor { get; set; }
        public float BlockPercent { get; set; } = 100F;
        public bool BlockScroll { get; set; }
        public bool BlockSmooth { get; set; } = true;
        public Color ColorCentre { get; set; }
        public Color ColorCorner { get; set; }
        public Color ColorHorizontal { get; set; }
        public Color ColorVertical { get; set; }
        public Shapes Shape { get; set; } = Shapes.Diamond;
        public BusyBar BusyBar { get; set; }

        public IPainter CreateCopy() { return (IPainter)MemberwiseClone(); }
        public object Clone() { return CreateCopy(); }
        public void Reset() { }

        public void Paint(Graphics g, Region r)
        {
            if (BusyBar == null) return;
            RectangleF bounds = r.GetBounds(g);
            float width = bounds.Width * BlockPercent / 100F;
            float x = bounds.Left + bounds.Width * BusyBar.Value / 100F - width / 2;
            RectangleF block = new RectangleF(x, bounds.Top, Math.Max(1, width), Math.Max(1, bounds.Height));
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(new[] { new PointF(block.Left + block.Width / 2, block.Top), new PointF(block.Right, block.Top + block.Height / 2),
                    new PointF(block.Left + block.Width / 2, block.Bottom), new PointF(block.Left, block.Top + block.Height / 2) });
                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    brush.CenterColor = ColorCentre.IsEmpty ? BusyBar.ForeColor : ColorCentre;
                    Color edge = ColorCorner.IsEmpty ? BusyBar.BackColor : ColorCorner;
                    brush.SurroundColors = new[] { ColorVertical.IsEmpty ? edge : ColorVertical, ColorHorizontal.IsEmpty ? edge : ColorHorizontal,
                        ColorVertical.IsEmpty ? edge : ColorVertical, ColorHorizontal.IsEmpty ? edge : ColorHorizontal };
                    g.FillPath(brush, path);
                }
            }
        }
    }
}
