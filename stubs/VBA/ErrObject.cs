// Stand-in for the VBA runtime's Err object, which can't be had here. The engine's reporter
// interface names the type; the project calls none of its members.
namespace VBA
{
    public interface ErrObject { }
}
