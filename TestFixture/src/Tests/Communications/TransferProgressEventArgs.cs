/*
 * Reports transfer progress as the current Step out of NumberOfSteps.
 */
using System;

namespace TestFixture.Tests.Communications
{
    public class TransferProgressEventArgs : EventArgs
    {
        public int Step { get; set; }

        public int NumberOfSteps { get; set; }
    }
}
