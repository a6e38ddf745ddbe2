// Replaces the Chen framework's LengthPoint, written from its callers.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Chen.Measurement
{
    /// <summary>
    /// A point in millimetres, editable in the Property window.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public struct LengthPoint
    {
        public LengthPoint(double x, double y)
            : this()
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0:0.##} mm; {1:0.##} mm", this.X, this.Y);
        }
    }
}
