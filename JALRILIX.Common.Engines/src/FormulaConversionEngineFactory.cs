using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines
{
    /// <summary>
    /// Extension class for formula conversion creation.
    /// </summary>
    public static class FormulaConversionEngineFactory
    {
        /// <summary>
        /// Gets the conversion handlers.
        /// </summary>
        /// <param name="familyFactory">The family factory.</param>
        /// <param name="derivedProductNumber">The derived product number.</param>
        /// <returns>The conversion handler collection.</returns>
        public static IEnumerable<IFormulaConversionHandler> GetConversionHandlers(this ProductProfileFactory familyFactory, int derivedProductNumber)
        {
            // The derived product is passed straight on without a null check, so whatever
            // GetDerivedProduct returns for an unknown number reaches the overload below.
            return familyFactory.GetDerivedProduct(derivedProductNumber).GetConversionHandlers();
        }

        /// <summary>
        /// Gets the conversion handlers.
        /// </summary>
        /// <param name="derived">The derived.</param>
        /// <returns>The conversion handler collection.</returns>
        public static IEnumerable<IFormulaConversionHandler> GetConversionHandlers(this ZENBEZAProduct derived)
        {
            // A registered handler collection takes precedence; the single-handler lookup below is
            // only tried when none is registered.
            var handlerCollection = derived.GetService<ConversionHandlerCollection>(derived.Family, derived);
            if (handlerCollection != null)
            {
                return handlerCollection;
            }

            var conversionHandlers = new Collection<IFormulaConversionHandler>();
            // Falls back to a single registered handler, and failing that to a default one, so the
            // returned collection always holds at least one handler.
            var conversionHandler = derived.GetService<FormulaConversionHandlerBase>(derived.Family, derived);
            if (conversionHandler != null)
            {
                conversionHandlers.Add(conversionHandler);
            }
            else
            {
                // The default handler's logical version is stamped with the current time, so it
                // differs on every call.
                conversionHandlers.Add(new DefaultConversionHandler(derived, new LogicalVersion(1, 0, DateTime.Now, "Default handler", 0, 0)));
            }

            return conversionHandlers;
        }

        /// <summary>
        /// Creates a <see cref="JALRILIX.Common.Engines.FormulaConversion.FormulaConversionEngine"/> using the specified <see cref="IFormulaConversionHandler"/>s from the extended objects.
        /// </summary>
        /// <param name="handler">The extension.</param>
        /// <returns>A new <see cref="JALRILIX.Common.Engines.FormulaConversion.FormulaConversionEngine"/>.</returns>
        public static FormulaConversionEngine CreateFormulaConversionEngine(this IFormulaConversionHandler handler)
        {
            // Each call builds a new engine around the given handler; nothing is cached.
            return new FormulaConversionEngine(handler);
        }
    }
}
