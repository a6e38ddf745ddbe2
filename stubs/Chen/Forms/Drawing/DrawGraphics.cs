// Replaces the Chen framework's DrawGraphics and DrawTarget, written from their callers.
using System.Drawing;

namespace Chen.Forms.Drawing
{
    /// <summary>
    /// What a draw goes to.
    /// </summary>
    public enum DrawTarget
    {
        Control,
        PrintPreview,
        Print,
        Image
    }

    /// <summary>
    /// A surface to draw on, in millimetres, and what it goes to.
    /// </summary>
    public class DrawGraphics
    {
        public DrawGraphics(Graphics graphics, DrawTarget drawTarget)
        {
            this.Graphics = graphics;
            this.DrawTarget = drawTarget;
        }

        public Graphics Graphics { get; private set; }

        public DrawTarget DrawTarget { get; private set; }
    }
}
