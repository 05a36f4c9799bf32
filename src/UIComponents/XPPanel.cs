using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ralrovan.UIComponents
{
    /// <summary>Start and end colours of a gradient.</summary>
    public class GradientColors
    {
        public Color Start { get; set; } = Color.Transparent;
        public Color End { get; set; } = Color.Transparent;
    }

    /// <summary>Colour of a text.</summary>
    public class TextColors
    {
        public Color Foreground { get; set; } = Color.Black;
    }

    /// <summary>An image of an ImageSet picked by its position.</summary>
    public class ImageItems
    {
        public ImageSet ImageSet { get; set; }
        public int Normal { get; set; }
    }

    /// <summary>
    /// Panel with a caption bar at the top; a click on the caption collapses the panel to the bar
    /// and expands it back. Its controls lie below the caption.
    /// </summary>
    public class XPPanel : Panel
    {
        private bool expanded = true;
        private bool hover;
        private int expandedHeight;
        private Image captionImage;

        public XPPanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public string Caption { get; set; } = "";
        public CornerType CaptionCornerType { get; set; } = CornerType.None;
        public GradientColors CaptionGradient { get; } = new GradientColors();
        public LinearGradientMode CaptionGradientMode { get; set; } = LinearGradientMode.Horizontal;
        public LinearGradientMode PanelGradientMode { get; set; } = LinearGradientMode.Vertical;
        /// <summary>Image drawn at the caption's right while the panel is collapsed.</summary>
        public ImageItems CollapsedGlyphs { get; } = new ImageItems();
        /// <summary>Image drawn at the caption's left.</summary>
        public ImageItems ImageItems { get; } = new ImageItems();
        public Color OutlineColor { get; set; } = Color.Black;
        public TextColors TextColors { get; } = new TextColors();
        public TextColors TextHighlightColors { get; } = new TextColors();
        public StringAlignment HorzAlignment { get; set; } = StringAlignment.Near;
        public StringAlignment VertAlignment { get; set; } = StringAlignment.Center;

        /// <summary>Image stretched over the caption bar only (the base panel would tile it over the whole panel).</summary>
        public override Image BackgroundImage
        {
            get { return this.captionImage; }
            set
            {
                this.captionImage = value;
                this.Invalidate();
            }
        }

        public int CaptionHeight
        {
            get { return this.Font.Height + 8; }
        }

        public bool IsExpanded
        {
            get { return this.expanded; }
            set
            {
                if (value == this.expanded)
                    return;
                this.expanded = value;
                this.Height = value ? this.expandedHeight : this.CaptionHeight;
                this.Invalidate();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.expanded)
                this.expandedHeight = this.Height;
            base.OnSizeChanged(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.SetHover(e.Y < this.CaptionHeight);
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.SetHover(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y < this.CaptionHeight)
                this.IsExpanded = !this.IsExpanded;
            base.OnMouseClick(e);
        }

        private void SetHover(bool value)
        {
            if (value == this.hover)
                return;
            this.hover = value;
            this.Cursor = value ? Cursors.Hand : Cursors.Default;
            this.Invalidate(new Rectangle(0, 0, this.Width, this.CaptionHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle caption = new Rectangle(0, 0, this.Width - 1, this.CaptionHeight - 1);
            Rectangle body = new Rectangle(0, caption.Bottom, this.Width - 1, this.Height - caption.Bottom - 1);
            if (this.expanded && body.Height > 0 && this.BackColor.A == 255)
                using (LinearGradientBrush brush = new LinearGradientBrush(body, this.BackColor, ControlPaint.Light(this.BackColor), this.PanelGradientMode))
                    g.FillRectangle(brush, body);
            using (GraphicsPath path = this.CaptionPath(caption))
            using (LinearGradientBrush brush = new LinearGradientBrush(caption, this.CaptionGradient.Start, this.CaptionGradient.End, this.CaptionGradientMode))
            using (Pen pen = new Pen(this.OutlineColor))
            {
                g.FillPath(brush, path);
                if (this.captionImage != null)
                {
                    g.SetClip(path);
                    g.DrawImage(this.captionImage, caption);
                    g.ResetClip();
                }
                g.DrawPath(pen, path);
                if (this.expanded && body.Height > 0)
                    g.DrawRectangle(pen, body);
            }
            int left = 4, right = caption.Right - 4;
            ImageSet icons = this.ImageItems.ImageSet;
            if (icons != null)
            {
                icons.Draw(g, this.ImageItems.Normal, left, (this.CaptionHeight - icons.Size.Height) / 2);
                left += icons.Size.Width + 4;
            }
            ImageSet glyphs = this.CollapsedGlyphs.ImageSet;
            if (glyphs != null && !this.expanded)
            {
                right -= glyphs.Size.Width;
                glyphs.Draw(g, this.CollapsedGlyphs.Normal, right, (this.CaptionHeight - glyphs.Size.Height) / 2);
            }
            using (SolidBrush brush = new SolidBrush(this.hover ? this.TextHighlightColors.Foreground : this.TextColors.Foreground))
            using (StringFormat format = new StringFormat { Alignment = this.HorzAlignment, LineAlignment = this.VertAlignment, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                g.DrawString(this.Caption, this.Font, brush, new RectangleF(left, 0, right - left, this.CaptionHeight), format);
        }

        private GraphicsPath CaptionPath(Rectangle r)
        {
            const int d = 8;
            bool top = this.CaptionCornerType == CornerType.Top || this.CaptionCornerType == CornerType.All;
            bool bottom = this.CaptionCornerType == CornerType.Bottom || this.CaptionCornerType == CornerType.All;
            GraphicsPath path = new GraphicsPath();
            if (top) path.AddArc(r.X, r.Y, d, d, 180, 90); else path.AddLine(r.X, r.Y, r.X, r.Y);
            if (top) path.AddArc(r.Right - d, r.Y, d, d, 270, 90); else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (bottom) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (bottom) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
