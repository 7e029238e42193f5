/*
 * Defines a family of lacquer products, its one derived product, the factory that pairs them, and
 * the formulation settings each registers. A static constructor loads the embedded family data
 * once, and every family instance decodes it from that shared array before declaring its
 * ingredients and its single KM subset. The factory's static constructor builds one family and one
 * Lorralin2000 object, which every factory instance then shares. Extension methods register the
 * factory with an agent under number 1182 and cast lookups back to the concrete factory and
 * product types. The product's own settings class picks its default KM subset only once its
 * Context is set to a product that has that subset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;



namespace JALRILIX.Products
{
	#region Lorralin 2000 Family

	/// <summary>
	/// Its two protected overrides are never called from inside this class. The constructor only
	/// hands the shared data to the base and registers the family-level settings.
	/// </summary>
	[ComVisible(false)]
	public sealed class Lorralin2000Family: ProductFamily
	{
		/// <summary>
		/// Each instance wraps the shared ProductStream in its own MemoryStream, so instances share
		/// the bytes but not a read position. The CLR runs the static constructor before this one,
		/// so ProductStream is already filled and trimmed here.
		/// </summary>
		internal Lorralin2000Family( ): base( 1182, "Lorralin 2000 Family", "AC2000PF", new DecodeContext( new MemoryStream( ProductStream ) ) )
		{
			// Family-level settings. The derived Lorralin2000 product registers its own subclass,
			// which overrides the default subsets.
			RegisterServiceByType<IFormulationSettings, Lorralin2000FamilyFormulationSettings>( );
		}


		/// <summary>
		/// Runs once per application domain, before the first instance is built or a static member
		/// is used. An exception thrown here surfaces to callers as TypeInitializationException,
		/// and every later use of the type fails again without retrying the load.
		/// </summary>
		static Lorralin2000Family( )
		{
			string resource = "1182.product";
			// GetManifestResourceStream returns null rather than throwing when no resource has
			// exactly this name, which is why the null check follows.
			using ( Stream stream = Assembly.GetExecutingAssembly( ).GetManifestResourceStream( resource ) )
			{
				if ( stream == null )
				{
					throw new ProductProfileInitializationException( string.Format( "Cannot locate K&S data product file in assembly resource with name {0}.", resource ) );
				}

				ProductStream = new byte[ stream.Length ];
				// After the copy below, bytes 0 and 1 stay and bytes 8 onward move down to offset
				// 2, while the array length stays the same. For a 100-byte resource, bytes 8 to 99
				// land at 2 to 93, and bytes 94 to 99 keep their old values. Array.Copy handles
				// the overlapping ranges as if it went through a temporary copy. A resource
				// shorter than 8 bytes gives a negative count, and the copy throws.
				stream.Read( ProductStream, 0, ProductStream.Length );

				//  Strip out the original fingerprint in favor  
				//  of the recalculated one.
				Array.Copy( ProductStream, 8, ProductStream, 2, ProductStream.Length - 8 );
			}
		}

		/// <summary>
		/// Shared by every Lorralin2000Family instance. It is treated as read-only after the static
		/// constructor.
		/// </summary>
		readonly static byte[] ProductStream;

		/// <summary>
		/// Ingredient codes used as keys. The same codes appear in Lorralin2000.Toners, so both
		/// tables must change together.
		/// </summary>
		internal static class Toners
		{
			internal const string _F1247 = "F1247";			// Silver Metallic (M)
			internal const string _F1248 = "F1248";			// Silver Metallic (L)
			internal const string _F2001 = "F2001";			// Black
			internal const string _F2091 = "F2091";			// Black
			internal const string _F4001 = "F4001";			// Green
			internal const string _F5001 = "F5001";			// Blue GS
			internal const string _F5073 = "F5073";			// Blue RS
			internal const string _F7001 = "F7001";			// Red Oxide
			internal const string _F7004 = "F7004";			// Magenta
			internal const string _F7046 = "F7046";			// Red
			internal const string _F7207 = "F7207";			// Red Yellow
			internal const string _F7247 = "F7247";			// Violet Red
			internal const string _F7405 = "F7405";			// Violet
			internal const string _F8001 = "F8001";			// White
			internal const string _F9003 = "F9003";			// Yellow Oxid
			internal const string _F9097 = "F9097";			// Orange Yellow
			internal const string _F9098 = "F9098";			// Yellow GS
			internal const string _F9099 = "F9099";			// Orange
			internal const string _F9128 = "F9128";			// Yellow RS
			internal const string _FL201 = "FL201";			// LSA Black Base
			internal const string _G3013 = "G3013";			// Flattening Agent
			internal const string _Q7055 = "Q7055";			// Transoxide Red
			internal const string _Q9030 = "Q9030";			// Transoxide Yellow
		}


		/// <summary>
		/// Passes 23 entries to UpdateIngredient, one for each Toners constant, with F2091 last
		/// rather than in code order. Lorralin2000.InitializeIngredients repeats the same 23
		/// IngredientInfo values through AddIngredient, so a change in one table needs the same
		/// change in the other.
		/// </summary>
		protected override void InitializeIngredients( )
		{
			//  Update names of standard toners.
			UpdateIngredient( Toners._F1247, new IngredientInfo( IngredientType.ReflectiveMetallicFlake,			     1.019, ColorGroup.None,         Availability.Important,		 890, false,	 0.0, 0, 0.0, 0.0, 0.0, "Silver Metallic (M)" ) );
			UpdateIngredient( Toners._F1248, new IngredientInfo( IngredientType.ReflectiveMetallicFlake,			     1.026, ColorGroup.None,         Availability.Important,		 891, false,	 0.0, 0, 0.0, 0.0, 0.0, "Silver Metallic (L)" ) );
			UpdateIngredient( Toners._F2001, new IngredientInfo( IngredientType.Colorant,						     1.008, ColorGroup.BlackNF,	  Availability.Important,		 892, false,	 0.0, 0, 0.0, 0.0, 0.0, "Black Base" ) );
			UpdateIngredient( Toners._F4001, new IngredientInfo( IngredientType.Colorant,						     1.037, ColorGroup.GreenH,		  Availability.Important,		 893, false,	 0.0, 0, 0.0, 0.0, 0.0, "Green Base" ) );
			UpdateIngredient( Toners._F5001, new IngredientInfo( IngredientType.Colorant,						     1.016, ColorGroup.BlueG,		  Availability.Important,		 894, false,	 0.0, 0, 0.0, 0.0, 0.0, "Blue GS Base" ) );
			UpdateIngredient( Toners._F5073, new IngredientInfo( IngredientType.Colorant,						     1.017, ColorGroup.BlueG,		  Availability.Important,		 895, false,	 0.0, 0, 0.0, 0.0, 0.0, "Blue RS Base" ) );
			UpdateIngredient( Toners._F7001, new IngredientInfo( IngredientType.Colorant,						     1.178, ColorGroup.RedB,		  Availability.Important,		 896, false,	 0.0, 0, 0.0, 0.0, 0.0, "Red Oxide Base" ) );
			UpdateIngredient( Toners._F7004, new IngredientInfo( IngredientType.Colorant,						     1.010, ColorGroup.RedB,		  Availability.Important,		 898, false,	 0.0, 0, 0.0, 0.0, 0.0, "Magenta Base" ) );
			UpdateIngredient( Toners._F7046, new IngredientInfo( IngredientType.Colorant,						     1.009, ColorGroup.RedB,		  Availability.Important,		 899, false,	 0.0, 0, 0.0, 0.0, 0.0, "Red Base" ) );
			UpdateIngredient( Toners._F7207, new IngredientInfo( IngredientType.Colorant,						     1.028, ColorGroup.RedB,		  Availability.Important,		 900, false,	 0.0, 0, 0.0, 0.0, 0.0, "Red Yellow Base" ) );
			UpdateIngredient( Toners._F7247, new IngredientInfo( IngredientType.Colorant,						     1.032, ColorGroup.RedB,		  Availability.Important,		 901, false,	 0.0, 0, 0.0, 0.0, 0.0, "Violet Red Base" ) );
			UpdateIngredient( Toners._F7405, new IngredientInfo( IngredientType.Colorant,						     1.017, ColorGroup.RedB,		  Availability.Important,		 902, false,	 0.0, 0, 0.0, 0.0, 0.0, "Violet Base" ) );
			UpdateIngredient( Toners._F8001, new IngredientInfo( IngredientType.Colorant,						     1.312, ColorGroup.WhitePx,	  Availability.Important,		 903, false,	 0.0, 0, 0.0, 0.0, 0.0, "White Base" ) );
			UpdateIngredient( Toners._F9003, new IngredientInfo( IngredientType.Colorant,						     1.168, ColorGroup.YellowC,	  Availability.Important,		 904, false,	 0.0, 0, 0.0, 0.0, 0.0, "Yellow Oxide Base" ) );
			UpdateIngredient( Toners._F9097, new IngredientInfo( IngredientType.Colorant,						     1.032, ColorGroup.YellowC,	  Availability.Important,		 905, false,	 0.0, 0, 0.0, 0.0, 0.0, "Orange Yellow Base" ) );
			UpdateIngredient( Toners._F9098, new IngredientInfo( IngredientType.Colorant,						     1.036, ColorGroup.YellowC,	  Availability.Important,		 906, false,	 0.0, 0, 0.0, 0.0, 0.0, "Yellow GS Base" ) );
			UpdateIngredient( Toners._F9099, new IngredientInfo( IngredientType.Colorant,						     1.025, ColorGroup.YellowC,	  Availability.Important,		 907, false,	 0.0, 0, 0.0, 0.0, 0.0, "Orange Base" ) );
			UpdateIngredient( Toners._F9128, new IngredientInfo( IngredientType.Colorant,						     1.032, ColorGroup.YellowC,	  Availability.Important,		 908, false,	 0.0, 0, 0.0, 0.0, 0.0, "Yellow RS Base" ) );
			UpdateIngredient( Toners._FL201, new IngredientInfo( IngredientType.Reducer,						     1.002, ColorGroup.Unknown,	  Availability.Important,		 909, false,	 0.0, 0, 0.0, 0.0, 0.0, "LSA Black Base" ) );
			UpdateIngredient( Toners._G3013, new IngredientInfo( IngredientType.TransparentPlasticsLacquers,		 1.218, ColorGroup.Unknown,	  Availability.Important,		 910, false,	 0.0, 0, 0.0, 0.0, 0.0, "Flattening Agent" ) );
			UpdateIngredient( Toners._Q7055, new IngredientInfo( IngredientType.Reducer,						     1.168, ColorGroup.Unknown,	  Availability.Important,		 911, false,	 0.0, 0, 0.0, 0.0, 0.0, "Transoxide Red" ) );
			UpdateIngredient( Toners._Q9030, new IngredientInfo( IngredientType.Reducer,						     1.198, ColorGroup.Unknown,	  Availability.Important,		 912, false,	 0.0, 0, 0.0, 0.0, 0.0, "Transoxide Yellow" ) );
			// F2091 shares its display name with F2001 but has its own density. Its number also
			// sits outside the 890 to 912 run used by the other 22 entries, a run in which 897 is
			// skipped.
			UpdateIngredient( Toners._F2091, new IngredientInfo( IngredientType.Colorant,						     1.002, ColorGroup.BlackNF,	  Availability.Important,		 14063, false,	 0.0, 0, 0.0, 0.0, 0.0, "Black Base" ) );
		}


		/// <summary>
		/// Declares the family's only subset, under the name both formulation settings classes give
		/// as their KM default. If this name changes alone, the product settings never find the
		/// subset, and their DefaultSubsetKM stays null.
		/// </summary>
		protected override void InitializeSubsets()
		{
			// The list holds 20 of the 23 toners, leaving out F1247, F1248 and F2091. F2001 and
			// F8001 are also in the list and are passed again as the two trailing arguments after
			// the physical model.
			DefineSubset( "Lorralin 2000 STD Solids", new string[]{
				Toners._F2001,
				Toners._F4001,
				Toners._F5001,
				Toners._F5073,
				Toners._F7001,
				Toners._F7004,
				Toners._F7046,
				Toners._F7207,
				Toners._F7247,
				Toners._F7405,
				Toners._F8001,
				Toners._F9003,
				Toners._F9097,
				Toners._F9098,
				Toners._F9099,
				Toners._F9128,
				Toners._FL201,
				Toners._G3013,
				Toners._Q7055,
				Toners._Q9030
			}, PhysicalModel.Kubelka_Munk, Toners._F2001, Toners._F8001 );
		}
	}


	/// <summary>
	/// Gives callers typed access to this family: one method registers the factory under family
	/// number 1182, and two cast lookups back to the concrete factory and product types.
	/// </summary>
	[ComVisible(false)]
	public static class Lorralin2000FamilyFactoryExtension
	{
		/// <summary>
		/// 182 is the number the Lorralin2000 constructor passes to its base. The as-cast yields
		/// null if the derived product with that number is not an Lorralin2000.
		/// </summary>
		public static Lorralin2000 GetLorralin2000( this Lorralin2000FamilyFactory factory )
		{
			return factory.GetDerivedProduct( 182 ) as Lorralin2000;
		}

		/// <summary>
		/// 1182 is the family number used by Lorralin2000Family, the factory attribute and Number.
		/// All four must agree for registration and lookup to find the same factory.
		/// </summary>
		public static void RegisterLorralin2000FamilyFactory( this ColorProductProfileAgent agent )
		{
			// CreateFactory is passed as a method group, so the agent gets a delegate it can call
			// later rather than a ready factory. The metadata's number and name repeat the
			// attribute on Lorralin2000FamilyFactory.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata( 1182, "Lorralin 2000 Family" ),
				Lorralin2000FamilyFactory.CreateFactory
			);
		}

		public static Lorralin2000FamilyFactory GetLorralin2000FamilyFactory( this ICPPFactoryAgent agent )
		{
			// The as-cast yields null rather than throwing when the factory found under 1182 is of
			// another type.
			return agent.GetProfileFactory( 1182 ) as Lorralin2000FamilyFactory;
		}
	}


	/// <summary>
	/// Every instance shares the one family and the one derived product built in the static
	/// constructor. Only the array handed to the base is new for each instance.
	/// </summary>
	[ColorProductProfileFactoryInfo( 1182, "Lorralin 2000 Family" )]
	[ComVisible(false)]
	public sealed class Lorralin2000FamilyFactory: ProductProfileFactory
	{
		/// <summary>
		/// Builds the family first, which triggers Lorralin2000Family's static constructor. A
		/// missing resource therefore also fails here, wrapped in a TypeInitializationException for
		/// this type.
		/// </summary>
		static Lorralin2000FamilyFactory( )
		{
			family		= new Lorralin2000Family( );
			derived		= new ZENBEZAProduct[] { new Lorralin2000( ) };
		}

		/// <summary>
		/// derived.ToArray() copies the list into a fresh array for each factory, but the
		/// Lorralin2000 inside it is the same object every time.
		/// </summary>
		public Lorralin2000FamilyFactory( ): base( family, derived.ToArray( ) )
		{ }

		/// <summary>
		/// Fits the delegate that RegisterLorralin2000FamilyFactory passes along: it takes no
		/// arguments and returns the base factory type. Each call builds a new factory over the
		/// shared static family and product.
		/// </summary>
		public static ProductProfileFactory CreateFactory( )
		{
			return new Lorralin2000FamilyFactory( );
		}

		protected override string Name
		{
			get
			{
				return "Lorralin 2000 Family";
			}
		}

		protected override int Number
		{
			get
			{
				return 1182;
			}
		}

		public override string ToString( )
		{
			// For example, this yields "Lorralin 2000 Family (1182)".
			return string.Format( "{0} ({1})", Name, Number );
		}

		/// <summary>
		/// Assigned once in the static constructor and only read after that.
		/// </summary>
		static ProductFamily family;
		/// <summary>
		/// Declared as IList but holds the one-element array built in the static constructor.
		/// </summary>
		static IList<ZENBEZAProduct> derived;
	}


	/// <summary>
	/// Its constructor is internal, and within this file only the factory's static constructor
	/// builds it.
	/// </summary>
	[ComVisible(false)]
	public sealed class Lorralin2000: ZENBEZAProduct
	{
		/// <summary>
		/// 182 is the number GetLorralin2000 asks for. The settings registered here choose their KM
		/// subset from the Context they are given later.
		/// </summary>
		internal Lorralin2000( ): base( 182, "Lorralin 2000", "AC2000" )
		{
			RegisterServiceByType<IFormulationSettings, Lorralin2000FormulationSettings>( );
		}

		/*
		 * Establish a primary brand derivation
		 */
		public override bool IsPrimaryDerived
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Builds a new DateTime on each read, but the value is always the same fixed date.
		/// </summary>
		public override DateTime IntroductionDate
		{
			get
			{
				return new DateTime( 2015, 10, 22 );
			}
		}


		/// <summary>
		/// Inside Lorralin2000, the bare name Toners binds to this nested class and not to
		/// Lorralin2000Family.Toners, so the methods below read these constants.
		/// </summary>
		internal static class Toners
		{
			internal const string _F1247 = "F1247";			// Silver Metallic (M)
			internal const string _F1248 = "F1248";			// Silver Metallic (L)
			internal const string _F2001 = "F2001";			// Black
			internal const string _F2091 = "F2091";			// Black
			internal const string _F4001 = "F4001";			// Green
			internal const string _F5001 = "F5001";			// Blue GS
			internal const string _F5073 = "F5073";			// Blue RS
			internal const string _F7001 = "F7001";			// Red Oxide
			internal const string _F7004 = "F7004";			// Magenta
			internal const string _F7046 = "F7046";			// Red
			internal const string _F7207 = "F7207";			// Red Yellow
			internal const string _F7247 = "F7247";			// Violet Red
			internal const string _F7405 = "F7405";			// Violet
			internal const string _F8001 = "F8001";			// White
			internal const string _F9003 = "F9003";			// Yellow Oxid
			internal const string _F9097 = "F9097";			// Orange Yellow
			internal const string _F9098 = "F9098";			// Yellow GS
			internal const string _F9099 = "F9099";			// Orange
			internal const string _F9128 = "F9128";			// Yellow RS
			internal const string _FL201 = "FL201";			// LSA Black Base
			internal const string _G3013 = "G3013";			// Flattening Agent
			internal const string _Q7055 = "Q7055";			// Transoxide Red
			internal const string _Q9030 = "Q9030";			// Transoxide Yellow
		}

		/// <summary>
		/// Uses AddIngredient where the family uses UpdateIngredient. The entries are in the same
		/// order as the family's, with F2091 again last.
		/// </summary>
		protected override void InitializeIngredients( )
		{
			AddIngredient( Toners._F1247, new IngredientInfo( IngredientType.ReflectiveMetallicFlake,			1.019, ColorGroup.None,    	Availability.Important,		890, false,		0.0, 0, 0.0, 0.0, 0.0, "Silver Metallic (M)" ) );
			AddIngredient( Toners._F1248, new IngredientInfo( IngredientType.ReflectiveMetallicFlake,			1.026, ColorGroup.None,   	Availability.Important,		891, false, 	0.0, 0, 0.0, 0.0, 0.0, "Silver Metallic (L)" ) );
			AddIngredient( Toners._F2001, new IngredientInfo( IngredientType.Colorant,							1.008, ColorGroup.BlackNF,	 	Availability.Important,   	892, false,    	0.0, 0, 0.0, 0.0, 0.0, "Black Base" ) );
			AddIngredient( Toners._F4001, new IngredientInfo( IngredientType.Colorant,							1.037, ColorGroup.GreenH,	 	Availability.Important,  	893, false,    	0.0, 0, 0.0, 0.0, 0.0, "Green Base" ) );
			AddIngredient( Toners._F5001, new IngredientInfo( IngredientType.Colorant,							1.016, ColorGroup.BlueG,		Availability.Important,   	894, false,    	0.0, 0, 0.0, 0.0, 0.0, "Blue GS Base" ) );
			AddIngredient( Toners._F5073, new IngredientInfo( IngredientType.Colorant,							1.017, ColorGroup.BlueG,		Availability.Important,   	895, false,    	0.0, 0, 0.0, 0.0, 0.0, "Blue RS Base" ) );
			AddIngredient( Toners._F7001, new IngredientInfo( IngredientType.Colorant,							1.178, ColorGroup.RedB,		Availability.Important,   	896, false,     0.0, 0, 0.0, 0.0, 0.0, "Red Oxide Base" ) );
			AddIngredient( Toners._F7004, new IngredientInfo( IngredientType.Colorant,							1.010, ColorGroup.RedB,		Availability.Important,   	898, false,     0.0, 0, 0.0, 0.0, 0.0, "Magenta Base" ) );
			AddIngredient( Toners._F7046, new IngredientInfo( IngredientType.Colorant,							1.009, ColorGroup.RedB,		Availability.Important,   	899, false,     0.0, 0, 0.0, 0.0, 0.0, "Red Base" ) );
			AddIngredient( Toners._F7207, new IngredientInfo( IngredientType.Colorant,							1.028, ColorGroup.RedB,		Availability.Important,   	900, false,     0.0, 0, 0.0, 0.0, 0.0, "Red Yellow Base" ) );
			AddIngredient( Toners._F7247, new IngredientInfo( IngredientType.Colorant,							1.032, ColorGroup.RedB,		Availability.Important,   	901, false,     0.0, 0, 0.0, 0.0, 0.0, "Violet Red Base" ) );
			AddIngredient( Toners._F7405, new IngredientInfo( IngredientType.Colorant,							1.017, ColorGroup.RedB,		Availability.Important,   	902, false,     0.0, 0, 0.0, 0.0, 0.0, "Violet Base" ) );
			AddIngredient( Toners._F8001, new IngredientInfo( IngredientType.Colorant,							1.312, ColorGroup.WhitePx,		Availability.Important,   	903, false,     0.0, 0, 0.0, 0.0, 0.0, "White Base" ) );
			AddIngredient( Toners._F9003, new IngredientInfo( IngredientType.Colorant,							1.168, ColorGroup.YellowC,		Availability.Important,   	904, false,     0.0, 0, 0.0, 0.0, 0.0, "Yellow Oxide Base" ) );
			AddIngredient( Toners._F9097, new IngredientInfo( IngredientType.Colorant,							1.032, ColorGroup.YellowC,		Availability.Important,   	905, false,     0.0, 0, 0.0, 0.0, 0.0, "Orange Yellow Base" ) );
			AddIngredient( Toners._F9098, new IngredientInfo( IngredientType.Colorant,							1.036, ColorGroup.YellowC,		Availability.Important,   	906, false,     0.0, 0, 0.0, 0.0, 0.0, "Yellow GS Base" ) );
			AddIngredient( Toners._F9099, new IngredientInfo( IngredientType.Colorant,							1.025, ColorGroup.YellowC,		Availability.Important,  	907, false,     0.0, 0, 0.0, 0.0, 0.0, "Orange Base" ) );
			AddIngredient( Toners._F9128, new IngredientInfo( IngredientType.Colorant,							1.032, ColorGroup.YellowC,		Availability.Important,   	908, false,     0.0, 0, 0.0, 0.0, 0.0, "Yellow RS Base" ) );
			AddIngredient( Toners._FL201, new IngredientInfo( IngredientType.Reducer,							1.002, ColorGroup.Unknown,	    Availability.Important,   	909, false,     0.0, 0, 0.0, 0.0, 0.0, "LSA Black Base" ) );
			AddIngredient( Toners._G3013, new IngredientInfo( IngredientType.TransparentPlasticsLacquers,		1.218, ColorGroup.Unknown, 	Availability.Important,   	910, false,     0.0, 0, 0.0, 0.0, 0.0, "Flattening Agent" ) );
			AddIngredient( Toners._Q7055, new IngredientInfo( IngredientType.Reducer,							1.168, ColorGroup.Unknown, 	Availability.Important,   	911, false,     0.0, 0, 0.0, 0.0, 0.0, "Transoxide Red" ) );
			AddIngredient( Toners._Q9030, new IngredientInfo( IngredientType.Reducer,							1.198, ColorGroup.Unknown, 	Availability.Important,   	912, false,     0.0, 0, 0.0, 0.0, 0.0, "Transoxide Yellow" ) );
			AddIngredient( Toners._F2091, new IngredientInfo( IngredientType.Colorant,							1.002, ColorGroup.BlackNF,		Availability.Important,   14063, false,     0.0, 0, 0.0, 0.0, 0.0, "Black Base" ) );
		}

		/// <summary>
		/// Maps each of the 23 toners to itself with factor 1.0. The array initializer runs every
		/// AddConversionFactor call before Contains looks at the results, so all 23 are attempted
		/// even if an early one fails. For example, if the F2001 call returned false, the other 22
		/// calls would still run before the throw. A single false anywhere is enough to throw.
		/// </summary>
		protected override void InitializeConversionFactors( )
		{
			if( new bool[]{
				AddConversionFactor( Toners._F1247, Toners._F1247, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F1248, Toners._F1248, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F2001, Toners._F2001, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F2091, Toners._F2091, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F4001, Toners._F4001, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F5001, Toners._F5001, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F5073, Toners._F5073, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7001, Toners._F7001, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7004, Toners._F7004, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7046, Toners._F7046, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7207, Toners._F7207, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7247, Toners._F7247, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F7405, Toners._F7405, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F8001, Toners._F8001, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F9003, Toners._F9003, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F9097, Toners._F9097, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F9098, Toners._F9098, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F9099, Toners._F9099, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._F9128, Toners._F9128, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._FL201, Toners._FL201, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._G3013, Toners._G3013, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._Q7055, Toners._Q7055, 1.0 /* factor */, true /* is calibrated */ ),
				AddConversionFactor( Toners._Q9030, Toners._Q9030, 1.0 /* factor */, true /* is calibrated */ )
			}.Contains( false ) )
			{
				// Throws the base Exception type, so callers cannot catch this case by a narrower
				// type.
				throw new Exception( "Duplicate conversion factor found." );
			}
		}
	}


	/// <summary>
	/// Base settings for the Lorralin 2000 family. The default KM subset names the family's only
	/// defined subset, and no binder ingredient is named.
	/// </summary>
	internal class Lorralin2000FamilyFormulationSettings: IFormulationSettings, IExtensionContext
	{
		#region IExtensionContext Members

		/// <summary>
		/// The only settable member, stored as given and not read elsewhere in this class.
		/// Lorralin2000FormulationSettings overrides it to act on the value it receives.
		/// </summary>
		public virtual object Context
		{
			get;
			set;
		}

		#endregion


		#region IFormulationSettings Members
		/// <summary>
		/// A nullable return lets a setting be left without a value. MaxBinderConcentration does
		/// that by returning null, which is not the same as returning zero.
		/// </summary>
		public virtual double? MinimumAmount
		{
			get
			{
				return 0.0003;
			}
		}

		/// <summary>
		/// The int 30 converts implicitly to decimal and then to decimal?, so callers receive 30m.
		/// </summary>
		public virtual decimal? ApplicationThickness
		{
			get
			{
				int rawValue = 30;
				return rawValue;
			}
		}

		public virtual decimal? Gloss
		{
			get
			{
				decimal rawValue = 0.032m;
				return rawValue;
			}
		}

		public virtual double? MaxBinderConcentration
		{
			get
			{
				return null;
			}
		}

		public virtual bool EffectBinderhandling
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Non-nullable, unlike MinimumAmount, so this bound of 0.001 is always supplied.
		/// </summary>
		public virtual double EffectColorantLowerbound
		{
			get
			{
				return 0.001;
			}
		}

		public virtual bool FilterHiding
		{
			get
			{
				return false;
			}
		}

		public virtual bool RemoveBinder
		{
			get
			{
				return false;
			}
		}

		public virtual bool KsBykmacAvailable
		{
			get
			{
				return true;
			}
		}

		public virtual bool BykmacMacbethBanksearch
		{
			get
			{
				return false;
			}
		}

		public virtual bool AddBinder
		{
			get
			{
				return false;
			}
		}

		public virtual bool KsMacBethAvailable
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region ICDProductInfo-supporting members

		public virtual int? OCCMethodSolid
		{
			get
			{
				return 0;
			}
		}

		public virtual int? OCCMethodEffect
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Must equal the name passed to DefineSubset in Lorralin2000Family.InitializeSubsets.
		/// </summary>
		public virtual string DefaultSubsetKM
		{
			get
			{
				return "Lorralin 2000 STD Solids";
			}
		}
		public virtual string DefaultSubsetSSM
		{
			get
			{
				return "";
			}
		}

		public virtual string BinderIngredient
		{
			get
			{
				// The empty string, as opposed to the Welrero family's "G3028", means this family
				// names no binder ingredient.
				return "";
			}
		}
		#endregion

	}


	/// <summary>
	/// Replaces the fixed KM default with one that stays null until Context is set to an
	/// ICPPProduct whose GetSubset finds the named subset.
	/// </summary>
	internal sealed class Lorralin2000FormulationSettings: Lorralin2000FamilyFormulationSettings
	{
		public override object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;

				// For example, setting Context to a product whose GetSubset returns a subset for
				// this name makes DefaultSubsetKM return that name. Setting it to any object that
				// is not an ICPPProduct stores the object but leaves DefaultSubsetKM as it was.
				ICPPProduct product = value as ICPPProduct;
				// The && stops GetSubset from being called when the cast gave null.
				if( product != null && product.GetSubset( guess_defaultSubsetKM ) != null )
				{
					defaultSubsetKM = guess_defaultSubsetKM;
				}
			}
		}

		public override string DefaultSubsetKM
		{
			get
			{
				return defaultSubsetKM;
			}
		}

		public override string DefaultSubsetSSM
		{
			get
			{
				return defaultSubsetSSM;
			}
		}


		public override string BinderIngredient
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// This name differs from the family subset "Lorralin 2000 STD Solids". The Context check
		/// is what decides whether it is used.
		/// </summary>
		string guess_defaultSubsetKM = "Lorralin 2000 STD Solids";
		/// <summary>
		/// Backing field for the overridden Context. Because both accessors are overridden, the
		/// base class's auto-property storage is not used by this type.
		/// </summary>
		object context = null;
		/// <summary>
		/// Null until the Context setter finds the subset, and a later set never clears it.
		/// </summary>
		string defaultSubsetKM = null;
		string defaultSubsetSSM = null;
	}
	#endregion
}
