// Stand-in for the IDE (can't be had here): the DTE that the engine hands over as Irte.DTE. Each part
// adds the members that its code calls, in a partial file of its own.
namespace Host
{
    public partial class Host
    {
        EnvDTE.DTE dte;
        Ide ide;

        public Ide Ide => ide ?? (ide = new Ide(this));

        // The IDE object that the engine hands over.
        public EnvDTE.DTE Dte => dte ?? (dte = StandIn.For<EnvDTE.DTE>(Ide));
    }

    public partial class Engine
    {
        public EnvDTE.DTE DTE => host.Dte;
    }

    public partial class Ide
    {
        readonly Host host;

        public Ide(Host host) { this.host = host; }
    }
}
