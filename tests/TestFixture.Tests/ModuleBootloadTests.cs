/*
 * Runs ModuleBootloadTest end to end against a temporary repository and a recording serial port.
 * StoreDocument writes a display document and its image where the repository looks for assembly
 * 1234. RunTest drives the test through its pause for a document number and waits for it to
 * finish. ReadData parses each written table and returns one module's 32 data bytes. xUnit builds
 * a new instance for each fact, so each fact gets its own directory and an empty record of writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TestFixture.Tests;
using TestFixture.Tests.Communications;
using TestFixture.Utilities.Repository;
using Xunit;

namespace TestFixture.UnitTests
{
    /// <summary>
    /// ModuleBootloadTest with a Repository over a folder of the test's own and a serial port
    /// that records what is written (no serial device exists here).
    /// </summary>
    public class ModuleBootloadTests
    {
        /// <summary>
        /// In this template, {0} is the document's own assembly number and {1} is the image path.
        /// D1 holds M1 and M2 and D2 holds M3, three modules in all, and the 16 by 8 image spans
        /// two 8 by 8 module tiles.
        /// </summary>
        private const string Document = @"<Display number=""{0}"" displayWidth=""16"" displayHeight=""8"" moduleWidth=""8"" moduleHeight=""8"">
  <Displays>
    <Display number=""D1"" description=""Left display""><Modules><Module number=""M1"" /><Module number=""M2"" /></Modules></Display>
    <Display number=""D2"" description=""Right display""><Modules><Module number=""M3"" /></Modules></Display>
  </Displays>
  <Images><Image path=""{1}"" /></Images>
</Display>";

        private readonly string repositoryPath = TestEnvironment.CreateTemporaryDirectory();
        private readonly SerialPortRecorder serialPort = new SerialPortRecorder();

        private class SerialPortRecorder : ISerialPort
        {
            public readonly List<string> Written = new List<string>();

            public int BaudRate { get { return 9600; } }

            public int Port { get { return 2; } }

            public void Write(string data)
            {
                this.Written.Add(data);
            }
        }

        /// <summary>
        /// Stores the document of display assembly 1234 with one 16 by 8 image, black but for the
        /// lit pixels, as Repository(6, 2) finds it.
        /// </summary>
        private void StoreDocument(string documentAssemblyNumber, params Point[] litPixels)
        {
            // The document always goes under the path for number 1234, whatever number it
            // declares, which is how the mismatch case is built.
            string documentPath = new Repository(6, 2, this.repositoryPath).GetDocumentPath("1234");
            Directory.CreateDirectory(Path.GetDirectoryName(documentPath));
            File.WriteAllText(documentPath, String.Format(Document, documentAssemblyNumber, "image.png"));
            using (Bitmap image = new Bitmap(16, 8, PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Black);
                }
                foreach (Point pixel in litPixels)
                {
                    image.SetPixel(pixel.X, pixel.Y, Color.White);
                }
                // The image is saved beside the document, under the relative name that the
                // template gives it.
                image.Save(Path.Combine(Path.GetDirectoryName(documentPath), "image.png"), ImageFormat.Png);
            }
        }

        private ModuleBootloadTest RunTest(string documentNumber)
        {
            ModuleBootloadTest test = new ModuleBootloadTest(this.serialPort, new Repository(6, 2, this.repositoryPath), "Bootload", true);
            Task run = Task.Run(() => test.Run(new DoWorkEventArgs(null)));
            DateTime timeoutAt = DateTime.Now.AddSeconds(10);
            // Polls every 20 ms for up to 10 s until the test pauses for input; if it never
            // pauses, the UserPending assertion below fails.
            while (!test.AwaitingDocumentNumber && DateTime.Now < timeoutAt)
            {
                Thread.Sleep(20);
            }
            Assert.Equal(TestCode.UserPending, test.State.TestCode);
            test.DocumentNumber = documentNumber;
            test.ContinueCommand.Execute(null);
            // Run must finish within 30 s of the continue command, whether it passes or fails.
            Assert.True(run.Wait(TimeSpan.FromSeconds(30)));
            return test;
        }

        /// <summary>
        /// The 32 data bytes of the table's one data record, after checking that every record's
        /// bytes sum to zero.
        /// </summary>
        private static byte[] ReadData(string table)
        {
            string[] records = table.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(new[] { ":020000040800F2", ":0400000508000000EF", ":00000001FF" }, new[] { records[0], records[2], records[3] });
            foreach (string record in records)
            {
                // Each record is a colon followed by hex pairs, as in Intel HEX, and the pairs
                // must sum to zero modulo 256, which is the record checksum rule.
                byte[] bytes = Enumerable.Range(0, (record.Length - 1) / 2)
                    .Select(x => byte.Parse(record.Substring(1 + (2 * x), 2), NumberStyles.HexNumber)).ToArray();
                Assert.Equal(0, bytes.Sum(x => x) % 256);
            }
            // The record header :20F40000 announces 32 data bytes (0x20), which begin at character
            // 9, after the colon and the count, address and type bytes.
            Assert.StartsWith(":20F40000", records[1]);
            // Data bytes are written last index first.
            return Enumerable.Range(0, 32).Select(x => byte.Parse(records[1].Substring(9 + (2 * (31 - x)), 2), NumberStyles.HexNumber)).ToArray();
        }

        [Fact]
        public void EachModuleGetsItsTableInChainOrder()
        {
            // Pixel (1, 0) is bit 13 of the first tile; pixel (10, 3) is (2, 3) of the second, bit 17.
            StoreDocument("1234", new Point(1, 0), new Point(10, 3));

            ModuleBootloadTest test = RunTest("1234");

            Assert.True(test.State.TestCode == TestCode.Passed, test.State.ResultMessage);
            // Three modules give three writes, one table per module.
            Assert.Equal(3, this.serialPort.Written.Count);
            byte[] firstModule = ReadData(this.serialPort.Written[0]);
            byte[] secondModule = ReadData(this.serialPort.Written[1]);
            // Bit 13 is bit 5 of byte 1, giving 0x20; bit 17 of the second tile is bit 1 of byte
            // 2, giving 0x02.
            Assert.Equal(new byte[] { 0, 0x20 }.Concat(new byte[30]), firstModule);
            Assert.Equal(new byte[] { 0, 0, 0x02 }.Concat(new byte[29]), secondModule);
            Assert.Equal(firstModule, ReadData(this.serialPort.Written[2]));
        }

        [Fact]
        public void DocumentOfAnotherAssemblyOrOverTheContentLimitFails()
        {
            StoreDocument("9999");
            ModuleBootloadTest test = RunTest("1234");
            Assert.Equal(TestCode.Failed, test.State.TestCode);
            Assert.Contains("9999", test.State.ResultMessage);

            // Lights all 64 pixels of the first tile, x and y each from 0 to 7, so that tile is
            // fully lit.
            StoreDocument("1234", Enumerable.Range(0, 8).SelectMany(x => Enumerable.Range(0, 8).Select(y => new Point(x, y))).ToArray());
            test = RunTest("1234");
            Assert.Equal(TestCode.Failed, test.State.TestCode);
            Assert.Contains("Content limit 100.00", test.State.ResultMessage);

            // Nothing is stored under the path for 5678, and this run is expected to fail.
            test = RunTest("5678");
            Assert.Equal(TestCode.Failed, test.State.TestCode);
            // The recorder is shared by all three runs, so this checks that none of the failed
            // runs wrote anything.
            Assert.Empty(this.serialPort.Written);
        }

        [Fact]
        public void RepositoryPathPadsTheNumberAndReplacesThePlaceholders()
        {
            // Width 6 pads 1234 to 001234, and the folder name replaces the last 2 digits with x;
            // width 8 with one placeholder gives the folder 1234567x.
            Assert.Equal(Path.Combine("repository", "0012xx", "001234"), new Repository(6, 2, "repository").GetDocumentPath("1234"));
            Assert.Equal(Path.Combine("repository", "1234567x", "12345678"), new Repository(8, 1, "repository").GetDocumentPath("12345678"));
        }
    }
}
