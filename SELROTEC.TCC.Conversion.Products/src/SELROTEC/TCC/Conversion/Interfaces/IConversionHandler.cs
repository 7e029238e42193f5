using System;
using System.Collections.Generic;

namespace SELROTEC.TCC.Conversion.Interfaces
{
    /// <summary>
    /// Converts imitations between the tint systems of two product lines.
    /// </summary>
    public interface IConversionHandler
    {
        IProductEntry MotherProduct { get; }
        IProductEntry DerivedProduct { get; }
        string Specification { get; }
        DateTime DerivedCreationDate { get; }
        IColorantEntry[] AdditionalToners { get; }

        /// <summary>Returns a converted copy of the imitation (source colorants to target colorants).</summary>
        IImitation Apply(IImitation imitation);

        /// <summary>Returns a copy of the imitation converted back (target colorants to source colorants).</summary>
        IImitation Invert(IImitation imitation);

        /// <summary>Target colorants of every entry with this source name, or null when there is none.</summary>
        IEnumerable<IColorantEntry> ApplyAll(string sourceTonerName);

        /// <summary>Source colorants of every entry with this target name, or null when there is none.</summary>
        IEnumerable<IColorantEntry> InvertAll(string targetTonerName);

        List<IColorantConversion> GetAll();

        /// <summary>Whether the imitation is one this handler can take back (see CheckIsCompatible).</summary>
        bool IsCompatible(IImitation imitation);
    }

    public interface IProductEntry
    {
        string Name { get; }
        int Number { get; }
    }

    public interface IColorantEntry
    {
        string Name { get; }
        int Number { get; }
    }

    /// <summary>
    /// One row of a conversion table: a source colorant, the target colorant it becomes and the
    /// colour strength factor in percent (100 keeps the amount).
    /// </summary>
    public interface IColorantConversion
    {
        IColorantEntry SourceColorant { get; }
        IColorantEntry TargetColorant { get; }
        double ConversionFactor { get; }
    }
}
