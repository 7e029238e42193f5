/*
 * Base class that a concrete product family extends to declare its ingredients, named subsets and
 * combined toner bounds. It also collects the derived ZENBEZAProducts registered against it. The
 * constructor sets identity, creates the empty collections, then calls InitializeIngredients,
 * InitializeSubsets and InitializeCombinedTonerBounds in that order, so a later hook can rely on
 * what an earlier one built. Subclasses fill state through the protected DefineSubset,
 * AddCombinedTonerBounds, SetBoundsFor and Register helpers, and the public members read it back.
 * Services resolve through a ServiceRegistrationProvider that only the first registration creates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Services;
using System.ComponentModel.Composition;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Entities
{
    /// <summary>
    /// Base for one product family. The family owns its ingredients, named subsets, combined toner
    /// bounds, the ZENBEZAProducts derived from it, and a lazily created service registry.
    /// </summary>
    public abstract class ProductFamily : Product, IProductFamily, IExtendedServiceProvider, IServiceProvider, IProductBase, IBaseIngredientProvider
    {
        /// <summary>
        /// Keyed by subset name with ordinal comparison; DefineSubset adds to it and keeps the
        /// first definition of each name.
        /// </summary>
        internal readonly IDictionary<string, Subset> InternalSubsets;
        /// <summary>
        /// Stays null until the first Register call creates it through the
        /// ServiceRegistrationProvider property; the lookup methods test this field directly, so
        /// they never create it.
        /// </summary>
        private ServiceRegistrationProvider serviceRegistrationProvider;
        internal readonly List<CombinedTonerBounds> combinedTonerBounds;

        protected abstract void InitializeIngredients();

        protected abstract void InitializeSubsets();

        /// <summary>
        /// The three Initialize calls are virtual calls made from the base constructor, so the
        /// overrides run before the subclass constructor body: they can use subclass field
        /// initializers but not values that the subclass constructor assigns.
        /// </summary>
        protected ProductFamily(int familyNumber, string familyName, string shortName, DecodeContext context)
            : base(context)
        {
            Name = familyName;
            Number = familyNumber;
            ShortName = shortName;

            derivedProducts = new List<ZENBEZAProduct>();

            combinedTonerBounds = new List<CombinedTonerBounds>();

            // Must exist before InitializeSubsets runs, because DefineSubset adds to it;
            // derivedProducts and combinedTonerBounds are created above for the same reason.
            InternalSubsets = new Dictionary<string, Subset>();
            InitializeIngredients();
            InitializeSubsets();


            InitializeCombinedTonerBounds();
        }

        protected virtual void InitializeCombinedTonerBounds()
        {
        }

        #region Subsets
        /// <summary>
        /// The Subset is built before the name check, so its constructor runs even for a duplicate.
        /// A second call with an existing name returns false and leaves the first definition in
        /// place.
        /// </summary>
        protected bool DefineSubset(string subsetName, string[] ingredientNames, PhysicalModel physicalModel, string defaultBlackIngredient, string defaultWhiteIngredient = "")
        {
            var subset = new Subset(subsetName, this, ingredientNames, physicalModel, defaultBlackIngredient, defaultWhiteIngredient);

            if (InternalSubsets.ContainsKey(subsetName))
                return false;

            InternalSubsets.Add(subsetName, subset);
            return true;
        }

        public IEnumerable<string> SubsetNames
        {
            get { return InternalSubsets.Keys; }
        }

        public Subset GetSubset(string subsetName)
        {
            // A null or empty name returns null instead of reaching ContainsKey, and an unknown
            // name also returns null, so callers must check the result.
            if (!string.IsNullOrEmpty(subsetName) && InternalSubsets.ContainsKey(subsetName))
                return InternalSubsets[subsetName];
            return null;
        }
        #endregion

        #region Derived Products
        private List<ZENBEZAProduct> derivedProducts { get; set; }

        /// <summary>
        /// Wraps the live list without copying, so products added later show through a collection
        /// obtained earlier, while callers cannot add or remove through it.
        /// </summary>
        public ReadOnlyCollection<ZENBEZAProduct> DerivedProducts
        {
            get { return new ReadOnlyCollection<ZENBEZAProduct>(derivedProducts); }
        }

        public ReadOnlyCollection<ICPPProduct> ICPPProducts
        {
            // Unlike DerivedProducts, ToList takes a snapshot, so products added later do not
            // appear in a collection already returned.
            get { return new ReadOnlyCollection<ICPPProduct>(derivedProducts.Cast<ICPPProduct>().ToList()); }
        }

        /// <summary>
        /// Checks run in order. Null throws ArgumentNullException, and the same product (by its
        /// Equals) throws NonUniqueException. A different product whose Number is already used
        /// throws ArgumentException. ProductProfileFactory catches only NonUniqueException, so a
        /// number clash still reaches its caller. The productFamily back-reference is set before
        /// the product joins the list.
        /// </summary>
        internal void AddDerivedProduct(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
                throw new ArgumentNullException("derivedProduct", "Adding a null reference is not possible.");
            if (DerivedProducts.Contains(derivedProduct))
                throw new NonUniqueException("Product already exists in the list of derived products.");
            if (DerivedProducts.Any(dp => dp.Number == derivedProduct.Number))
                throw new ArgumentException("Cannot add a product with the same number");

            derivedProduct.productFamily = this;
            derivedProducts.Add(derivedProduct);
        }

        public ICPPProduct PrimaryDerivedProduct
        {
            // SingleOrDefault returns null when no derived product is primary and throws
            // InvalidOperationException when more than one is, so at most one product may have
            // IsPrimaryDerived set.
            get { return DerivedProducts.SingleOrDefault(dp => dp.IsPrimaryDerived); }
        }
        #endregion

        #region Services

        private ServiceRegistrationProvider ServiceRegistrationProvider
        {
            get { return serviceRegistrationProvider ?? (serviceRegistrationProvider = new ServiceRegistrationProvider(this)); }
        }

        protected void RegisterServiceInstanceBy<TServiceInterfaceType>(TServiceInterfaceType service)
            where TServiceInterfaceType : class
        {
            ServiceRegistrationProvider.RegisterServiceInstanceBy(service);
        }

        protected void RegisterService(object service)
        {
            ServiceRegistrationProvider.RegisterService(service);
        }

        protected void RegisterServiceByType<TServiceType>()
            where TServiceType : class
        {
            ServiceRegistrationProvider.RegisterServiceByType<TServiceType>();
        }

        protected void RegisterServiceByType<TServiceInterfaceType, TServiceType>()
            where TServiceInterfaceType : class
            where TServiceType : TServiceInterfaceType
        {
            ServiceRegistrationProvider.RegisterServiceByType<TServiceInterfaceType, TServiceType>();
        }

        public bool IsServiceRegistered<TTypeKey>()
        {
            // Returns false before any registration, without creating the provider.
            return serviceRegistrationProvider != null && serviceRegistrationProvider.IsServiceRegistered<TTypeKey>();
        }

        public object GetService(Type serviceType)
        {
            // Returns null while nothing has been registered. GetService<TService> below passes
            // that null through its cast, but a registered object of an unrelated type makes that
            // cast throw InvalidCastException.
            return serviceRegistrationProvider == null ? null : serviceRegistrationProvider.GetService(serviceType);
        }

        public object GetService(Type serviceType, params object[] constructorArguments)
        {
            return serviceRegistrationProvider == null ? null : serviceRegistrationProvider.GetService(serviceType, constructorArguments);
        }

        public TService GetService<TService>()
            where TService : class
        {
            return (TService)GetService(typeof(TService));
        }

        public TService GetService<TService>(params object[] constructorArguments)
            where TService : class
        {
            return (TService)GetService(typeof(TService), constructorArguments);
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }

        #region Bounds

        protected void AddCombinedTonerBounds(string sourceIngredient, string conditionalIngredient, Limit combinedBounds, Limit softBounds, Limit hardBounds)
        {
            // Pairs compare with ordinal string ==. A repeated source/conditional pair is ignored,
            // so the first bounds added win, and the two-argument GetCombinedTonerBounds cannot
            // meet two matches from entries added here.
            if (!combinedTonerBounds.Any(ctb => ctb.SourceToner == sourceIngredient && ctb.ConditionalToner == conditionalIngredient))
                combinedTonerBounds.Add(new CombinedTonerBounds(sourceIngredient, conditionalIngredient, combinedBounds, softBounds, hardBounds));
        }

        public IEnumerable<CombinedTonerBounds> GetCombinedTonerBounds(string sourceToner)
        {
            // Returns a deferred query over the live list: it is evaluated when enumerated, so it
            // includes bounds added after the call, and an unknown toner yields an empty sequence.
            return combinedTonerBounds.Where(ctb => ctb.SourceToner == sourceToner).AsEnumerable();
        }

        public CombinedTonerBounds GetCombinedTonerBounds(string sourceToner, string conditionalToner)
        {
            return combinedTonerBounds.SingleOrDefault(ctb => ctb.SourceToner == sourceToner && ctb.ConditionalToner == conditionalToner);
        }

        protected void SetBoundsForKM(Limits hardBounds, Limits softBounds)
        {
            // Each KM model's required limits are replaced by hardBounds and its preferred limits
            // by softBounds, leaving exactly one entry in each list. With no KM model this throws
            // ProductProfileInitializationException, whereas SetBoundsForSSM just returns.
            var kmModels = Models.Where(pair => pair.Value is KM).Select(pair => pair.Value).ToList();
            if (!kmModels.Any())
                throw new ProductProfileInitializationException("No current KM model found for this family.", false, Number);

            foreach (Model model in kmModels)
            {
                if (model.LimitsRequired.Count > 0)
                    model.LimitsRequired.Clear();
                model.LimitsRequired.Add(hardBounds);

                if (model.LimitsPreferred.Count > 0)
                    model.LimitsPreferred.Clear();
                model.LimitsPreferred.Add(softBounds);
            }
        }

        protected void SetBoundsForSSM(Limits hardBounds, Limits softBounds)
        {
            SSM ssm = this.GetCurrentModel<SSM>();
            // A missing SSM model is not an error here: the method returns and changes nothing.
            if (ssm == null)
                return;

            if (ssm.LimitsRequired.Count > 0)
                ssm.LimitsRequired.Clear();
            ssm.LimitsRequired.Add(hardBounds);

            if (ssm.LimitsPreferred.Count > 0)
                ssm.LimitsPreferred.Clear();
            ssm.LimitsPreferred.Add(softBounds);
        }

        #endregion

        #region Ingredients

        public bool Contains(string ingredient)
        {
            // An empty string throws ArgumentNullException as well, not only null.
            if (string.IsNullOrEmpty(ingredient))
                throw new ArgumentNullException("ingredient");
            return ingredients.ContainsKey(ingredient);
        }

        public bool Contains(IEnumerable<string> specifications)
        {
            if (specifications == null)
                throw new ArgumentNullException("specifications");
            // An empty sequence returns true, since All holds vacuously; otherwise every name must
            // be an ingredient.
            return specifications.All(specification => ingredients.ContainsKey(specification));
        }

        public IEnumerable<string> GetIngredients()
        {
            return ingredients.Keys;
        }

        public IngredientInfo GetIngredient(string name)
        {
            // A failed lookup of a name that is not an ingredient is rethrown as
            // ArgumentException, with the original exception as InnerException. Any other failure
            // is rethrown unchanged by throw, which keeps its stack trace. A null name also lands
            // in the catch, where the Contains call throws its own ArgumentNullException for
            // parameter "ingredient".
            try
            {
                if (name == null)
                    throw new ArgumentNullException("name");
                return ingredients[name];
            }
            catch (Exception ex)
            {
                if (!Contains(name))
                    throw new ArgumentException(string.Format("This product does not contain ingredient {0}.", name), ex);
                throw;
            }
        }

        public int Count { get; private set; }

        public int IngredientCount
        {
            get { return ingredients.Count; }
        }

        #endregion

        #region IProductBase

        /// <summary>
        /// These explicit interface members forward to the class's own Name, Number and ShortName,
        /// so callers using IProductBase see the same values.
        /// </summary>
        string IProductBase.Name
        {
            get { return Name; }
        }

        int IProductBase.Number
        {
            get { return Number; }
        }

        string IProductBase.ShortName
        {
            get { return ShortName; }
        }

        #endregion
    }
}
