/*
 * Describes a conversion from one named ingredient to another, with a numeric factor and a
 * preferred flag, and also acts as its own equality comparer. Identity is the source/target pair
 * alone, so Factor and IsPreferred never affect equality or hashing. As a result, a hashed
 * collection keeps only the first of two factors for the same pair.
 */
using System.Collections;
using System.Collections.Generic;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Entities
{
    public class IngredientConversionFactor : IIngredientConversionFactor, IEqualityComparer, IEqualityComparer<IngredientConversionFactor>
    {
        public IngredientConversionFactor(string sourceIngredient, string targetIngredient, double factor = 1.0, bool isPreferred = false)
        {
            SourceIngredient = sourceIngredient;
            TargetIngredient = targetIngredient;
            Factor = factor;
            IsPreferred = isPreferred;
        }

        public string SourceIngredient { get; private set; }
        public string TargetIngredient { get; private set; }
        public bool IsPreferred { get; private set; }
        public double Factor { get; private set; }

        #region IEqualityComparer

        /// <summary>
        /// Both arguments must be non-null; a null x or y throws NullReferenceException. Names
        /// compare with string ==, which is ordinal and case-sensitive, so "Cyan" and "cyan" count
        /// as different ingredients.
        /// </summary>
        public bool Equals(IngredientConversionFactor x, IngredientConversionFactor y)
        {
            return x.SourceIngredient == y.SourceIngredient && x.TargetIngredient == y.TargetIngredient;
        }

        /// <summary>
        /// Returns false for a null obj or an object of another type.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as IngredientConversionFactor;
            return other != null && Equals(this, other);
        }

        public override int GetHashCode()
        {
            return GetHashCode(this);
        }

        /// <summary>
        /// The hash uses only the source/target pair, matching Equals. XOR gives the same hash for
        /// A=&gt;B and B=&gt;A.
        /// </summary>
        public int GetHashCode(IngredientConversionFactor obj)
        {
            return obj.SourceIngredient.GetHashCode()
                ^ obj.TargetIngredient.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0} => {1}: {2:F3}", SourceIngredient, TargetIngredient, Factor);
        }

        public bool Equals(object x, object y)
        {
            // Unlike Equals(object), an argument of another type throws InvalidCastException here
            // instead of returning false.
            return Equals((IngredientConversionFactor)x, (IngredientConversionFactor)y);
        }

        public int GetHashCode(object obj)
        {
            return GetHashCode((IngredientConversionFactor)obj);
        }

        #endregion
    }
}
