// Stand-in for the name service server, which is not part of this repository: a small WCF host of
// the IGetNameService contract over BasicHttpBinding, run with Mono.
// Usage: mono GetNameService.exe http://127.0.0.1:8731/GetNameService [CODE=NEXTNAME ...]
// It keeps the next name of each component code; GetNextName returns it and advances its
// trailing number (PX00041, then PX00042). An unknown code answers with a fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Privifen.ATF.GetNameService.GetNameServiceReference;

namespace GetNameService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class NameService : IGetNameService
    {
        private readonly Dictionary<string, string> nextNames = new Dictionary<string, string>();

        public string GetData(int value)
        {
            return String.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            return composite;
        }

        public string GetNextName(string componentCode)
        {
            string name;
            if (componentCode == null || !this.nextNames.TryGetValue(componentCode, out name))
            {
                throw new FaultException(String.Format("Unknown component code: {0}", componentCode));
            }

            this.nextNames[componentCode] = Advance(name);
            return name;
        }

        /// <summary>
        /// The stand-in serves one location, so the code changes nothing.
        /// </summary>
        public void SetLocationCode(string location)
        {
        }

        public void SetNameStartValue(string componentCode, string nextName)
        {
            this.nextNames[componentCode] = nextName;
        }

        public string[] GetComponentList()
        {
            return this.nextNames.Keys.ToArray();
        }

        /// <summary>
        /// Adds one to the trailing number, keeping its width: PX00041 gives PX00042.
        /// </summary>
        private static string Advance(string name)
        {
            int digits = name.Length - name.TrimEnd("0123456789".ToCharArray()).Length;
            string prefix = name.Substring(0, name.Length - digits);
            long number = digits == 0 ? 0 : long.Parse(name.Substring(prefix.Length));
            return prefix + (number + 1).ToString().PadLeft(digits, '0');
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            NameService service = new NameService();
            foreach (string startValue in args.Skip(1))
            {
                string[] pair = startValue.Split(new[] { '=' }, 2);
                service.SetNameStartValue(pair[0], pair[1]);
            }

            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(IGetNameService), new BasicHttpBinding(), new Uri(args[0]));
            host.Open();
            Console.WriteLine("Name service listening at {0}", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
