/*
 * Picks the first DescriptionState in the list whose IsValid accepts the request and returns its
 * Description. The lock stops calls from interleaving between each IsValid and Description on the
 * shared instances. When no state accepts, Find yields null before Description is read.
 */
using SELROTEC.TCC.CVD.Common;
using System.Collections.Generic;

namespace SELROTEC.TCC.CVD.Logic
{
    public static class DescriptionFinder
    {
        private static readonly List<DescriptionState> descriptionList = Utility.GetClasses<DescriptionState>();
        private static readonly object _lock = new object();

        public static Descriptors FindDescription(DescriptorFactors request)
        {
            lock (_lock)
            {
                return descriptionList.Find(c => c.IsValid(request)).Description;
            }
        }
    }
}
