/*
 * Adds a binder toner to a mixture, choosing the binder by whether the mixture is an effect or a
 * solid. ApplyBinderRule first normalizes to 0.77. The effect path then renormalizes to a share
 * that depends on whether any listed toner is present, and the solid path picks its binder by the
 * B610 share. In every branch, the last Normalize target plus the added amounts totals 1.0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    //Calculated Values: Binder: add binder to match specified Binder value

    [ComVisible(false)]
    public static class DalvitiaBTLV650BinderRule
    {
        /// <summary>
        /// If any of these toners is in an effect mixture, EXR is added alongside B607.
        /// </summary>
        static readonly List<string> RMtoners = new List<string> { "B681B", "B681D", "B681E" };

        public static void ApplyBinderRule(ref Mixture mixture, bool isEffect, ProductFamily productfamily)
        {
            mixture = Mixture.Normalize(mixture, 0.77);
            if (isEffect)
            {
                AddBinderEffect(ref mixture, productfamily);
            }
            else
            {
                AddBinderSolid(ref mixture, productfamily);
            }
        }

        static void AddBinderEffect(ref Mixture mixture, ProductFamily productfamily)
        {
            if (ContainsRMToners(mixture))
            {
                // Example: 0.56 + 0.24 + 0.2 = 1.0.
                mixture = Mixture.Normalize(mixture, 0.56);
                mixture += new Toner(productfamily, "B607", 0.24);
                mixture += new Toner(productfamily, "EXR", 0.2);
            }
            else
            {
                mixture = Mixture.Normalize(mixture, 0.7);
                mixture += new Toner(productfamily, "B607", 0.3);
            }
        }

        static void AddBinderSolid(ref Mixture mixture, ProductFamily productfamily)
        {
            if (!IsWhiteSolid(mixture))
            {
                mixture += new Toner(productfamily, "B606", 0.23);
            }
            else
            {
                mixture += new Toner(productfamily, "B608", 0.23);
            }
        }

        public static bool IsWhiteSolid(Mixture mixture)
        {
            // The test is strictly greater than 0.385, so a share of exactly 0.385 is not white.
            // Contains is checked before the indexer is read.
            return (mixture.Ingredients.Contains("B610") && mixture["B610"] > 0.385);
        }

        public static bool ContainsRMToners(Mixture mixture)
        {
            return mixture.Ingredients.GetIngredients().Any(RMtoners.Contains);
        }
    }
}
