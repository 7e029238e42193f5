using System;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// BYK communication event mask. This lists all possible events which
    /// can occur from the event queue.
    /// </summary>
    [Flags]
    public enum BykCommunicationEventMask
    {
        /// <summary>
        /// No events in the queue.
        /// </summary>
        Noevent = 0,

        /// <summary>
        /// An instrument has been attached.
        /// </summary>
        InstrumentAttached = 0x00001,

        /// <summary>
        /// An instrument has been detached.
        /// </summary>
        InstrumentDetached = 0x00002,

        /// <summary>
        /// Event Message Received - long measurement already finished.
        /// </summary>
        EventMessageReceived = 0x00004
    }
}
