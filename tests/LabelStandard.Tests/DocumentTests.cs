using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Chen.Forms.Drawing;
using Chen.WorkLayers.Label;
using Xunit;

namespace LabelStandard.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// Stands in for a printer: each page is drawn on a bitmap.
        /// </summary>
        private class BitmapPrintController : PrintController
        {
            public Bitmap Page { get; private set; }

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                this.Page = new Bitmap(400, 240);
                this.Page.SetResolution(96, 96);
                Graphics g = Graphics.FromImage(this.Page);
                g.Clear(Color.White);
                return g;
            }
        }

        [Fact]
        public void ASavedLabelOpensWithItsElementsAndData()
        {
            string file = Path.GetTempFileName();
            using (ShownView view = new ShownView())
            {
                view.Label.Width = 80;
                view.Label.DataSourceContainer.Tables.Add("Products");
                view.Drop("TextLine", new PointF(10, 10));
                ((TextLineWorkLayer)view.SelectedElement).Text = "Saved";
                view.Drop("UPCA", new PointF(20, 30));
                view.SaveDocument(file);
            }
            using (ShownView view = new ShownView())
            {
                view.OpenDocument(file);
                Assert.Equal(80, view.Label.Width);
                Assert.NotNull(view.Label.DataSourceContainer.Tables["Products"]);
                Assert.Equal("Saved", ((TextLineWorkLayer)view.Label.Elements[0]).Text);
                BarcodeWorkLayer barcode = (BarcodeWorkLayer)view.Label.Elements[1];
                Assert.Equal("UPCA", barcode.Symbology);
                Assert.Equal(30, barcode.Location.Y, 0);
                Assert.Same(view.Label, barcode.Canvas);
            }
        }

        [Fact]
        public void ImageNamesAreRefusedWithAMessageAndNothingIsWritten()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".PNG");
            using (ShownView view = new ShownView())
            {
                Assert.Equal(1, TestUi.RunModal(() => view.SaveDocument(file)));
            }
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void PrintingDrawsTheLabelForPrintOnOnePageOfItsSize()
        {
            using (ShownView view = new ShownView())
            {
                view.Drop("Rectangle", new PointF(10, 10));
                PrintDocument document = view.CreatePrintDocument(DrawTarget.Print);
                // Hundredths of an inch: 100 by 60 millimetres.
                Assert.Equal(394, document.DefaultPageSettings.PaperSize.Width);
                Assert.Equal(236, document.DefaultPageSettings.PaperSize.Height);
                BitmapPrintController printer = new BitmapPrintController();
                document.PrintController = printer;
                document.Print();
                Assert.True(TestUi.Count(printer.Page, new RectangleF(0, 0, 100, 60), TestUi.IsRed) > 200);
                Assert.True(TestUi.Count(printer.Page, new RectangleF(9, 9, 22, 17), TestUi.IsDark) > 20);
            }
        }
    }
}
