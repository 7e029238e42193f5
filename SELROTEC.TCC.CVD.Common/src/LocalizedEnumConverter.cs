using SELROTEC.TCC.CVD.Common.Properties;
using System;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Localized type converter for enums.
    /// </summary>
    public class LocalizedEnumConverter : ResourceEnumConverter
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedEnumConverter"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        public LocalizedEnumConverter(Type type)
            : base(type, Resources.ResourceManager)
        { }

        #endregion Constructors


    }
}
