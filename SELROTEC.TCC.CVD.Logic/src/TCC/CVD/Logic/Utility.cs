using System.Collections.Generic;
using System.Reflection;

namespace SELROTEC.TCC.CVD.Logic
{
    internal class Utility
    {
        /// <summary>
        /// This method is intended to be used to dynamically load the calculations by using their base class interface
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<T> GetClasses<T>()
        {
            var interfaces = new List<T>();

            // Only types in this assembly are scanned, and CreateInstance needs a public
            // parameterless constructor on each found subclass.
            var assembly = Assembly.GetExecutingAssembly();
            foreach (var entry in assembly.GetTypes())
            {
                // IsSubclassOf matches base classes only, so T must be a class such as
                // DescriptorCalculation, not an interface.
                if (!entry.IsSubclassOf(typeof (T)))
                    continue;

                interfaces.Add((T) assembly.CreateInstance(entry.FullName));
            }

            return interfaces;
        }
    }
}
