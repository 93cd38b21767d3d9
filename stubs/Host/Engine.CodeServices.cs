// Stand-in for the round-trip engine's part in the code services (the engine can't be had here): at
// start it creates the CodeServicesManager and registers the type service and the engine with it, as
// the engine does; each code-services job runs inside an RTE operation; at stop it shuts the code
// services down. Also the engine's services that the code services read.
namespace Host
{
    using System;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.TypeServices;

    public partial class Host
    {
        public CodeServicesManager CodeServices { get; private set; }

        public TypeService TypeService { get; private set; }

        // Runs a job inside one RTE operation of the code services.
        public T InRteOperation<T>(RteCommandKind command, Func<T> job)
        {
            CodeServices.BeginRteOperation(command);
            try { return job(); }
            finally { CodeServices.EndRteOperation(); }
        }

        [Start(10)]
        static void StartCodeServices(Host host)
        {
            host.CodeServices = new CodeServicesManager();
            host.TypeService = new TypeService();
            host.CodeServices.RegisterTypeService(host.TypeService);
            host.CodeServices.RegisterRte(host.Rte);
        }

        [Start(10, Stop = true)]
        static void StopCodeServices(Host host)
        {
            host.CodeServices?.Shutdown();
        }
    }

    public partial class EngineServices
    {
        RTE.IGeneralProperties generalPropertyPage;

        public RTE.IGeneralProperties GeneralPropertyPage => generalPropertyPage ?? (generalPropertyPage = StandIn.For<RTE.IGeneralProperties>(new GeneralProperties()));

        // The configuration that the model names for the project; without a model it names none,
        // and the code services take the project's active configuration.
        public string GetProjectConfiguration(EnvDTE.Project project) => "";
    }

    // The engine's general property page, with its defaults.
    public class GeneralProperties
    {
        public bool CommentCodeOnDelete { get; set; } = true;
    }
}
