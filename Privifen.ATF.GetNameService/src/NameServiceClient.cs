using System;
using System.ServiceModel;
using Privifen.ATF.GetNameService.GetNameServiceReference;

namespace Privifen.ATF.GetNameService
{
    /// <summary>
    /// Reaches the name service through the IGetNameService contract over WCF's BasicHttpBinding.
    /// A fault or an unreachable service is thrown to the caller.
    /// </summary>
    public class NameServiceClient : INameServiceClient
    {
        private ChannelFactory<IGetNameService> factory;
        private IGetNameService channel;

        /// <summary>
        /// Builds the channel to the service at the given address; nothing is sent until a call.
        /// </summary>
        public NameServiceClient(Uri address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address");
            }

            this.factory = new ChannelFactory<IGetNameService>(new BasicHttpBinding(), new EndpointAddress(address));
            this.channel = this.factory.CreateChannel();
        }

        public string GetNextName(string componentCode)
        {
            return this.channel.GetNextName(componentCode);
        }

        public string[] GetComponentList()
        {
            return this.channel.GetComponentList();
        }

        /// <summary>
        /// Closes the channel and its factory, or aborts them when they cannot close cleanly.
        /// </summary>
        public void Dispose()
        {
            try
            {
                this.factory.Close();
            }
            catch (CommunicationException)
            {
                this.factory.Abort();
            }
            catch (TimeoutException)
            {
                this.factory.Abort();
            }
        }
    }
}
