using System;

namespace SS.Europa.Common
{
    /// <summary>
    /// Passed to KeyPressed when EuropaBase's keyboard hook sees Ctrl+P.
    /// </summary>
    public class KeyboardHookEventArgs : EventArgs
    {
    }
}
