/*
 * Prints Pico labels to an in-memory preview and reads their QR codes back, to check what text
 * each combination of LabelOptions puts into the code.
 */
using System.Drawing;
using System.Drawing.Printing;
using TestFixture.Label_Printing;
using Xunit;
using ZXing;

namespace TestFixture.UnitTests
{
    /// <summary>
    /// Labels printed through PreviewPrintController, with their QR code read back by ZXing.
    /// </summary>
    public class LabelTests
    {
        internal static string ReadQrCode(PrintDocument document)
        {
            // PreviewPrintController renders pages to images instead of a printer, so Print fills
            // the preview list, which must hold exactly one page.
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            PreviewPageInfo[] pages = controller.GetPreviewPageInfo();
            Assert.Single(pages);

            BarcodeReader reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
            reader.Options.TryHarder = true;
            Result result = reader.Decode(new Bitmap(pages[0].Image));
            // Decode gives null when it finds no QR code, which is what the Text-only case
            // expects.
            return result == null ? null : result.Text;
        }

        [Fact]
        public void LabelCarriesTheQrCodeItsOptionsAskFor()
        {
            PicoLabelPrintDocument label = new PicoLabelPrintDocument("PX00041", "amberriver42", "200-3001-01", "PX00041");

            string nl = System.Environment.NewLine;
            // Lines are joined with Environment.NewLine, so the expected text follows the
            // platform's line ending, and an empty line separates the SSID pair from the KEY pair.
            Assert.Equal("SSID" + nl + "PX00041" + nl + nl + "KEY" + nl + "amberriver42", ReadQrCode(label.GetLabelPrintDocument(LabelOptions.QR)));
            Assert.Equal("200-3001-01:PX00041:PX00041:amberriver42", ReadQrCode(label.GetLabelPrintDocument(LabelOptions.Text | LabelOptions.QR)));
            Assert.Null(ReadQrCode(label.GetLabelPrintDocument(LabelOptions.Text)));
        }
    }
}
