using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;

namespace ralrovan.UIComponents
{
    /// <summary>A list of small images picked by position, drawn at one size.</summary>
    public class ImageSet : Component
    {
        private readonly List<Image> images = new List<Image>();

        public List<Image> Images
        {
            get { return this.images; }
        }

        public Size Size { get; set; } = new Size(16, 16);

        public Color TransparentColor { get; set; } = Color.Empty;

        /// <summary>Draws image number index at (x, y); an index outside the list draws nothing.</summary>
        public void Draw(Graphics g, int index, int x, int y)
        {
            if (index < 0 || index >= this.images.Count || this.images[index] == null)
                return;
            Rectangle rect = new Rectangle(x, y, this.Size.Width, this.Size.Height);
            Image image = this.images[index];
            if (this.TransparentColor.IsEmpty)
            {
                g.DrawImage(image, rect);
                return;
            }
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorKey(this.TransparentColor, this.TransparentColor);
                g.DrawImage(image, rect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
