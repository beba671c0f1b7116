using System;

namespace SS.Europa.Common
{
    /// <summary>
    /// The keystroke that EuropaBase's keyboard hook hands to KeyPressed: Ctrl+P.
    /// </summary>
    public class KeyboardHookEventArgs : EventArgs
    {
    }
}
