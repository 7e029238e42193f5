/*
 * Finds the hard and soft limit for one ingredient of a model. Each method reads only the first
 * entry of the model's required or preferred limit list.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Entities
{
    public static class EntityExtensions
    {
        public static Limit GetHardBoundsFor<TModel>(this TModel model, string ingredientName) where TModel: Model
        {
            if (string.IsNullOrEmpty(ingredientName))
                throw new ArgumentNullException("ingredientName");

            if (!model.Contains(ingredientName))
                throw new ArgumentException("Ingredient does not exist in this model");

            // If the model defines no required limits at all, RatioLimited is used as the
            // fallback.
            if (model.LimitsRequired == null)
                return Limit.RatioLimited;

            // Only element 0 of the list is consulted. An ingredient that has no entry of its own
            // gets that entry's Default.
            return model.LimitsRequired[0].ContainsKey(ingredientName) ?
                model.LimitsRequired[0][ingredientName] :
                model.LimitsRequired[0].Default;
        }

        public static Limit GetSoftBoundsFor<TModel>(this TModel model, string ingredientName) where TModel : Model
        {
            if (string.IsNullOrEmpty(ingredientName))
                throw new ArgumentNullException("ingredientName");

            if (!model.Contains(ingredientName))
                throw new ArgumentException("Ingredient does not exist in this model");

            // This is the same fallback as for hard bounds, but it is driven by LimitsPreferred.
            if (model.LimitsPreferred == null)
                return Limit.RatioLimited;

            // The lookup works as in GetHardBoundsFor, using the first preferred entry or its
            // Default.
            return model.LimitsPreferred[0].ContainsKey(ingredientName) ?
                model.LimitsPreferred[0][ingredientName] :
                model.LimitsPreferred[0].Default;
        }

    }
}
