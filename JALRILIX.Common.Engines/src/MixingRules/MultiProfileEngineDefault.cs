using System;
using System.Collections.Generic;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <inheritdoc cref="MixingEngineBase{TInput,TOutput}" />
    /// <summary>
    /// The mixing engine for master profile selection and mapping
    /// </summary>
    public sealed class MultiProfileEngineDefault : MixingEngineBase<MixingMultiProfileInput, MixingMultiProfileOutput>
    {
        private readonly List<string> _profiles = new List<string>();

        /// <summary>
        /// Default constructor
        /// </summary>
        public MultiProfileEngineDefault()
        {
        }

        /// <summary>
        /// Constructor with master profile list
        /// </summary>
        public MultiProfileEngineDefault(List<string> profiles)
        {
            // The caller's list is stored, not copied, so later changes to it show up in the
            // output.
            _profiles = profiles ?? throw new ArgumentNullException(nameof(profiles));
        }

        /// <summary>
        /// Validates the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="System.ArgumentNullException">Input</exception>
        protected override void Validate(MixingMultiProfileInput input)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The multi profile names.</returns>
        protected override MixingMultiProfileOutput Process(MixingMultiProfileInput input)
        {
            // The input product number is not used; every call returns the same list instance.
            return new MixingMultiProfileOutput { MultiProfileNames = _profiles };
        }
    }
}
