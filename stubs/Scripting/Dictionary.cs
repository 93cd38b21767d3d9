// Stand-in for the scripting runtime's Dictionary, which can't be had here. The project names the
// type in the engine's interop declarations and calls none of its members.
namespace Scripting
{
    public interface Dictionary { }
}
