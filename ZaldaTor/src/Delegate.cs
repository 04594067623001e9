/*
 * Declares the handler signatures for console and process events; each takes a sender and an
 * event-arguments object of its own type.
 */
using ZaldaTor.Core;

namespace ZaldaTor
{
    public delegate void ConsoleEventHanlder(object sender, ConsoleEventArgs args);
    public delegate void ProcessEventHanlder(object sender, ProcessEventArgs args);
}
