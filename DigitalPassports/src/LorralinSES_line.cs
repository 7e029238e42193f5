/*
 * Defines the Lorralin SE S-line product as a ZENBEZAProduct. The constructor passes fixed
 * identity values to the base and registers two service types: a formula conversion handler and a
 * formulation settings type. Two overrides fill the product's tables: one adds an ingredient entry
 * per toner code, and the other adds a conversion factor that maps each listed code to itself with
 * factor 1. Both tables name toners only through the string constants in the nested Toners class,
 * so each code string is written once. The conversion-factor step throws after all its calls if
 * any call returned false. The remaining overrides return fixed values.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Products.Customizations.FormulaConversion;


namespace JALRILIX.Products
{
/// <summary>
/// ComVisible(false) keeps this type out of COM type libraries and away from COM clients, even when
/// the assembly as a whole is COM-visible. .NET callers can still use the public sealed class as
/// usual.
/// </summary>
[ComVisible(false)]
public sealed class LorralinSES_line : ZENBEZAProduct
{
	/// <summary>
	/// The constructor is internal, so only code in this assembly can create the product. The
	/// number, name and short code are handed to the ZENBEZAProduct constructor exactly as written,
	/// and the base constructor runs before the two registration steps in the body.
	/// </summary>
	internal LorralinSES_line() : base(	185, "Lorralin SE S-line", "ACSEP")
	{
        // Custom registrations run first and the settings registration second, on every
        // construction. Both go through the base's RegisterServiceByType, where the first type
        // argument is the service type and the second is the concrete type bound to it for this
        // product.
        InitCustomRegistrations();
        // This binding is made directly in the constructor, not in InitCustomRegistrations. Moving
        // it into that method would keep the same call order only if it were placed after the
        // handler registration.
        base.RegisterServiceByType<IFormulationSettings, LorralinSES_lineFormulationSettings>();
	}
	
	#region Initialization Code
	
	/// <summary>
	/// This registers LorralinSE_ConversionHandler as the FormulaConversionHandlerBase service for
	/// this product. The handler name has no S-line suffix, while the settings type does.
	/// </summary>
	private void InitCustomRegistrations()
	{
        base.RegisterServiceByType<FormulaConversionHandlerBase, LorralinSE_ConversionHandler>();
	}

	#endregion


	#region abstract overrides
	
	/// <summary>
	/// Always false for this product. The getter reads no state, so the value is the same for every
	/// instance.
	/// </summary>
	public override bool IsPrimaryDerived
	{
		get { return false; }
	}

	/// <summary>
	/// A new DateTime is built on each read. Its time of day is midnight and its Kind is
	/// DateTimeKind.Unspecified. DateTime comparisons ignore Kind and compare ticks alone, so the
	/// value behaves as a plain calendar date.
	/// </summary>
	public override DateTime IntroductionDate
	{
		get { return new DateTime(2017,7,20); }
	}
	
	
	/// <summary>
	/// Adds one AddIngredient call per toner code, 75 in all. The calls are grouped by the
	/// descriptions they carry: base, white, black and grey toners; BeadsMono colours from red
	/// through violet; FineGrained metallics; BeadsBi pearls and sparkles; and finally four entries
	/// with higher integer ids. Each IngredientInfo takes twelve positional arguments: a type, a
	/// double that ranges from 0.9 (Q070) to 1.397 (Q120), a colour group, an availability, an
	/// integer id, a bool, three numeric fields, another numeric field, a last numeric field and a
	/// description text.
	/// </summary>
	protected override void InitializeIngredients()
	{
        // This first block passes raw casts for type, colour group and availability. A cast value
        // is passed unchanged and need not equal any named member. Replacing a cast with a named
        // member therefore keeps the behaviour only if that member has the same underlying value.
        // Q065 is the only entry in the whole list whose ninth argument is nonzero (0.23). The
        // entries from Q065 to Q160 use 0.75 as the eleventh argument, and from Q190 to Q198 they
        // use 1.1.
        AddIngredient(Toners._Q065, new IngredientInfo((IngredientType)16773120, 0.924, (ColorGroup)1, (Availability)1, 5209, false, 0, 0u, 0.23, 0, 0.75, "Connector"));
        AddIngredient(Toners._Q070, new IngredientInfo((IngredientType)1, 0.9, (ColorGroup)1, (Availability)1, 5210, false, 0, 0u, 0, 0, 0.75, "Transparancy Enhancer."));
        AddIngredient(Toners._Q110, new IngredientInfo((IngredientType)2, 1.14, (ColorGroup)164, (Availability)1, 5214, false, 0, 0u, 0, 0, 0.75, "White"));
        AddIngredient(Toners._Q120, new IngredientInfo((IngredientType)2, 1.397, (ColorGroup)164, (Availability)1, 5215, false, 0, 0u, 0, 0, 0.75, "White high strength"));
        AddIngredient(Toners._Q140, new IngredientInfo((IngredientType)2, 0.97, (ColorGroup)35, (Availability)1, 5216, false, 0, 0u, 0, 0, 0.75, "Deep black"));
        AddIngredient(Toners._Q160, new IngredientInfo((IngredientType)2, 0.978, (ColorGroup)35, (Availability)1, 5217, false, 0, 0u, 0, 0, 0.75, "Mixing black"));
        AddIngredient(Toners._Q190, new IngredientInfo((IngredientType)16, 0.975, (ColorGroup)1, (Availability)1, 5218, false, 0, 0u, 0, 0, 1.1, "White grey transp."));
        AddIngredient(Toners._Q191, new IngredientInfo((IngredientType)16, 1.006, (ColorGroup)1, (Availability)1, 5219, false, 0, 0u, 0, 0, 1.1, "White grey transp. extra strong"));
        AddIngredient(Toners._Q195, new IngredientInfo((IngredientType)2, 1, (ColorGroup)164, (Availability)2, 5220, false, 0, 0u, 0, 0, 1.1, "White transparent"));
        AddIngredient(Toners._Q196, new IngredientInfo((IngredientType)2, 0.99, (ColorGroup)164, (Availability)4, 5221, false, 0, 0u, 0, 0, 1.1, "White transparent"));
        AddIngredient(Toners._Q198, new IngredientInfo((IngredientType)3840, 0.984, (ColorGroup)35, (Availability)1, 5222, false, 0, 0u, 0, 0, 1.1, "Graphite"));
        
        // From here on, most entries use named enum members. The red BeadsMono entries all have
        // ColorGroup.Reds, Availability.USA and 1.1 as the eleventh argument.
        AddIngredient(Toners._Q231, new IngredientInfo(IngredientType.BeadsMono, 1.01, ColorGroup.Reds, Availability.USA, 5223, false, 0, 0u, 0, 0, 1.1, "Red (orange)"));
        AddIngredient(Toners._Q232, new IngredientInfo(IngredientType.BeadsMono, 0.964, ColorGroup.Reds, Availability.USA, 5224, false, 0, 0u, 0, 0, 1.1, "Red transp."));
        AddIngredient(Toners._Q235, new IngredientInfo(IngredientType.BeadsMono, 1.02, ColorGroup.Reds, Availability.USA, 5225, false, 0, 0u, 0, 0, 1.1, "Red (orange) transp."));
        AddIngredient(Toners._Q239, new IngredientInfo(IngredientType.BeadsMono, 1.124, ColorGroup.Reds, Availability.USA, 5226, false, 0, 0u, 0, 0, 1.1, "Red (orange)"));
        AddIngredient(Toners._Q271, new IngredientInfo(IngredientType.BeadsMono, 1, ColorGroup.Reds, Availability.USA, 5227, false, 0, 0u, 0, 0, 1.1, "Red (violet) transp."));
        AddIngredient(Toners._Q279, new IngredientInfo(IngredientType.BeadsMono, 0.979, ColorGroup.Reds, Availability.USA, 5228, false, 0, 0u, 0, 0, 1.1, "Red (violet) transp."));
        
        // Q348 is grouped with the orange entries by its description, but its colour group is
        // Yellows, not Reds. The group is taken from the argument, not from the description text.
        AddIngredient(Toners._Q325, new IngredientInfo(IngredientType.BeadsMono, 1.017, ColorGroup.Reds, Availability.USA, 5229, false, 0, 0u, 0, 0, 1.1, "Orange (red)"));
        AddIngredient(Toners._Q328, new IngredientInfo(IngredientType.BeadsMono, 1.043, ColorGroup.Reds, Availability.USA, 5231, false, 0, 0u, 0, 0, 1.1, "Orange (red) transp."));
        AddIngredient(Toners._Q348, new IngredientInfo(IngredientType.BeadsMono, 1.032, ColorGroup.Yellows, Availability.USA, 5232, false, 0, 0u, 0, 0, 1.1, "Orange (yellow)"));
        
        // From the yellow entries through the blue ones, the eleventh argument is 1 instead of
        // 1.1. Q431 is the first entry in this list with Availability.AET.
        AddIngredient(Toners._Q431, new IngredientInfo(IngredientType.BeadsMono, 0.98, ColorGroup.Yellows, Availability.AET, 5233, false, 0, 0u, 0, 0, 1, "Yellow (green) transp."));
        AddIngredient(Toners._Q432, new IngredientInfo(IngredientType.BeadsMono, 0.976, ColorGroup.Yellows, Availability.USA, 5234, false, 0, 0u, 0, 0, 1, "Yellow (green) transp."));
        
        AddIngredient(Toners._Q436, new IngredientInfo(IngredientType.BeadsMono, 1.033, ColorGroup.Yellows, Availability.USA, 5235, false, 0, 0u, 0, 0, 1, "Yellow (orange) transp."));
        AddIngredient(Toners._Q437, new IngredientInfo(IngredientType.BeadsMono, 1.1, ColorGroup.Yellows, Availability.USA, 5236, false, 0, 0u, 0, 0, 1, "Yellow (orange)"));
        AddIngredient(Toners._Q439, new IngredientInfo(IngredientType.BeadsMono, 1.003, ColorGroup.Yellows, Availability.USA, 5237, false, 0, 0u, 0, 0, 1, "Yellow (orange) transp."));
        
        AddIngredient(Toners._Q452, new IngredientInfo(IngredientType.BeadsMono, 1.001, ColorGroup.Yellows, Availability.USA, 5238, false, 0, 0u, 0, 0, 1, "Yellow (green)"));
        AddIngredient(Toners._Q455, new IngredientInfo(IngredientType.BeadsMono, 1.108, ColorGroup.Yellows, Availability.USA, 5239, false, 0, 0u, 0, 0, 1, "Yellow (green)"));
        
        AddIngredient(Toners._Q550, new IngredientInfo(IngredientType.BeadsMono, 1.04, ColorGroup.Greens, Availability.USA, 5240, false, 0, 0u, 0, 0, 1, "Green (yellow) transp."));
        AddIngredient(Toners._Q564, new IngredientInfo(IngredientType.BeadsMono, 1.013, ColorGroup.Greens, Availability.USA, 5241, false, 0, 0u, 0, 0, 1, "Green (blue) transp."));
        
        // Q652 passes (ColorGroup)int.MaxValue, while the next four blue entries pass
        // (ColorGroup)48. Both values go to IngredientInfo unchanged. The same int.MaxValue cast
        // appears again on Q954G, Q961H and Q964R.
        AddIngredient(Toners._Q652, new IngredientInfo(IngredientType.BeadsMono, 0.972, (ColorGroup)int.MaxValue, Availability.USA, 5242, false, 0, 0u, 0, 0, 1, "Blue (green) transp."));
        AddIngredient(Toners._Q671, new IngredientInfo(IngredientType.BeadsMono, 0.973, (ColorGroup)48, Availability.USA, 5243, false, 0, 0u, 0, 0, 1, "Blue (green) transp."));
        AddIngredient(Toners._Q673, new IngredientInfo(IngredientType.BeadsMono, 0.986, (ColorGroup)48, Availability.USA, 5244, false, 0, 0u, 0, 0, 1, "Blue (violet) transp."));
        AddIngredient(Toners._Q678, new IngredientInfo(IngredientType.BeadsMono, 0.973, (ColorGroup)48, Availability.AET, 5245, false, 0, 0u, 0, 0, 1, "Blue (violet)"));
        AddIngredient(Toners._Q679, new IngredientInfo(IngredientType.BeadsMono, 0.98, (ColorGroup)48, Availability.AET, 5246, false, 0, 0u, 0, 0, 1, "Violet transp."));
        
        // The violet BeadsMono entries use 1.1 as the eleventh argument again, like the red and
        // orange blocks.
        AddIngredient(Toners._Q725, new IngredientInfo(IngredientType.BeadsMono, 0.98, ColorGroup.Violets, Availability.USA, 5247, false, 0, 0u, 0, 0, 1.1, "Violet (red) transp."));
        AddIngredient(Toners._Q726, new IngredientInfo(IngredientType.BeadsMono, 0.983, ColorGroup.Violets, Availability.USA, 5248, false, 0, 0u, 0, 0, 1.1, "Violet (red) transp."));
        AddIngredient(Toners._Q766, new IngredientInfo(IngredientType.BeadsMono, 0.961, ColorGroup.Violets, Availability.USA, 5249, false, 0, 0u, 0, 0, 1.1, "Violet (blue) transp."));
        
        // FineGrained metallics use (ColorGroup)0 and 1.1 as the eleventh argument. Q843H is the
        // exception: it uses 1.25, the value shared by the BeadsBi block that follows.
        AddIngredient(Toners._Q811B, new IngredientInfo(IngredientType.FineGrained, 0.976, (ColorGroup)0, Availability.USA, 5250, false, 0, 0u, 0, 0, 1.1, "Metallic fine bright"));
        AddIngredient(Toners._Q811E, new IngredientInfo(IngredientType.FineGrained, 0.974, (ColorGroup)0, Availability.USA, 5251, false, 0, 0u, 0, 0, 1.1, "Metallic fine"));
        AddIngredient(Toners._Q811J, new IngredientInfo(IngredientType.FineGrained, 0.976, (ColorGroup)0, Availability.USA, 5252, false, 0, 0u, 0, 0, 1.1, "Metallic sparkle"));
        AddIngredient(Toners._Q811M, new IngredientInfo(IngredientType.FineGrained, 0.979, (ColorGroup)0, Availability.USA, 5253, false, 0, 0u, 0, 0, 1.1, "Metallic sparkle coarse"));
        AddIngredient(Toners._Q811P, new IngredientInfo(IngredientType.FineGrained, 0.976, (ColorGroup)0, Availability.USA, 5254, false, 0, 0u, 0, 0, 1.1, "Metallic coarse"));
        AddIngredient(Toners._Q811R, new IngredientInfo(IngredientType.FineGrained, 0.979, (ColorGroup)0, Availability.USA, 5255, false, 0, 0u, 0, 0, 1.1, "Metallic extra coarse"));
        AddIngredient(Toners._Q811U, new IngredientInfo(IngredientType.FineGrained, 0.985, (ColorGroup)0, Availability.AET, 5256, false, 0, 0u, 0, 0, 1.1, "Metallic glitter"));
        AddIngredient(Toners._Q843H, new IngredientInfo(IngredientType.FineGrained, 0.98, (ColorGroup)0, Availability.USA, 5258, false, 0, 0u, 0, 0, 1.25, "Yellow (orange) metallic"));

        // Every BeadsBi entry uses 1.25 as the eleventh argument. Colour groups vary within the
        // block, and a few entries use raw casts for them, so the group cannot be inferred from
        // the description.
        AddIngredient(Toners._Q911H, new IngredientInfo(IngredientType.BeadsBi, 0.942, (ColorGroup)164, Availability.USA, 5285, false, 0, 0u, 0, 0, 1.25, "White sparkle"));
        AddIngredient(Toners._Q911M, new IngredientInfo(IngredientType.BeadsBi, 0.99, (ColorGroup)164, Availability.USA, 5286, false, 0, 0u, 0, 0, 1.25, "White pearl"));
        AddIngredient(Toners._Q914C, new IngredientInfo(IngredientType.BeadsBi, 0.992, (ColorGroup)164, Availability.USA, 5287, false, 0, 0u, 0, 0, 1.25, "White pearl, extra fine"));
        AddIngredient(Toners._Q914F, new IngredientInfo(IngredientType.BeadsBi, 0.992, (ColorGroup)164, Availability.USA, 5288, false, 0, 0u, 0, 0, 1.25, "White pearl, fine"));
        AddIngredient(Toners._Q922F, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Reds, Availability.USA, 5289, false, 0, 0u, 0, 0, 1.25, "Red (orange) pearl fine"));
        AddIngredient(Toners._Q922M, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Reds, Availability.USA, 5290, false, 0, 0u, 0, 0, 1.25, "Red (orange) pearl"));
        AddIngredient(Toners._Q923H, new IngredientInfo(IngredientType.BeadsBi, 0.958, ColorGroup.Reds, Availability.USA, 5291, false, 0, 0u, 0, 0, 1.25, "Red (orange) sparkle"));
        AddIngredient(Toners._Q925M, new IngredientInfo(IngredientType.BeadsBi, 0.991, ColorGroup.Reds, Availability.USA, 5292, false, 0, 0u, 0, 0, 1.25, "Red (violet) pearl"));
        AddIngredient(Toners._Q925N, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Reds, Availability.AET, 5293, false, 0, 0u, 0, 0, 1.25, "Red (orange) pearl"));
            AddIngredient(Toners._Q933F, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Yellows, Availability.USA, 5294, false, 0, 0u, 0, 0, 1.25, "Copper (red) pearl fine"));
        AddIngredient(Toners._Q933M, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Yellows, Availability.USA, 5296, false, 0, 0u, 0, 0, 1.25, "Copper (red) pearl"));
        AddIngredient(Toners._Q941F, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Yellows, Availability.USA, 5297, false, 0, 0u, 0, 0, 1.25, "Yellow (green) pearl"));
        AddIngredient(Toners._Q941H, new IngredientInfo(IngredientType.BeadsBi, 0.942, ColorGroup.Yellows, Availability.USA, 5298, false, 0, 0u, 0, 0, 1.25, "Yellow (green) sparkle"));
        AddIngredient(Toners._Q941M, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Yellows, Availability.USA, 5299, false, 0, 0u, 0, 0, 1.25, "Yellow (green) pearl"));
        AddIngredient(Toners._Q943M, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Yellows, Availability.USA, 5300, false, 0, 0u, 0, 0, 1.25, "Yellow (orange) pearl"));
        AddIngredient(Toners._Q951F, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Greens, Availability.USA, 5301, false, 0, 0u, 0, 0, 1.25, "Green (yellow) pearl fine"));
        AddIngredient(Toners._Q951H, new IngredientInfo(IngredientType.BeadsBi, 0.939, ColorGroup.Greens, Availability.USA, 5302, false, 0, 0u, 0, 0, 1.25, "Green (yellow) sparkle"));
        AddIngredient(Toners._Q952M, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Greens, Availability.AET, 5303, false, 0, 0u, 0, 0, 1.25, "Green (blue) pearl"));
        AddIngredient(Toners._Q952N, new IngredientInfo(IngredientType.BeadsBi, 0.994, ColorGroup.Greens, Availability.USA, 5304, false, 0, 0u, 0, 0, 1.25, "Green (blue) pearl"));
        AddIngredient(Toners._Q954G, new IngredientInfo(IngredientType.BeadsBi, 0.991, (ColorGroup)int.MaxValue, Availability.USA, 5305, false, 0, 0u, 0, 0, 1.25, "Green (blue) pearl"));
        AddIngredient(Toners._Q954M, new IngredientInfo(IngredientType.BeadsBi, 0.993, ColorGroup.Greens, Availability.USA, 5307, false, 0, 0u, 0, 0, 1.25, "Green (yellow) pearl"));
        AddIngredient(Toners._Q954S, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Greens, Availability.USA, 5308, false, 0, 0u, 0, 0, 1.25, "Green (yellow) pearl"));
        AddIngredient(Toners._Q961H, new IngredientInfo(IngredientType.BeadsBi, 0.942, (ColorGroup)int.MaxValue, Availability.USA, 5309, false, 0, 0u, 0, 0, 1.25, "Blue (green) sparkle"));
        AddIngredient(Toners._Q964H, new IngredientInfo(IngredientType.BeadsBi, 0.991, ColorGroup.BlueGreens, Availability.USA, 5310, false, 0, 0u, 0, 0, 1.25, "Blue (green) pearl fine"));
        AddIngredient(Toners._Q964R, new IngredientInfo(IngredientType.BeadsBi, 0.992, (ColorGroup)int.MaxValue, Availability.USA, 5311, false, 0, 0u, 0, 0, 1.25, "Blue (green) pearl"));
        AddIngredient(Toners._Q975S, new IngredientInfo(IngredientType.BeadsBi, 0.992, ColorGroup.Violets, Availability.USA, 5312, false, 0, 0u, 0, 0, 1.25, "Violet (blue) pearl"));

        // These four entries come after the grouped blocks, and their integer ids (29163 and up)
        // are far above the rest. Read down the whole list, the fifth argument strictly increases,
        // so no id value repeats. Q878NW is the only entry with 3000 as the eleventh argument.
        // (Availability)4 appears here on Q878NW, Q240 and Q878NY, and earlier on Q196.
        AddIngredient(Toners._Q878NW, new IngredientInfo(IngredientType.FineGrained, 1.029, (ColorGroup)0, (Availability)4, 29163, false, 0, 0u, 0, 0, 3000, "SEC Brilliant Orange"));
        AddIngredient(Toners._Q680, new IngredientInfo(IngredientType.BeadsMono, 0.977, (ColorGroup)48, Availability.USA, 30765, false, 0, 0u, 0, 0, 1, "Violet transp."));
        AddIngredient(Toners._Q240, new IngredientInfo(IngredientType.BeadsMono, 1, ColorGroup.Reds, (Availability)4, 33164, false, 0, 0u, 0, 0, 1.1, "Red (orange)"));
        AddIngredient(Toners._Q878NY, new IngredientInfo(IngredientType.BeadsMono, 0.98, ColorGroup.Yellows, (Availability)4, 33194, false, 0, 0u, 0, 0, 1, "Yellow (green) transp."));
	}
	
	
	/// <summary>
	/// Registers 74 conversion factors. Each call passes the same toner code as both source and
	/// target, with factor 1. The fourth argument is true for exactly five codes, Q196, Q240, Q680,
	/// Q878NY and Q952N, and false for all the others. The order of entries in the list only sets
	/// the order of the calls. A new toner can be added anywhere in the initializer, using its
	/// Toners constant on both sides.
	/// </summary>
	protected override void InitializeConversionFactors()
	{
		// The array initializer evaluates every AddConversionFactor call, left to right, before
		// Contains(false) runs. All factors are therefore attempted even after one returns false,
		// and the exception is raised only at the end. For example, if the Q196 call returned
		// false, the Q198 through Q975S calls would still run and then the throw would follow. The
		// array is not kept, so the message does not identify the failing pair. Contains here is
		// the LINQ extension, which is why the System.Linq import is needed. The message describes
		// a false return as a duplicate.
		if (
            new bool[]	{ 
				AddConversionFactor(Toners._Q065, Toners._Q065, 1, false),
				AddConversionFactor(Toners._Q070, Toners._Q070, 1, false),
				AddConversionFactor(Toners._Q110, Toners._Q110, 1, false),
				AddConversionFactor(Toners._Q120, Toners._Q120, 1, false),
				AddConversionFactor(Toners._Q140, Toners._Q140, 1, false),
				AddConversionFactor(Toners._Q160, Toners._Q160, 1, false),
				AddConversionFactor(Toners._Q190, Toners._Q190, 1, false),
				AddConversionFactor(Toners._Q191, Toners._Q191, 1, false),
				AddConversionFactor(Toners._Q195, Toners._Q195, 1, false),
				AddConversionFactor(Toners._Q196, Toners._Q196, 1, true),
				AddConversionFactor(Toners._Q198, Toners._Q198, 1, false),
				AddConversionFactor(Toners._Q231, Toners._Q231, 1, false),
				AddConversionFactor(Toners._Q232, Toners._Q232, 1, false),
				AddConversionFactor(Toners._Q235, Toners._Q235, 1, false),
				AddConversionFactor(Toners._Q239, Toners._Q239, 1, false),
				AddConversionFactor(Toners._Q240, Toners._Q240, 1, true),
				AddConversionFactor(Toners._Q271, Toners._Q271, 1, false),
				AddConversionFactor(Toners._Q279, Toners._Q279, 1, false),
                AddConversionFactor(Toners._Q325, Toners._Q325, 1, false),
                AddConversionFactor(Toners._Q328, Toners._Q328, 1, false),
                AddConversionFactor(Toners._Q348, Toners._Q348, 1, false),
                AddConversionFactor(Toners._Q431, Toners._Q431, 1, false),
                AddConversionFactor(Toners._Q432, Toners._Q432, 1, false),
                AddConversionFactor(Toners._Q436, Toners._Q436, 1, false),
                AddConversionFactor(Toners._Q437, Toners._Q437, 1, false),
                AddConversionFactor(Toners._Q439, Toners._Q439, 1, false),
                AddConversionFactor(Toners._Q452, Toners._Q452, 1, false),
                AddConversionFactor(Toners._Q455, Toners._Q455, 1, false),
                AddConversionFactor(Toners._Q550, Toners._Q550, 1, false),
                AddConversionFactor(Toners._Q564, Toners._Q564, 1, false),
                AddConversionFactor(Toners._Q652, Toners._Q652, 1, false),
                AddConversionFactor(Toners._Q671, Toners._Q671, 1, false),
                AddConversionFactor(Toners._Q673, Toners._Q673, 1, false),
                AddConversionFactor(Toners._Q678, Toners._Q678, 1, false),
                AddConversionFactor(Toners._Q679, Toners._Q679, 1, false),
                AddConversionFactor(Toners._Q680, Toners._Q680, 1, true),
                AddConversionFactor(Toners._Q725, Toners._Q725, 1, false),
                AddConversionFactor(Toners._Q726, Toners._Q726, 1, false),
                AddConversionFactor(Toners._Q766, Toners._Q766, 1, false),
				AddConversionFactor(Toners._Q811B, Toners._Q811B, 1, false), 
				AddConversionFactor(Toners._Q811E, Toners._Q811E, 1, false), 
				AddConversionFactor(Toners._Q811J, Toners._Q811J, 1, false), 
				AddConversionFactor(Toners._Q811M, Toners._Q811M, 1, false),
				AddConversionFactor(Toners._Q811P, Toners._Q811P, 1, false),
				AddConversionFactor(Toners._Q811R, Toners._Q811R, 1, false),
                AddConversionFactor(Toners._Q811U, Toners._Q811U, 1, false),
                AddConversionFactor(Toners._Q843H, Toners._Q843H, 1, false),
                AddConversionFactor(Toners._Q878NY, Toners._Q878NY, 1, true),
                AddConversionFactor(Toners._Q911H, Toners._Q911H, 1, false),
                AddConversionFactor(Toners._Q911M, Toners._Q911M, 1, false),
                AddConversionFactor(Toners._Q914C, Toners._Q914C, 1, false),
                AddConversionFactor(Toners._Q914F, Toners._Q914F, 1, false),
                AddConversionFactor(Toners._Q922F, Toners._Q922F, 1, false),
                AddConversionFactor(Toners._Q922M, Toners._Q922M, 1, false),
                AddConversionFactor(Toners._Q923H, Toners._Q923H, 1, false),
                AddConversionFactor(Toners._Q925M, Toners._Q925M, 1, false),
                AddConversionFactor(Toners._Q925N, Toners._Q925N, 1, false),
                AddConversionFactor(Toners._Q933F, Toners._Q933F, 1, false),
                AddConversionFactor(Toners._Q933M, Toners._Q933M, 1, false),
                AddConversionFactor(Toners._Q941F, Toners._Q941F, 1, false),
                AddConversionFactor(Toners._Q941H, Toners._Q941H, 1, false),
                AddConversionFactor(Toners._Q941M, Toners._Q941M, 1, false),
                AddConversionFactor(Toners._Q943M, Toners._Q943M, 1, false),
                AddConversionFactor(Toners._Q951F, Toners._Q951F, 1, false),
                AddConversionFactor(Toners._Q951H, Toners._Q951H, 1, false),
                AddConversionFactor(Toners._Q952M, Toners._Q952M, 1, false),
                AddConversionFactor(Toners._Q952N, Toners._Q952N, 1, true),
                AddConversionFactor(Toners._Q954G, Toners._Q954G, 1, false),
                AddConversionFactor(Toners._Q954M, Toners._Q954M, 1, false),
                AddConversionFactor(Toners._Q954S, Toners._Q954S, 1, false),
                AddConversionFactor(Toners._Q961H, Toners._Q961H, 1, false),
                AddConversionFactor(Toners._Q964H, Toners._Q964H, 1, false),
                AddConversionFactor(Toners._Q964R, Toners._Q964R, 1, false),
                AddConversionFactor(Toners._Q975S, Toners._Q975S, 1, false)
				
             }.Contains(false)) throw new Exception("Duplicate conversion factor found.");
	}

	
	#endregion


     /// <summary>
     /// Holds the toner codes as compile-time string constants. Each value is the constant's name
     /// without its leading underscore; for example, _Q811B holds "Q811B". Because they are const,
     /// the strings are copied into each use at compile time. The class is nested and internal, so
     /// code outside this product reaches it as LorralinSES_line.Toners within this assembly.
     /// </summary>
     internal static class Toners
     {
		/// <summary>
		/// The codes from _Q065 to _Q198 back the first ingredient block, whose entries use raw
		/// enum casts.
		/// </summary>
		internal const string _Q065 = "Q065";
		internal const string _Q070 = "Q070";
		internal const string _Q110 = "Q110";
		internal const string _Q120 = "Q120";
		internal const string _Q140 = "Q140";
		internal const string _Q160 = "Q160";
		internal const string _Q190 = "Q190";
		internal const string _Q191 = "Q191";
		internal const string _Q195 = "Q195";
		internal const string _Q196 = "Q196";
		internal const string _Q198 = "Q198";
		internal const string _Q231 = "Q231";
		internal const string _Q232 = "Q232";
		internal const string _Q235 = "Q235";
		internal const string _Q239 = "Q239";
		/// <summary>
		/// _Q240 sits in numeric order among the reds here, but its AddIngredient call is one of
		/// the last four. The order of the constants has no link to the order of registration.
		/// </summary>
		internal const string _Q240 = "Q240";
		internal const string _Q271 = "Q271";
		internal const string _Q279 = "Q279";
        internal const string _Q325 = "Q325";
        internal const string _Q328 = "Q328";
        internal const string _Q348 = "Q348";
        internal const string _Q431 = "Q431";
        internal const string _Q432 = "Q432";
        internal const string _Q436 = "Q436";
        internal const string _Q437 = "Q437";
        internal const string _Q439 = "Q439";
        internal const string _Q452 = "Q452";
        internal const string _Q455 = "Q455";
        internal const string _Q550 = "Q550";
        internal const string _Q564 = "Q564";
        internal const string _Q652 = "Q652";
        internal const string _Q671 = "Q671";
        internal const string _Q673 = "Q673";
        internal const string _Q678 = "Q678";
        internal const string _Q679 = "Q679";
        /// <summary>
        /// _Q680 is likewise listed in numeric order here, while its ingredient entry is added near
        /// the end of InitializeIngredients.
        /// </summary>
        internal const string _Q680 = "Q680";
        internal const string _Q725 = "Q725";
        internal const string _Q726 = "Q726";
        internal const string _Q766 = "Q766";
		/// <summary>
		/// Letter suffixes are part of each code string, so Q811B, Q811E and the other Q811 codes
		/// are separate keys with separate ingredient and conversion entries.
		/// </summary>
		internal const string _Q811B = "Q811B";
		internal const string _Q811E = "Q811E";
		internal const string _Q811J = "Q811J";
		internal const string _Q811M = "Q811M";
		internal const string _Q811P = "Q811P";
		internal const string _Q811R = "Q811R";
        internal const string _Q811U = "Q811U";
        internal const string _Q843H = "Q843H";
        /// <summary>
        /// _Q878NW and _Q878NY share a prefix but are distinct codes with different ingredient
        /// types: FineGrained and BeadsMono, in that order. Only _Q878NY appears in the
        /// conversion-factor list.
        /// </summary>
        internal const string _Q878NW = "Q878NW";
        internal const string _Q878NY = "Q878NY";
        /// <summary>
        /// The codes from here through _Q975S back the BeadsBi block of InitializeIngredients, and
        /// each also has an identity conversion factor.
        /// </summary>
        internal const string _Q911H = "Q911H";
        internal const string _Q911M = "Q911M";
        internal const string _Q914C = "Q914C";
        internal const string _Q914F = "Q914F";
        internal const string _Q922F = "Q922F";
        internal const string _Q922M = "Q922M";
        internal const string _Q923H = "Q923H";
        internal const string _Q925M = "Q925M";
        internal const string _Q925N = "Q925N";
        internal const string _Q933F = "Q933F";
        internal const string _Q933M = "Q933M";
        internal const string _Q941F = "Q941F";
        internal const string _Q941H = "Q941H";
        internal const string _Q941M = "Q941M";
        internal const string _Q943M = "Q943M";
        internal const string _Q951F = "Q951F";
        internal const string _Q951H = "Q951H";
        internal const string _Q952M = "Q952M";
        internal const string _Q952N = "Q952N";
        internal const string _Q954G = "Q954G";
        internal const string _Q954M = "Q954M";
        internal const string _Q954S = "Q954S";
        internal const string _Q961H = "Q961H";
        internal const string _Q964H = "Q964H";
        internal const string _Q964R = "Q964R";
        /// <summary>
        /// _Q975S is the last constant, and its ingredient and conversion-factor entries are also
        /// the last of the BeadsBi block. A new code needs a constant here plus its own
        /// AddIngredient call and, to match the other codes, an AddConversionFactor entry.
        /// </summary>
        internal const string _Q975S = "Q975S";
     }
}

}
