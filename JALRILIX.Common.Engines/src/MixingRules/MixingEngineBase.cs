using System;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Interfaces;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <summary>
    /// Base class for all mixing engines.
    /// </summary>
    /// <typeparam name="TInput">Input type for the engine</typeparam>
    /// <typeparam name="TOutput">Output type for the engine</typeparam>
    public abstract class MixingEngineBase<TInput, TOutput> : IDcppMixingEngine<TInput, TOutput>
    {
        /// <summary>
        /// Gets or sets the default rule processing type.
        /// </summary>
        /// <value>
        /// The default rule processing type.
        /// </value>
        public DefaultRuleProcessingType DefaultRuleProcessingType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the sorting of toners after calculation should be disabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [disable default toner sorting]; otherwise, <c>false</c>.
        /// </value>
        public bool DisableDefaultTonerSorting { get; set; }

        /// <summary>
        /// Executes input in the mixing engine. This will validate and preprocess the input, execute the input and postprocess the output.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Output from the mixing engine.</returns>
        public TOutput Execute(TInput input)
        {
            // Only ArgumentException and its subclasses are wrapped; validation exceptions pass
            // through unchanged.
            try
            {
                Validate(input);
                TOutput result = default(TOutput);

                // With None the binder engine yields default(TOutput), which is null for class
                // outputs, after validation has still run.
                if (this is BinderCorrectionEngineDefault && DefaultRuleProcessingType == DefaultRuleProcessingType.None)
                {
                    return result;
                }

                // Order matters: preprocessing sees validated input, and postprocessing sees the
                // processed result.
                PreProcess(input);
                result = Process(input);
                PostProcess(result);

                return result;
            }
            catch (ArgumentException argumentException)
            {
                // The original exception is kept as the inner exception.
                throw new DcppMixingArgumentException(argumentException.Message, argumentException);
            }
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Output from the mixing engine.</returns>
        protected abstract TOutput Process(TInput input);

        /// <summary>
        /// Validates the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        protected virtual void Validate(TInput input)
        {
        }

        /// <summary>
        /// First step in the Execution pipeline after validation. This should preprocess the input, for example the translation of product names to numbers.
        /// </summary>
        /// <param name="input">The input.</param>
        protected virtual void PreProcess(TInput input)
        {
        }

        /// <summary>
        /// Last step in the Execution pipeline after Processing the input.
        /// </summary>
        /// <param name="output">The output.</param>
        protected virtual void PostProcess(TOutput output)
        {
        }
    }
}
