using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.Mixing
{
    /// <summary>
	/// Responsible for the handling of (toner) lists.
	/// </summary>
	public class DefaultTonerListHandler : ITonerListHandler
    {
        #region Variables
        private readonly ZENBEZAProduct _product;
        private readonly string[] _excluded;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="product"></param>
        /// <param name="excludedToners">Toners to be excluded from the list</param>
        public DefaultTonerListHandler(ZENBEZAProduct product, params string[] excludedToners)
        {
            if (product == null)
            {
                throw new ArgumentNullException(nameof(product), @"The ZENBEZAProduct cannot be null.");
            }

            _product = product;
            // May be null when called with an explicit null array; both list functions check for
            // that.
            _excluded = excludedToners;
        }

        #region Public members
        /// <summary>
		/// Gets the update toner list func.
		/// </summary>
		/// <returns>The update toner list func.</returns>
		public virtual Func<string[], string[]> GetUpdateTonerListFunc()
        {
            return UpdateTonerList;
        }

		/// <summary>
		/// Gets the excluded toner list.
		/// </summary>
		/// <returns>The excluded toner list.</returns>
		public virtual Func<string[], string[]> GetExcludedTonerListFunc()
        {
            return GetExcludedTonerList;
        }
		#endregion

		#region ITonerListHandler Members

		/// <summary>
		/// Gets the derived product.
		/// </summary>
		/// <value>The derived product.</value>
		public IProductBase DerivedProduct => _product;

	    /// <summary>
		/// Gets the family product.
		/// </summary>
		/// <value>The family product.</value>
		public IProductFamily FamilyProduct => _product.Family;

		#endregion

		#region Tonerlist modifying functions
		private string[] GetExcludedTonerList(params string[] selectedToners)
        {
            // Returns the selected toners plus every excluded toner not already among them;
            // duplicates within the selected toners are kept as given.
            var excludedToners = new List<string>(selectedToners);
            if (_excluded != null && _excluded.Length > 0)
            {
                // Toevoegen excluded
                foreach (var binder in _excluded)
                {
                    // Contains is case-sensitive here, so a name differing only in case is added a
                    // second time.
                    if (!excludedToners.Contains(binder))
                    {
                        excludedToners.Add(binder);
                    }
                }
            }

            return excludedToners.ToArray();
        }

        private string[] UpdateTonerList(params string[] selectedToners)
        {
            var excludedToners = new List<string>(selectedToners);
            if (_excluded != null && _excluded.Length > 0)
            {
                // Toevoegen excluded
                foreach (var binder in _excluded)
                {
                    if (!excludedToners.Contains(binder))
                    {
                        excludedToners.Add(binder);
                    }
                }
            }

            // Yields the product's ingredients minus both the selected and the excluded toners;
            // Except also drops duplicates from the ingredient list.
            return ((_product.GetIngredients())).Except(excludedToners).ToArray();
        }
        #endregion
    }
}
