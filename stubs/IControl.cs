// Stand-in for the host's control type: not the host's own assembly. Nothing calls a member of it.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
