/*
 * Defines product family 1518 by loading its product data from an embedded assembly resource and
 * registering the ingredient catalog for the family. The static constructor reads the resource
 * once per process into the shared ProductStream buffer and shifts its bytes in place. Each
 * instance then gives the base class a DecodeContext over a new MemoryStream wrapped around that
 * same buffer, and maps its formulation-settings type to IFormulationSettings.
 * InitializeIngredients registers 163 ingredients keyed by the codes held in the nested Toners
 * class, and InitializeSubsets adds nothing. A missing resource makes the static constructor
 * throw, and after that the type cannot be used for the rest of the process.
 */
using System;


using System.IO;

using System.Resources;

using System.Runtime.InteropServices;

using System.Reflection;



using JALRILIX.Common.Entities;

using JALRILIX.Common.Engines;

using JALRILIX.Common.Exceptions;



using SELROTEC.DDC.Fractal;



namespace JALRILIX.Products {
	/// <summary>

	/// 1518 - WB 820 1KLB Monocoat Family

	/// </summary>

	[ComVisible(false)]

	public sealed class WB8201KLBMonocoatFamily : ProductFamily {

		/// <summary>

		/// 1518 - WB 820 1KLB Monocoat Family toner inventory identifiers

		/// </summary>

		internal static class Toners {

			/// <summary>

			/// HG CLEAR BASE 909

			/// </summary>

			internal const string _50_CJS_10009 = "50-CJS-10009"; //41697

			/// <summary>

			/// CAB 381-20 SOLUTION

			/// </summary>

			internal const string _50_CJS_350 = "50-CJS-350"; //41698

			/// <summary>

			/// AN-0620N

			/// </summary>

			internal const string _5A056 = "5A056"; //41699

			/// <summary>

			/// ALUMINUM SLURRY 108

			/// </summary>

			internal const string _5A242 = "5A242"; //41700

			/// <summary>

			/// ALUMINUM PASTE LX-337S

			/// </summary>

			internal const string _5A803 = "5A803"; //41701

			/// <summary>

			/// LX-9806

			/// </summary>

			internal const string _5A847 = "5A847"; //41702

			/// <summary>

			/// ALUMINUM PASTE LX-8528S

			/// </summary>

			internal const string _5A861 = "5A861"; //41703

			/// <summary>

			/// ALUMINUM PAST LX-6216

			/// </summary>

			internal const string _5AB21 = "5AB21"; //41704

			/// <summary>

			/// Xirallic T61-10SW

			/// </summary>

			internal const string _5AB92 = "5AB92"; //41359

			/// <summary>

			/// LX-60075

			/// </summary>

			internal const string _5AC18 = "5AC18"; //41705

			/// <summary>

			/// ALUMINIUM PASTE STAPA ZP 10778

			/// </summary>

			internal const string _5AD20 = "5AD20"; //41706

			/// <summary>

			/// SILBERLINE SFB-9012

			/// </summary>

			internal const string _5AE12 = "5AE12"; //41707

			/// <summary>

			/// XY-1002

			/// </summary>

			internal const string _5AE62 = "5AE62"; //41708

			/// <summary>

			/// LX-9808A ALUMINIUM PASTE

			/// </summary>

			internal const string _5AF16 = "5AF16"; //41709

			/// <summary>

			/// ALUMINIUM PASTE ZA008

			/// </summary>

			internal const string _5AG22 = "5AG22"; //41710

			/// <summary>

			/// ZA002

			/// </summary>

			internal const string _5AG23 = "5AG23"; //41711

			/// <summary>

			/// L60319

			/// </summary>

			internal const string _5AG24 = "5AG24"; //41712

			/// <summary>

			/// ALUMINIUM PASTE TPA-5605

			/// </summary>

			internal const string _5AG49 = "5AG49"; //41713

			/// <summary>

			/// ALUMINIUM PASTE L-63914

			/// </summary>

			internal const string _5AG60 = "5AG60"; //41714

			/// <summary>

			/// T20-01

			/// </summary>

			internal const string _5P311 = "5P311"; //41351

			/// <summary>

			/// 9602SW

			/// </summary>

			internal const string _5P330 = "5P330"; //41356

			/// <summary>

			/// R-900D

			/// </summary>

			internal const string _5P474 = "5P474"; //41304

			/// <summary>

			/// C-109D

			/// </summary>

			internal const string _5P489 = "5P489"; //41308

			/// <summary>

			/// R-900M

			/// </summary>

			internal const string _5P512 = "5P512"; //41303

			/// <summary>

			/// T20-03

			/// </summary>

			internal const string _5P523 = "5P523"; //41353

			/// <summary>

			/// 9612SW

			/// </summary>

			internal const string _5P548 = "5P548"; //41355

			/// <summary>

			/// F10-51

			/// </summary>

			internal const string _5P573 = "5P573"; //41349

			/// <summary>

			/// T20-02

			/// </summary>

			internal const string _5P612 = "5P612"; //41352

			/// <summary>

			/// T20-04

			/// </summary>

			internal const string _5P614 = "5P614"; //41354

			/// <summary>

			/// FWD221

			/// </summary>

			internal const string _5P644 = "5P644"; //41325

			/// <summary>

			/// FWD201

			/// </summary>

			internal const string _5P645 = "5P645"; //41323

			/// <summary>

			/// 5P651

			/// </summary>

			internal const string _5P651 = "5P651"; //41329

			/// <summary>

			/// FWD401

			/// </summary>

			internal const string _5P653 = "5P653"; //41346

			/// <summary>

			/// FWD402

			/// </summary>

			internal const string _5P654 = "5P654"; //41347

			/// <summary>

			/// FWD502

			/// </summary>

			internal const string _5P666 = "5P666"; //41336

			/// <summary>

			/// FWD302 SATIN GOLD

			/// </summary>

			internal const string _5P671 = "5P671"; //41405

			/// <summary>

			/// FWD6002

			/// </summary>

			internal const string _5P672 = "5P672"; //41321

			/// <summary>

			/// FWD225

			/// </summary>

			internal const string _5P673 = "5P673"; //41326

			/// <summary>

			/// FWD205

			/// </summary>

			internal const string _5P675 = "5P675"; //41324

			/// <summary>

			/// FWD211

			/// </summary>

			internal const string _5P676 = "5P676"; //41327

			/// <summary>

			/// FWD524

			/// </summary>

			internal const string _5P679 = "5P679"; //41333

			/// <summary>

			/// FWD215

			/// </summary>

			internal const string _5P697 = "5P697"; //41316

			/// <summary>

			/// FWD223

			/// </summary>

			internal const string _5P698 = "5P698"; //41331

			/// <summary>

			/// FWD 300 Pearlescent Gold

			/// </summary>

			internal const string _5P700 = "5P700"; //41322

			/// <summary>

			/// FWD425B

			/// </summary>

			internal const string _5P701 = "5P701"; //41343

			/// <summary>

			/// FWD303

			/// </summary>

			internal const string _5P702 = "5P702"; //41341

			/// <summary>

			/// FWD504

			/// </summary>

			internal const string _5P750 = "5P750"; //41334

			/// <summary>

			/// FWD427

			/// </summary>

			internal const string _5P753 = "5P753"; //41344

			/// <summary>

			/// FWD235

			/// </summary>

			internal const string _5P754 = "5P754"; //41330

			/// <summary>

			/// FWD323

			/// </summary>

			internal const string _5P755 = "5P755"; //41340

			/// <summary>

			/// FWD217

			/// </summary>

			internal const string _5P757 = "5P757"; //41328

			/// <summary>

			/// FWD500

			/// </summary>

			internal const string _5P772 = "5P772"; //41338

			/// <summary>

			/// FWD525

			/// </summary>

			internal const string _5P773 = "5P773"; //41339

			/// <summary>

			/// FWD6005

			/// </summary>

			internal const string _5P775 = "5P775"; //41319

			/// <summary>

			/// Pyrisma T40-21 Red SW

			/// </summary>

			internal const string _5P779 = "5P779"; //41358

			/// <summary>

			/// C-118K

			/// </summary>

			internal const string _5P782 = "5P782"; //41315

			/// <summary>

			/// FWD6003

			/// </summary>

			internal const string _5P800 = "5P800"; //41320

			/// <summary>

			/// FWD419B

			/// </summary>

			internal const string _5P805 = "5P805"; //41345

			/// <summary>

			/// FWD520

			/// </summary>

			internal const string _5P806 = "5P806"; //41337

			/// <summary>

			/// FWD219

			/// </summary>

			internal const string _5P831 = "5P831"; //41332

			/// <summary>

			/// M40-58SW

			/// </summary>

			internal const string _5P838 = "5P838"; //41350

			/// <summary>

			/// GREEN BRG GLD KC9307SW

			/// </summary>

			internal const string _5P858 = "5P858"; //41389

			/// <summary>

			/// Miraval 95311

			/// </summary>

			internal const string _5P874 = "5P874"; //41357

			/// <summary>

			/// C-109B

			/// </summary>

			internal const string _5P880 = "5P880"; //41309

			/// <summary>

			/// FWD522

			/// </summary>

			internal const string _5P898 = "5P898"; //41335

			/// <summary>

			/// AX-781B

			/// </summary>

			internal const string _5P900 = "5P900"; //41313

			/// <summary>

			/// ME2040PS

			/// </summary>

			internal const string _5P910 = "5P910"; //41317

			/// <summary>

			/// ME2025PS

			/// </summary>

			internal const string _5P911 = "5P911"; //41318

			/// <summary>

			/// Exterior Platinum Pearl KC9205 SW

			/// </summary>

			internal const string _5P914 = "5P914"; //41367

			/// <summary>

			/// Exterior Blue Pearl KC9225-SW

			/// </summary>

			internal const string _5P915 = "5P915"; //41369

			/// <summary>

			/// Exterior Wine Red KC9504-SW

			/// </summary>

			internal const string _5P916 = "5P916"; //41378

			/// <summary>

			/// C-119D

			/// </summary>

			internal const string _5P931 = "5P931"; //41314

			/// <summary>

			/// FWD422B

			/// </summary>

			internal const string _5P941 = "5P941"; //41342

			/// <summary>

			/// C-119S

			/// </summary>

			internal const string _5P967 = "5P967"; //41407

			/// <summary>

			/// AX-901B

			/// </summary>

			internal const string _5P973 = "5P973"; //41307

			/// <summary>

			/// C-901K

			/// </summary>

			internal const string _5P983 = "5P983"; //41306

			/// <summary>

			/// AX-901K

			/// </summary>

			internal const string _5P989 = "5P989"; //41305

			/// <summary>

			/// AE-660K

			/// </summary>

			internal const string _5PA00 = "5PA00"; //41310

			/// <summary>

			/// CRYSTAL SLIVER WHITE SERIES KC8200K

			/// </summary>

			internal const string _5PA31 = "5PA31"; //41363

			/// <summary>

			/// XillaMaya T60-24 SW Stellar Green

			/// </summary>

			internal const string _5PA35 = "5PA35"; //41397

			/// <summary>

			/// KC 9153WR

			/// </summary>

			internal const string _5PA39 = "5PA39"; //41364

			/// <summary>

			/// KC 9103-SW EXTERIOR STERLING SILVER

			/// </summary>

			internal const string _5PA40 = "5PA40"; //41362

			/// <summary>

			/// KC9302-SW

			/// </summary>

			internal const string _5PA51 = "5PA51"; //41404

			/// <summary>

			/// Exterior Green satin Gold KC9327 SW

			/// </summary>

			internal const string _5PA59 = "5PA59"; //41388

			/// <summary>

			/// KC 820M5-SW Red Pearl High Chroma

			/// </summary>

			internal const string _5PA63 = "5PA63"; //41387

			/// <summary>

			/// EXTERIOR PENGUIN WHITE KC98300-SW

			/// </summary>

			internal const string _5PA80 = "5PA80"; //41365

			/// <summary>

			/// XillaMaya T60-21 SW Solaris Red

			/// </summary>

			internal const string _5PA86 = "5PA86"; //41399

			/// <summary>

			/// EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW

			/// </summary>

			internal const string _5PA91 = "5PA91"; //41393

			/// <summary>

			/// EXTERIOR BLAND GOLD SYAKARP 835R1-SW

			/// </summary>

			internal const string _5PA92 = "5PA92"; //41406

			/// <summary>

			/// AE-901K-OP

			/// </summary>

			internal const string _5PA96 = "5PA96"; //41312

			/// <summary>

			/// AE-781K

			/// </summary>

			internal const string _5PB01 = "5PB01"; //41311

			/// <summary>

			/// KC9211-SW

			/// </summary>

			internal const string _5PB07 = "5PB07"; //41370

			/// <summary>

			/// SyaKarp 835R7-SW

			/// </summary>

			internal const string _5PB18 = "5PB18"; //41391

			/// <summary>

			/// KC9201-SW EXTERIOR GOLD SATIN

			/// </summary>

			internal const string _5PB19 = "5PB19"; //41366

			/// <summary>

			/// KC9221-SW EXTERIOR BLUE SATIN

			/// </summary>

			internal const string _5PB20 = "5PB20"; //41368

			/// <summary>

			/// KC9119-SW EXTERIOR POLAR WHITE

			/// </summary>

			internal const string _5PB21 = "5PB21"; //41361

			/// <summary>

			/// SyaKarp 835R5-SW

			/// </summary>

			internal const string _5PB22 = "5PB22"; //41390

			/// <summary>

			/// KC9215-SW EXTERIOR RED PIGMENT

			/// </summary>

			internal const string _5PB23 = "5PB23"; //41371

			/// <summary>

			/// KC9500-SW

			/// </summary>

			internal const string _5PB24 = "5PB24"; //41382

			/// <summary>

			/// KC9219-SW EXTERIOR VIOLET PEARL

			/// </summary>

			internal const string _5PB25 = "5PB25"; //41376

			/// <summary>

			/// KC9108-SW EXTERIOR FINE SATIN

			/// </summary>

			internal const string _5PB26 = "5PB26"; //41386

			/// <summary>

			/// KC9502-SW

			/// </summary>

			internal const string _5PB27 = "5PB27"; //41380

			/// <summary>

			/// KC9223-SW EXTERIOR VIOLET SATIN

			/// </summary>

			internal const string _5PB28 = "5PB28"; //41375

			/// <summary>

			/// XillaMaya T60-10 SW Crystal Silver

			/// </summary>

			internal const string _5PB33 = "5PB33"; //41401

			/// <summary>

			/// XillaMaya T60-20 SW Sunbeam Gold

			/// </summary>

			internal const string _5PB34 = "5PB34"; //41396

			/// <summary>

			/// KC9235-SW EXTERIOR GREEN PEARL

			/// </summary>

			internal const string _5PB35 = "5PB35"; //41374

			/// <summary>

			/// KC9524-SW

			/// </summary>

			internal const string _5PB36 = "5PB36"; //41377

			/// <summary>

			/// KC9522-SW

			/// </summary>

			internal const string _5PB37 = "5PB37"; //41379

			/// <summary>

			/// KC9217-SW

			/// </summary>

			internal const string _5PB38 = "5PB38"; //41372

			/// <summary>

			/// KC9111-WR EXTERIOR FINE SATIN

			/// </summary>

			internal const string _5PB39 = "5PB39"; //41360

			/// <summary>

			/// KC9303-WR

			/// </summary>

			internal const string _5PB40 = "5PB40"; //41385

			/// <summary>

			/// KC9520-SW

			/// </summary>

			internal const string _5PB44 = "5PB44"; //41381

			/// <summary>

			/// KC9231-SW EXTEIOR GREEN SATIN

			/// </summary>

			internal const string _5PB45 = "5PB45"; //41373

			/// <summary>

			/// KC9323-SW

			/// </summary>

			internal const string _5PB46 = "5PB46"; //41384

			/// <summary>

			/// SyaKarp 835R3-SW

			/// </summary>

			internal const string _5PB47 = "5PB47"; //41392

			/// <summary>

			/// XillaMaya F60-50 SW Fireside Copper

			/// </summary>

			internal const string _5PB48 = "5PB48"; //41395

			/// <summary>

			/// XillaMaya F60-51 SW Radiant Red

			/// </summary>

			internal const string _5PB49 = "5PB49"; //41394

			/// <summary>

			/// XillaMaya T60-23 SW Galaxy Blue

			/// </summary>

			internal const string _5PB50 = "5PB50"; //41400

			/// <summary>

			/// XillaMaya T60-25 SW Cosmic Turquoise

			/// </summary>

			internal const string _5PB51 = "5PB51"; //41398

			/// <summary>

			/// KC9505-SW

			/// </summary>

			internal const string _5PB52 = "5PB52"; //41383

			/// <summary>

			/// T50-10

			/// </summary>

			internal const string _5PB54 = "5PB54"; //41402

			/// <summary>

			/// KC19818D

			/// </summary>

			internal const string _5PB62 = "5PB62"; //41403

			/// <summary>

			/// FWD9224BOT

			/// </summary>

			internal const string _5PB64 = "5PB64"; //41348

			/// <summary>

			/// PG 47F

			/// </summary>

			internal const string _5UF84 = "5UF84"; //41715

			/// <summary>

			/// PR 125

			/// </summary>

			internal const string _5UF85 = "5UF85"; //41716

			/// <summary>

			/// PR 689

			/// </summary>

			internal const string _5UF89 = "5UF89"; //41717

			/// <summary>

			/// P0 228F1

			/// </summary>

			internal const string _5UF90 = "5UF90"; //41718

			/// <summary>

			/// PR 649

			/// </summary>

			internal const string _5UF91 = "5UF91"; //41719

			/// <summary>

			/// PY 213

			/// </summary>

			internal const string _5UF92 = "5UF92"; //41720

			/// <summary>

			/// PR 681

			/// </summary>

			internal const string _5UF94 = "5UF94"; //41721

			/// <summary>

			/// PP 730

			/// </summary>

			internal const string _5UF95 = "5UF95"; //41722

			/// <summary>

			/// PB 733

			/// </summary>

			internal const string _5UF96 = "5UF96"; //41723

			/// <summary>

			/// PB633

			/// </summary>

			internal const string _5UF97 = "5UF97"; //41724

			/// <summary>

			/// PR 659

			/// </summary>

			internal const string _5UF98 = "5UF98"; //41725

			/// <summary>

			/// PW 197

			/// </summary>

			internal const string _5UF99 = "5UF99"; //41726

			/// <summary>

			/// PBK 528

			/// </summary>

			internal const string _5UG01 = "5UG01"; //41727

			/// <summary>

			/// SUNPMMA-S400

			/// </summary>

			internal const string _6M008 = "6M008"; //41300

			/// <summary>

			/// SUNPMMA-S50

			/// </summary>

			internal const string _6M013 = "6M013"; //41294

			/// <summary>

			/// PROPYLTEX 140S

			/// </summary>

			internal const string _6M017 = "6M017"; //41293

			/// <summary>

			/// PROPYLTEX 200S

			/// </summary>

			internal const string _6M018 = "6M018"; //41292

			/// <summary>

			/// SUNPMMA-S250

			/// </summary>

			internal const string _6M034 = "6M034"; //41298

			/// <summary>

			/// PROPYLTEX 270S

			/// </summary>

			internal const string _6M101 = "6M101"; //41290

			/// <summary>

			/// PROPYLTEX 200SF

			/// </summary>

			internal const string _6M114 = "6M114"; //41291

			/// <summary>

			/// SUNPMMA-S150

			/// </summary>

			internal const string _6M147 = "6M147"; //41296

			/// <summary>

			/// PROPYLTEX 325S

			/// </summary>

			internal const string _6M150 = "6M150"; //41289

			/// <summary>

			/// SUNPMMA-S200

			/// </summary>

			internal const string _6M167 = "6M167"; //41297

			/// <summary>

			/// SUNPMMA-S300

			/// </summary>

			internal const string _6M187 = "6M187"; //41299

			/// <summary>

			/// SUNPMMA-S100

			/// </summary>

			internal const string _6M188 = "6M188"; //41295

			/// <summary>

			/// SUNPMMA-S500

			/// </summary>

			internal const string _6M201 = "6M201"; //41301

			/// <summary>

			/// SYLOID 7000

			/// </summary>

			internal const string _6S146 = "6S146"; //41728

			/// <summary>

			/// Acematt OK 607

			/// </summary>

			internal const string _6S178 = "6S178"; //41302

			/// <summary>

			/// EAC

			/// </summary>

			internal const string _7E002 = "7E002"; //41729

			/// <summary>

			/// NBAC

			/// </summary>

			internal const string _7E003 = "7E003"; //41730

			/// <summary>

			/// DOWANOL PM GLYCOL ETHER STD GRADE

			/// </summary>

			internal const string _7G021 = "7G021"; //41731

			/// <summary>

			/// P-COAT BLUE RS BASE

			/// </summary>

			internal const string _820_AJS_267L = "820-AJS-267L"; //41732

			/// <summary>

			/// P-COAT CARBAZOLE VIOLET BASE

			/// </summary>

			internal const string _820_AJS_268L = "820-AJS-268L"; //41733

			/// <summary>

			/// P-COAT QUINACRIDONG VIOLET

			/// </summary>

			internal const string _820_AJS_269L = "820-AJS-269L"; //41734

			/// <summary>

			/// P-COAT BLACK BASE

			/// </summary>

			internal const string _820_BJS_213L = "820-BJS-213L"; //41735

			/// <summary>

			/// P-COAT CLEAR INTERMEDTATE-5

			/// </summary>

			internal const string _820_CJS_275L = "820-CJS-275L"; //41736

			/// <summary>

			/// P-COAT RED YS BASE

			/// </summary>

			internal const string _820_RJS_363L = "820-RJS-363L"; //41737

			/// <summary>

			/// P-COAT RED OXIDE LIGHT

			/// </summary>

			internal const string _820_RJS_515 = "820-RJS-515"; //41738

			/// <summary>

			/// P-COAT L WHITE BASE

			/// </summary>

			internal const string _820_WJS_239L = "820-WJS-239L"; //41739

			/// <summary>

			/// P-COAT YELLOW OXIDE BASE

			/// </summary>

			internal const string _820_YJS_277L = "820-YJS-277L"; //41740

		}

		/// <summary>
		/// Holds the family's product data after the static constructor has loaded and shifted it.
		/// Every instance shares this one array, because each constructor wraps it in a new
		/// MemoryStream instead of reloading the resource. Readonly only fixes the reference, so
		/// any write made through a stream over it would change the bytes that later instances
		/// read.
		/// </summary>
		private static readonly byte[] ProductStream;



		/// <summary>
		/// Runs once per process, before the first instance is built or any static member is used,
		/// so ProductStream is filled before the instance constructor reads it. An exception thrown
		/// here reaches callers as TypeInitializationException, and every later use of the type
		/// fails the same way without running this code again.
		/// </summary>
		static WB8201KLBMonocoatFamily() {

			// GetManifestResourceStream matches the full manifest name and is case-sensitive. The
			// resource must therefore be embedded under exactly this name, with no namespace
			// prefix in front of it.
			string resourceName = "1518.product";

			// The resource is looked up in the assembly that holds this class. The using block
			// disposes the stream once the bytes are copied into the array, so only the array
			// stays alive.
			using (Stream productFileStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)) {

				// A missing resource comes back as null rather than as an exception. This check
				// turns it into a ProductProfileInitializationException that names the resource.
				// Without it, the allocation below would fail with a NullReferenceException that
				// says nothing about the cause.
				if (productFileStream == null)

					throw new ProductProfileInitializationException(string.Format("Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));

				// The buffer is sized to the full stream length, including the leading bytes that
				// the shift below overwrites. Its length therefore stays equal to the resource
				// length after the shift.
				ProductStream = new byte[productFileStream.Length];

				// Fills the buffer from offset 0 with a single Read call sized to the whole array.
				productFileStream.Read(ProductStream, 0, ProductStream.Length);

				// Moves every byte from index 8 onward down to index 2 in the same array;
				// Array.Copy handles the overlap as if it copied through a temporary buffer. Bytes
				// 0 and 1 are kept, bytes 2 to 7 are overwritten, and the last six bytes keep
				// their old values. For a 20-byte resource, indices 8 to 19 (12 bytes) land at 2
				// to 13, while 14 to 19 still hold what was read. A resource shorter than 8 bytes
				// gives a negative length, and Array.Copy throws ArgumentOutOfRangeException.
				Array.Copy(ProductStream, 8, ProductStream, 2, ProductStream.Length - 8);

			}

		}



		/// <summary>
		/// Passes the family id 1518, the display name and the short code to the base class,
		/// together with a DecodeContext that reads a new MemoryStream over the shared
		/// ProductStream. Each instance therefore starts at position 0 of the shifted data, and the
		/// resource is not read again.
		/// </summary>
		internal WB8201KLBMonocoatFamily() : base(1518, "WB 820 1KLB Monocoat Family","WB820LBF", new DecodeContext(new MemoryStream(ProductStream))) {

		   // Maps IFormulationSettings to WB8201KLBMonocoatFamilyFormulationSettings through the
		   // base class's generic registration. This line runs only after the base constructor has
		   // returned, so the mapping does not yet exist while that constructor is running.
		   RegisterServiceByType<IFormulationSettings, WB8201KLBMonocoatFamilyFormulationSettings>();

		}



		/// <summary>
		/// Registers the catalog with one AddIngredient call per code. Ids run in ascending order
		/// from 41289 to 41407 and then from 41697 to 41740, 163 entries in all. Every
		/// IngredientInfo here passes Availability.Normal, false, 0d, 0, then 0.0 as the tenth
		/// argument and 1.0 as the eleventh. The entries differ only in type, first number, color
		/// group, id, ninth argument and display name. Keys and ids match the Toners constant
		/// values and the numbers in their trailing comments, for example 6M150 and 41289.
		/// </summary>
		protected override void InitializeIngredients() {

			// The key is the same text as Toners._6M150 but is written as a literal. Renaming or
			// changing that constant therefore does not change what is registered. The ninth
			// argument, 0.15, appears only in the thirteen 6M entries, this one included, and
			// nowhere else in the method.
			AddIngredient("6M150", new IngredientInfo(

				IngredientType.Opacifier,

				0.86,

				ColorGroup.Neutral,

				Availability.Normal,

				41289,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"PROPYLTEX 325S"

			));

			// The 6M keys are not in key order: 6M150, 6M101, 6M114, 6M018 and 6M017 take ids
			// 41289 to 41293. Here the ids set the sequence, not the codes.
			AddIngredient("6M101", new IngredientInfo(

				IngredientType.Opacifier,

				0.86,

				ColorGroup.Neutral,

				Availability.Normal,

				41290,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"PROPYLTEX 270S"

			));

			AddIngredient("6M114", new IngredientInfo(

				IngredientType.Opacifier,

				0.86,

				ColorGroup.Neutral,

				Availability.Normal,

				41291,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"PROPYLTEX 200SF"

			));

			AddIngredient("6M018", new IngredientInfo(

				IngredientType.Opacifier,

				0.86,

				ColorGroup.Neutral,

				Availability.Normal,

				41292,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"PROPYLTEX 200S"

			));

			// This is the last of the five 6M entries whose first number is 0.86. The next eight
			// 6M entries use 1.17 instead and otherwise pass the same arguments.
			AddIngredient("6M017", new IngredientInfo(

				IngredientType.Opacifier,

				0.86,

				ColorGroup.Neutral,

				Availability.Normal,

				41293,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"PROPYLTEX 140S"

			));

			// Starts the eight 6M entries with 1.17 as the first number, ids 41294 to 41301. Apart
			// from that number they repeat the arguments of the five entries above, including the
			// ninth value of 0.15.
			AddIngredient("6M013", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41294,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S50"

			));

			AddIngredient("6M188", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41295,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S100"

			));

			AddIngredient("6M147", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41296,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S150"

			));

			AddIngredient("6M167", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41297,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S200"

			));

			AddIngredient("6M034", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41298,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S250"

			));

			AddIngredient("6M187", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41299,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S300"

			));

			AddIngredient("6M008", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41300,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S400"

			));

			// Ends the 6M opacifier block at id 41301. The next entry, id 41302, is the only
			// Matting ingredient.
			AddIngredient("6M201", new IngredientInfo(

				IngredientType.Opacifier,

				1.17,

				ColorGroup.Neutral,

				Availability.Normal,

				41301,

				false,

				0d,

				0,

				0.15,

				0.0,

				1.0,

				"SUNPMMA-S500"

			));

			// The only Matting entry. Its ninth argument is 0.0, and so is the ninth argument of
			// every entry from here to the end except 50-CJS-350.
			AddIngredient("6S178", new IngredientInfo(

				IngredientType.Matting,

				1.9,

				ColorGroup.Neutral,

				Availability.Normal,

				41302,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Acematt OK 607"

			));

			// Starts the PearlInterference run: 105 consecutive entries with ids 41303 to 41407.
			// Within the run the first number ranges from 2.5 (5P874) to 4.00 (5PA00). The first
			// seven entries, ids 41303 to 41309, are all in ColorGroup.Silver.
			AddIngredient("5P512", new IngredientInfo(

				IngredientType.PearlInterference,

				2.9,

				ColorGroup.Silver,

				Availability.Normal,

				41303,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"R-900M"

			));

			AddIngredient("5P474", new IngredientInfo(

				IngredientType.PearlInterference,

				3.0,

				ColorGroup.Silver,

				Availability.Normal,

				41304,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"R-900D"

			));

			AddIngredient("5P989", new IngredientInfo(

				IngredientType.PearlInterference,

				2.65,

				ColorGroup.Silver,

				Availability.Normal,

				41305,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AX-901K"

			));

			AddIngredient("5P983", new IngredientInfo(

				IngredientType.PearlInterference,

				3.20,

				ColorGroup.Silver,

				Availability.Normal,

				41306,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-901K"

			));

			AddIngredient("5P973", new IngredientInfo(

				IngredientType.PearlInterference,

				2.65,

				ColorGroup.Silver,

				Availability.Normal,

				41307,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AX-901B"

			));

			AddIngredient("5P489", new IngredientInfo(

				IngredientType.PearlInterference,

				3.25,

				ColorGroup.Silver,

				Availability.Normal,

				41308,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-109D"

			));

			AddIngredient("5P880", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Silver,

				Availability.Normal,

				41309,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-109B"

			));

			// 5PA00 has 4.00, the largest first number in the method. It is also the first pearl
			// entry outside ColorGroup.Silver.
			AddIngredient("5PA00", new IngredientInfo(

				IngredientType.PearlInterference,

				4.00,

				ColorGroup.Red,

				Availability.Normal,

				41310,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AE-660K"

			));

			AddIngredient("5PB01", new IngredientInfo(

				IngredientType.PearlInterference,

				3.9,

				ColorGroup.RedOrange,

				Availability.Normal,

				41311,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AE-781K"

			));

			AddIngredient("5PA96", new IngredientInfo(

				IngredientType.PearlInterference,

				3.60,

				ColorGroup.Silver,

				Availability.Normal,

				41312,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AE-901K-OP"

			));

			AddIngredient("5P900", new IngredientInfo(

				IngredientType.PearlInterference,

				2.75,

				ColorGroup.RedOrange,

				Availability.Normal,

				41313,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AX-781B"

			));

			// Begins three BlueGreen entries in a row, 5P931, 5P782 and 5P697, with ids 41314 to
			// 41316. 5P967 at the end of the run is the only other BlueGreen pearl.
			AddIngredient("5P931", new IngredientInfo(

				IngredientType.PearlInterference,

				3.35,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41314,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-119D"

			));

			AddIngredient("5P782", new IngredientInfo(

				IngredientType.PearlInterference,

				3.65,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41315,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-118K"

			));

			AddIngredient("5P697", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41316,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD215"

			));

			// 5P910 and 5P911 differ only in key, id and name: both are Gold with 3.95. Across the
			// run, every Gold entry uses one of 3.95, 3.05, 2.95, 3.20 or 3.10 as its first
			// number.
			AddIngredient("5P910", new IngredientInfo(

				IngredientType.PearlInterference,

				3.95,

				ColorGroup.Gold,

				Availability.Normal,

				41317,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ME2040PS"

			));

			AddIngredient("5P911", new IngredientInfo(

				IngredientType.PearlInterference,

				3.95,

				ColorGroup.Gold,

				Availability.Normal,

				41318,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ME2025PS"

			));

			// 5P775, 5P800 and 5P672 are three Silver entries in a row at 3.05, ids 41319 to
			// 41321. The entries after them mostly keep 3.05 until the 3.10 block further down.
			AddIngredient("5P775", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Silver,

				Availability.Normal,

				41319,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD6005"

			));

			AddIngredient("5P800", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Silver,

				Availability.Normal,

				41320,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD6003"

			));

			AddIngredient("5P672", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Silver,

				Availability.Normal,

				41321,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD6002"

			));

			AddIngredient("5P700", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Gold,

				Availability.Normal,

				41322,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD 300 Pearlescent Gold"

			));

			AddIngredient("5P645", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Gold,

				Availability.Normal,

				41323,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD201"

			));

			AddIngredient("5P675", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Gold,

				Availability.Normal,

				41324,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD205"

			));

			AddIngredient("5P644", new IngredientInfo(

				IngredientType.PearlInterference,

				3.15,

				ColorGroup.RedOrange,

				Availability.Normal,

				41325,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD221"

			));

			AddIngredient("5P673", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.RedOrange,

				Availability.Normal,

				41326,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD225"

			));

			AddIngredient("5P676", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Red,

				Availability.Normal,

				41327,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD211"

			));

			AddIngredient("5P757", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Red,

				Availability.Normal,

				41328,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD217"

			));

			// Here the display name is the key itself. The Toners summary for _5P651 also repeats
			// the code.
			AddIngredient("5P651", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41329,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"5P651"

			));

			AddIngredient("5P754", new IngredientInfo(

				IngredientType.PearlInterference,

				3.15,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41330,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD235"

			));

			AddIngredient("5P698", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Green,

				Availability.Normal,

				41331,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD223"

			));

			AddIngredient("5P831", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Green,

				Availability.Normal,

				41332,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD219"

			));

			AddIngredient("5P679", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Red,

				Availability.Normal,

				41333,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD524"

			));

			AddIngredient("5P750", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Red,

				Availability.Normal,

				41334,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD504"

			));

			AddIngredient("5P898", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Brown,

				Availability.Normal,

				41335,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD522"

			));

			AddIngredient("5P666", new IngredientInfo(

				IngredientType.PearlInterference,

				2.9,

				ColorGroup.Brown,

				Availability.Normal,

				41336,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD502"

			));

			AddIngredient("5P806", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Brown,

				Availability.Normal,

				41337,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD520"

			));

			AddIngredient("5P772", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Brown,

				Availability.Normal,

				41338,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD500"

			));

			AddIngredient("5P773", new IngredientInfo(

				IngredientType.PearlInterference,

				3.00,

				ColorGroup.Red,

				Availability.Normal,

				41339,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD525"

			));

			AddIngredient("5P755", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Red,

				Availability.Normal,

				41340,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD323"

			));

			AddIngredient("5P702", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Gold,

				Availability.Normal,

				41341,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD303"

			));

			AddIngredient("5P941", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41342,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD422B"

			));

			AddIngredient("5P701", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.RedOrange,

				Availability.Normal,

				41343,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD425B"

			));

			AddIngredient("5P753", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.RedOrange,

				Availability.Normal,

				41344,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD427"

			));

			AddIngredient("5P805", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Green,

				Availability.Normal,

				41345,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD419B"

			));

			// 5P653 and 5P654 differ only in key, id and name: both are Blue with 2.95.
			AddIngredient("5P653", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Blue,

				Availability.Normal,

				41346,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD401"

			));

			AddIngredient("5P654", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.Blue,

				Availability.Normal,

				41347,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD402"

			));

			AddIngredient("5PB64", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41348,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD9224BOT"

			));

			AddIngredient("5P573", new IngredientInfo(

				IngredientType.PearlInterference,

				2.90,

				ColorGroup.Red,

				Availability.Normal,

				41349,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"F10-51"

			));

			AddIngredient("5P838", new IngredientInfo(

				IngredientType.PearlInterference,

				3.20,

				ColorGroup.Gold,

				Availability.Normal,

				41350,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"M40-58SW"

			));

			// 5P311, 5P612, 5P523 and 5P614 (ids 41351 to 41354) are four of the five White-group
			// pearls; the fifth is 5PB62 further down. Three of them use 2.7, and 5P612 uses 2.80.
			AddIngredient("5P311", new IngredientInfo(

				IngredientType.PearlInterference,

				2.7,

				ColorGroup.White,

				Availability.Normal,

				41351,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"T20-01"

			));

			AddIngredient("5P612", new IngredientInfo(

				IngredientType.PearlInterference,

				2.80,

				ColorGroup.White,

				Availability.Normal,

				41352,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"T20-02"

			));

			AddIngredient("5P523", new IngredientInfo(

				IngredientType.PearlInterference,

				2.7,

				ColorGroup.White,

				Availability.Normal,

				41353,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"T20-03"

			));

			AddIngredient("5P614", new IngredientInfo(

				IngredientType.PearlInterference,

				2.7,

				ColorGroup.White,

				Availability.Normal,

				41354,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"T20-04"

			));

			// 5P548 and 5P330 are the last two of the four Blue-group entries in the method, after
			// 5P653 and 5P654.
			AddIngredient("5P548", new IngredientInfo(

				IngredientType.PearlInterference,

				3.15,

				ColorGroup.Blue,

				Availability.Normal,

				41355,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"9612SW"

			));

			AddIngredient("5P330", new IngredientInfo(

				IngredientType.PearlInterference,

				2.9,

				ColorGroup.Blue,

				Availability.Normal,

				41356,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"9602SW"

			));

			// 5P874 has 2.5, the smallest first number in the PearlInterference run.
			AddIngredient("5P874", new IngredientInfo(

				IngredientType.PearlInterference,

				2.5,

				ColorGroup.Silver,

				Availability.Normal,

				41357,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Miraval 95311"

			));

			AddIngredient("5P779", new IngredientInfo(

				IngredientType.PearlInterference,

				3.2,

				ColorGroup.Red,

				Availability.Normal,

				41358,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Pyrisma T40-21 Red SW"

			));

			// 5AB92's key starts with 5A, like the Filler entries near the end, yet it is
			// registered as PearlInterference in the middle of this run, in id order at 41359. The
			// key prefix does not set the type; the first argument does.
			AddIngredient("5AB92", new IngredientInfo(

				IngredientType.PearlInterference,

				3.8,

				ColorGroup.Silver,

				Availability.Normal,

				41359,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Xirallic T61-10SW"

			));

			// Every entry from here through 5PA51 (ids 41360 to 41404) passes 3.10 or 3.1. These
			// are the same double value, so the trailing zero in the source has no effect.
			AddIngredient("5PB39", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Silver,

				Availability.Normal,

				41360,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9111-WR EXTERIOR FINE SATIN"

			));

			AddIngredient("5PB21", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Silver,

				Availability.Normal,

				41361,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9119-SW EXTERIOR POLAR WHITE"

			));

			AddIngredient("5PA40", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Silver,

				Availability.Normal,

				41362,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC 9103-SW EXTERIOR STERLING SILVER"

			));

			AddIngredient("5PA31", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41363,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"CRYSTAL SLIVER WHITE SERIES KC8200K"

			));

			AddIngredient("5PA39", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41364,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC 9153WR"

			));

			AddIngredient("5PA80", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41365,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR PENGUIN WHITE KC98300-SW"

			));

			AddIngredient("5PB19", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41366,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9201-SW EXTERIOR GOLD SATIN"

			));

			// The display name here is upper-case, while the Toners summary for _5P914 is in mixed
			// case. The two are separate literals, and only this one is passed to IngredientInfo.
			AddIngredient("5P914", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41367,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR PLATINUM PEARL KC9205 SW"

			));

			AddIngredient("5PB20", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41368,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9221-SW EXTERIOR BLUE SATIN"

			));

			AddIngredient("5P915", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41369,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR BLUE PEARL KC9225-SW"

			));

			AddIngredient("5PB07", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Red,

				Availability.Normal,

				41370,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9211-SW"

			));

			AddIngredient("5PB23", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41371,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9215-SW EXTERIOR RED PIGMENT"

			));

			AddIngredient("5PB38", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41372,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9217-SW"

			));

			AddIngredient("5PB45", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41373,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9231-SW EXTEIOR GREEN SATIN"

			));

			AddIngredient("5PB35", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41374,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9235-SW EXTERIOR GREEN PEARL"

			));

			AddIngredient("5PB28", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41375,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9223-SW EXTERIOR VIOLET SATIN"

			));

			AddIngredient("5PB25", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Green,

				Availability.Normal,

				41376,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9219-SW EXTERIOR VIOLET PEARL"

			));

			AddIngredient("5PB36", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Red,

				Availability.Normal,

				41377,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9524-SW"

			));

			AddIngredient("5P916", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41378,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR WINE RED KC9504-SW"

			));

			AddIngredient("5PB37", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Brown,

				Availability.Normal,

				41379,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9522-SW"

			));

			AddIngredient("5PB27", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Brown,

				Availability.Normal,

				41380,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9502-SW"

			));

			AddIngredient("5PB44", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Brown,

				Availability.Normal,

				41381,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9520-SW"

			));

			AddIngredient("5PB24", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Brown,

				Availability.Normal,

				41382,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9500-SW"

			));

			AddIngredient("5PB52", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41383,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9505-SW"

			));

			AddIngredient("5PB46", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41384,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9323-SW"

			));

			AddIngredient("5PB40", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Gold,

				Availability.Normal,

				41385,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9303-WR"

			));

			// This name puts the code after the description, the reverse of the Toners summary for
			// _5PB26. Only this string reaches IngredientInfo.
			AddIngredient("5PB26", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41386,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR FINE SATIN KC9108-SW"

			));

			// The display name is worded differently from the Toners summary for _5PA63. Changing
			// either text leaves the other as it is.
			AddIngredient("5PA63", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41387,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC820M5-Red Pearl High chroma SW"

			));

			AddIngredient("5PA59", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41388,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Exterior Green satin Gold KC9327 SW"

			));

			// As with 5PA63, the name passed here is worded differently from the Toners summary
			// for _5P858. The two strings are kept separately.
			AddIngredient("5P858", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41389,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"Exterior Green Brigh Gold KC9307 SW"

			));

			AddIngredient("5PB22", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41390,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"SyaKarp 835R5-SW"

			));

			AddIngredient("5PB18", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41391,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"SyaKarp 835R7-SW"

			));

			AddIngredient("5PB47", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Green,

				Availability.Normal,

				41392,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"SyaKarp 835R3-SW"

			));

			AddIngredient("5PA91", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41393,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR BLAND AMETHYST SYAKARP 835R4-SW"

			));

			AddIngredient("5PB49", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41394,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya F60-51 SW Radiant Red"

			));

			AddIngredient("5PB48", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Brown,

				Availability.Normal,

				41395,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya F60-50 SW Fireside Copper"

			));

			AddIngredient("5PB34", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41396,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-20 SW Sunbeam Gold"

			));

			AddIngredient("5PA35", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41397,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-24 SW Stellar Green"

			));

			AddIngredient("5PB51", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41398,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-25 SW Cosmic Turquoise"

			));

			AddIngredient("5PA86", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Red,

				Availability.Normal,

				41399,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-21 SW Solaris Red"

			));

			AddIngredient("5PB50", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.RedOrange,

				Availability.Normal,

				41400,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-23 SW Galaxy Blue"

			));

			AddIngredient("5PB33", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41401,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XillaMaya T60-10 SW Crystal Silver"

			));

			AddIngredient("5PB54", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Silver,

				Availability.Normal,

				41402,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"T50-10"

			));

			// 5PB62 is the last White-group pearl. Its 3.1 is the same value as the 3.10 used by
			// its neighbours.
			AddIngredient("5PB62", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.White,

				Availability.Normal,

				41403,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC19818D"

			));

			AddIngredient("5PA51", new IngredientInfo(

				IngredientType.PearlInterference,

				3.1,

				ColorGroup.Gold,

				Availability.Normal,

				41404,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"KC9302-SW"

			));

			// 5P671 drops back to 3.05 after the block of 3.10 values and is placed in
			// ColorGroup.Red.
			AddIngredient("5P671", new IngredientInfo(

				IngredientType.PearlInterference,

				3.05,

				ColorGroup.Red,

				Availability.Normal,

				41405,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"FWD302 SATIN GOLD"

			));

			AddIngredient("5PA92", new IngredientInfo(

				IngredientType.PearlInterference,

				3.10,

				ColorGroup.Gold,

				Availability.Normal,

				41406,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EXTERIOR BLAND GOLD SYAKARP 835R1-SW"

			));

			// Closes the PearlInterference run at id 41407. The next entry jumps to id 41697, and
			// no ids in between are registered.
			AddIngredient("5P967", new IngredientInfo(

				IngredientType.PearlInterference,

				2.95,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41407,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"C-119S"

			));

			// First of the two Clear entries; the other, 820-CJS-275L, comes near the end. From
			// here the ids run without gaps from 41697 to 41740.
			AddIngredient("50-CJS-10009", new IngredientInfo(

				IngredientType.Clear,

				0.92,

				ColorGroup.Neutral,

				Availability.Normal,

				41697,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"HG CLEAR BASE 909"

			));

			// The only Opacifier outside the 6M block and the only entry whose ninth argument is
			// 0.1. Its first number, 0.9, also differs from both 6M values, 0.86 and 1.17.
			AddIngredient("50-CJS-350", new IngredientInfo(

				IngredientType.Opacifier,

				0.9,

				ColorGroup.Neutral,

				Availability.Normal,

				41698,

				false,

				0d,

				0,

				0.1,

				0.0,

				1.0,

				"CAB 381-20 SOLUTION"

			));

			// Starts the sixteen Filler entries keyed 5A, ids 41699 to 41714. All are in
			// ColorGroup.White, with first numbers between 1.3 and 1.74.
			AddIngredient("5A056", new IngredientInfo(

				IngredientType.Filler,

				1.59,

				ColorGroup.White,

				Availability.Normal,

				41699,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"AN-0620N"

			));

			AddIngredient("5A242", new IngredientInfo(

				IngredientType.Filler,

				1.42,

				ColorGroup.White,

				Availability.Normal,

				41700,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINUM SLURRY 108"

			));

			AddIngredient("5A803", new IngredientInfo(

				IngredientType.Filler,

				1.58,

				ColorGroup.White,

				Availability.Normal,

				41701,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINUM PASTE LX-337S"

			));

			AddIngredient("5A847", new IngredientInfo(

				IngredientType.Filler,

				1.68,

				ColorGroup.White,

				Availability.Normal,

				41702,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"LX-9806"

			));

			AddIngredient("5A861", new IngredientInfo(

				IngredientType.Filler,

				1.6,

				ColorGroup.White,

				Availability.Normal,

				41703,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINUM PASTE LX-8528S"

			));

			AddIngredient("5AB21", new IngredientInfo(

				IngredientType.Filler,

				1.6,

				ColorGroup.White,

				Availability.Normal,

				41704,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINUM PAST LX-6216"

			));

			AddIngredient("5AC18", new IngredientInfo(

				IngredientType.Filler,

				1.6,

				ColorGroup.White,

				Availability.Normal,

				41705,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"LX-60075"

			));

			AddIngredient("5AD20", new IngredientInfo(

				IngredientType.Filler,

				1.4,

				ColorGroup.White,

				Availability.Normal,

				41706,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINIUM PASTE STAPA ZP 10778"

			));

			// 5AE12 has 1.74, the highest first number among the 5A fillers.
			AddIngredient("5AE12", new IngredientInfo(

				IngredientType.Filler,

				1.74,

				ColorGroup.White,

				Availability.Normal,

				41707,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"SILBERLINE SFB-9012"

			));

			AddIngredient("5AE62", new IngredientInfo(

				IngredientType.Filler,

				1.42,

				ColorGroup.White,

				Availability.Normal,

				41708,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"XY-1002"

			));

			AddIngredient("5AF16", new IngredientInfo(

				IngredientType.Filler,

				1.58,

				ColorGroup.White,

				Availability.Normal,

				41709,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"LX-9808A ALUMINIUM PASTE"

			));

			AddIngredient("5AG22", new IngredientInfo(

				IngredientType.Filler,

				1.5,

				ColorGroup.White,

				Availability.Normal,

				41710,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINIUM PASTE ZA008"

			));

			AddIngredient("5AG23", new IngredientInfo(

				IngredientType.Filler,

				1.5,

				ColorGroup.White,

				Availability.Normal,

				41711,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ZA002"

			));

			AddIngredient("5AG24", new IngredientInfo(

				IngredientType.Filler,

				1.5,

				ColorGroup.White,

				Availability.Normal,

				41712,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"L60319"

			));

			AddIngredient("5AG49", new IngredientInfo(

				IngredientType.Filler,

				1.5,

				ColorGroup.White,

				Availability.Normal,

				41713,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINIUM PASTE TPA-5605"

			));

			// 5AG60 closes the 5A fillers with the lowest first number in that group, 1.3.
			AddIngredient("5AG60", new IngredientInfo(

				IngredientType.Filler,

				1.3,

				ColorGroup.White,

				Availability.Normal,

				41714,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"ALUMINIUM PASTE L-63914"

			));

			// Starts the thirteen UniversalTintBase entries keyed 5UF and 5UG, ids 41715 to 41727.
			// Their first numbers stay between 0.97 and 1.07.
			AddIngredient("5UF84", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.07,

				ColorGroup.YellowGreen,

				Availability.Normal,

				41715,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PG 47F"

			));

			AddIngredient("5UF85", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.05,

				ColorGroup.Red,

				Availability.Normal,

				41716,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PR 125"

			));

			AddIngredient("5UF89", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.03,

				ColorGroup.Red,

				Availability.Normal,

				41717,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PR 689"

			));

			AddIngredient("5UF90", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.03,

				ColorGroup.Red,

				Availability.Normal,

				41718,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P0 228F1"

			));

			// The blank line inside this argument list is only layout; 1.00 is still the second
			// argument.
			AddIngredient("5UF91", new IngredientInfo(

				IngredientType.UniversalTintBase,


				1.00,

				ColorGroup.Red,

				Availability.Normal,

				41719,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PR 649"

			));

			AddIngredient("5UF92", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.97,

				ColorGroup.Gold,

				Availability.Normal,

				41720,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PY 213"

			));

			AddIngredient("5UF94", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.02,

				ColorGroup.Red,

				Availability.Normal,

				41721,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PR 681"

			));

			AddIngredient("5UF95", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.99,

				ColorGroup.Green,

				Availability.Normal,

				41722,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PP 730"

			));

			AddIngredient("5UF96", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.04,

				ColorGroup.RedOrange,

				Availability.Normal,

				41723,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PB 733"

			));

			AddIngredient("5UF97", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.02,

				ColorGroup.RedOrange,

				Availability.Normal,

				41724,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PB633"

			));

			AddIngredient("5UF98", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.99,

				ColorGroup.Red,

				Availability.Normal,

				41725,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PR 659"

			));

			AddIngredient("5UF99", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.05,

				ColorGroup.Silver,

				Availability.Normal,

				41726,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PW 197"

			));

			// Ends the 5UF and 5UG tint entries. 5UG01 comes after 5UF99 by key and by id.
			AddIngredient("5UG01", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.04,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41727,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"PBK 528"

			));

			// 6S146 has the same 6S prefix as the Matting entry 6S178 but is registered as a White
			// Filler. Its 2.10 is the largest first number outside the PearlInterference run.
			AddIngredient("6S146", new IngredientInfo(

				IngredientType.Filler,

				2.10,

				ColorGroup.White,

				Availability.Normal,

				41728,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"SYLOID 7000"

			));

			// Starts the three Solvent entries, ids 41729 to 41731, all Neutral. 7E002 and 7E003
			// both use 0.8, and 7G021 uses 0.92.
			AddIngredient("7E002", new IngredientInfo(

				IngredientType.Solvent,

				0.8,

				ColorGroup.Neutral,

				Availability.Normal,

				41729,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"EAC"

			));

			AddIngredient("7E003", new IngredientInfo(

				IngredientType.Solvent,

				0.8,

				ColorGroup.Neutral,

				Availability.Normal,

				41730,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"NBAC"

			));

			AddIngredient("7G021", new IngredientInfo(

				IngredientType.Solvent,

				0.92,

				ColorGroup.Neutral,

				Availability.Normal,

				41731,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"DOWANOL PM GLYCOL ETHER STD GRADE"

			));

			// Starts the nine entries keyed with the 820- prefix, ids 41732 to 41740. All of them
			// except 820-CJS-275L are UniversalTintBase.
			AddIngredient("820-AJS-267L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.97,

				ColorGroup.RedOrange,

				Availability.Normal,

				41732,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT BLUE RS BASE"

			));

			AddIngredient("820-AJS-268L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.97,

				ColorGroup.Green,

				Availability.Normal,

				41733,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT CARBAZOLE VIOLET BASE"

			));

			AddIngredient("820-AJS-269L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.97,

				ColorGroup.Green,

				Availability.Normal,

				41734,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT QUINACRIDONG VIOLET"

			));

			AddIngredient("820-BJS-213L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.01,

				ColorGroup.BlueGreen,

				Availability.Normal,

				41735,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT BLACK BASE"

			));

			// The second Clear entry, with 0.96 where 50-CJS-10009 has 0.92.
			AddIngredient("820-CJS-275L", new IngredientInfo(

				IngredientType.Clear,

				0.96,

				ColorGroup.Neutral,

				Availability.Normal,

				41736,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT CLEAR INTERMEDTATE-5"

			));

			AddIngredient("820-RJS-363L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.99,

				ColorGroup.Red,

				Availability.Normal,

				41737,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT RED YS BASE"

			));

			// 820-RJS-515 is the only 820- key without the trailing L, which matches its Toners
			// constant _820_RJS_515.
			AddIngredient("820-RJS-515", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.99,

				ColorGroup.Red,

				Availability.Normal,

				41738,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT RED OXIDE LIGHT"

			));

			// 820-WJS-239L uses 1.2, the highest first number among the 820- entries; the other
			// eight lie between 0.96 and 1.01.
			AddIngredient("820-WJS-239L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				1.2,

				ColorGroup.Silver,

				Availability.Normal,

				41739,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT L WHITE BASE"

			));

			// The last registration. Its id, 41740, is the same number as the trailing comment on
			// the final Toners constant.
			AddIngredient("820-YJS-277L", new IngredientInfo(

				IngredientType.UniversalTintBase,

				0.97,

				ColorGroup.Gold,

				Availability.Normal,

				41740,

				false,

				0d,

				0,

				0.0,

				0.0,

				1.0,

				"P-COAT YELLOW OXIDE BASE"

			));

		}



		/// <summary>
		/// The override has an empty body, so this family defines no subsets of its own.
		/// </summary>
		protected override void InitializeSubsets() {

		}

	}

}
