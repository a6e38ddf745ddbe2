// Replaces the Chen framework's LabelWorkLayer, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Chen.Forms.Drawing;
using Chen.Forms.Views;
using Chen.Visual;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// A label: its size in millimetres, its elements and its data.
    /// </summary>
    [Serializable]
    public class LabelWorkLayer : ICanvas
    {
        private readonly List<VisualElement> elements = new List<VisualElement>();
        private readonly DataSet dataSourceContainer = new DataSet("DataSourceContainer");

        public LabelWorkLayer()
        {
            this.Width = 100;
            this.Height = 60;
        }

        /// <summary>
        /// Width in millimetres.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Height in millimetres.
        /// </summary>
        public double Height { get; set; }

        [Browsable(false)]
        public IList<VisualElement> Elements
        {
            get { return this.elements; }
        }

        [Browsable(false)]
        public DataSet DataSourceContainer
        {
            get { return this.dataSourceContainer; }
        }

        /// <summary>
        /// Raised after the elements are drawn, for every target.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler<DrawEventArgs> DoDrawElements;

        public void Add(VisualElement element)
        {
            element.Canvas = this;
            this.elements.Add(element);
        }

        /// <summary>
        /// The topmost element whose box holds a point in millimetres, or null.
        /// </summary>
        public VisualElement HitTest(PointF point)
        {
            for (int i = this.elements.Count - 1; i >= 0; i--)
            {
                if (this.elements[i].Region.Contains(point))
                {
                    return this.elements[i];
                }
            }
            return null;
        }

        public void Draw(DrawGraphics drawGraphics)
        {
            drawGraphics.Graphics.FillRectangle(Brushes.White, 0, 0, (float)this.Width, (float)this.Height);
            foreach (VisualElement element in this.elements)
            {
                element.Display(drawGraphics);
            }
            EventHandler<DrawEventArgs> handler = this.DoDrawElements;
            if (handler != null)
            {
                handler(this, new DrawEventArgs(drawGraphics));
            }
        }

        /// <summary>
        /// The element for a toolbox operate code, or null for a code that is none.
        /// </summary>
        public static VisualElement CreateElement(string operateCode)
        {
            switch (operateCode)
            {
                case "TextLine":
                    return new TextLineWorkLayer();
                case "Text":
                    return new TextWorkLayer();
                case "TextLinks":
                    return new TextLinksWorkLayer();
                case "AutoText":
                    return new AutoTextWorkLayer();
                case "Metafile":
                    return new MetafileWorkLayer();
                case "InerraticPolygon":
                    return new PolygonWorkLayer();
            }
            if (ShapeWorkLayer.IsShape(operateCode))
            {
                return new ShapeWorkLayer(operateCode);
            }
            if (BarcodeEncoder.IsSymbology(operateCode))
            {
                return new BarcodeWorkLayer(operateCode);
            }
            return null;
        }
    }
}
