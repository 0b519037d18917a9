using System;

namespace App
{
    internal static class EventSlots
    {
        public static readonly EventArgs LastEvent = EventArgs.Empty;
    }
}
