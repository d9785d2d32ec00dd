/*
 * Checks the name service client against the running service started by tests/run.sh. Names for
 * one component code are handed out in sequence, the component list includes known codes, and an
 * unknown code comes back as a FaultException.
 */
using System;
using System.ServiceModel;
using Privifen.ATF.GetNameService;
using Xunit;

namespace TestFixture.UnitTests
{
    /// <summary>
    /// Against the name service stand-in that tests/run.sh starts with NAMES=NS00041.
    /// </summary>
    public class NameServiceClientTests
    {
        [Fact]
        public void NamesComeInTurnAndUnknownCodesFail()
        {
            INameServiceClient client = new NameServiceClient(TestEnvironment.NameServiceUri);
            try
            {
                // Each GetNextName call advances the sequence, so the order of these two asserts
                // matters.
                Assert.Equal("NS00041", client.GetNextName("NAMES"));
                Assert.Equal("NS00042", client.GetNextName("NAMES"));
                Assert.Contains("NAMES", client.GetComponentList());
                Assert.Contains("PICO", client.GetComponentList());
                Assert.Throws<FaultException>(() => client.GetNextName("UNKNOWN"));
            }
            finally
            {
                // Disposing in finally closes the client even when an assertion throws.
                client.Dispose();
            }
        }
    }
}
