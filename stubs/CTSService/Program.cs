// A stand-in for the terminology service: hosts TerminologyService over BasicHttpBinding, one
// ServiceHost per contract at the base address that App.config names, until it is stopped.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace CTSService {

	public class CTSServiceHosts : IDisposable {

		static readonly Type[] contracts = { typeof(ICTSImport), typeof(ICTSExport), typeof(ICTSEditVocabulary), typeof(IMessageEdit), typeof(ICTSMapping), typeof(CodeMappingOperations) };

		readonly List<ServiceHost> hosts = new List<ServiceHost>();

		public CTSServiceHosts(string baseAddress) {
			// Under Mono the hosts' listeners tie up pool threads: without spare ones the first call
			// waited some ten seconds here for the pool to grow.
			ThreadPool.SetMinThreads(32, 32);
			var service = new TerminologyService();
			foreach (var contract in contracts) {
				var host = new ServiceHost(service, new Uri(baseAddress + contract.Name));
				host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
				host.Open();
				hosts.Add(host);
			}
		}

		public void Dispose() {
			hosts.ForEach(host => host.Close());
		}
	}

	static class Program {

		static void Main() {
			var baseAddress = ConfigurationManager.AppSettings["baseAddress"];
			using (new CTSServiceHosts(baseAddress)) {
				Console.WriteLine("CTSService stand-in listening at " + baseAddress);
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
