/*
 * Carries the user name parsed from a dropped link to handler subscribers.
 */
using System;

namespace TwiCasViewer
{
    public class UserDropEventArgs : EventArgs
    {
        public string user { get; set; }
    }
}
