using System.Resources;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    #region TrinarTEC
    /// <summary>
    /// Encapsulates <c>TrinarTEC</c>'s formulation settings.
    /// </summary>
    internal sealed class TrinarTECFormulationSettings : TrinarFamilyFormulationSettings
    {
        /// <summary>
        /// Holds whatever was last assigned through Context, even when it is not an ICPPProduct, so
        /// the getter returns it unchanged.
        /// </summary>
        private object context; // IFormulationEngine context
        /// <summary>
        /// Stays null until a Context assignment finds the guessed KM subset on the product; null
        /// means no default KM subset is known.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Candidate subset name; it becomes the default only if the product reports a subset by
        /// this exact name.
        /// </summary>
        private string guess_defaultSubsetKM = "BYK-mac i KM";
        private string guess_defaultSubsetSSM = "BYK-mac i SSM";

        /// <summary>
        /// Gets/sets the IFormulationEngine context.
        /// </summary>
        public override object Context
        {
            get => context;
            set
            {
                context = value;
                // A context that is not an ICPPProduct, including null, is stored but leaves both
                // defaults untouched.
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // The KM and SSM checks are independent, so one default can be set while the
                    // other stays null.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Gets the default KM subset.
        /// </summary>
        public override string DefaultSubsetKM { get => defaultSubsetKM; }

        /// <summary>
        /// Gets the default SSM subset.
        /// </summary>
        public override string DefaultSubsetSSM { get => defaultSubsetSSM; }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public override string BinderIngredient { get => ""; }
    }
    #endregion

    #region TrinarTMC
    /// <summary>
    /// Encapsulates <c>TrinarTMC</c>'s formulation settings.
    /// </summary>
    internal sealed class TrinarTMCFormulationSettings : TrinarFamilyFormulationSettings
    {
        /// <summary>
        /// Holds whatever was last assigned through Context, even when it is not an ICPPProduct, so
        /// the getter returns it unchanged.
        /// </summary>
        private object context; // IFormulationEngine context
        /// <summary>
        /// Stays null until a Context assignment finds the guessed KM subset on the product; null
        /// means no default KM subset is known.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Candidate subset name; it becomes the default only if the product reports a subset by
        /// this exact name.
        /// </summary>
        private string guess_defaultSubsetKM = "BYK-mac i KM";
        private string guess_defaultSubsetSSM = "BYK-mac i SSM";

        /// <summary>
        /// Gets/sets the IFormulationEngine context.
        /// </summary>
        public override object Context
        {
            get => context;
            set
            {
                context = value;
                // A context that is not an ICPPProduct, including null, is stored but leaves both
                // defaults untouched.
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // The KM and SSM checks are independent, so one default can be set while the
                    // other stays null, and a later miss does not clear an earlier hit.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Gets the default KM subset.
        /// </summary>
        public override string DefaultSubsetKM { get => defaultSubsetKM; }

        /// <summary>
        /// Gets the default SSM subset.
        /// </summary>
        public override string DefaultSubsetSSM { get => defaultSubsetSSM; }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public override string BinderIngredient { get => ""; }
    }
    #endregion

    #region Trinar
    /// <summary>
    /// Encapsulates <c>Trinar</c>'s formulation settings.
    /// </summary>
    internal sealed class TrinarFormulationSettings : TrinarFamilyFormulationSettings
    {
        /// <summary>
        /// Holds whatever was last assigned through Context, even when it is not an ICPPProduct, so
        /// the getter returns it unchanged.
        /// </summary>
        private object context; // IFormulationEngine context
        /// <summary>
        /// Stays null until a Context assignment finds the guessed KM subset on the product; null
        /// means no default KM subset is known.
        /// </summary>
        private string defaultSubsetKM;
        private string defaultSubsetSSM;
        /// <summary>
        /// Candidate subset name; it becomes the default only if the product reports a subset by
        /// this exact name.
        /// </summary>
        private string guess_defaultSubsetKM = "BYK-mac i KM";
        private string guess_defaultSubsetSSM = "BYK-mac i SSM";

        /// <summary>
        /// Gets/sets the IFormulationEngine context.
        /// </summary>
        public override object Context
        {
            get => context;
            set
            {
                context = value;
                // A context that is not an ICPPProduct, including null, is stored but leaves both
                // defaults untouched.
                ICPPProduct product = value as ICPPProduct;
                if (product != null)
                {
                    // The KM and SSM checks are independent, so one default can be set while the
                    // other stays null, and a later miss does not clear an earlier hit.
                    if (product.GetSubset(guess_defaultSubsetKM) != null)
                        defaultSubsetKM = guess_defaultSubsetKM;
                    if (product.GetSubset(guess_defaultSubsetSSM) != null)
                        defaultSubsetSSM = guess_defaultSubsetSSM;
                }
            }
        }

        /// <summary>
        /// Gets the default KM subset.
        /// </summary>
        public override string DefaultSubsetKM { get => defaultSubsetKM; }

        /// <summary>
        /// Gets the default SSM subset.
        /// </summary>
        public override string DefaultSubsetSSM { get => defaultSubsetSSM; }

        /// <summary>
        /// Gets the binder ingredient.
        /// </summary>
        public override string BinderIngredient { get => ""; }
    }
    #endregion

    #region TrinarFamilyFactoryExtension
    /// <summary>
    /// Provides extension methods for TrinarFamilyFactory
    /// </summary>
    [ComVisible(false)]
    public static class TrinarFamilyFactoryExtension
    {
        /// <summary>
        /// Gets the <c>Trinar</c> product from TrinarFamilyFactory.
        /// </summary>
        public static Trinar GetTrinar(this TrinarFamilyFactory factory)
        {
            // Id 255 must match the id passed to the Trinar constructor; the cast yields null if
            // the factory returns no product or another type for this id.
            return factory.GetDerivedProduct(255) as Trinar;
        }

        /// <summary>
        /// Gets the <c>TrinarTEC</c> product from TrinarFamilyFactory.
        /// </summary>
        public static TrinarTEC GetTrinarTEC(this TrinarFamilyFactory factory)
        {
            // Id 256 matches the id passed to the TrinarTEC base constructor; a mismatch makes
            // this return null rather than throw.
            return factory.GetDerivedProduct(256) as TrinarTEC;
        }

        /// <summary>
        /// Gets the <c>TrinarTMC</c> product from TrinarFamilyFactory.
        /// </summary>
        public static TrinarTMC GetTrinarTMC(this TrinarFamilyFactory factory)
        {
            // Id 257 matches the id passed to the TrinarTMC base constructor; a mismatch makes
            // this return null rather than throw.
            return factory.GetDerivedProduct(257) as TrinarTMC;
        }

        /// <summary>
        /// Gets the <c>TR_Escent</c> product from TrinarFamilyFactory.
        /// </summary>
        public static TR_Escent GetTR_Escent(this TrinarFamilyFactory factory)
        {
            // Id 258 must match the TR_Escent product id; the cast yields null on a mismatch.
            return factory.GetDerivedProduct(258) as TR_Escent;
        }

        /// <summary>
        /// Registers TrinarFamilyFactory with the specified agent.
        /// </summary>
        /// <param name="agent"></param>
        public static void RegisterTrinarFamilyFactory(
            this ColorProductProfileAgent agent)
        {
            // Registers under id 1255, the same id GetTrinarFamilyFactory looks up; the lambda
            // defers creating the factory until the agent asks for it.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(
                    1255,
                    "Trinar Family"),
                () => TrinarFamilyFactory.CreateFactory());
        }

        /// <summary>
        /// Gets the TrinarFamilyFactory from the specified agent.
        /// </summary>
        /// <param name="agent"></param>
        /// <returns></returns>
        public static TrinarFamilyFactory GetTrinarFamilyFactory(
            this ICPPFactoryAgent agent)
        {
            // Returns null when no factory is registered under 1255 or the one registered is not a
            // TrinarFamilyFactory.
            return agent.GetProfileFactory(1255) as TrinarFamilyFactory;
        }
    }
    #endregion
}
