/*
 * Flag values combine, so Text | QR (3) requests both.
 */
using System;

namespace TestFixture.Label_Printing {
  [Flags()]
  public enum LabelOptions {
    Text = 0x1,
    QR = 0x2
  }
}
