// Stand-in for the HERMES host's interface (another maker's program, not to be had): only what
// the plug-ins in this project use.
namespace HERMES.Interface
{
    /// <summary>
    /// The host's parameter interface, handed to a plug-in in Initialize. The plug-ins keep it and
    /// call no member of it.
    /// </summary>
    public interface HERMESParaInterface
    {
    }
}
