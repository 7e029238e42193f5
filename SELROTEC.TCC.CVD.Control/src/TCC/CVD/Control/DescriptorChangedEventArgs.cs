/*
 * Event data with separate face and flop descriptor sets, both created empty so neither is ever
 * null.
 */
using System;

namespace SELROTEC.TCC.CVD.Control
{
    internal class DescriptorChangedEventArgs : EventArgs
    {
        public DescriptorClass FaceDescription = new DescriptorClass();
        public DescriptorClass FlopDescription = new DescriptorClass();
    }
}
