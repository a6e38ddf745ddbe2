using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Chen;
using Chen.Forms.Views;
using Chen.Visual;
using Chen.WorkLayers.Label;
using Lanvilix.LabelStandard;
using Xunit;

namespace LabelStandard.Tests
{
    public class ViewTests
    {
        [Fact]
        public void EachToolboxCodeDroppedAddsItsElementWhereItIsDropped()
        {
            using (ShownView view = new ShownView())
            {
                foreach (string code in ElementTests.Codes)
                {
                    view.Drop(code, new PointF(20, 10));
                    VisualElement element = view.Label.Elements.Last();
                    Assert.Equal(20, element.Location.X, 0);
                    Assert.Equal(10, element.Location.Y, 0);
                    Assert.Same(element, view.SelectedElement);
                    // Shapes and barcodes keep the dropped code in Shape or Symbology.
                    Assert.Equal(code, element is ShapeWorkLayer ? ((ShapeWorkLayer)element).Shape : element is BarcodeWorkLayer ? ((BarcodeWorkLayer)element).Symbology : code);
                }
                // Each code adds exactly one element.
                Assert.Equal(ElementTests.Codes.Length, view.Label.Elements.Count);

                // A drop of anything else adds nothing.
                view.Drop("Default", new PointF(20, 10));
                Assert.Equal(ElementTests.Codes.Length, view.Label.Elements.Count);
            }
        }

        [Fact]
        public void AClickSelectsTheTopmostElementOrTheLabelAndThePropertyWindowFollows()
        {
            using (ViewsManager manager = new ViewsManager())
            using (PropertyForm property = new PropertyForm())
            using (ShownView view = new ShownView())
            {
                view.FindForm().Controls.Add(manager);
                manager.Controls.Add(view);
                property.Show(manager, System.Windows.Forms.DockStyle.Right);
                view.Drop("Rectangle", new PointF(10, 10));
                view.Drop("Circle", new PointF(15, 15));

                // The circle was dropped last, so it lies on top where both overlap. (12, 12) lies
                // before the circle's location, so only the rectangle holds it, and (80, 50)
                // should hit neither, which selects the label itself.
                view.ClickAt(new PointF(20, 20));
                Assert.IsType<ShapeWorkLayer>(property.SelectedObject);
                Assert.Equal("Circle", ((ShapeWorkLayer)property.SelectedObject).Shape);
                view.ClickAt(new PointF(12, 12));
                Assert.Equal("Rectangle", ((ShapeWorkLayer)property.SelectedObject).Shape);
                view.ClickAt(new PointF(80, 50));
                Assert.Same(view.Label, property.SelectedObject);
                Assert.Null(view.SelectedElement);
            }
        }

        [Fact]
        public void AValueChangedInThePropertyWindowRedrawsTheLabel()
        {
            using (ShownView view = new ShownView())
            {
                view.Drop("TextLine", new PointF(10, 10));
                bool redrawn = false;
                view.Invalidated += delegate { redrawn = true; };
                // The value is set through the property descriptor, the same path the property
                // window uses, not through the setter.
                TypeDescriptor.GetProperties(view.SelectedElement)["Text"].SetValue(view.SelectedElement, "Changed");
                Assert.True(redrawn);
            }
        }

        [Fact]
        public void GetDataSourceContainerGivesTheLabelsDataThatLinkedTextShows()
        {
            using (ShownView view = new ShownView())
            {
                DataSet data = (DataSet)view.CheckOperateState(new OperateInfo("GetDataSourceContainer")).Parameter;
                Assert.Same(view.Label.DataSourceContainer, data);

                view.Drop("TextLinks", new PointF(10, 10));
                TextLinksWorkLayer linked = (TextLinksWorkLayer)view.SelectedElement;
                linked.Text = "no data";
                linked.DataMember = "Products";
                linked.DataField = "Name";
                // The width is taken while no Products table exists; once a row is added, the
                // linked text shows that row's longer value.
                float unlinkedWidth = linked.Region.Width;
                DataTable table = data.Tables.Add("Products");
                table.Columns.Add("Name");
                table.Rows.Add("A much longer product name");
                Assert.True(linked.Region.Width > unlinkedWidth);

                // With no current canvas the parameter comes back unchanged.
                view.CurrentCanvas = null;
                OperateInfo state = new OperateInfo("GetDataSourceContainer");
                state.Parameter = "unchanged";
                Assert.Equal("unchanged", view.CheckOperateState(state).Parameter);
            }
        }

        [Fact]
        public void ATurnedTextLineTakesTheBoxOfTheTurnedText()
        {
            TextLineWorkLayer line = new TextLineWorkLayer();
            line.Text = "A long line of text";
            SizeF flat = line.Region.Size;
            line.Angle = 90;
            // A quarter turn swaps width and height, checked to one decimal place.
            Assert.Equal(flat.Width, line.Region.Height, 1);
            Assert.Equal(flat.Height, line.Region.Width, 1);
            line.Angle = 45;
            // At 45 degrees the box of a turned w by h text is (w + h) / √2 wide; w 100 and h 20
            // give about 84.85.
            Assert.Equal((flat.Width + flat.Height) / Math.Sqrt(2), line.Region.Width, 1);
        }
    }
}
