/*
 * Defines product family 1120, whose data is read from an embedded resource once per process and
 * handed to each instance as a fresh stream. The constructor also registers a fixed
 * formulation-settings service. The overrides register twenty ingredient codes and two named
 * subsets over them. The Toners constants give names to those same codes, and the settings class
 * returns constant values, including the default subset name and the binder code.
 */
namespace JALRILIX.Products
{
  using System;
  using System.IO;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Linq;
  using SELROTEC.DDC.Fractal;

  using JALRILIX.Common;
  using JALRILIX.Common.Exceptions;
  using JALRILIX.Common.Engines;
  using JALRILIX.Common.Entities;
  using JALRILIX.Common.Services;

  [ComVisible(false)]
  public sealed class TopcoatPULowCostFamily :
    ProductFamily
  {
    #region STATIC FIELDS AND METHODS //#######################################

    /// <summary>
    /// The buffer is filled once by the static constructor and shared by every instance, and each
    /// instance wraps it in its own MemoryStream, so the bytes are read without being changed after
    /// load.
    /// </summary>
    private static readonly byte[] ProductStream;

    /// <summary>
    /// Static type constructor.
    /// </summary>
    /// <throws>ProductProfileInitializationException</throws>
    static TopcoatPULowCostFamily()
    {
      var resourceName = "1120.product";
      // GetManifestResourceStream returns null when no resource has this name, which is why the
      // null check follows. An exception thrown from a static constructor surfaces as a
      // TypeInitializationException and leaves the type unusable for the rest of the application
      // domain.
      using (var dataFileStream =
        Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
      {
        if (dataFileStream == null)
        {
          throw new ProductProfileInitializationException(
            string.Format(
              "Cannot locate K&S data product file in assembly resource with name {0}.",
              resourceName));
        }

        // The buffer is sized to the full resource length before reading.
        ProductStream = new byte[dataFileStream.Length];
        dataFileStream.Read(ProductStream, 0, ProductStream.Length);

        // This moves everything from byte 8 onward down to offset 2 and overwrites bytes 2 to 7,
        // while the first two bytes stay in place. Array.Copy handles the overlapping source and
        // destination correctly. With a 20-byte resource, bytes 8 to 19 end up at positions 2 to
        // 13.
        Array.Copy(
          ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);
      }
    }

    #endregion //##### STATIC FIELDS AND METHODS ############################

    #region CONSTRUCTORS //####################################################

    /// <summary>
    /// Creates a new instance of ProductFamily by the given family key product
    /// and specification.
    /// </summary>
    internal TopcoatPULowCostFamily()
      : base(
      1120,
      "Topcoat PU Low Cost Family",
      "TPULCPF",
      new DecodeContext(new MemoryStream(ProductStream)))
    {
      //Suppresses formulation settings
      this.RegisterServiceByType<IFormulationSettings, TopcoatPULowCostFamilyFormulationSettings>();
    }

    #endregion //##### CONSTRUCTORS #########################################

    #region PROTECTED METHODS //###############################################

    /// <summary>
    /// Adds all the ingredients of this product family and changes already
    /// existing values (from the base colors) to changes that are more specific
    /// to this product family.
    /// </summary>
    protected override void InitializeIngredients()
    {
      // The three aluminium codes are registered with AddIngredient, and every other code below
      // goes through UpdateIngredient. Neither subset includes these three codes.
      this.AddIngredient("7910", new IngredientInfo(IngredientType.Toner, 0.967, ColorGroup.Unknown, Availability.TintingAndSpotRepair, 1535, false, 0, 0, 0, 0, 1, "Aluminium Fine"));
      this.AddIngredient("7920", new IngredientInfo(IngredientType.Toner, 1.021, ColorGroup.Unknown, Availability.TintingAndSpotRepair, 1542, false, 0, 0, 0, 0, 1, "Aluminium Medium"));
      this.AddIngredient("7930", new IngredientInfo(IngredientType.Toner, 1.034, ColorGroup.Unknown, Availability.TintingAndSpotRepair, 1547, false, 0, 0, 0, 0, 1, "Aluminium Coarse"));

      // 7002 is typed as a hardener and 7000 as a binder. 7000 is the code that the conversion
      // handler restores on back-conversion and that BinderIngredient returns.
      this.UpdateIngredient("7002", new IngredientInfo(IngredientType.Hardener, 1.243, ColorGroup.NonColorant, Availability.TintingAndSpotRepair, 1, false, 0, 0, 0, 0, 1, "Base Matt"));
      this.UpdateIngredient("7000", new IngredientInfo(IngredientType.Binder, 1.243, ColorGroup.NonColorant, Availability.TintingAndSpotRepair, 2, false, 0, 0, 0, 0, 1, "Base Transparent"));

      this.UpdateIngredient("7100", new IngredientInfo(IngredientType.Concentrate, 1.6, ColorGroup.White, Availability.TintingAndSpotRepair, 3, false, 0, 0, 0, 0, 1, "Concentrate White"));
      this.UpdateIngredient("7800", new IngredientInfo(IngredientType.Concentrate, 1.012, ColorGroup.Black, Availability.TintingAndSpotRepair, 4, false, 0, 0, 0, 0, 1, "Concentrate Black"));

      this.UpdateIngredient("7210", new IngredientInfo(IngredientType.Concentrate, 1.219, ColorGroup.Red, Availability.TintingAndSpotRepair, 9, false, 0, 0, 0, 0, 1, "Concentrate Red ox."));
      this.UpdateIngredient("7220", new IngredientInfo(IngredientType.Concentrate, 1, ColorGroup.Red, Availability.TintingAndSpotRepair, 11, false, 0, 0, 0, 0, 1, "Concentrate Red bright"));

      this.UpdateIngredient("7450", new IngredientInfo(IngredientType.Concentrate, 1.42, ColorGroup.YellowRed, Availability.TintingAndSpotRepair, 13, false, 0, 0, 0, 0, 1, "Concentrate Yellow bright"));

      this.UpdateIngredient("7500", new IngredientInfo(IngredientType.Concentrate, 1.018, ColorGroup.BrownGreen, Availability.TintingAndSpotRepair, 15, false, 0, 0, 0, 0, 1, "Concentrate Green"));

      this.UpdateIngredient("7610", new IngredientInfo(IngredientType.Concentrate, 1, ColorGroup.VioletBlue, Availability.TintingAndSpotRepair, 17, false, 0, 0, 0, 0, 1, "Concentrate Blue red"));

      this.UpdateIngredient("7730", new IngredientInfo(IngredientType.Concentrate, 0.986, ColorGroup.Magenta, Availability.TintingAndSpotRepair, 18, false, 0, 0, 0, 0, 1, "Concentrate Pink"));

      this.UpdateIngredient("7750", new IngredientInfo(IngredientType.Concentrate, 0.966, ColorGroup.Magenta, Availability.TintingAndSpotRepair, 19, false, 0, 0, 0, 0, 1, "Concentrate Violet"));

      this.UpdateIngredient("7760", new IngredientInfo(IngredientType.Concentrate, 0.995, ColorGroup.Magenta, Availability.TintingAndSpotRepair, 20, false, 0, 0, 0, 0, 1, "Concentrate Violet red"));

      this.UpdateIngredient("7400", new IngredientInfo(IngredientType.Concentrate, 1.204, ColorGroup.YellowRed, Availability.TintingAndSpotRepair, 24, false, 0, 0, 0, 0, 1, "Concentrate Yellow ox."));

      this.UpdateIngredient("7460", new IngredientInfo(IngredientType.Concentrate, 1.208, ColorGroup.YellowRed, Availability.TintingAndSpotRepair, 25, false, 0, 0, 0, 0, 1, "Concentrate Yellow medium"));

      this.UpdateIngredient("7440", new IngredientInfo(IngredientType.Concentrate, 1.137, ColorGroup.YellowRed, Availability.TintingAndSpotRepair, 27, false, 0, 0, 0, 0, 1, "Concentrate Yellow red"));

      this.UpdateIngredient("7600", new IngredientInfo(IngredientType.Concentrate, 1, ColorGroup.EggplantGrey, Availability.TintingAndSpotRepair, 29, false, 0, 0, 0, 0, 1, "Concentrate Blue green"));

      this.UpdateIngredient("7300", new IngredientInfo(IngredientType.Concentrate, 1.052, ColorGroup.Red, Availability.TintingAndSpotRepair, 30, false, 0, 0, 0, 0, 1, "Concentrate Orange"));
    }

    /// <summary>
    /// Creates all available subsets. New subsets of the product. New subsets may also
    /// be defined in the datafile.
    /// </summary>
    protected override void InitializeSubsets()
    {
      // The first subset holds the sixteen codes of the second one plus 7002. Both use the K_S
      // model and pass 7800 and 7100 as their last two arguments. DefaultSubsetKM returns the
      // second name, so the two strings must match exactly.
      this.DefineSubset("2K PU Matt STD", new [] { "7100", "7800", "7210", "7220", "7000", "7300", "7440", "7450", "7400", "7460", "7500", "7600", "7610", "7730", "7750", "7760", "7002" }, PhysicalModel.K_S, "7800", "7100");
      this.DefineSubset("2K PU STD", new[] { "7100", "7800", "7210", "7220", "7000", "7300", "7440", "7450", "7400", "7460", "7500", "7600", "7610", "7730", "7750", "7760" }, PhysicalModel.K_S, "7800", "7100");
    }

    #endregion //##### PROTECTED METHODS ######################################
    /// <summary>
    /// Contains all product codes to be used to refer to the toners of this
    /// computer color matching product.
    /// </summary>
    /// <remarks>Useful to avoid the use of magic strings.</remarks>
    internal static class Toners
    {
      /// <summary>
      /// These twenty constants correspond one-to-one to the codes registered in
      /// InitializeIngredients, so any new ingredient code needs an entry here as well.
      /// </summary>
      internal const string _7000 = "7000";
      internal const string _7002 = "7002";
      internal const string _7100 = "7100";
      internal const string _7210 = "7210";
      internal const string _7220 = "7220";
      internal const string _7300 = "7300";
      internal const string _7400 = "7400";
      internal const string _7440 = "7440";
      internal const string _7450 = "7450";
      internal const string _7460 = "7460";
      internal const string _7500 = "7500";
      internal const string _7600 = "7600";
      internal const string _7610 = "7610";
      internal const string _7730 = "7730";
      internal const string _7750 = "7750";
      internal const string _7760 = "7760";
      internal const string _7800 = "7800";
      internal const string _7910 = "7910";
      internal const string _7920 = "7920";
      internal const string _7930 = "7930";
    }
  }

  /// <summary>
  /// Every member returns a constant except Context, which is the only settable value. The members
  /// are virtual, so a derived class can override single settings.
  /// </summary>
  internal class TopcoatPULowCostFamilyFormulationSettings : IFormulationSettings
  {
    #region IExtensionContext Members

    /// <summary>
    /// This auto-property holds whatever object is assigned to it and does nothing else with it.
    /// </summary>
    public virtual object Context { get; set; }

    #endregion

    #region IFormulationSettings Members

    
     #region Global

    /// <summary>
    /// The value is 0.3 * 1e-3, which is 0.0003.
    /// </summary>
    public virtual double? MinimumAmount
    {
      get { return 0.3 * 1e-3; } //free-format-ignore
    }
    
    #endregion

    #region TopCoatPU

    /// <summary>
    /// The thickness and gloss values are decimals, while the amount and concentration limits are
    /// doubles.
    /// </summary>
    public virtual decimal? ApplicationThickness
    {
      get { return 30; } //free-format-ignore
    }

    public virtual decimal? Gloss
    {
      get { return 0.032M; } //free-format-ignore
    }

    public virtual double? MaxBinderConcentration 
    {
      // The binder concentration is capped at 0.8.
      get { return 0.8; } //free-format-ignore
    }

    public virtual bool EffectBinderhandling
    {
      get { return false; }
    }

    public virtual double EffectColorantLowerbound
    {
      get { return 0.005; } //free-format-ignore
    }

    public virtual bool FilterHiding
    {
      get { return false; }
    }
    #endregion

    #region Both PU and TopCoatPU

    /// <summary>
    /// Binder is kept rather than removed, and AddBinder below is true.
    /// </summary>
    public virtual bool RemoveBinder
    {
      get { return false; }
    }

    /// <summary>
    /// Only the K_S variant is enabled here, and the MacBeth options are off.
    /// </summary>
    public virtual bool KsBykmacAvailable
    {
      get { return true;}
    }
  
    public virtual bool BykmacMacbethBanksearch
    {
      get { return false; }
    }

    public virtual bool AddBinder
    {
      get { return true; }
    }

    public virtual bool KsMacBethAvailable
    {
      get { return false; }
    }

    /// <summary>
    /// The solid method returns 0 and the effect method returns 1.
    /// </summary>
    public virtual int? OCCMethodSolid
    {
      get { return 0; }
    }

    public virtual int? OCCMethodEffect
    {
      get { return 1; }
    }

    /// <summary>
    /// This must match a subset name defined in InitializeSubsets, here the one without 7002.
    /// </summary>
    public virtual string DefaultSubsetKM
    {
      get { return "2K PU STD"; }
    }

    public virtual string DefaultSubsetSSM
    {
      get { return ""; }
    }

    public virtual string BinderIngredient
    {
      // The value comes from the shared constant, so it stays the same code as the binder
      // registered in InitializeIngredients.
      get { return TopcoatPULowCostFamily.Toners._7000; }
    }
    #endregion
    #endregion
  }
}
