using CalraDor;

namespace MiriRel
{
    /// <summary>
    /// The window of the active messages. CMessages keeps it in FError; the host makes and shows
    /// it.
    /// </summary>
    public class FGlobalErrorWindow : TouchForm
    {
    }
}
