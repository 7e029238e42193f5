/*
 * Wraps an Imitation's formulas as IRecipe, ILayer and IToner objects so recipe-based code can
 * consume them, and orders toners for a product. ConvertToRecipe and ConvertToDerivedRecipe both
 * build a ConvertedRecipe. Its Basecoat holds the first formula's colorants and its Secondcoat
 * holds the second formula's, when that formula has any. Each layer is tagged with the product's
 * name and numbers, and colorant names and concentrations are copied unchanged into ConvertedToner
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SELROTEC.Automatchic.Domain;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Interfaces;
using SELROTEC.DDC.Fractal;

namespace SELROTEC.Automatchic.Calculation
{
    public static class ExtensionMethods
    {
        #region Nested type: ConvertedLayer
        [DebuggerDisplay("{ProductName}({ProductNr}) Toners: {Count}")]
        internal class ConvertedLayer : ILayer
        {
            private readonly float? _layerThickness;
            public ConvertedLayer(IEnumerable<FormulaColorant> formulaComponents, ZENBEZAProduct derivedProduct)
            {
                List<IToner> toners = new List<IToner>();
                // The toners are copied into a list at construction, so later changes to the
                // formula colorants are not seen. A null formulaComponents makes Select throw
                // ArgumentNullException.
                toners.AddRange(formulaComponents.Select(c => new ConvertedToner(c.ColorantName, c.Concentration)));
                Toners = toners;
                ProductName = derivedProduct.Name;
                ProductNr = derivedProduct.Number;
                ProductFamilyNr = derivedProduct.Family.Number;
                _layerThickness = null;
            }

            public ConvertedLayer(IEnumerable<FormulaColorant> formulaComponents, ProductFamily familyProduct)
            {
                List<IToner> toners = new List<IToner>();
                toners.AddRange(formulaComponents.Select(c => new ConvertedToner(c.ColorantName, c.Concentration)));
                Toners = toners;
                ProductName = familyProduct.Name;
                ProductNr = familyProduct.Number;
                // With only a family, ProductNr and ProductFamilyNr both carry the family number.
                // The derived-product constructor instead takes the family number from
                // derivedProduct.Family.
                ProductFamilyNr = familyProduct.Number;
                _layerThickness = null;
            }

            #region Implementation of ILayer
            public float? LayerThickness
            {
                // Both constructors set this to null, so it is always null.
                get { return _layerThickness; }
            }

            public string ProductName { get; }

            public int? ProductFamilyNr { get; set; }

            public int? ProductNr { get; set; }

            public IEnumerable<IToner> Toners { get; }

            /// <summary>
            /// Enumerates Toners again on every call.
            /// </summary>
            public int Count => Toners.Count();
            #endregion
        }
        #endregion

        #region Nested type: ConvertedRecipe
        internal class ConvertedRecipe : IRecipe
        {
            public ConvertedRecipe(Imitation imitation, ZENBEZAProduct derivedProduct)
            {
                // With no formulas this is null, which makes the basecoat layer constructor throw.
                // Formulas[1] is read only when a second formula exists.
                var formulate = imitation.Formulas.FirstOrDefault()?.FormulaColorants;
                var formulasecond = imitation.Formulas.Count>1 ? imitation.Formulas[1].FormulaColorants : null;
                Name = "DUMMY";
                Created = imitation.CreationDate;
                Basecoat = new ConvertedLayer(formulate, derivedProduct);
                Background = imitation.PrimerCode;
                // Secondcoat stays null unless the second formula has at least one colorant.
                if (formulasecond != null && formulasecond.Count > 0)
                {
                    Secondcoat = new ConvertedLayer(formulasecond, derivedProduct);
                }
            }

            public ConvertedRecipe(Imitation imitation, ProductFamily familyProduct)
            {
                var formulate = imitation.Formulas.FirstOrDefault()?.FormulaColorants;
                var formulasecond = imitation.Formulas.Count > 1 ? imitation.Formulas[1].FormulaColorants : null;
                Name = "DUMMY";
                Created = imitation.CreationDate;
                Basecoat = new ConvertedLayer(formulate, familyProduct);
                Background = imitation.PrimerCode;
                if (formulasecond != null && formulasecond.Count > 0)
                {
                    Secondcoat = new ConvertedLayer(formulasecond, familyProduct);
                }
            }

            #region Implementation of IRecipe

            public DateTime Created { get; }

            /// <summary>
            /// Creator, Primer, Coats, Sprayouts, Predictions and Remarks are never assigned, so
            /// they read as null.
            /// </summary>
            public string Creator { get; }

            public string Name { get; }

            public ILayer Primer { get; }

            public ILayer Basecoat { get; }

            public ILayer Secondcoat { get; }

            public IEnumerable<ILayer> Coats { get; }
            public IEnumerable<IPanel> Sprayouts { get; }
            public IEnumerable<IMeasurement> Predictions { get; }
            public string Remarks { get; }

			public string Background { get; }

			#endregion
        }

        /// <summary>
        /// Convert an imitation to a IRecipe by computing the multiplication ratio
        /// </summary>
        /// <param name="imitation">Imitation</param>
        /// <param name="familyProduct">Derived Product</param>
        /// <returns>Converted IRecipe</returns>
        public static IRecipe ConvertToRecipe(this Imitation imitation, ProductFamily familyProduct)
        {
            return new ConvertedRecipe(imitation, familyProduct);
        }

        /// <summary>
        /// Convert an imitation to a IRecipe by computing the multiplication ratio
        /// </summary>
        /// <param name="imitation">Imitation</param>
        /// <param name="derivedProduct">Derived Product</param>
        /// <returns>Converted IRecipe</returns>
        public static IRecipe ConvertToDerivedRecipe(this Imitation imitation, ZENBEZAProduct derivedProduct)
        {
            return new ConvertedRecipe(imitation, derivedProduct);
        }
        #endregion

        #region Nested type: ConvertedToner
        [DebuggerDisplay("{Name}:{Concentration}")]
        internal class ConvertedToner : IToner
        {
            public ConvertedToner(string name, double concentration)
            {
                Name = name;
                Concentration = concentration;
            }

            #region Implementation of INamed

            public string Name { get; }

            #endregion

            #region Implementation of IToner

            public double Concentration { get; }

            #endregion
        }
        #endregion

        /// <summary>
        /// Runs as an iterator, so the input is read and sorted only when enumeration starts. An
        /// empty input makes First throw InvalidOperationException at that point.
        /// </summary>
        public static IEnumerable<IToner> SortedToners(this IEnumerable<IToner> unsorted, SELROTEC.DDC.Fractal.Product product)
        {
                var toners = unsorted as IToner[] ?? unsorted.ToArray();
                // The highest concentration comes first. Among equal highs, the earliest in the
                // input wins because OrderByDescending is stable.
                var max = toners.OrderByDescending(c => c.Concentration).First();
                yield return max;
                // The rest follow by the product's ingredient SequenceNumber, then by rising
                // concentration, and any toner sharing the top toner's name is dropped. Example: A
                // 5, B 30, C 10 with sequence numbers A 2 and C 1 yields B, C, A.
                foreach (var toner in toners.Where(c => !c.Name.Equals(max.Name)).OrderBy(c => product.GetIngredient(c.Name).SequenceNumber)
                    .ThenBy(c=>c.Concentration))
                {
                    yield return toner;
                }
        }
    }
}
