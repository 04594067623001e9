/*
 * Event data holding one string, Content, which stays null when the parameterless constructor is
 * used.
 */
using System;

namespace ZaldaTor
{
    public class ConsoleEventArgs : EventArgs
    {
        public ConsoleEventArgs() { }

        public ConsoleEventArgs(string content) : this()
        {
            Content = content;
        }

        public string Content { get; private set; }
    }
}
