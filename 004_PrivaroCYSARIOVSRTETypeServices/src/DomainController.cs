using System;
using System.Collections;
using System.IO;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	/// <summary>
	/// Owns the loading domains: each gateway lives in an application domain of its own, so the
	/// assemblies it loads can be let go by unloading that domain (Clear).
	/// </summary>
	public class DomainController
	{
		ArrayList _domains = new ArrayList();
		ArrayList _gateways = new ArrayList();

		public DomainController()
		{
		}

		/// <summary>
		/// Creates a domain of the given name beside this assembly and a gateway inside it.
		/// </summary>
		public DomainGateway AddGateway(string domainName)
		{
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = Path.GetDirectoryName(typeof(DomainGateway).Assembly.Location);
			AppDomain domain = AppDomain.CreateDomain(domainName, null, setup);
			DomainGateway gateway = (DomainGateway)domain.CreateInstanceAndUnwrap(typeof(DomainGateway).Assembly.FullName, typeof(DomainGateway).FullName);
			gateway.Init();
			_domains.Add(domain);
			_gateways.Add(gateway);
			return gateway;
		}

		/// <summary>
		/// Shuts every gateway down and unloads its domain.
		/// </summary>
		public void Clear()
		{
			foreach (DomainGateway gateway in _gateways)
			{
				gateway.Shutdown();
			}
			foreach (AppDomain domain in _domains)
			{
				AppDomain.Unload(domain);
			}
			_gateways.Clear();
			_domains.Clear();
		}
	}
}
