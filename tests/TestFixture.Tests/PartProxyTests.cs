/*
 * Drives the PartProxy.Instance singleton through filtering, tree replacement and test runs. Each
 * test builds its own assembly-type tree and hands it to LoadAssemblies, which replaces whatever
 * an earlier test left in the shared instance. Tests in this assembly run one at a time (see the
 * assembly attribute in TestEnvironment.cs), so they never touch the singleton at the same moment.
 * RunSelectedTests selects a part, starts its tests and polls until the proxy reports it is idle.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using TestFixture.Model;
using TestFixture.Tests;
using TestFixture.Tests.Communications;
using Xunit;

namespace TestFixture.UnitTests
{
    public class PartProxyTests
    {
        /// <summary>
        /// Reuses the product development with the same value under the assembly type, creating and
        /// attaching one only when none exists, then appends a new identifier. Two parts with the
        /// same development value therefore share one parent node.
        /// </summary>
        private static Identifier AddPart(AssemblyType assemblyType, string productDevelopmentValue, string identifierValue, string description)
        {
            ProductDevelopment productDevelopment = assemblyType.ProductDevelopments.FirstOrDefault(x => x.Value == productDevelopmentValue);
            if (productDevelopment == null)
            {
                productDevelopment = new ProductDevelopment(assemblyType, productDevelopmentValue);
                assemblyType.ProductDevelopments.Add(productDevelopment);
            }

            Identifier identifier = new Identifier(productDevelopment, identifierValue) { Description = description };
            productDevelopment.Identifiers.Add(identifier);
            return identifier;
        }

        /// <summary>
        /// RunTests is polled as if it returns before the tests finish. The loop checks IsRunning
        /// every 50 ms for up to 30 seconds, and the final assert turns a run that never ends into
        /// a test failure instead of a hang.
        /// </summary>
        private static void RunSelectedTests(Identifier part)
        {
            PartProxy.Instance.SelectedPart = part;
            PartProxy.Instance.RunTests();
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (PartProxy.Instance.IsRunning && stopwatch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Thread.Sleep(50);
            }
            Assert.False(PartProxy.Instance.IsRunning);
        }

        [Fact]
        public void FilterShowsPartsByPartNumberOrDescriptionIgnoringCase()
        {
            AssemblyType controllers = new AssemblyType("100");
            Identifier controller = AddPart(controllers, "2001", "01", "Sign controller");
            Identifier spare = AddPart(controllers, "2002", "07", "Spare board");
            AssemblyType radios = new AssemblyType("200");
            Identifier radio = AddPart(radios, "3001", "01", "Pico radio");
            PartProxy.Instance.LoadAssemblies(new[] { controllers, radios });

            // "PICO" must match the description "Pico radio" regardless of case. A visible
            // identifier keeps its assembly type visible, while the other tree hides completely.
            PartProxy.Instance.FilterParts("PICO");
            Assert.True(radio.IsVisible);
            Assert.True(radios.IsVisible);
            Assert.False(controller.IsVisible);
            Assert.False(controllers.IsVisible);

            // "100-2002-0" appears in the spare's dashed number 100-2002-07 but not in the
            // controller's 100-2001-01. Only the spare and its ancestors stay visible, and radios
            // hides because nothing under it matches.
            PartProxy.Instance.FilterParts("100-2002-0");
            Assert.True(spare.IsVisible);
            Assert.True(spare.ProductDevelopment.IsVisible);
            Assert.False(controller.IsVisible);
            Assert.False(controller.ProductDevelopment.IsVisible);
            Assert.True(controllers.IsVisible);
            Assert.False(radios.IsVisible);

            // An empty filter must make every node visible again, including nodes hidden by the
            // previous filter.
            PartProxy.Instance.FilterParts(String.Empty);
            Assert.True(new Part[] { controllers, controller, spare, radios, radio }.All(x => x.IsVisible));
        }

        [Fact]
        public void LoadingANewTreeReleasesTheTestsItReplaces()
        {
            AssemblyType radios = new AssemblyType("200");
            Identifier part = AddPart(radios, "3001", "01", "Pico radio");
            // This test is never run. It only needs to sit in the tree that gets replaced.
            PicoFirmwareTest test = new PicoFirmwareTest(new SSHClient("127.0.0.1", 22, "user", "password"), "user", "password", "admin", "secret",
                new[] { "XM.bin", "XW.bin" }, "XM.v5.6.2", new[] { "XM.v5.6.2" }, "unknown.log", "Firmware");
            part.Tests.Add(test);
            PartProxy.Instance.LoadAssemblies(new[] { radios });
            PartProxy.Instance.SelectedPart = part;
            int notifications = 0;
            // The handler is attached after the first load. A count of zero after the property
            // changes shows that replacing the tree left the old test raising nothing to it.
            test.PropertyChanged += (sender, e) => notifications++;

            PartProxy.Instance.LoadAssemblies(new[] { new AssemblyType("300") });
            test.AwaitingFirmwareVerification = true;

            Assert.Equal(0, notifications);
            // The selected part belonged to the replaced tree, so loading a new tree must clear
            // the selection.
            Assert.Null(PartProxy.Instance.SelectedPart);
            Assert.Equal("300", PartProxy.Instance.AssemblyTypes.Single().Value);
        }

        [Fact]
        public void RunTestsRunsTheSelectedPartsTests()
        {
            AssemblyType controllers = new AssemblyType("100");
            Identifier part = AddPart(controllers, "2001", "01", "Sign controller");
            // A serial link, which takes no address, and an Ethernet link to loopback both have to
            // pass.
            part.Tests.Add(TestCommunicationTests.CreateTest(CommunicationType.Serial, null, TestCommunicationTests.CreateSourceFile(600)));
            part.Tests.Add(TestCommunicationTests.CreateTest(CommunicationType.Ethernet, "127.0.0.1", TestCommunicationTests.CreateSourceFile(300)));
            PartProxy.Instance.LoadAssemblies(new[] { controllers });

            RunSelectedTests(part);

            Assert.All(part.Tests, x => Assert.Equal(TestCode.Passed, x.State.TestCode));
        }

        [Fact]
        public void RunTestsStopsAfterACriticalTestThatFails()
        {
            AssemblyType radios = new AssemblyType("200");
            Identifier part = AddPart(radios, "3001", "01", "Pico radio");
            // FreePort returns a port with nothing listening, so the firmware test cannot connect
            // and fails. It is added first so the next test comes after a failure.
            SSHClient sshClient = new SSHClient("127.0.0.1", TestEnvironment.FreePort(), PicoDevice.DefaultUserName, PicoDevice.DefaultPassword);
            part.Tests.Add(new PicoFirmwareTest(sshClient, PicoDevice.DefaultUserName, PicoDevice.DefaultPassword, PicoDevice.UserName, PicoDevice.Password,
                new[] { "XM.bin", "XW.bin" }, "XM.v5.6.2", new[] { "XM.v5.6.2" }, "unknown.log", "Firmware"));
            part.Tests.Add(TestCommunicationTests.CreateTest(CommunicationType.Serial, null, TestCommunicationTests.CreateSourceFile(100)));
            PartProxy.Instance.LoadAssemblies(new[] { radios });

            RunSelectedTests(part);

            Assert.Equal(TestCode.Failed, part.Tests[0].State.TestCode);
            // The serial test stays Pending, which shows the run stopped after the failing test
            // instead of going on.
            Assert.Equal(TestCode.Pending, part.Tests[1].State.TestCode);
        }
    }
}
