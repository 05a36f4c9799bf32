using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ralrovan.UIComponents
{
    /// <summary>
    /// Stacks its XPPanels one under another, the last added at the top (as docked controls are),
    /// and stacks them again whenever one collapses, expands or changes size.
    /// </summary>
    public class XPPanelGroup : Panel, ISupportInitialize
    {
        private const int Gap = 8;
        private bool initializing;
        private bool stacking;

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Stack();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            e.Control.SizeChanged += new EventHandler(this.Panel_SizeChanged);
            base.OnControlAdded(e);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            e.Control.SizeChanged -= new EventHandler(this.Panel_SizeChanged);
            base.OnControlRemoved(e);
        }

        private void Panel_SizeChanged(object sender, EventArgs e)
        {
            this.Stack();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            this.Stack();
        }

        private void Stack()
        {
            if (this.initializing || this.stacking)
                return;
            this.stacking = true;
            System.Drawing.Rectangle area = this.DisplayRectangle;
            int y = Gap;
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                Control panel = this.Controls[i];
                panel.SetBounds(area.X + Gap, area.Y + y, area.Width - 2 * Gap, panel.Height);
                y += panel.Height + Gap;
            }
            this.stacking = false;
            this.AutoScrollMinSize = new System.Drawing.Size(0, y);
        }
    }
}
