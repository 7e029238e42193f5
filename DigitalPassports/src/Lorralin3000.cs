/*
 * Defines the Lorralin 3000 colour product: its ingredient table, its identity conversion factors,
 * its formulation settings and the family factory that publishes it.
 * RegisterLorralin3000FamilyFactory hands Lorralin3000FamilyFactory.CreateFactory to a
 * ColorProductProfileAgent under the number 1409. The factory's static constructor builds the
 * family and one Lorralin3000 product, and the extension methods find the factory again by 1409
 * and the product by 409. The product constructor registers Lorralin3000FormulationSettings as its
 * IFormulationSettings service, and that class's Context setter chooses the KM subset from the
 * product it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal.Interfaces;

namespace JALRILIX.Products
{
    /// <summary>
    /// Every value is returned by a virtual getter, so a subclass can replace any single value
    /// without touching the rest; Context is the only member that can be set.
    /// </summary>
    class PevicoatFamilyFormulationSettings : IFormulationSettings, IExtensionContext
    {
        #region IExtensionContext Members

        /// <summary>
        /// This is an auto-property here, while Lorralin3000FormulationSettings overrides it with a
        /// setter that also picks the KM subset.
        /// </summary>
        public virtual object Context { get; set; }

        #endregion

        #region IFormulationSettings Members

        /// <summary>
        /// These values are fixed, and the derived Lorralin3000 settings override only Context, the
        /// two subset names and the binder.
        /// </summary>
        public virtual double? MinimumAmount { get { return 0.0003; } }

        public virtual decimal? ApplicationThickness { get { return 30; } }

        public virtual decimal? Gloss { get { return 0.032M; } }

        public virtual double? MaxBinderConcentration { get { return 1; } }

        public virtual bool EffectBinderhandling { get { return false; } }

        /// <summary>
        /// The division is done in double arithmetic, so the result is 0.001; written as 1 / 1000
        /// it would be integer division and give 0.
        /// </summary>
        public virtual double EffectColorantLowerbound { get { return 1.0 / 1000; } }

        public virtual bool FilterHiding { get { return false; } }

        public virtual bool RemoveBinder { get { return false; } }

        public virtual bool KsBykmacAvailable { get { return true; } }

        public virtual bool BykmacMacbethBanksearch { get { return false; } }

        public virtual bool AddBinder { get { return false; } }

        public virtual bool KsMacBethAvailable { get { return false; } }

        /// <summary>
        /// Both OCC method getters return null, so the nullable value is left without a method
        /// number instead of defaulting to 0.
        /// </summary>
        public virtual int? OCCMethodSolid { get { return null; } }

        public virtual int? OCCMethodEffect { get { return null; } }

        /// <summary>
        /// The subset names here are plain constants, and nothing in this class checks that a
        /// subset with that name exists.
        /// </summary>
        public virtual string DefaultSubsetKM { get { return "All"; } }

        public virtual string DefaultSubsetSSM { get { return "Pevicoat SSM"; } }

        public virtual string BinderIngredient { get { return string.Empty; } }

        #endregion
    }

    /// <summary>
    /// ComVisible(false) keeps this type out of COM type libraries, even when the assembly as a
    /// whole is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public sealed class Lorralin3000 : ZENBEZAProduct
    {
        /// <summary>
        /// Because the constructor is internal, only this assembly can create the product; the
        /// family factory's static constructor creates the one instance it uses.
        /// </summary>
        internal Lorralin3000()
            : base(409, "Lorralin 3000", "AC3000")
        {
            // The Lorralin3000 settings class replaces the family settings for this product; its
            // Context setter picks the KM subset.
            RegisterServiceByType<IFormulationSettings, Lorralin3000FormulationSettings>();
        }

        /// <summary>
        /// Each constant's value is its own name without the leading underscore, and each is a key
        /// in both InitializeIngredients and InitializeConversionFactors. The settings class reads
        /// _TF0310 from here as its binder, so a key renamed in the tables must be renamed here
        /// too.
        /// </summary>
        internal static class Toners
        {
            internal const string _OG3010 = "OG3010";
            internal const string _OT0003 = "OT0003";
            internal const string _SC610 = "SC610";
            internal const string _SC611 = "SC611";
            internal const string _SC615 = "SC615";
            internal const string _SC616 = "SC616";
            internal const string _SC617 = "SC617";
            internal const string _SC620 = "SC620";
            internal const string _SC622 = "SC622";
            internal const string _SC623 = "SC623";
            internal const string _SC624 = "SC624";
            internal const string _SC625 = "SC625";
            internal const string _SC627 = "SC627";
            internal const string _SC628 = "SC628";
            internal const string _SC632 = "SC632";
            internal const string _SC640 = "SC640";
            internal const string _SC641 = "SC641";
            internal const string _SC642 = "SC642";
            internal const string _SC645 = "SC645";
            internal const string _SC646 = "SC646";
            internal const string _SC648 = "SC648";
            internal const string _SC649 = "SC649";
            internal const string _SC651 = "SC651";
            internal const string _SC653 = "SC653";
            internal const string _SC662 = "SC662";
            internal const string _SC663 = "SC663";
            internal const string _SC664 = "SC664";
            internal const string _SC671 = "SC671";
            internal const string _SC673 = "SC673";
            internal const string _TF0300 = "TF0300";
            internal const string _TF0310 = "TF0310";
        }

        public override bool IsPrimaryDerived { get { return true; } }

        public override DateTime IntroductionDate
        {
            get { return new DateTime(2017, 8, 30); }
        }


        /// <summary>
        /// The keys are written as string literals rather than the Toners constants, so the two
        /// must be kept equal by hand. SC keys are registered as colorants, TF0300 and TF0310 as
        /// effects, and OG3010 and OT0003 as hardener entries.
        /// </summary>
        protected override void InitializeIngredients()
        {
            AddIngredient("SC610", new IngredientInfo(IngredientType.Colorant, 1.797, ColorGroup.Whites, Availability.Available, 5464, false, 0, 0, 0, 0, 1, "High strength white"));
            AddIngredient("SC611", new IngredientInfo(IngredientType.Colorant, 1.25, ColorGroup.Whites, Availability.Available, 5465, false, 0, 0, 0, 0, 1, "White"));
            AddIngredient("SC615", new IngredientInfo(IngredientType.Colorant, 1.036, ColorGroup.Blacks, Availability.Available, 5466, false, 0, 0, 0, 0, 1, "Deep Black"));
            AddIngredient("SC616", new IngredientInfo(IngredientType.Colorant, 1.03, ColorGroup.Blacks, Availability.Available, 5467, false, 0, 0, 0, 0, 1, "Mixing Black"));
            AddIngredient("SC617", new IngredientInfo(IngredientType.Colorant, 1.011, ColorGroup.Blacks, Availability.Available, 5468, false, 0, 0, 0, 0, 1, "Mixing Black Transparent"));
            AddIngredient("SC620", new IngredientInfo(IngredientType.Colorant, 1.081, ColorGroup.Reds, Availability.Available, 5469, false, 0, 0, 0, 0, 1, "Red Brown oxide transparent"));
            AddIngredient("SC622", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Reds, Availability.Available, 5470, false, 0, 0, 0, 0, 1.35, "Brilliant red orange"));
            AddIngredient("SC623", new IngredientInfo(IngredientType.Colorant, 1.289, ColorGroup.Reds, Availability.Available, 5471, false, 0, 0, 0, 0, 1, "Red Oxide"));
            AddIngredient("SC624", new IngredientInfo(IngredientType.Colorant, 1.048, ColorGroup.Reds, Availability.Available, 5472, false, 0, 0, 0, 0, 1, "Red Oxide Transparent"));
            AddIngredient("SC625", new IngredientInfo(IngredientType.Colorant, 1.076, ColorGroup.Reds, Availability.Available, 5473, false, 0, 0, 0, 0, 1.35, "Brilliant red"));
            AddIngredient("SC627", new IngredientInfo(IngredientType.Colorant, 1.072, ColorGroup.Reds, Availability.Available, 5474, false, 0, 0, 0, 0, 1.35, "Red Maroon transparent"));
            AddIngredient("SC628", new IngredientInfo(IngredientType.Colorant, 1.055, ColorGroup.Violet, Availability.Available, 5475, false, 0, 0, 0, 0, 1.35, "Violet Red Transparent"));
            AddIngredient("SC632", new IngredientInfo(IngredientType.Colorant, 1.112, ColorGroup.Reds, Availability.Available, 5476, false, 0, 0, 0, 0, 1.35, "Dark Orange"));
            AddIngredient("SC640", new IngredientInfo(IngredientType.Colorant, 1.045, ColorGroup.Yellows, Availability.Available, 5477, false, 0, 0, 0, 0, 1, "Bright yellow oxide transparent"));
            AddIngredient("SC641", new IngredientInfo(IngredientType.Colorant, 1.158, ColorGroup.Yellows, Availability.Available, 5478, false, 0, 0, 0, 0, 1.35, "Orange yellow"));
            AddIngredient("SC642", new IngredientInfo(IngredientType.Colorant, 1.255, ColorGroup.Yellows, Availability.Available, 5479, false, 0, 0, 0, 0, 1, "Bright Yellow Oxide"));
            AddIngredient("SC645", new IngredientInfo(IngredientType.Colorant, 1.058, ColorGroup.Yellows, Availability.Available, 5480, false, 0, 0, 0, 0, 1, "Bright Yellow transparent"));
            AddIngredient("SC646", new IngredientInfo(IngredientType.Colorant, 1.079, ColorGroup.Yellows, Availability.Available, 5481, false, 0, 0, 0, 0, 1, "Dark yellow oxide transparent"));
            AddIngredient("SC648", new IngredientInfo(IngredientType.Colorant, 1.123, ColorGroup.Yellows, Availability.Available, 5482, false, 0, 0, 0, 0, 1.35, "Light yellow"));
            AddIngredient("SC649", new IngredientInfo(IngredientType.Colorant, 1.454, ColorGroup.Yellows, Availability.Available, 5483, false, 0, 0, 0, 0, 1.35, "Bright yellow"));
            AddIngredient("SC651", new IngredientInfo(IngredientType.Colorant, 1.079, ColorGroup.Greens, Availability.Available, 5484, false, 0, 0, 0, 0, 1, "Green transparent"));
            AddIngredient("SC653", new IngredientInfo(IngredientType.Colorant, 1.057, ColorGroup.Greens, Availability.Available, 5485, false, 0, 0, 0, 0, 1, "Dark green transparent"));
            AddIngredient("SC662", new IngredientInfo(IngredientType.Colorant, 1.055, ColorGroup.Greens, Availability.Available, 5486, false, 0, 0, 0, 0, 1, "Bright Bue Tansparent"));
            AddIngredient("SC663", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Blues, Availability.Available, 5487, false, 0, 0, 0, 0, 1, "Blue"));
            AddIngredient("SC664", new IngredientInfo(IngredientType.Colorant, 1.056, ColorGroup.Greens, Availability.Available, 5488, false, 0, 0, 0, 0, 1, "Blue transparent"));
            AddIngredient("SC671", new IngredientInfo(IngredientType.Colorant, 1.027, ColorGroup.Violet, Availability.Available, 5489, false, 0, 0, 0, 0, 1, "Violet Blue transparent"));
            AddIngredient("SC673", new IngredientInfo(IngredientType.Colorant, 1.053, ColorGroup.Violet, Availability.Available, 5490, false, 0, 0, 0, 0, 1.35, "Bright Maroon transparent"));
            // TF0310 and TF0300 are registered with the same type, group, description and first
            // number, and differ in their id; the formulation settings name TF0310 as the binder.
            AddIngredient("TF0310", new IngredientInfo(IngredientType.Effect, 0.987, ColorGroup.Mica, Availability.Available, 5491, false, 0, 0, 0, 0, 1, "Lorralin Binder"));
            AddIngredient("OG3010", new IngredientInfo(IngredientType.Hardner, 0.993, ColorGroup.Mica, Availability.Available, 5547, false, 0, 0, 0, 0, 1, "Hardner"));
            AddIngredient("OT0003", new IngredientInfo(IngredientType.Hardner, 0.921, ColorGroup.Mica, Availability.Available, 5548, false, 0, 0, 0, 0, 1, "Thinner"));
            AddIngredient("TF0300", new IngredientInfo(IngredientType.Effect, 0.987, ColorGroup.Mica, Availability.Available, 15003, false, 0, 0, 0, 0, 1, "Lorralin Binder"));
        }

        /// <summary>
        /// Each key gets a factor of 1 to itself, and the set of keys matches the ingredient table
        /// above.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            bool duplicates;

            // An array initializer evaluates every element in order before Contains runs. Every
            // AddConversionFactor call is therefore made, even after an earlier one has returned
            // false, and Contains(false) then reports whether any of them did.
            duplicates = new bool[]
            {
                AddConversionFactor("OG3010", "OG3010", 1, true),
                AddConversionFactor("OT0003", "OT0003", 1, true),
                AddConversionFactor("SC610", "SC610", 1, true),
                AddConversionFactor("SC611", "SC611", 1, true),
                AddConversionFactor("SC615", "SC615", 1, true),
                AddConversionFactor("SC616", "SC616", 1, true),
                AddConversionFactor("SC617", "SC617", 1, true),
                AddConversionFactor("SC620", "SC620", 1, true),
                AddConversionFactor("SC622", "SC622", 1, true),
                AddConversionFactor("SC623", "SC623", 1, true),
                AddConversionFactor("SC624", "SC624", 1, true),
                AddConversionFactor("SC625", "SC625", 1, true),
                AddConversionFactor("SC627", "SC627", 1, true),
                AddConversionFactor("SC628", "SC628", 1, true),
                AddConversionFactor("SC632", "SC632", 1, true),
                AddConversionFactor("SC640", "SC640", 1, true),
                AddConversionFactor("SC641", "SC641", 1, true),
                AddConversionFactor("SC642", "SC642", 1, true),
                AddConversionFactor("SC645", "SC645", 1, true),
                AddConversionFactor("SC646", "SC646", 1, true),
                AddConversionFactor("SC648", "SC648", 1, true),
                AddConversionFactor("SC649", "SC649", 1, true),
                AddConversionFactor("SC651", "SC651", 1, true),
                AddConversionFactor("SC653", "SC653", 1, true),
                AddConversionFactor("SC662", "SC662", 1, true),
                AddConversionFactor("SC663", "SC663", 1, true),
                AddConversionFactor("SC664", "SC664", 1, true),
                AddConversionFactor("SC671", "SC671", 1, true),
                AddConversionFactor("SC673", "SC673", 1, true),
                AddConversionFactor("TF0300", "TF0300", 1, true),
                AddConversionFactor("TF0310", "TF0310", 1, true)
            }.Contains(false);
            // Any false result is treated as a duplicate, and the exception stops the product's
            // conversion-factor setup at this point.
            if (duplicates) throw new Exception("Duplicate conversion factor found.");
        }

    }

    #region factory

    [ComVisible(false)]
    public static class Lorralin3000FamilyFactoryExtension
    {
        public static Lorralin3000 GetLorralin3000(this Lorralin3000FamilyFactory factory)
        {
            // The 409 must equal the number passed to the Lorralin3000 base constructor. The "as"
            // cast gives null when no derived product has that number or it is of another type.
            return factory.GetDerivedProduct(409) as Lorralin3000;
        }

        /// <summary>
        /// The factory number 1409 in this metadata must match the class attribute, the Number
        /// override and the lookup below. CreateFactory is passed as a delegate here and is not
        /// called by this line.
        /// </summary>
        public static void RegisterLorralin3000FamilyFactory(this ColorProductProfileAgent agent)
        {
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(1409, "Lorralin 3000 Family"),
                Lorralin3000FamilyFactory.CreateFactory
            );
        }

        /// <summary>
        /// The as cast gives null both when no factory is registered under 1409 and when the
        /// factory found there is of another type.
        /// </summary>
        public static Lorralin3000FamilyFactory GetLorralin3000FamilyFactory(this ICPPFactoryAgent agent)
        {
            return agent.GetProfileFactory(1409) as Lorralin3000FamilyFactory;
        }
    }

    /// <summary>
    /// Overrides Context and the two subset names, and names TF0310 as the binder ingredient.
    /// </summary>
    sealed class Lorralin3000FormulationSettings : Lorralin3000FamilyFormulationSettings
    {
        /// <summary>
        /// Backing field for Context, holding whatever object was last assigned, product or not.
        /// </summary>
        object context;

        /// <summary>
        /// Starts as null and is only ever assigned "AC3000 KM", by the Context setter.
        /// </summary>
        string defaultSubsetKM;
        string defaultSubsetSSM;
        string guess_defaultSubsetKM = "AC3000 KM";

        public override object Context
        {
            get { return context; }
            set
            {
                // The value is stored before the product check, so the getter returns what was set
                // even when it is not an ICPPProduct.
                context = value;
                var product = value as ICPPProduct;
                // The KM default changes only when the value is an ICPPProduct and its GetSubset
                // call for "AC3000 KM" returns non-null. Otherwise the field keeps its previous
                // value, so a later context never clears it. For example, setting a product that
                // lacks that subset as the first context leaves DefaultSubsetKM null.
                if ((product != null) && (product.GetSubset(guess_defaultSubsetKM) != null)) defaultSubsetKM = guess_defaultSubsetKM;
            }
        }

        public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

        public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

        public override string BinderIngredient
        {
            // The binder is TF0310, not TF0300, even though both ingredients carry the same
            // description.
            get { return Lorralin3000.Toners._TF0310; }
        }
    }

    /// <summary>
    /// The number and name in this attribute repeat the registration metadata and the Name and
    /// Number overrides, and all four must agree.
    /// </summary>
    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1409, "Lorralin 3000 Family")]
    public sealed class Lorralin3000FamilyFactory : ProductProfileFactory
    {
        /// <summary>
        /// These static fields are shared by every factory instance. The static constructor runs
        /// once before the type is first used, so all factories share one family object and one
        /// Lorralin3000 object.
        /// </summary>
        static ProductFamily family;
        static IList<ZENBEZAProduct> derived;

        static Lorralin3000FamilyFactory()
        {
            family = new Lorralin3000Family();
            derived = new ZENBEZAProduct[]
            {
                new Lorralin3000()
            };
        }

        /// <summary>
        /// derived.ToArray() gives each factory its own array, but the product object inside it is
        /// the same shared instance.
        /// </summary>
        public Lorralin3000FamilyFactory()
            : base(family, derived.ToArray())
        { }

        /// <summary>
        /// The method fits the delegate passed at registration, and each call builds a new factory
        /// over the shared static family and product.
        /// </summary>
        public static ProductProfileFactory CreateFactory()
        {
            return new Lorralin3000FamilyFactory();
        }

        protected override string Name { get { return "Lorralin 3000 Family"; } }

        /// <summary>
        /// The Number override must stay 1409 to match the attribute, the metadata and
        /// GetLorralin3000FamilyFactory.
        /// </summary>
        protected override int Number { get { return 1409; } }

        public override string ToString()
        {
            // Returns the family name with its number, for example "Lorralin 3000 Family (1409)".
            return string.Format("{0} ({1})", Name, Number);
        }
    }

    #endregion
}
