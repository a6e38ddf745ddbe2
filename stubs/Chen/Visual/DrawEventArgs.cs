// Replaces the Chen framework's DrawEventArgs, written from its callers.
using System;
using Chen.Forms.Drawing;

namespace Chen.Visual
{
    public class DrawEventArgs : EventArgs
    {
        public DrawEventArgs(DrawGraphics drawGraphics)
        {
            this.DrawGraphics = drawGraphics;
        }

        public DrawGraphics DrawGraphics { get; private set; }
    }
}
