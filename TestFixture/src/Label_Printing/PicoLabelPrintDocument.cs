/*
 * Builds a PrintDocument for a 2 by 1 inch label that shows Wi-Fi credentials and part data.
 * GetLabelPrintDocument sizes the page and attaches one of three PrintPage handlers, chosen from
 * the LabelOptions flags. That handler runs later, when the caller prints the document. Every
 * handler reads the four properties at print time, so values changed after the document is built
 * still appear on the label, and each handler draws a single page. The Wi-Fi text block has five
 * lines when the values hold no line breaks: the word SSID, the SSID value, a blank line, the word
 * KEY and the key value.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace TestFixture.Label_Printing
{
  public class PicoLabelPrintDocument : ILabelPrintDocument
  {
    public string SSID { get; set; }

    public string Key { get; set; }

    public string PartNumber { get; set; }

    public string SerialNumber { get; set; }

    public PicoLabelPrintDocument (string ssid, string key, string partNumber, string serialNumber)
    {
      this.SSID = ssid;
      this.Key = key;
      this.PartNumber = partNumber;
      this.SerialNumber = serialNumber;
    }

    /// <summary>
    /// Flags are tested from most specific to least. Text together with QR gives the QR-plus-text
    /// layout, QR alone gives the bare code, and anything else prints text only, including Text
    /// alone or no flags. PaperSize is in hundredths of an inch, so 200 by 100 is a 2 by 1 inch
    /// label with a 0.1 inch top margin.
    /// </summary>
    public PrintDocument GetLabelPrintDocument(LabelOptions options)
    {
      PrintDocument printDocument = new PrintDocument();
      printDocument.DefaultPageSettings.PaperSize = new PaperSize("Custom", 200, 100);
      printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 10, 0);

      if ((options & LabelOptions.Text) == LabelOptions.Text && (options & LabelOptions.QR) == LabelOptions.QR)
      {
        printDocument.PrintPage += new PrintPageEventHandler(pd_PrintWithBarcode);
      }
      else if ((options & LabelOptions.QR) == LabelOptions.QR)
      {
        printDocument.PrintPage += new PrintPageEventHandler(pd_PrintBarcodeOnly);
      }
      else
      {
        printDocument.PrintPage += new PrintPageEventHandler(pd_PrintPage);
      }

      return printDocument;
    }

    /// <summary>
    /// Encodes the same five-line Wi-Fi text that the text-only handler prints as an 80 by 80 QR
    /// bitmap, drawn at point (0,0) with no text beside it.
    /// </summary>
    private void pd_PrintBarcodeOnly(object sender, PrintPageEventArgs ev)
    {
      string wifiInfo = String.Format(
                "SSID{1}{0}{1}{1}KEY{1}{2}",
                this.SSID,
                Environment.NewLine,
                this.Key);

      BarcodeWriter wr = new BarcodeWriter();
      wr.Format = BarcodeFormat.QR_CODE;
      wr.Options = new EncodingOptions
      {
        Height = 80,
        Width = 80,
      };
      BitmapRenderer renderer = new BitmapRenderer();
      wr.Renderer = renderer;

      var renderedBarcode = wr.Write(wifiInfo);

      ev.Graphics.DrawImage(renderedBarcode, new Point(0, 0));
      renderedBarcode.Dispose();

      ev.HasMorePages = false;
    }

    private void pd_PrintWithBarcode(object sender, PrintPageEventArgs ev)
    {
      string wifiInfo = String.Format(
                "SSID{1}{0}{1}{1}KEY{1}{2}",
                this.SSID,
                Environment.NewLine,
                this.Key);

      // The QR here encodes the part, serial, SSID and key joined by colons, for example
      // P1:S2:Net:abc. It does not encode the five-line Wi-Fi text printed beside it.
      string serialInfo = String.Format("{0}:{1}:{2}:{3}", this.PartNumber, this.SerialNumber, this.SSID, this.Key);

      BarcodeWriter wr = new BarcodeWriter();
      wr.Format = BarcodeFormat.QR_CODE;
      wr.Options = new EncodingOptions
      {
        Height = 80,
        Width = 80,
      };
      BitmapRenderer renderer = new BitmapRenderer();
      wr.Renderer = renderer;

      var renderedBarcode = wr.Write(serialInfo);

      ev.Graphics.DrawImage(renderedBarcode, new Point(0, 0));

      // The bitmap width is read before disposal so that the text column starts just to the right
      // of the QR code.
      var leftPoint = renderedBarcode.Width;
      renderedBarcode.Dispose();

      float linesPerPage = 0;
      float yPosQR = 0;
      int count = 0;

      float leftMargin = ev.MarginBounds.Left + leftPoint;
      float topMargin = ev.MarginBounds.Top;
      string line = null;

      Font printFont = new Font("Arial", 8);
      Font printFontSmall = new Font("Arial", 6);

      // The loop below stops at whichever comes first: the number of lines that fit the margin
      // height, or the end of the text.
      linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
      MemoryStream ms = new MemoryStream(Encoding.Default.GetBytes(wifiInfo));
      StreamReader myFileHandle = new StreamReader(ms);

      while (count < linesPerPage &&
             ((line = myFileHandle.ReadLine()) != null))
      {
        yPosQR = topMargin + (count * printFont.GetHeight(ev.Graphics));
        ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPosQR, new StringFormat());
        count++;
      }

      // Part number and serial sit below the QR area at fixed offsets of 65 and 75 units from the
      // top margin. Both are indented 9 units and use the 6 point font.
      float partStart = topMargin + 65;
      float serialStart = partStart + 10;

      var smallTextLeft = ev.MarginBounds.Left + 9;

      ev.Graphics.DrawString(this.PartNumber, printFontSmall, Brushes.Black, smallTextLeft, partStart, new StringFormat());
      ev.Graphics.DrawString(String.Format("SN: {0}", this.SerialNumber), printFontSmall, Brushes.Black, smallTextLeft, serialStart, new StringFormat());
      printFont.Dispose();
      printFontSmall.Dispose();

      ev.HasMorePages = false;
    }

    /// <summary>
    /// Text-only layout: the same Wi-Fi lines in 10 point Arial from the top-left of the margin
    /// bounds, with no QR code and no part or serial line.
    /// </summary>
    private void pd_PrintPage(object sender, PrintPageEventArgs ev)
    {
      float linesPerPage = 0;
      float yPos = 0;
      int count = 0;
      float leftMargin = ev.MarginBounds.Left;
      float topMargin = ev.MarginBounds.Top;
      string line = null;

      Font printFont = new Font("Arial", 10);
      linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
      string wifiInfo = String.Format(
                "SSID{1}{0}{1}{1}KEY{1}{2}",
                this.SSID,
                Environment.NewLine,
                this.Key);

      MemoryStream ms = new MemoryStream(Encoding.Default.GetBytes(wifiInfo));
      StreamReader myFileHandle = new StreamReader(ms);
      while (count < linesPerPage &&
             ((line = myFileHandle.ReadLine()) != null))
      {
        yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
        ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
        count++;
      }

      printFont.Dispose();
      ev.HasMorePages = false;
    }
  }
}
