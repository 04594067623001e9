using System;

namespace ZaldaTor.Core
{
    /// <summary>
    /// Arguments of ProcessEventHanlder (Delegate.cs); no member is read yet.
    /// </summary>
    public class ProcessEventArgs : EventArgs
    {
    }
}
