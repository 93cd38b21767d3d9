// The engine's part for the VB parser (007): at start it registers the parser with the code services,
// as the engine does for each language it supports; the code services then read VB files through it
// and reach the VB writers' factory (005) through its Factory.
namespace Host
{
    using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser;

    public partial class Host
    {
        [Start(11)]
        static void RegisterVBParser(Host host)
        {
            host.CodeServices.RegisterParser(new VBParser());
        }
    }
}
