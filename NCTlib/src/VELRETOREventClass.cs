namespace NCTlib
{
    /// <summary>
    /// Hands messages and file changes from every part of the HMI to whoever shows and logs them (the host joins
    /// this event to MiriRel's CMessages).
    /// </summary>
    public static class VELRETOREventClass
    {
        /// <summary>A message: its type, group, number, channel (0 = none) and free text.</summary>
        public delegate void EventSetMsgFromCSharpDelegate(uint msgType, uint msgGroup, uint msgNumber, int channel, string text);

        public static event EventSetMsgFromCSharpDelegate EventSetMsgFromCSharp;

        /// <summary>A file was written (deleted: it is gone), so views of it can refresh.</summary>
        public delegate void EventFileModifiedDelegate(string fileName, bool deleted);

        public static event EventFileModifiedDelegate EventFileModified;

        public static void EventFileModifiedFire(string fileName, bool deleted)
        {
            EventFileModifiedDelegate handler = EventFileModified;
            if (handler != null)
                handler(fileName, deleted);
        }

        public static void EventSetMsgFromCSharpFire(uint msgType, uint msgGroup, uint msgNumber, string text)
        {
            EventSetMsgFromCSharpFire(msgType, msgGroup, msgNumber, 0, text);
        }

        public static void EventSetMsgFromCSharpFire(uint msgType, uint msgGroup, uint msgNumber, int channel, string text)
        {
            EventSetMsgFromCSharpDelegate handler = EventSetMsgFromCSharp;
            if (handler != null)
                handler(msgType, msgGroup, msgNumber, channel, text);
        }
    }
}
