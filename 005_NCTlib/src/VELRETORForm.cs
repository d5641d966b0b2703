using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>The base of every HMI form.</summary>
    public class VELRETORFormBase : Form
    {
    }

    /// <summary>An HMI window.</summary>
    public class VELRETORForm : VELRETORFormBase
    {
    }
}
