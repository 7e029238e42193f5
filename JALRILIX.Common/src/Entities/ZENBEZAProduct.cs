/*
 * Product derived from a product family. It converts the family's models, subsets, combined toner
 * bounds and forbidden ingredients on demand through the Convert extension methods, and caches
 * most of the results. It also serves services: its own registrations come first, and Family is
 * the fallback. The constructors call InitializeIngredients and then InitializeConversionFactors,
 * and only after that create the service provider. The conversion members dereference
 * productFamily without a null check, so that field must be assigned before any of them is used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Interfaces;

using JALRILIX.Common.Services;


namespace JALRILIX.Common.Entities
{
    /// <summary>
    /// Color Product Profile (ZENBEZA) Product.
    /// </summary>
    public abstract class ZENBEZAProduct : Product, ICPPProduct, IProductBase, IExtendedServiceProvider, IEnumerable<Model>
    {
        /// <summary>
        /// Stays null until the first AddConversionFactor call.
        /// </summary>
        private List<IIngredientConversionFactor> conversionFactors = null;
        /// <summary>
        /// Source object for every conversion in this class. Family exposes this field, and the
        /// service lookups fall back to it.
        /// </summary>
        internal ProductFamily productFamily;
        private List<CombinedTonerBounds> combinedTonerBounds = null;       // Caches CombinedTonerBounds retrieved from source object.
        private IDictionary<string, Subset> subsets = null;                 // Caches Subsets retrieved from source object.
        
        /// <summary>
        /// Each constructor creates this provider. The lazy property below recreates it only if it
        /// is null.
        /// </summary>
        private ServiceRegistrationProvider serviceRegistrationProvider = null;
        
        public abstract bool IsPrimaryDerived { get; }

        protected abstract void InitializeConversionFactors();        
        public abstract DateTime IntroductionDate { get; }
        protected abstract void InitializeIngredients();



        /// <summary>
        /// The abstract initializers run here, before any derived constructor body. If an override
        /// registers services, they go into a provider that the lazy property creates, and the
        /// assignment below then replaces that provider together with those registrations.
        /// </summary>
        protected ZENBEZAProduct(int productNumber, string productName, string shortName) : base(productNumber, productName, shortName)
        {
            InitializeIngredients();
            InitializeConversionFactors();

            serviceRegistrationProvider = new ServiceRegistrationProvider(this);
        }

        /// <summary>
        /// Same order as the other constructor, with the base state taken from a decode context.
        /// </summary>
        protected ZENBEZAProduct(DecodeContext context)
            : base(context)
        {
            InitializeIngredients();
            InitializeConversionFactors();

            serviceRegistrationProvider = new ServiceRegistrationProvider(this);
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return Name;
        }

        public ReadOnlyCollection<IIngredientConversionFactor> ConversionFactors
        {
            // Returns a fresh read-only wrapper over the live list on every call. Factors added
            // later show up through an existing wrapper.
            get { return new ReadOnlyCollection<IIngredientConversionFactor>(conversionFactors); }
        }

        /// <summary>
        /// If a factor equal to the new one, as judged by IngredientConversionFactor.Equals, is
        /// already listed, nothing is added and the method returns false.
        /// </summary>
        protected bool AddConversionFactor(string sourceIngredient, string targetIngredient, double factor = 1.0, bool isPreferred = false)
        {
            if (conversionFactors == null)
                conversionFactors = new List<IIngredientConversionFactor>();

            IngredientConversionFactor ingredientConversionFactor = new IngredientConversionFactor(sourceIngredient, targetIngredient, factor, isPreferred);
            if (conversionFactors.Exists(f => ingredientConversionFactor.Equals(f)))
                return false;

            conversionFactors.Add(ingredientConversionFactor);
            return true;
        }

        public IProductFamily Family
        {
            get { return productFamily; }
        }


        #region CombinedTonerBounds

        /// <summary>
        /// The cache is set to an empty list even when the family has no bounds. Because it is no
        /// longer null, a later call does not convert again.
        /// </summary>
        private void ConvertCombinedTonerBoundsFromFamily()
        {
            combinedTonerBounds = new List<CombinedTonerBounds>();
            if (productFamily.combinedTonerBounds.Any())
                combinedTonerBounds.AddRange(this.Convert(productFamily.combinedTonerBounds));
        }

        public IEnumerable<CombinedTonerBounds> GetCombinedTonerBounds(string sourceToner)
        {
            if (combinedTonerBounds == null)
                ConvertCombinedTonerBoundsFromFamily();

            // Deferred query that matches the source toner by exact, case-sensitive string
            // equality. It returns an empty sequence when nothing matches.
            return from ctb in combinedTonerBounds where ctb.SourceToner == sourceToner select ctb;
        }

        public CombinedTonerBounds GetCombinedTonerBounds(string sourceToner, string conditionalToner)
        {
            if (combinedTonerBounds == null)
                ConvertCombinedTonerBoundsFromFamily();

            // Returns null when no pair matches. SingleOrDefault throws InvalidOperationException
            // if the converted list holds the same source and conditional toner pair twice.
            return combinedTonerBounds.SingleOrDefault(ctb => ctb.SourceToner == sourceToner && ctb.ConditionalToner == conditionalToner);
        }

        #endregion
        #region Subsets

        /// <summary>
        /// Lazy iterator. Each family subset name goes through GetSubset, so a full enumeration
        /// converts and caches every subset. Names whose conversion yields null are skipped.
        /// </summary>
        public IEnumerable<string> SubsetNames
        {
            get
            {
                // make sure that only usable subsets are added to our list

                foreach (string subsetName in productFamily.InternalSubsets.Keys)
                {
                    if (GetSubset(subsetName) != null)
                        yield return subsetName;
                }
            }
        }

        ISubset ICPPProduct.GetSubset(string subsetName)
        {
            return GetSubset(subsetName);
        }

        public Subset GetSubset(string subsetName)
        {
            // A null name survives this trace, but the Trim call below throws for it.
            Trace.TraceInformation("GetSubset('{0}') is called!", subsetName ?? string.Empty);

            if (subsets == null)
                subsets = new Dictionary<string, Subset>();

            // Trimming makes " A" and "A" share one cache entry, and the family lookup also
            // receives the trimmed name.
            subsetName = subsetName.Trim();

            // If the existing converted subset already exists, return it (takes care of processing lots of color tiles per subset

            if (subsets.ContainsKey(subsetName))
            {
                Trace.TraceInformation("Existing converted subset being returned.");
                return subsets[subsetName];
            }

            // Create, cache and return converted subset. 

            Subset sourceSubset = productFamily.GetSubset(subsetName);
            // If the family has no such subset, the method returns null. If the conversion returns
            // null, that null is returned without being cached, so the next call tries the
            // conversion again.
            if (sourceSubset != null)
            {
                var subset = this.Convert(sourceSubset);

                if (subset != null)
                    subsets.Add(subsetName, subset);

                Trace.TraceInformation("Converted subset being returned.");
                return subset;
            }

            Trace.TraceInformation("Null is returned because original subset could not be found.");
            return null;
        }

        #endregion Subsets
        #region ServiceRegistration

        #region Construct

        private ServiceRegistrationProvider ServiceRegistrationProvider
        {
            // Recreates the provider if it is null. Registrations made through this property
            // therefore always reach a provider.
            get { return serviceRegistrationProvider ?? (serviceRegistrationProvider = new ServiceRegistrationProvider(this)); }
        }

        #endregion

        #region Register

        protected void RegisterServiceInstanceBy<TServiceInterfaceType>(TServiceInterfaceType service)
            where TServiceInterfaceType : class
        {            
            // The provider throws ArgumentException if this interface type is already registered
            // locally.
            ServiceRegistrationProvider.RegisterServiceInstanceBy<TServiceInterfaceType>(service);
        }

        protected void RegisterService(object service)
        {
            ServiceRegistrationProvider.RegisterService(service);
        }

        /// <summary>
        /// Register a service type by TServiceType.
        /// </summary>
        /// <typeparam name="TServiceType">The service type.</typeparam>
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

        #endregion

        #region Get

        /// <summary>
        /// Reads the field directly, so no provider gets created. Only local registrations count
        /// here, and the family is not consulted.
        /// </summary>
        public bool IsServiceRegistered<TTypeKey>()
        {
            return serviceRegistrationProvider != null ? serviceRegistrationProvider.IsServiceRegistered<TTypeKey>() : false;
        }

        /// <summary>
        /// A local registration wins. Otherwise the request goes to Family, using the overload that
        /// takes constructor arguments with an empty array. The cast throws InvalidCastException if
        /// the family does not implement IExtendedServiceProvider.
        /// </summary>
        public object GetService(Type serviceType)
        {            
            if (serviceRegistrationProvider != null)
            {
                var service = serviceRegistrationProvider.GetService(serviceType);
                if (service != null)
                    return service;
            }

            return ((IExtendedServiceProvider)Family).GetService(serviceType, new object[0]);
        }

        /// <summary>
        /// A locally registered instance is returned as it is, and the arguments are ignored for
        /// it. They are used only when a registered type is constructed.
        /// </summary>
        public object GetService(Type serviceType, params object[] constructorArguments)
        {
            if (serviceRegistrationProvider != null)
            {
                var service = serviceRegistrationProvider.GetService(serviceType, constructorArguments);
                if (service != null)
                    return service;
            }

            return ((IExtendedServiceProvider)Family).GetService(serviceType, constructorArguments);
        }

        public TService GetService<TService>()
            where TService : class
        {
            // A null result passes through the cast. A result of another type throws
            // InvalidCastException.
            return (TService)GetService(typeof(TService));
        }

        public TService GetService<TService>(params object[] constructorArguments)
            where TService : class
        {
            return (TService)GetService(typeof(TService), constructorArguments);
        }

        #endregion Get
        #endregion


        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>
        /// </returns>
        public IEnumerator<Model> GetEnumerator()
        {
            // Walks the family's versions in key order. A version that this product neither holds
            // nor can convert is skipped. Converted models are not stored in Models, so each
            // enumeration converts them again.
            if (productFamily.Models.Values != null)
            {
                foreach (int version in productFamily.Models.Keys)
                {
                    Model derivedModel;
                    if (TryGetDerivedModel(version, out derivedModel))
                        yield return derivedModel;
                }
            }
        }

        /// <summary>
        /// Tries to get the converted model.
        /// </summary>
        /// <param name="version">The model version.</param>
        /// <param name="derivedModel">The derived model.</param>
        /// <param name="convertWhenNeeded">if set to <c>true</c> [convert when needed].</param>
        /// <returns></returns>
        private bool TryGetDerivedModel(int version, out Model derivedModel, bool convertWhenNeeded = true)
        {
            // derivedModel is null whenever the method returns false.
            derivedModel = null;

            // The product's own models take precedence over conversion.
            if (Models.ContainsKey(version))
            {
                derivedModel = Models[version];
                return true;
            }

            // With convertWhenNeeded false, only the product's own models are found.
            if (convertWhenNeeded && productFamily.Models.ContainsKey(version))
            {
                Model productModel = productFamily[version];
                // The converted model is returned without being added to Models.
                derivedModel = this.Convert(productModel);

                if (derivedModel != null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The plain indexer never converts. If version 3 exists only in the family, this[3] is
        /// null, while this[3, true] returns a converted model.
        /// </summary>
        public override Model this[int version]
        {
            get
            {
                return this[version, false];
            }
        }

        /// <summary>
        /// Returns null when the version is neither held by the product nor convertible, or when
        /// conversion is disallowed.
        /// </summary>
        public Model this[int version, bool convertFromFamilyWhenPossible]
        {
            get
            {
                if (Models.ContainsKey(version))
                    return Models[version];

                Model derivedModel;
                if (TryGetDerivedModel(version, out derivedModel, convertFromFamilyWhenPossible))
                    return derivedModel;

                return null;
            }
        }

        /// <summary>
        /// The family decides which version is current. The product then returns its own model for
        /// that version or converts the family's model. A result of another model type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public override TModel GetCurrentModel<TModel>()
        {
            TModel productModel = productFamily.GetCurrentModel<TModel>();
            if (productModel == null)
                return null;

            if (Models.ContainsKey(productModel.Version))
                return (TModel)Models[productModel.Version];

            Model derivedModel;
            if (TryGetDerivedModel(productModel.Version, out derivedModel))
                return (TModel)derivedModel;

            return null;
        }

        /// <summary>
        /// Same lookup as above, with the family choosing the current model from both type
        /// arguments.
        /// </summary>
        public override TModel GetCurrentModel<TModel, TSpectrophotometer>()
        {
            TModel productModel = productFamily.GetCurrentModel<TModel, TSpectrophotometer>();
            if (productModel == null)
                return null;

            if (Models.ContainsKey(productModel.Version))
                return (TModel)Models[productModel.Version];

            Model derivedModel;
            if (TryGetDerivedModel(productModel.Version, out derivedModel))
                return (TModel)derivedModel;

            return null;
        }

        /// <summary>
        /// On the first read, the family's forbidden list is converted and appended to dont. The
        /// collection itself is returned, so callers that change it change the product's state.
        /// </summary>
        public ICollection<Ingredients> Forbidden
        {
            get
            {
                if (forbiddenConverted == false)
                {
                    dont.AddRange(new List<Ingredients>(this.Convert(productFamily.Forbidden)));
                    forbiddenConverted = true;
                }

                return dont;
            }
        }

        /// <summary>
        /// The explicit IProductBase members forward to the inherited Name, Number and ShortName.
        /// </summary>
        string IProductBase.Name { get { return this.Name; } }

        int IProductBase.Number { get { return this.Number; } }

        string IProductBase.ShortName { get { return this.ShortName; } }

        /// <summary>
        /// Set only after AddRange succeeds. If the conversion throws, the next read of Forbidden
        /// tries again.
        /// </summary>
        private bool forbiddenConverted = false;
    }
}
