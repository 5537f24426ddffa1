// Stand-in for the host web runtime's control types (the runtime is its maker's and not to be had).
// The call-outs only name them as return types, so they hold no members.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
