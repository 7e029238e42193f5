/*
 * Loads product definitions once from a plugin directory and keeps them in memory for lookups by
 * number. Initialize creates an agent for the directory, reads each product family and the derived
 * products its profile factory reports, and stores both in dictionaries keyed by number. Most
 * lookups throw until that has succeeded. One lock guards the shared instance, initialization and
 * Dispose; Dispose empties both maps, unloads the agent and clears the shared instance so the next
 * Instance call builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Diagnostics;
using JALRILIX.Common.Entities;

namespace SELROTEC.Automatchic.DCPP
{
    public class DcppFactory
    {
        /// <summary>
        /// Shared by Instance, Initialize and Dispose so creation, loading and teardown never
        /// interleave; the lookup methods do not take it.
        /// </summary>
        private static readonly object Lock = new object();
        private static DcppFactory _instance;
        private ColorProductProfileMEFAgent _agent;
        private readonly Dictionary<int, ZENBEZAProduct> _derivedProduct = new Dictionary<int, ZENBEZAProduct>();
        private readonly Dictionary<int, ProductFamily> _familyProducts = new Dictionary<int, ProductFamily>();

        public DcppFactory()
        {
        }

        public static DcppFactory Instance()
        {
            lock (Lock)
            {
                // Creates the factory lazily on first use; after Dispose nulls the field, the next
                // call returns a new, uninitialized factory.
                return _instance ?? (_instance = new DcppFactory());
            }
        }

        public void Dispose()
        {
            lock (Lock)
            {
                // A never-initialized or already-disposed factory returns here, so a second
                // Dispose is harmless and the null agent is not touched.
                if (!IsInitialized)
                    return;

                _derivedProduct.Clear();
                _familyProducts.Clear();
                _agent.UnLoadAll();
                _agent = null;
                _instance = null;
                IsInitialized = false;
            }
        }

        public IEnumerable<ZENBEZAProduct> DerivedProducts => _derivedProduct?.Values;
        public IEnumerable<ProductFamily> FamilyProducts => _familyProducts?.Values;
        public bool IsInitialized { get; private set; }

        public void Initialize(string dcppDllPath)
        {
            try
            {
                lock (Lock)
                {
                    // Later calls are ignored once loading has succeeded, even if they pass a
                    // different directory.
                    if (IsInitialized)
                        return;

                    // A failed earlier attempt can leave partial entries behind; clearing them
                    // keeps the Add calls below from throwing on duplicate keys.
                    _familyProducts.Clear();
                    _derivedProduct.Clear();
                    _agent = CreateAgent(dcppDllPath);
                    var familyProducts = _agent.GetProductFamilyNames();
                    foreach (var family in familyProducts)
                    {
                        var product = _agent.GetProfileFactory(family.Key).ProductFamily;
                        _familyProducts.Add(family.Key, product);
                    }

                    var dps = familyProducts
                        .SelectMany(c => _agent.GetProfileFactory(c.Key).GetDerivedProducts())
                        .ToList();

                    // Add throws if two families report the same derived number; the catch wraps
                    // it and IsInitialized stays false.
                    foreach (var derivedPP in dps)
                        _derivedProduct.Add(derivedPP.Number, derivedPP);

                    IsInitialized = true;
                }
            }
            catch (Exception ex)
            {
                // Reports the innermost exception's type and message and attaches it as the inner
                // exception, so intermediate wrappers are dropped.
                throw new DcppInitializationException(string.Format(
                    "Error during initialization of conversion engine factory.\nType:{0}\nError:{1}",
                    ex.GetBaseException().GetType(), ex.GetBaseException().Message), ex.GetBaseException());
            }
        }

        private ColorProductProfileMEFAgent CreateAgent(string directory)
        {
            // A retry after a failed Initialize reuses the agent from that attempt and skips the
            // directory and file checks.
            if (_agent != null)
                return _agent;

            if (!Directory.Exists(directory))
                throw new ArgumentException(string.Format("DCPP plugin directory '{0}' was not found or not defined.",
                    directory));

            // The directory must contain DigitalPassports.dll, and discovery below looks only at
            // that file name.
            var path = Path.Combine(directory, "DigitalPassports.dll");
            if (!File.Exists(path))
                throw new ArgumentException(string.Format("DCPP file {0} was not found.", path));

            _agent = ColorProductProfileAgentFactory.GetMEFEnabledAgent(Stage.DcppMedia);
            _agent.DiscoverFactories(directory, "DigitalPassports.dll", false);

            return _agent;
        }

        public bool TryGetDerivedProduct(int derivedProductNumber, out ZENBEZAProduct derivedProduct)
        {
            if (!IsInitialized)
                throw new DcppInitializationException("Engine factory has not been initialized.");

            return _derivedProduct.TryGetValue(derivedProductNumber, out derivedProduct);
        }

        public Dictionary<int, ZENBEZAProduct> GetAllDerivedProducts()
        {
            // Hands out the live dictionary with no initialization check; it is empty before
            // Initialize, and any change made by a caller alters later lookups.
            return _derivedProduct;
        }

        public bool TryGetFamilyProductByDerivedProductNumber(int derivedProductNumber,
            out ProductFamily familyProduct)
        {
            if (!IsInitialized)
                throw new DcppInitializationException("Engine factory has not been initialized.");

            familyProduct = null;
            ZENBEZAProduct derivedProduct;
            if (!TryGetDerivedProduct(derivedProductNumber, out derivedProduct))
                return false;

            // Resolves the family through the derived product's Family.Number, so this returns
            // false when either the derived number or its family is unknown.
            return _familyProducts.TryGetValue(derivedProduct.Family.Number, out familyProduct);
        }

        public bool TryGetFamilyProduct(int familyProductNumber, out ProductFamily familyProduct)
        {
            if (!IsInitialized)
                throw new DcppInitializationException("Engine factory has not been initialized.");

            return _familyProducts.TryGetValue(familyProductNumber, out familyProduct);
        }

        public Version GetDcppVersion(int familyNumber)
        {
            if (!IsInitialized)
                throw new DcppInitializationException("Engine factory has not been initialized.");

            var assemblyVersion = _agent.GetAssemblyVersion(familyNumber);
            // A null or empty version string yields null; otherwise the string is parsed, for
            // example "1.2.3" gives major 1, minor 2, build 3.
            if (!string.IsNullOrEmpty(assemblyVersion))
                return new Version(assemblyVersion);

            return null;
        }

        public bool TryGetFamilyProductNumber(int derivedProductNumber, out int familyProductNumber)
        {
            if (!IsInitialized)
                throw new DcppInitializationException("Engine factory has not been initialized.");

            // Stays -1 when the derived product number is unknown.
            familyProductNumber = -1;
            ZENBEZAProduct derivedProduct;
            if (!TryGetDerivedProduct(derivedProductNumber, out derivedProduct))
                return false;

            familyProductNumber = derivedProduct.Family.Number;
            return true;
        }
    }
}
