/*
 * Carries the event mask, identifier and integer parameter from the driver's native event callback
 * to EventGenerated handlers, read-only after construction.
 */
using System;
using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision
{
    public class BykCommunicationEventArgs : EventArgs
    {
        public BykCommunicationEventArgs(BykCommunicationEventMask eventMask, string identifier, int param)
        {
            EventMask = eventMask;
            Identifier = identifier;
            Param = param;
        }

        public BykCommunicationEventMask EventMask { get; private set; }
        public string Identifier { get; private set; }
        public int Param { get; private set; }
    }
}
