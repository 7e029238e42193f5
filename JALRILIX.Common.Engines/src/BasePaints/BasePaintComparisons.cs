/*
 * Extension methods decide whether two base-paint rules, product details or handler collections
 * hold the same values. The collection check matches each detail through the details check, which
 * in turn matches each rule through the rule check, so equality flows down three levels.
 * Floating-point fields pass when they differ by no more than AllowedDelta, and text fields are
 * compared ordinally, ignoring case.
 */
using System;
using System.Linq;

namespace JALRILIX.Common.Engines.BasePaints
{
    public static class BasePaintComparisons
    {
        /// <summary>
        /// Absolute tolerance for the double fields: 0.5 and 0.5000005 differ by 0.0000005 and
        /// pass, while 0.5 and 0.500002 fail.
        /// </summary>
        public const double AllowedDelta = 0.000001;

        public static bool IsEqualTo(this IBasePaintRule first, IBasePaintRule second)
        {
            // Either side being null gives false, so even two nulls count as unequal.
            if (first == null || second == null)
            {
                return false;
            }

            if (first.Type != second.Type)
            {
                return false;
            }

            if (!String.Equals(first.TonerName, second.TonerName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (Math.Abs(first.Ratio - second.Ratio) > AllowedDelta)
            {
                return false;
            }

            if (Math.Abs(first.EffectRatio - second.EffectRatio) > AllowedDelta)
            {
                return false;
            }

            if (Math.Abs(first.TintingCoefficient - second.TintingCoefficient) > AllowedDelta)
            {
                return false;
            }

            if (first.RatioType != second.RatioType)
            {
                return false;
            }

            if (!String.Equals(first.Description, second.Description, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            return true;
        }

        public static bool IsEqualTo(this IBasePaintProductDetails first, IBasePaintProductDetails second)
        {
            if (first == null || second == null)
            {
                return false;
            }

            if (Math.Abs(first.MaxBinderPercentage - second.MaxBinderPercentage) > AllowedDelta)
            {
                return false;
            }

            if (first.ProductNumber != second.ProductNumber)
            {
                return false;
            }

            if (!String.Equals(first.ProductName, second.ProductName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (first.ExtenderIsMandatory != second.ExtenderIsMandatory)
            {
                return false;
            }

            if (first.ShouldUseSpecificFamilyBasePaints != second.ShouldUseSpecificFamilyBasePaints)
            {
                return false;
            }

            // Counting first rejects rule lists of different sizes early. Order is ignored, since
            // each rule of first only needs some equal rule anywhere in second.
            if (first.Rules.Count() != second.Rules.Count())
            {
                return false;
            }

            if (!first.Rules.All(f => second.Rules.Any(s => s.IsEqualTo(f))))
            {
                return false;
            }

            return true;
        }

        public static bool IsEqualTo(this IBasePaintHandlerCollection first, IBasePaintHandlerCollection second)
        {
            if (first == null || second == null)
            {
                return false;
            }

            if (first.Details.Count != second.Details.Count)
            {
                return false;
            }

            // Each detail is searched against every detail of second, so the work grows with the
            // product of the two counts.
            if (!first.Details.All(f => second.Details.Any(s => s.IsEqualTo(f))))
            {
                return false;
            }

            return true;
        }
    }
}
