using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Construction;
using SELROTEC.TCC.Engines.Rendering.Texture;

namespace SELROTEC.TCC.Engines.Rendering
{
	/// <summary>
	/// Generates 24 bits per pixel bitmaps from paint measurements.
	/// </summary>
	/// <remarks>
	/// A diffuse coarseness texture and glint textures are combined with the
	/// measured colors when requested through <see cref="TextureOptions"/>.
	/// </remarks>
	public class PaintRenderer
	{

		#region Constants

		/// <summary>Static seed used to generate the diffuse surface texture.</summary>
		/// <remarks>
		/// Changing this will change the textures appearance, but will apart from that
		/// have no effect.
		/// </remarks>
		private const uint TEXTURESEED = 0;

		/// <summary>If <c>true</c>, the ambient occlusion effect is displayed.</summary>
		private const bool AMBIENTOCCLUSION = true;

		/// <summary>Always <c>false</c>.</summary>
		private const bool SHOWGLOSS = false;

		/// <summary>Always <c>0</c>.</summary>
		private const double GLOSSSHARPNESS = 0;

		#endregion

		#region Properties

		/// <summary>The base description in which the paint sample is displayed.</summary>
		/// <value>The observer, viewing and illuminance distances, etc. used by this.</value>
		public Scene Scene { get { return scene; } }

		#region Appearance tweaking properties

		/// <exclude />
		private double opticalBrightener = 1;
		/// <summary>Controls the coloration accuracy.</summary>
		/// <remarks>
		/// <para>The displayed colors can never be more
		/// saturated than the monitor itself. To get colors
		/// outside of what the display can do, this factor
		/// can be used to 'exagerate' them.</para>
		/// <para>Values range from 0 and positive infinity inclusive.
		/// The default value is 1.</para>
		/// </remarks>
		[System.ComponentModel.DefaultValue(1d)]
		public double OpticalBrightener
		{
			get { return opticalBrightener; }
			set
			{
				// Zero is allowed and renders black before the gloss offset. There is no upper
				// limit.
				if (value < 0)
					throw new ArgumentOutOfRangeException
						("value", "OpticalBrightener must be positive");
				opticalBrightener = value;
			}
		}

		/// <exclude />
		private double faceFlopSmoothTransition = 0.2d;
		/// <summary>
		/// The fraction used for the smooth transition between the
		/// Face and the Flop angle.
		/// </summary>
		/// <remarks>
		/// The value is a fraction, so it ranges from 0 through 0.5
		/// inclusive. The default is 0.2.
		/// </remarks>
		/// <seealso cref="DisplayStyle.FaceFlopSmooth"/>
		[System.ComponentModel.DefaultValue(0.2d)]
		public double FaceFlopSmoothTransition
		{
			get { return faceFlopSmoothTransition; }
			set
			{
				// Half the height is the limit, because the face and flop parts share what
				// remains.
				if (value < 0 || 0.5 < value)
					throw new ArgumentOutOfRangeException
						("value", "FaceFlopSmoothTransition fraction "
							+ "ranges from 0 through 0.5 inclusive.");
				faceFlopSmoothTransition = value;
			}
		}

		#endregion

		#endregion

		#region Abbreviated variiables

		/// <summary>Set in the constructor.</summary>
		private readonly Scene scene;
		/// <summary>Set in the constructor.</summary>
		private readonly GlintsTextures glintTextures;
		/// <summary>Set in the constructor.</summary>
		private readonly double[] cLUTr;
		/// <summary>Set in the constructor.</summary>
		private readonly double[] cLUTg;
		/// <summary>Set in the constructor.</summary>
		private readonly double[] cLUTb;
		/// <summary>Initalized in the constructor.</summary>
		private byte[][] flutR, flutG, flutB;
		/// <summary>Initalized in the constructor.</summary>
		private double deGlossR, deGlossG, deGlossB;
		/// <summary>
		/// The term 0.999 × 0 is zero, so the ratio is exactly 2.
		/// </summary>
		private const double fadeRatio = 2d / (1 - 0.999 * 0);

		#endregion

		#region Predefined arrays

		private readonly double[] cLUT = new double[] {0.000303527d, 0.000607054d, 0.000910581d, 0.001214108d, 0.001517635d, 0.001821162d, 0.002124689d, 0.002428216d, 0.002731743d, 0.00303527d, 0.003346536d, 0.003676507d, 0.004024717d, 0.004391442d, 0.004776953d, 0.005181517d, 0.005605392d, 0.006048833d, 0.006512091d, 0.00699541d, 0.007499032d, 0.008023193d, 0.008568126d, 0.009134059d, 0.009721217d, 0.010329823d, 0.010960094d, 0.011612245d, 0.012286488d, 0.012983032d, 0.013702083d, 0.014443844d, 0.015208514d, 0.015996293d, 0.016807376d, 0.017641954d, 0.01850022d, 0.019382361d, 0.020288563d, 0.02121901d, 0.022173885d, 0.023153366d, 0.024157632d, 0.02518686d, 0.026241222d, 0.027320892d, 0.02842604d, 0.029556834d, 0.030713444d, 0.031896033d, 0.033104767d, 0.034339807d, 0.035601315d, 0.03688945d, 0.038204372d, 0.039546235d, 0.040915197d, 0.042311411d, 0.043735029d, 0.045186204d, 0.046665086d, 0.048171824d, 0.049706566d, 0.051269458d, 0.052860647d, 0.054480276d, 0.05612849d, 0.05780543d, 0.059511238d, 0.061246054d, 0.063010018d, 0.064803267d, 0.066625939d, 0.06847817d, 0.070360096d, 0.072271851d, 0.074213568d, 0.076185381d, 0.078187422d, 0.08021982d, 0.082282707d, 0.084376212d, 0.086500462d, 0.088655586d, 0.090841711d, 0.093058963d, 0.095307467d, 0.097587347d, 0.099898728d, 0.102241733d, 0.104616484d, 0.107023103d, 0.109461711d, 0.111932428d, 0.114435374d, 0.116970668d, 0.119538428d, 0.122138772d, 0.124771818d, 0.12743768d, 0.130136477d, 0.132868322d, 0.13563333d, 0.138431615d, 0.141263291d, 0.144128471d, 0.147027266d, 0.14995979d, 0.152926152d, 0.155926464d, 0.158960835d, 0.162029376d, 0.165132195d, 0.1682694d, 0.171441101d, 0.174647404d, 0.177888416d, 0.181164244d, 0.184474995d, 0.187820772d, 0.191201683d, 0.19461783d, 0.19806932d, 0.201556254d, 0.205078736d, 0.20863687d, 0.212230757d, 0.2158605d, 0.2195262d, 0.223227957d, 0.226965874d, 0.230740049d, 0.234550582d, 0.238397574d, 0.242281122d, 0.246201327d, 0.250158285d, 0.254152094d, 0.258182853d, 0.262250658d, 0.266355605d, 0.270497791d, 0.274677312d, 0.278894263d, 0.28314874d, 0.287440838d, 0.29177065d, 0.296138271d, 0.300543794d, 0.304987314d, 0.309468923d, 0.313988713d, 0.318546778d, 0.323143209d, 0.327778098d, 0.332451536d, 0.337163615d, 0.341914425d, 0.346704056d, 0.3515326d, 0.356400144d, 0.36130678d, 0.366252596d, 0.37123768d, 0.376262123d, 0.381326011d, 0.386429434d, 0.391572478d, 0.396755231d, 0.40197778d, 0.407240212d, 0.412542613d, 0.417885071d, 0.42326767d, 0.428690497d, 0.434153636d, 0.439657174d, 0.445201195d, 0.450785783d, 0.456411023d, 0.462077d, 0.467783796d, 0.473531496d, 0.479320183d, 0.48514994d, 0.49102085d, 0.496932995d, 0.502886458d, 0.508881321d, 0.514917665d, 0.520995573d, 0.527115126d, 0.533276404d, 0.539479489d, 0.545724461d, 0.552011402d, 0.55834039d, 0.564711506d, 0.571124829d, 0.57758044d, 0.584078418d, 0.590618841d, 0.597201788d, 0.603827339d, 0.610495571d, 0.617206562d, 0.623960392d, 0.630757136d, 0.637596874d, 0.644479682d, 0.651405637d, 0.658374817d, 0.665387298d, 0.672443157d, 0.67954247d, 0.686685312d, 0.693871761d, 0.701101892d, 0.70837578d, 0.715693501d, 0.723055129d, 0.73046074d, 0.737910409d, 0.74540421d, 0.752942217d, 0.760524505d, 0.768151147d, 0.775822218d, 0.783537792d, 0.79129794d, 0.799102738d, 0.806952258d, 0.814846572d, 0.822785754d, 0.830769877d, 0.838799012d, 0.846873232d, 0.854992608d, 0.863157213d, 0.871367119d, 0.879622397d, 0.887923118d, 0.896269353d, 0.904661174d, 0.913098652d, 0.921581856d, 0.930110858d, 0.938685728d, 0.947306537d, 0.955973353d, 0.964686248d, 0.97344529d, 0.9822505500000001d, 0.991102097d, 1d, double.PositiveInfinity};

		private readonly double[][] xyz2rgb = new double[][]
		{
			new double[3] { 3.241d, -1.5374d, -0.4986d },
			new double[3] { -0.9692d, 1.876d, 0.0416d },
			new double[3] { 0.0556d, -0.2040d, 1.057d }
		};

		#endregion

		#region Construction

		/// <summary>Creates a renderer with the specified measurment base.</summary>
		/// <remarks>The maximum size of images is taken from <paramref name="scene"/>.</remarks>
		/// <param name="scene">The base defines the observer and viewing distance.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="scene"/> is <c>null</c>.
		/// </exception>
		public PaintRenderer(Scene scene)
		{
			if (scene == null)
				throw new ArgumentNullException("scene");
			this.scene = scene;
			// Create glint textures
			this.glintTextures = new GlintsTextures(scene.MaxWidth, scene.MaxHeight, scene.ViewingDistance, scene.IlluminationDistance, scene.PPI, TEXTURESEED);
			// Prepare conversion luts
			this.cLUTr = this.cLUTg = this.cLUTb = cLUT;
			// All three channels share the built-in table, so one split lookup serves them all.
			flutR = flutG = flutB = createFasterLUTs(cLUTb);
		}

		/// <summary>Creates a renderer with the specified measurment base.</summary>
		/// <remarks>The maximum size of images is taken from <paramref name="scene"/>.</remarks>
		/// <param name="scene">The base defines the observer and viewing distance.</param>
		/// <param name="cLUTr">The conversion lookup table for red components (color receptors -> display device space). Must have as many elements as the built-in table.</param>
		/// <param name="cLUTg">The conversion lookup table for green components (color receptors -> display device space). Must have as many elements as the built-in table.</param>
		/// <param name="cLUTb">The conversion lookup table for blue components (color receptors -> display device space). Must have as many elements as the built-in table.</param>
		/// <param name="m">The 3x3 matrix to convert from CIE XYZ space to RGB space.</param>
		/// <param name="monitorGloss">The measured output of the entire monitor at full brightness.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="scene"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <paramref name="cLUTr"/> is <c>null</c> or its length differs from the built-in table.
		/// -or-
		/// <paramref name="cLUTg"/> is <c>null</c> or its length differs from the built-in table.
		/// -or-
		/// <paramref name="cLUTb"/> is <c>null</c> or its length differs from the built-in table.
		/// </exception>
		protected PaintRenderer(Scene scene, double[] cLUTr, double[] cLUTg, double[] cLUTb, double[][] m, double monitorGloss)
			: this(scene)
		{
			if (cLUTr == null || cLUTr.Length != cLUT.Length)
				throw new ArgumentException
				(
					string.Format
					(
						"The LUT for {0} is either null or does not have {1} elements.", "red", cLUT.Length
					), "cLUTr"
				);
			if (cLUTg == null || cLUTg.Length != cLUT.Length)
				throw new ArgumentException
				(
					string.Format
					(
						"The LUT for {0} is either null or does not have {1} elements.", "green", cLUT.Length
					), "cLUTg"
				);
			if (cLUTb == null || cLUTb.Length != cLUT.Length)
				throw new ArgumentException
				(
					string.Format
					(
						"The LUT for {0} is either null or does not have {1} elements.", "blue", cLUT.Length
					), "cLUTb"
				);
			this.cLUTr = cLUTr;
			this.cLUTg = cLUTg;
			this.cLUTb = cLUTb;
			// Each custom table gets its own split lookup. The default constructor shares one
			// split lookup across all three channels.
			flutR = createFasterLUTs(this.cLUTr);
			flutG = createFasterLUTs(this.cLUTg);
			flutB = createFasterLUTs(this.cLUTb);

			// The matrix replaces the built-in one after :this(scene) has run. Because the base
			// constructor never sets the deGloss values, they stay zero there.
			xyz2rgb = m;

			// This is the monitor gloss converted through the matrix at the observer white point.
			// RGB subtracts it from every pixel.
			deGlossR = monitorGloss * (xyz2rgb[0][0] * scene.OS10nm.Whitepoint[0] + xyz2rgb[0][1] * scene.OS10nm.Whitepoint[1] + xyz2rgb[0][2] * scene.OS10nm.Whitepoint[2]);
			deGlossG = monitorGloss * (xyz2rgb[1][0] * scene.OS10nm.Whitepoint[0] + xyz2rgb[1][1] * scene.OS10nm.Whitepoint[1] + xyz2rgb[1][2] * scene.OS10nm.Whitepoint[2]);
			deGlossB = monitorGloss * (xyz2rgb[2][0] * scene.OS10nm.Whitepoint[0] + xyz2rgb[2][1] * scene.OS10nm.Whitepoint[1] + xyz2rgb[2][2] * scene.OS10nm.Whitepoint[2]);
		}

		/// <summary>Creates split lookup tables that replace a binary search in <paramref name="lut"/>.</summary>
		/// <param name="lut">Some lookup table. It must be sorted ascendingly.</param>
		/// <returns>
		/// An array of 32 arrays, one for each 32nd of the input range, mapping fractions of that part
		/// to the byte values found in <paramref name="lut"/>.
		/// </returns>
		private static byte[][] createFasterLUTs(double[] lut)
		{
			double[] keys = new double[32];
			// The 32 range starts are 0, 1/32, 2/32 and so on up to 31/32. Because 1f /
			// keys.Length is computed in float, the keys carry float rounding.
			for(int i=0;i<keys.Length;i++) keys[i] = i * (1f / keys.Length);
			int[] beginnings = new int[keys.Length];
			int[] endings = new int[keys.Length];
			for(int i=1;i<beginnings.Length;i++)
				endings[i-1] = (beginnings[i] = Math.Abs(~Array.BinarySearch(lut, keys[i]))) - 1;
			endings[endings.Length-1] = 0xff;

			byte[][] rtn = new byte[keys.Length][];
			for(int i=0;i<rtn.Length;i++)
			{
				// Each sub-table gets four slots for every source entry that falls inside its 32nd
				// of the input range. This gives enough resolution that neighbouring fractions
				// rarely collapse onto the same byte. The last range is closed with 0xff, so its
				// sub-table covers the entries up to that index.
				rtn[i] = new byte[4*(endings[i]-beginnings[i])];
				for(int j=0;j<rtn[i].Length;j++)
					rtn[i][j] = (byte) ~Array.BinarySearch(lut, (double)j/(rtn[i].Length*keys.Length) + keys[i]);
			}
			return rtn;
		}

		#endregion

		#region Calculations related to directional observations

		/// <summary>Sorts the angles by their absolute. Those with equal absolute are sorted by the directional angle.</summary>
		/// <param name="angles">A list of directional angles. In the returned list they are sorted by their absolute.</param>
		/// <returns>The sorted absolutes, with duplicate values removed.</returns>
		private static List<double> PrepareAngles(List<double> angles)
		{
			// Make an array of all the angles, sort by aboluate value
			double[] sorted = new double[angles.Count];
			double[] floats = new double[sorted.Length];
			for(int i=0;i<angles.Count;i++)
			{
				double ang = angles[i];
				sorted[i] = ang;
				floats[i] = Math.Abs(ang);
			}
			// This sorts the signed angles using their absolute values as keys. After the sort,
			// floats and sorted stay index-aligned.
			Array.Sort(floats, sorted);

			// Copy the sorted angle to the list, remove duplicates (except for the sign)
			List<double> sortedABS = new List<double>(floats);
			// The caller's list is overwritten with the sorted signed angles. The caller relies on
			// this, because the returned absolutes line up with it index for index.
			angles.Clear();
			angles.AddRange(sorted);
			// The loop walks backwards, so RemoveAt never shifts an index that is still to be
			// visited. For a ± pair with equal absolute value, the smaller (negative) angle is
			// removed and the positive one is kept. For example, −45 and 45 become 45.
			for(int i=sortedABS.Count-2;i>=0;i--)
				if (sortedABS[i] == sortedABS[i+1])
				{
					int ndx = angles[i] < angles[i+1]? i : i+1;
					sortedABS.RemoveAt(ndx);
					angles.RemoveAt(ndx);
				}

			return sortedABS;
		}

		/// <returns>A new dictionary containing all previuos key-value pairs, plus ones specific to <paramref name="style"/>.</returns>
		/// <param name="absolute">The absolute angles by which the angles are already ordered.</param>
		/// <param name="angles">The angles (including directional angle) which directional reflection is defined for.</param>
		/// <param name="directional">A mapping of angles to directional reflection at the angle in the key.</param>
		/// <param name="style">
		/// For <see cref="DisplayStyle.NaturalTransition"/> only a copy of <paramref name="directional"/> is returned.
		/// For other styles, reflections at 15 and 0 degrees are extrapolated and added.
		/// </param>
		private static Dictionary<double, ReflectionValueList> PrepareGlossAngle(List<double> absolute, List<double> angles, Dictionary<double, ReflectionValueList> directional, DisplayStyle style)
		{
			// Extrapolation needs two angles. With one angle or none, the input dictionary itself
			// is returned, not a copy.
			if (absolute.Count <= 1)
				return directional; //We don't do glossing, so we don't have to over-produce even if the style needs a gloss angle
			// If the lowest angle is already below 5°, no gloss angle is synthesized and the input
			// dictionary is returned as it is.
			if (absolute[0] < 5)
				return directional; //We don't do glossing, so we don't have to over-produce
			Dictionary<double, ReflectionValueList> synthesized = new Dictionary<double, ReflectionValueList>();
			foreach(KeyValuePair<double, ReflectionValueList> gr in directional)
				synthesized.Add(gr.Key, gr.Value);

			if (style == DisplayStyle.NaturalTransition)
				return synthesized;

			//Add 15 degrees if the lowest angle is at least 20
			if (absolute[0] >= 20.0)
				InsertGlossExtrapolatedAngle(0, 15.0, 0, 1, 1.0f, absolute, angles, synthesized);

			//Gloss has to be at exactly 0, add
			InsertGlossExtrapolatedAngle(0, 0.0f, 0, 1, 0.5, absolute, angles, synthesized);

			return synthesized;
		}

		/// <summary>Inserts a new angle into the <paramref name="directional"/> geometeries, depending on existing reflection.</summary>
		/// <param name="index">The index in parameter <paramref name="angles"/> and <paramref name="absolute"/> the new angle should be inserted into.</param>
		/// <param name="angle">The angle to insert, directional, may be negative.</param>
		/// <param name="near">The index of the nearer of the observation angles the reflection is inferred from.</param>
		/// <param name="far">The index of the farther observation angle the reflection is extrapolated from.</param>
		/// <param name="multiplier">Scales how far the reflection is extrapolated.</param>
		/// <param name="absolute">The absolute angles by which the angles are already ordered.</param>
		/// <param name="angles">The angles (including directional angle) which directional reflection is defined for.</param>
		/// <param name="directional">A mapping of angles to directional reflection at the angle in the key.</param>
		private static void InsertGlossExtrapolatedAngle(int index, double angle, int near, int far, double multiplier, List<double> absolute, List<double> angles, Dictionary<double, ReflectionValueList> directional)
		{
			//The weight how much we fade the curve at the error angle back to the original angle
			double weight = multiplier * absolute[near] / (absolute[far]-absolute[near]);

			//Create new list
			ReflectionValueList nearRVL = directional[angles[near]], farRVL = directional[angles[far]];
			TRange range = nearRVL.Range;
			ReflectionValueList rvl = new ReflectionValueList(range);
			rvl.BeginAdd(range);
			// Near and far are assumed to share one wavelength range. Only the near list's range
			// is used to index both.
			for(int i=0, wl=range.Offset;i<range.Count;i++, wl+=range.Step)
				rvl.Add(wl, nearRVL[i].Value - weight * (farRVL[i].Value-nearRVL[i].Value));
			rvl.EndAdd();

			//Insert into parameters
			absolute.Insert(index, Math.Abs(angle));
			angles.Insert(index, angle);
			directional.Add(angle, rvl);
		}

		/// <summary>Projects the directional geometries to image rows.</summary>
		/// <returns>
		/// The directional geometries differ in count compared to rows in the image to be rendered.
		/// This returns the equivalent rows.
		/// </returns>
		/// <param name="style">The style to calculate the projection for.</param>
		/// <param name="absolute">The absolute angles by which the angles are already ordered.</param>
		/// <param name="angles">The angles (including directional angle) which directional reflection is defined for.</param>
		/// <param name="min">The first image row the measurement is projected onto. This is inclusive.</param>
		/// <param name="range">The count of image rows the measurement is projected onto.</param>
		/// <exception cref="ArgumentException">
		/// <paramref name="style"/> is not one of DisplayStyle.Tube, .NaturalTransition or .BendPanel.
		/// </exception>
		private static List<Projection> Project
			(DisplayStyle style, List<double> absolute, List<double> angles, double min, double range)
		{
			List<Projection> rows;
			switch(style)
			{
				case DisplayStyle.Tube:
					rows = new List<Projection>(ProjectToTube(absolute, angles, min, range));
					break;
				case DisplayStyle.BendPanel:
				case DisplayStyle.NaturalTransition:
					rows = new List<Projection>(ProjectToBendPanel(absolute, angles, min, range));
					break;
				default:
					throw new ArgumentException
						(style + " is not a style which requires projection.", "style");
			}
			// Projections are sorted by row location, so the splines built from them receive
			// ascending abscissas.
			rows.Sort(CompareProjectionLocation);
			return rows;
		}

		/// <param name="absolute">The absolute angles by which the angles are already ordered.</param>
		/// <param name="angles">The angles (including directional angle) which directional reflection is defined for.</param>
		/// <param name="min">The first image row the measurement is projected onto. This is inclusive.</param>
		/// <param name="range">The count of image rows the measurement is projected onto.</param>
		/// <returns>A list of projections which each give a location the geometry is projected onto.</returns>
		private static IEnumerable<Projection> ProjectToTube
			(List<double> absolute, List<double> angles, double min, double range)
		{
			double[]sin = new double[absolute.Count];
			// The sine of half the angle places rows as on a cylinder seen from the side. The
			// largest angle maps to the tube's edge, because w is midpoint / max.
			for(int i=0;i<sin.Length;i++) sin[i] = Math.Sin(deg2rad / 2 * absolute[i]);

			double midpoint = range/2;
			double max = sin[sin.Length-1];
			double v = min + midpoint;
			double w = midpoint / max;

			int j = angles.Count-1;
			// The largest angle is pinned to the first row, min, so the image edge is covered
			// exactly.
			yield return new Projection(min, angles[j],
				Math.Sin(deg2rad / 2 * absolute[j] + AMBBEGINY));
			// The upper half runs from the largest angle towards the centre. Each row is v −
			// w·sin, clamped so it never lies above min. The occlusion phase is shifted by
			// AMBBEGINY.
			while(j-->0)
				yield return new Projection(Math.Max(v - w*sin[j], min), angles[j],
					Math.Sin(deg2rad / 2 * absolute[j] + AMBBEGINY));
			while( sin[++j]==0.0 );
			// The lower half mirrors the upper one below the centre, clamped to min + range. The
			// occlusion uses the negated phase, so the shading is not symmetric.
			for(;j<sin.Length-1;j++) yield return new Projection(Math.Min(v + w*sin[j], min+range),
				angles[j], Math.Sin(-deg2rad / 2 * absolute[j] + AMBBEGINY));
			// The largest angle closes the tube on the last row. j has reached the last index when
			// this runs.
			yield return new Projection(min+range, angles[j],
				Math.Sin(-deg2rad / 2 * absolute[j] + AMBBEGINY));
		}

		/// <param name="absolute">The absolute angles by which the angles are already ordered.</param>
		/// <param name="angles">The angles (including directional angle) which directional reflection is defined for.</param>
		/// <param name="min">The first image row the measurement is projected onto. This is inclusive.</param>
		/// <param name="range">The count of image rows the measurement is projected onto.</param>
		/// <returns>A list of projections which each give a location the geometry is projected onto.</returns>
		private static IEnumerable<Projection> ProjectToBendPanel
			(List<double> absolute, List<double> angles, double min, double range)
		{
			// last is the final valid row. Locations are clamped to it so the largest angle does
			// not fall one row past the image.
			double last = min + range - 1;
			// Rows are linear in the absolute angle. For example, with angles 15..75 and range
			// 120, the factor is 2, so 45° lands on row 60. A single angle makes the divisor zero.
			double min1 = absolute[0], factor = range / (absolute[absolute.Count-1] - min1);
			for(int i=0;i<angles.Count;i++)
				yield return new Projection(Math.Min(min + factor * (absolute[i]-min1), last), angles[i], 1.0d);
		}

		/// <param name="a">A projection.</param>
		/// <param name="b">A projection to compare parameter <paramref name="a"/> with.</param>
		/// <returns>The result of <paramref name="a"/>.Location.CompareTo(<paramref name="b"/>.Location).</returns>
		private static int CompareProjectionLocation(Projection a, Projection b)
			{ return a.Location.CompareTo(b.Location); }

		/// <param name="a">An angle.</param>
		/// <param name="b">An angle.</param>
		/// <returns>The result of Math.Abs(<paramref name="a"/>).CompareTo(Math.Abs(<paramref name="b"/>)).</returns>
		private static int CompareAbs(double a, double b)
			{ return Math.Abs(a).CompareTo(Math.Abs(b)); }

		#endregion

		#region Color calculations

		/// <summary>Mixes the color of an entire row of paint sample.</summary>
		/// <returns>The XYZ color for the sample. Scale matches <see cref="Whitepoint"/>.</returns>
		/// <param name="scene">The paint base this operation does the calculatios on.</param>
		/// <param name="directional">Reflection data at the sample.</param>
		/// <param name="diffuse">Diffuse reflection data of the sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		protected static TXYZ MixXYZ(Scene scene, ReflectionValueList directional, ReflectionValueList diffuse, double diffuseness, double gloss)
		{
			TXYZ color = null;
			// Only the components with non-zero weight are computed. At diffuseness 0 or 1, one
			// side is never evaluated and its null is never read.
			if (diffuseness > 0)
			{
				// Lists longer than 16 values use the 10 nm observation setup, and shorter ones
				// use the 20 nm setup.
				color = diffuse.XYZ(diffuse.Count>16? scene.OS10nm: scene.OS20nm, gloss);
				if (diffuseness >= 1)
					return color;
			}
			TXYZ xyz = null;
			if (diffuseness < 1)
			{
				xyz = directional.XYZ(directional.Count>16? scene.OS10nm: scene.OS20nm);
				if (diffuseness <= 0)
					return xyz;
			}

			// This is a linear blend. For example, at diffuseness 0.25 the result is 0.25·diffuse
			// + 0.75·directional.
			double diffuss = 1-diffuseness;
			return new TXYZ
			(
				diffuseness * color[0] + diffuss * xyz[0],
				diffuseness * color[1] + diffuss * xyz[1],
				diffuseness * color[2] + diffuss * xyz[2]
			);
		}

		/// <summary>Mixes the color of an entire row of paint sample.</summary>
		/// <returns>The XYZ color for the sample. Scale matches <see cref="Whitepoint"/>.</returns>
		/// <param name="scene">The paint base this operation does the calculatios on.</param>
		/// <param name="directionalStandard">Reflection data at the standard sample.</param>
		/// <param name="diffuseStandard">Diffuse reflection data of the standard sample.</param>
		/// <param name="directionalImitation">Reflection data at the imitation sample.</param>
		/// <param name="diffuseImitation">Diffuse reflection data of the imitation sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		/// <param name="exaggerationFactor">
		/// Multiplies the difference between the imitation and the standard.
		/// </param>
		protected static TXYZ MixXYZDifference(Scene scene, ReflectionValueList directionalStandard, ReflectionValueList diffuseStandard, ReflectionValueList directionalImitation, ReflectionValueList diffuseImitation, double diffuseness, double gloss, double exaggerationFactor)
		{
			// The observation setup is chosen from the standard alone. The imitation is converted
			// with the same setup so both colours are comparable.
			ObservationSetup os = diffuseStandard.Count>16? scene.OS10nm: scene.OS20nm;
			TXYZ color = null;
			if (diffuseness > 0)
			{
				TXYZ diffuseRef = diffuseStandard.XYZ(os, gloss);
				TXYZ diffuseDeviation = diffuseImitation.XYZ(os, gloss);
				// This is standard + (imitation − standard)·factor. A factor of 0 gives the
				// standard, 1 gives the imitation, and 3 triples the deviation.
				color = new TXYZ
				(
					diffuseRef[0] + (diffuseDeviation[0] - diffuseRef[0]) * exaggerationFactor,
					diffuseRef[1] + (diffuseDeviation[1] - diffuseRef[1]) * exaggerationFactor,
					diffuseRef[2] + (diffuseDeviation[2] - diffuseRef[2]) * exaggerationFactor
				);
				if (diffuseness >= 1)
					return color;
			}

			TXYZ xyz = null;
			if (diffuseness < 1)
			{
				TXYZ directionalRef = directionalStandard.XYZ(os);
				TXYZ directionalDeviation = directionalImitation.XYZ(os);
				xyz = new TXYZ
				(
					directionalRef[0] + (directionalDeviation[0] - directionalRef[0]) * exaggerationFactor,
					directionalRef[1] + (directionalDeviation[1] - directionalRef[1]) * exaggerationFactor,
					directionalRef[2] + (directionalDeviation[2] - directionalRef[2]) * exaggerationFactor
				);
				if (diffuseness <= 0)
					return xyz;
			}

			double diffuss = 1-diffuseness;
			return new TXYZ
			(
				diffuseness * color[0] + diffuss * xyz[0],
				diffuseness * color[1] + diffuss * xyz[1],
				diffuseness * color[2] + diffuss * xyz[2]
			);
		}

		/// <summary>Mixes the colors for each row and corrects lighting.</summary>
		/// <returns>The XYZ colors for the sample, including lighting coorrection. Scale matches <see cref="Whitepoint"/>.</returns>
		/// <param name="scene">The paint base this operation does the calculatios on.</param>
		/// <param name="projections">The results of the <see cref="Project"/> method.</param>
		/// <param name="directional">Reflection data at the sample.</param>
		/// <param name="diffuse">Diffuse reflection data of the sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="height">Count of rows in the result.</param>
		/// <param name="style">The style this is invoked for.</param>
		/// <param name="textured"><c>true</c> if textures are applied to the result.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		private static TXYZ[] MixXYZ(Scene scene, List<Projection> projections, Dictionary<double, ReflectionValueList> directional, ReflectionValueList diffuse, double diffuseness, int height, DisplayStyle style, bool textured, double gloss)
		{
			double[] diffuse8 = diffuse.XYZ(diffuse.Count>16? scene.OS10nm: scene.OS20nm, gloss).Value;
			// The diffuse colour is pre-weighted here. The row mixer multiplies it only by the
			// occlusion lookup.
			for(int i=0;i<diffuse8.Length;i++) diffuse8[i] *= diffuseness;

			List<KeyValuePair<double, IEnumerable<double>>> disparam =
				new List<KeyValuePair<double, IEnumerable<double>>>(projections.Count);
			double[] locations = new double[projections.Count], ambientOcclusions = new double[projections.Count];
			for(int i=0;i<projections.Count;i++)
			{
				Projection p = projections[i];
				// Every projected angle must be a key of directional. This includes the
				// synthesized 0° and 15° keys added by PrepareGlossAngle.
				ReflectionValueList refl = directional[p.Angle];
				TXYZ color = refl.XYZ(refl.Count>16? scene.OS10nm: scene.OS20nm);
				disparam.Add(new KeyValuePair<double, IEnumerable<double>>
					(p.Location, color.Value));
				locations[i] = p.Location;
				ambientOcclusions[i] = p.AmbientOcclusion;
			}

			return MixXYZ(scene, projections, diffuse8, disparam, locations, ambientOcclusions, diffuseness, height, style, textured);
		}

		/// <summary>Mixes the colors for each row and corrects lighting.</summary>
		/// <returns>The XYZ colors for the sample, including lighting coorrection. Scale matches <see cref="Whitepoint"/>.</returns>
		/// <param name="scene">The paint base this operation does the calculatios on.</param>
		/// <param name="projections">The results of the <see cref="Project"/> method.</param>
		/// <param name="diffuse">Diffuse XYZ color of the sample, already weighted by the diffuseness.</param>
		/// <param name="directional">The directional XYZ colors, one for each projection, keyed by their location.</param>
		/// <param name="locations">The location of each projection.</param>
		/// <param name="ambientOcclusions">The ambient occlusion of each projection.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="height">Count of rows in the result.</param>
		/// <param name="style">The style this is invoked for.</param>
		/// <param name="textured"><c>true</c> if textures are applied to the result.</param>
		private static TXYZ[] MixXYZ(Scene scene, List<Projection> projections, double[] diffuse, List<KeyValuePair<double, IEnumerable<double>>> directional, double[] locations, double[] ambientOcclusions, double diffuseness, int height, DisplayStyle style, bool textured)
		{
			ICoordinateSpline spline;
			ISpline gloss;
			if (style == DisplayStyle.NaturalTransition)
			{
				// For the natural transition, a natural spline with zero end conditions is used
				// for both colour and occlusion. The other styles use the default spline.
				spline = new CoordinateSpline<SplineNatural>(directional, 0d, 0d);
				gloss = new SplineNatural(locations, ambientOcclusions, 0, 0);
			}
			else
			{
				spline = new CoordinateSpline<Spline>(directional);
				gloss = new Spline(locations, ambientOcclusions);
			}
			double diffuss = 1 - diffuseness;
			bool ambBegin = false, ambEnd = false;
			TXYZ color = scene.OS10nm.Whitepoint;

			// The radius is chosen so the sample's half height subtends the half angle of the
			// first (topmost) projection.
			double sin = Math.Sin(deg2rad / 2 * Math.Abs(projections[0].Angle)), half = height/2d, radius = half/sin;
			// This converts the viewing distance to pixels using 2.54 centimetres per inch.
			double eyeDistance = scene.PPI * scene.ViewingDistance / 2.54;
			double opening = 0.17453292519943295; // 10 degrees
			double spread = radius * Math.Sin(opening);
			int top, base_, span, half2;
			// top and base_ bound the band spread by the 10° opening around the centre row. span
			// is its height, and half2 is half of that.
			top = (int) Math.Round(half - spread);
			base_ = (int) Math.Round(half + spread);
			span = base_ - top;
			half2 = span >> 1;
			int ambBTime = half2, ambETime = half2;

			TXYZ[] colors = new TXYZ[height];
			for(int i=0;i<height;i++)
			{
				// Lighting correction along natural surface bend. Has fixed 10 degree opening angle.
				double lighting = 0;
				double reflection = 0;
				bool lit = ambBegin && i<=base_ + ambETime;
				bool reflected = ambEnd && i>=top-ambETime && i<=base_+ambETime;
				if (lit || reflected)
				{
					// These lines compute the surface tilt at row i and the refracted viewing ray,
					// which together give the angle fed to the Fresnel reflection.
					double surfAngle = Math.Asin(sin - (height-i)/radius);
					double penetrq = radius * sin - (height-i);
					double inscr = Math.Abs(surfAngle)>deg2rad / 2 ? Math.Tan(surfAngle)/penetrq : 0;
					double refrAngle = Math.Atan2(penetrq, radius + eyeDistance - inscr);
					double angle = surfAngle + refrAngle;

					double rp, rs, refl;
					// The refractive index of air, 1.000277, meets a clear coat of 1.53.
					Reflection(1.000277, 1.53, angle, out rp, out rs, out refl);
					if (lit)
						lighting = i<base_-ambBTime ? refl
							: Fade(refl, 2d * (i-(base_-ambBTime)) / span);
					if (reflected)
						reflection = Fade(refl, 2d * (i-top) / span - 1);
				}

				//Ambient occlusion over the surface
				double lookup = Math.Max(0, Math.Min(1, gloss.Apply(i)));
				double[] point = spline.Apply(i);
				// The glass term takes whichever is larger, the diffuse-weighted lighting or the
				// directional-weighted reflection. The two are not added.
				double glass = Math.Max(diffuseness * lighting, diffuss * reflection);
				colors[i] = new TXYZ
				(
					  lookup * diffuse[0]
					+ glass * color[0]
					+ diffuss * point[0],

					  lookup * diffuse[1]
					+ glass * color[1]
					+ diffuss * point[1],

					  lookup * diffuse[2]
					+ glass * color[2]
					+ diffuss * point[2]
				);
			}
			return colors;
		}

		/// <summary>Mixes the colors for each row and corrects lighting.</summary>
		/// <returns>The XYZ colors for the sample, including lighting coorrection. Scale matches <see cref="Whitepoint"/>.</returns>
		/// <param name="scene">The paint base this operation does the calculatios on.</param>
		/// <param name="projections">The results of the <see cref="Project"/> method.</param>
		/// <param name="directionalStandard">Reflection data at the standard sample.</param>
		/// <param name="diffuseStandard">Diffuse reflection data of the standard sample.</param>
		/// <param name="directionalImitation">Reflection data at the imitation sample.</param>
		/// <param name="diffuseImitation">Diffuse reflection data of the imitation sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="height">Count of rows in the result.</param>
		/// <param name="style">The style this is invoked for.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		/// <param name="exaggerationFactor">
		/// Multiplies the difference between the imitation and the standard.
		/// </param>
		private static TXYZ[] MixXYZDifference(Scene scene, List<Projection> projections, Dictionary<double, ReflectionValueList> directionalStandard, ReflectionValueList diffuseStandard, Dictionary<double, ReflectionValueList> directionalImitation, ReflectionValueList diffuseImitation, double diffuseness, int height, DisplayStyle style, double gloss, double exaggerationFactor)
		{
			//Apply to diffuse
			ObservationSetup os = diffuseStandard.Count>16? scene.OS10nm: scene.OS20nm;
			TXYZ diffuseRef = diffuseStandard.XYZ(os, gloss);
			TXYZ diffuseDeviation = diffuseImitation.XYZ(os, gloss);
			double[] diffuse = new double[]{(diffuseRef[0] + (diffuseDeviation[0] - diffuseRef[0]) * exaggerationFactor) * diffuseness,
				(diffuseRef[1] + (diffuseDeviation[1] - diffuseRef[1]) * exaggerationFactor) * diffuseness,
				(diffuseRef[2] + (diffuseDeviation[2] - diffuseRef[2]) * exaggerationFactor) * diffuseness};

			//Apply to each projection
			List<KeyValuePair<double, IEnumerable<double>>> disparam =
				new List<KeyValuePair<double, IEnumerable<double>>>(projections.Count);
			double[] locations = new double[projections.Count], ambientOcclusions = new double[projections.Count];
			for(int i=0;i<projections.Count;i++)
			{
				Projection p = projections[i];
				TXYZ standard, imitation;
				// The lookups run optimistically. A missing key is reported only after the fact,
				// by naming which dictionary lacks the angle. If both contain it, the original
				// exception is rethrown.
				try
				{
					standard = directionalStandard[p.Angle].XYZ(os);
					imitation = directionalImitation[p.Angle].XYZ(os);
				}
				catch(KeyNotFoundException ex)
				{
					ReflectionValueList rvl;
					if (!directionalStandard.TryGetValue(p.Angle, out rvl))
						throw new ArgumentException("Standard does not contain the geometry"
							+ " with resulting angle " + p.Angle,
							"directionalStandard", ex);
					if (!directionalImitation.TryGetValue(p.Angle, out rvl))
						throw new ArgumentException("Imitation does not contain the geometry"
							+ " with resulting angle " + p.Angle,
							"directionalImitation", ex);
					throw;
				}
				double[] ds = {
					standard[0] + (imitation[0] - standard[0]) * exaggerationFactor,
					standard[1] + (imitation[1] - standard[1]) * exaggerationFactor,
					standard[2] + (imitation[2] - standard[2]) * exaggerationFactor
				};
				disparam.Add(new KeyValuePair<double, IEnumerable<double>>(p.Location, ds));
				locations[i] = p.Location;
				ambientOcclusions[i] = p.AmbientOcclusion;
			}

			// Textures are never applied to difference renderings, so false is passed.
			return MixXYZ(scene, projections, diffuse, disparam, locations, ambientOcclusions, diffuseness, height, style, false);
		}

		/// <summary>Calculates the Fresnel reflection at the border of two media.</summary>
		/// <returns>The refraction angle in radians, or <c>Math.PI - theta</c> on total reflection.</returns>
		/// <param name="n1">Refraction index of the medium the light comes from, e.g. 1.0 for air.</param>
		/// <param name="n2">Refraction index of the medium the light enters.</param>
		/// <param name="theta">Incident angle in radians.</param>
		/// <param name="Rp">Parallel component of R.</param>
		/// <param name="Rs">Perpendicular component of R.</param>
		/// <param name="R">The reflection.</param>
		public static double Reflection(double n1, double n2, double theta, out double Rp, out double Rs, out double R)
		{
			double n_ndx = n1/n2;
			double n__ndx = n2/n1;
			// Total internal reflection is possible only when going from a denser medium to a
			// thinner one, and then the critical angle is asin(n2/n1). Otherwise every angle up to
			// 90° refracts.
			double sin =  n1 < n2 ? Math.PI/2 : Math.Asin(n__ndx);

			if (theta <= sin) 
			{
				double cosTheta = Math.Cos(theta);
				double sinThetaT = Math.Sin(theta) * n_ndx;
				double cosThetaT = Math.Sqrt(1-sinThetaT * sinThetaT);
				// These are Fresnel's equations for the s and p polarisations. For example, at
				// normal incidence from 1.0 to 1.5, both are ((1 − 1.5) / 2.5)² = 0.04.
				Rs = (n1 * cosTheta - n2 * cosThetaT) / (n1 * cosTheta + n2 * cosThetaT);
				Rs *= Rs;
				Rp = (n1 * cosThetaT - n2 * cosTheta)   / (n1 * cosThetaT + n2 * cosTheta);
				Rp *= Rp;
				R = (Rs + Rp) / 2.0;
				return Math.Asin(sinThetaT);
			}
			// Beyond the critical angle all light is reflected.
			Rs = Rp = R = 1;
			return Math.PI - theta;
		}

		/// <returns><c><paramref name="peak"/> * Math.Exp(-Math.Pow(Math.Abs(<paramref name="x"/>), fadeRatio))</c>.</returns>
		/// <param name="peak">The peak of the fading.</param>
		/// <param name="x">Fading argument factor.</param>
		private static double Fade(double peak, double x)
		{
			// fadeRatio evaluates to 2, so this is a Gaussian. x = 0 gives peak, and x = 1 gives
			// about 0.368·peak.
			return peak * Math.Exp(-Math.Pow(Math.Abs(x), fadeRatio));
		}
		private const double deg2rad = Math.PI/180;

		/// <summary>Phase offset of the ambient occlusion along the tube, 20 degrees in radians.</summary>
		private const double AMBBEGINY = 0.3490658503988659;


		/// <summary>Extrapolates a measurement of sparkle intensities.</summary>
		/// <returns>
		/// A spline that contains all points specified in <paramref name="glints"/>, mirrored to both signs,
		/// plus zero intensity at <c>-180</c> and <c>+180</c>; <c>null</c> if fewer than two points are given.
		/// </returns>
		/// <param name="glints">A dictionary specifying sparkle intenisties at corresponding angles.</param>
		private static Spline ExtrapolateGlints(Dictionary<double, double> glints)
		{
			if (glints == null || glints.Count < 2)
				return null;

			//Create sorted list of distinct absolutes
			List<double> a = new List<double>(glints.Keys);
			// Dictionary keys are distinct, so only ± pairs can collapse. Those are removed,
			// keeping the positive one.
			SortAbsoluteRemoveDuplicates(a);

			//Create spline points
			List<double> angles = new List<double>(a.Count), points = new List<double>(a.Count);
			foreach(double abs in a)
			{
				// The value is read with the remaining key. For a collapsed pair, that is the
				// positive key's intensity.
				double abs2 = Math.Abs(abs), mv = glints[abs];
				// The points are mirrored so the spline runs from −max to +max, with each
				// intensity appearing at both signs.
				angles.Insert(0, -abs2);
				angles.Add(abs2);
				points.Insert(0, mv);
				points.Add(mv);
			}
			// Zero intensity at ±180° anchors both ends of the spline.
			angles.Insert(0, -180.0);
			angles.Add(180.0);
			points.Insert(0, 0.0);
			points.Add(0.0);
			return new Spline(angles.ToArray(), points.ToArray());
		}

		private static void SortAbsoluteRemoveDuplicates(List<double> list)
		{
			list.Sort(CompareAbs);
			for(int i=list.Count-2;i>=0;i--)
				if (Math.Abs(list[i] + list[i+1]) < 1e-14)
					list.RemoveAt(list[i]<list[i+1]? i: i+1);
		}

		/// <summary>Generates sparkle textures over image rows from a sparkle intensity spline.</summary>
		/// <remarks>
		/// This projects the sparkle intensities the same way <see cref="Project"/> projects
		/// reflections, so at each row the matching glint texture can be queried.
		/// </remarks>
		/// <param name="glints">The sparkle intensity spline, or <c>null</c> for no sparkle.</param>
		/// <param name="low">The lowest angle the samples spline should be fitted into. This is inclusive.</param>
		/// <param name="high">The highest angle the samples spline should be fitted into.</param>
		/// <param name="style">The style this method is invoked for.</param>
		/// <param name="min">Where the samples spline should begin at the y axis, inclusive.</param>
		/// <param name="range">The count of rows.</param>
		/// <returns>Sparkle textures over 0 .. <paramref name="range"/>. <c>null</c> if <paramref name="glints"/> is <c>null</c>.</returns>
		private StencilBuffer[] ProjectGlints(Spline glints, double low, double high, DisplayStyle style, int min, int range)
		{
			if (glints == null)
				return null;

			//Create list of angles
			int high2 = (int)Math.Max(0, Math.Min(180, Math.Ceiling(high)));
			int low2 = (int)Math.Max(0, Math.Min(high2, Math.Floor(low)));
			List<double> absolute = new List<double>();
			for(int i=low2;i<high2;i+=5)
				absolute.Add(i);
			absolute.Add(high2);

			// The same integer list is passed as both the absolute and the signed angles. All of
			// its values are non-negative, so the two coincide.
			List<Projection> rows = Project(style, absolute, absolute, min, range);

			//Create spline, create buffers
			absolute = new List<double>(rows.Count);
			List<double> loc = new List<double>(rows.Count);
			foreach(Projection p in rows)
			{
				loc.Add(p.Location);
				absolute.Add(p.Angle);
			}
			// This spline maps a row back to its projected angle, which then drives the glint
			// intensity spline.
			Spline spline = new Spline(loc.ToArray(), absolute.ToArray());
			StencilBuffer[] r = new StencilBuffer[range];
			for(int i=0;i<range;i++)
			{
				double loc2 = spline.Apply(i), glintAngle = glints.Apply(loc2);
				r[i] = glintTextures.GetStencilBuffer(glintAngle);
			}
			return r;
		}

		#endregion


		/// <summary>Renders a new bitmap.</summary>
		/// <returns>A new bitmap containing the rendering result.</returns>
		/// <param name="width">The count of columns to generate.</param>
		/// <param name="height">The count of rows to generate.</param>
		/// <param name="paintInfo">A measurement of directional reflection at one or more resulting angles, diffuse reflection and gloss.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis.</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <exception cref="ArgumentException">
		/// <paramref name="width"/> or <paramref name="height"/> exceeds the maximum of the scene.
		/// </exception>
		public Bitmap Render(int width, int height, PaintMeasurement paintInfo, double diffuseness, DisplayStyle style, TextureOptions options)
		{
			// The size is checked before allocating, so an oversized request throws without
			// creating a bitmap.
			if (width > scene.MaxWidth || height > scene.MaxHeight)
				throw new ArgumentException("The dimensions exceed the scenes maximum.");

			Bitmap rtn = new Bitmap(width,height,PixelFormat.Format24bppRgb);
			RenderTo(rtn, new System.Drawing.Rectangle(0,0,width,height), paintInfo, diffuseness, style, options);
			return rtn;
		}

		/// <summary>Renders a new bitmap showing the difference between two measurements.</summary>
		/// <returns>A new bitmap containing the rendering result.</returns>
		/// <param name="standard">A measurement of the specimen to visualize encodings for deviations from.</param>
		/// <param name="imitation">The measurement to visualize encodings for deviations to.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">
		/// Multiplies the sample-standard difference by this number.
		/// </param>
		/// <param name="width">The count of columns to generate.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis.</param>
		/// <param name="height">The count of rows to generate.</param>
		/// <exception cref="ArgumentNullException"><paramref name="imitation"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="standard"/> is <c>null</c>.</exception>
		public Bitmap RenderColorDifference(int width, int height, PaintMeasurement standard,
			PaintMeasurement imitation, double diffuseness, double exaggerationFactor, DisplayStyle style)
		{
			Bitmap rtn = new Bitmap(width,height,PixelFormat.Format24bppRgb);
			RenderColorDifferenceTo(rtn, new Rectangle(0,0,width,height), standard, imitation, diffuseness, exaggerationFactor, style);
			return rtn;
		}


		/// <summary>Renders into a bitmap.</summary>
		/// <param name="paintInfo">A measurement of directional reflection at one or more resulting angles, diffuse reflection and gloss.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis..</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="bitmap"/> or <paramref name="paintInfo"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// <paramref name="bitmap"/> does not have the pixel format 24bpp.
		/// -or-
		/// <paramref name="area"/> lies not completely inside the bitmap or exceeds the maximum of the scene.
		/// </exception>
		public void RenderTo(Bitmap bitmap, Rectangle area, PaintMeasurement paintInfo, double diffuseness, DisplayStyle style, TextureOptions options)
		{
			if (bitmap == null)
				throw new ArgumentNullException("bitmap");
			if (paintInfo == null)
				throw new ArgumentNullException("paintInfo");
			if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
				throw new ArgumentException
					("Only bitmaps with the 24 bits per pixel format are supported.", "bitmap");
			if (bitmap.Width < area.Right || bitmap.Height < area.Bottom)
				throw new ArgumentException("The specified area lies not completely inside the bitmap.", "area");
			if (area.Width > scene.MaxWidth || area.Height > scene.MaxHeight)
				throw new ArgumentException("The dimensions of the area do exceed the scenes maximum.");

			// The same measurement seed is used for both the coarseness and the glint tile
			// selection. The fixed texture seed is used for both burns.
			RenderTo(bitmap, area, paintInfo.directional, paintInfo.diffuse8, paintInfo.Face.ResultingAngle,
				paintInfo.Flop.ResultingAngle, diffuseness, paintInfo.glints, paintInfo.coarseness,
				paintInfo.Seed, TEXTURESEED, paintInfo.Seed, TEXTURESEED, style, options);
		}

		/// <summary>Renders the difference between two measurements into a bitmap.</summary>
		/// <param name="standard">A measurement of the specimen to visualize encodings for deviations from.</param>
		/// <param name="imitation">The measurement to visualize encodings for deviations to.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">
		/// Multiplies the sample-standard difference by this number.
		/// </param>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis.</param>
		/// <exception cref="ArgumentException">
		/// <paramref name="area"/> exceeds <paramref name="bitmap"/>'s dimensions.
		/// -or-
		/// <paramref name="bitmap"/> does not have the pixel format 24bpp.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// -or-
		/// <paramref name="imitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="standard"/> is <c>null</c>.
		/// </exception>
		public void RenderColorDifferenceTo(Bitmap bitmap, Rectangle area, PaintMeasurement standard,
			PaintMeasurement imitation, double diffuseness, double exaggerationFactor, DisplayStyle style)
		{
			if (bitmap == null)
				throw new ArgumentNullException("bitmap");
			if (standard == null)
				throw new ArgumentNullException("standard");
			if (imitation == null)
				throw new ArgumentNullException("imitation");
			if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format24bppRgb)
				throw new ArgumentException
					("Only bitmaps with the 24 bits per pixel format are supported.", "bitmap");
			if (bitmap.Width < area.Right || bitmap.Height < area.Bottom)
				throw new ArgumentException
					("The specified area lies not completely inside the bitmap.", "area");

			RenderColorDifferenceTo(bitmap, area, standard.directional, standard.diffuse8, imitation.directional,
				imitation.diffuse8, standard.Face.ResultingAngle, standard.Flop.ResultingAngle, diffuseness,
				exaggerationFactor, style);
		}

		/// <summary>Renders into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directional">Angles to directional reflection.</param>
		/// <param name="diffuse">The diffuse reflection of the sample.</param>
		/// <param name="face">The face angle.</param>
		/// <param name="flop">The flop angle.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="glints">The sparkle intensities of the sample. If <c>null</c>, no sparkle is included.</param>
		/// <param name="diffuseCoarseness">The texture diameter of the sparkly part.</param>
		/// <param name="seedDCselect">Runtime seed for diffuse coarseness colored tile selection.</param>
		/// <param name="seedDCburn">Runtime seed for diffuse coarseness in-row texel shift.</param>
		/// <param name="seedGIselect">Runtime seed for glint intensity colored tile selection.</param>
		/// <param name="seedGIburn">Runtime seed for glint intensity in-row texel shift.</param>
		/// <param name="style">The way <paramref name="directional"/> is interpreted by this method.</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directional"/>, <paramref name="bitmap"/> or <paramref name="diffuse"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="NotImplementedException">
		/// <paramref name="style"/> is not supported.
		/// </exception>
		protected void RenderTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directional, ReflectionValueList diffuse, double face, double flop, double diffuseness, Dictionary<double, double> glints, double diffuseCoarseness, uint seedDCselect, uint seedDCburn, uint seedGIselect, uint seedGIburn, DisplayStyle style, TextureOptions options)
		{
			Rectangle r;
			switch(style)
			{
				case DisplayStyle.Tube:
				case DisplayStyle.BendPanel:
				case DisplayStyle.NaturalTransition:
					RenderProjectionTo(bitmap, area, directional, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					break;
				case DisplayStyle.Face:
					RenderSingleAngleTo(bitmap, area, directional, face, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					break;
				case DisplayStyle.Flop:
					RenderSingleAngleTo(bitmap, area, directional, flop, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					break;
				case DisplayStyle.FaceFlopSharp:
					// The face takes the upper half, rounded down, and the flop takes the rest.
					// For example, 101 rows split into 50 and 51.
					r = area;
					r.Height >>= 1;
					RenderSingleAngleTo(bitmap, r, directional, face, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					r.Y = r.Bottom;
					r.Height = area.Height - r.Height;
					RenderSingleAngleTo(bitmap, r, directional, flop, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					break;
				case DisplayStyle.FaceFlopSmooth:
					// Transitions under 7 rows are dropped, leaving only face and flop. For
					// example, 100 rows × 0.2 gives 20 transition rows.
					int midH = (int) (area.Height * faceFlopSmoothTransition);
					if (midH < 7)
						midH = 0;
					r = area;
					// The subtraction binds tighter than the shift, so this is (Height − midH) /
					// 2. For example, 100 rows give 40, 20 and 40. 101 rows give 40, 20 and 41.
					r.Height = r.Height-midH >> 1;
					RenderSingleAngleTo(bitmap, r, directional, face, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					if (midH > 0)
					{
						r.Y = r.Bottom;
						r.Height = midH;
						Dictionary<double, ReflectionValueList> tmp = new Dictionary<double, ReflectionValueList>();
						// Only the face and flop curves feed the transition, so it blends between
						// those two angles and nothing else.
						tmp.Add(face, directional[face]);
						tmp.Add(flop, directional[flop]);
						RenderProjectionTo(bitmap, r, tmp, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, DisplayStyle.NaturalTransition, options);
					}
					r.Y = r.Bottom;
					// The flop part takes every row that remains, so odd heights never leave a
					// gap.
					r.Height = area.Bottom - r.Y;
					RenderSingleAngleTo(bitmap, r, directional, flop, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options);
					break;
				case DisplayStyle.AnglesHorizontalAsc:
				case DisplayStyle.AnglesHorizontalDec:
				case DisplayStyle.AnglesVerticalAsc:
				case DisplayStyle.AnglesVerticalDec:
					List<double> angles = new List<double>(directional.Keys);
					if(style==DisplayStyle.AnglesHorizontalAsc || style==DisplayStyle.AnglesVerticalAsc)
						angles.Sort(delegate (double a, double b) { return a.CompareTo(b); });
					else
						angles.Sort(delegate (double a, double b) { return b.CompareTo(a); });
					RenderAnglesTo(bitmap, area, directional, angles, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect, seedDCburn, seedGIselect, seedGIburn, style, options, (style == DisplayStyle.AnglesHorizontalAsc || style == DisplayStyle.AnglesHorizontalDec));
					break;
				default:
					throw new NotImplementedException(style.ToString());
			}
		}

		/// <summary>Renders the difference between two measurements into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directionalStandard">Angles to directional reflection of the standard sample.</param>
		/// <param name="diffuseStandard">The diffuse reflection of the standard sample.</param>
		/// <param name="directionalImitation">Angles to directional reflection of the imitation.</param>
		/// <param name="diffuseImitation">The diffuse reflection of the imitation.</param>
		/// <param name="face">The face angle.</param>
		/// <param name="flop">The flop angle.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">Exaggerates the difference between imitation and standard.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis.</param>
		protected void RenderColorDifferenceTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directionalStandard, ReflectionValueList diffuseStandard, Dictionary<double, ReflectionValueList> directionalImitation, ReflectionValueList diffuseImitation, double face, double flop, double diffuseness, double exaggerationFactor, DisplayStyle style)
		{
			Rectangle r;
			switch(style)
			{
				case DisplayStyle.Tube:
				case DisplayStyle.BendPanel:
				case DisplayStyle.NaturalTransition:
					RenderColorDifferenceProjectionTo(bitmap, area, directionalStandard, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor, style);
					break;
				case DisplayStyle.Face:
					RenderColorDifferenceSingleAngleTo(bitmap, area, directionalStandard, face, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					break;
				case DisplayStyle.Flop:
					RenderColorDifferenceSingleAngleTo(bitmap, area, directionalStandard, flop, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					break;
				case DisplayStyle.FaceFlopSharp:
					r = area;
					r.Height >>= 1;
					RenderColorDifferenceSingleAngleTo(bitmap, r, directionalStandard, face, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					r.Y = r.Bottom;
					r.Height = area.Height - r.Height;
					RenderColorDifferenceSingleAngleTo(bitmap, r, directionalStandard, flop, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					break;
				case DisplayStyle.FaceFlopSmooth:
					int midH = (int) (area.Height * faceFlopSmoothTransition);
					if (midH < 7)
						midH = 0;
					r = area;
					r.Height = r.Height-midH >> 1;
					RenderColorDifferenceSingleAngleTo(bitmap, r, directionalStandard, face, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					if (midH > 0)
					{
						r.Y = r.Bottom;
						r.Height = midH;
						// Both samples are reduced to their face and flop entries for the
						// transition band.
						RenderColorDifferenceProjectionTo(bitmap, r, new Dictionary<double, ReflectionValueList>(){{face, directionalStandard[face]},{flop, directionalStandard[flop]}}, diffuseStandard, new Dictionary<double, ReflectionValueList>(){{face, directionalImitation[face]}, {flop, directionalImitation[flop]}}, diffuseImitation, diffuseness, exaggerationFactor, DisplayStyle.NaturalTransition);
					}
					r.Y = r.Bottom;
					r.Height = area.Bottom - r.Y;
					RenderColorDifferenceSingleAngleTo(bitmap, r, directionalStandard, flop, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
					break;
				case DisplayStyle.AnglesHorizontalAsc:
				case DisplayStyle.AnglesHorizontalDec:
				case DisplayStyle.AnglesVerticalAsc:
				case DisplayStyle.AnglesVerticalDec:
					List<double> angles = new List<double>(directionalStandard.Keys);
					if(style == DisplayStyle.AnglesHorizontalAsc || style == DisplayStyle.AnglesVerticalAsc)
						angles.Sort(delegate (double a, double b) { return a.CompareTo(b); });
					else
						angles.Sort(delegate (double a, double b) { return b.CompareTo(a); });
					RenderColorDifferenceAnglesTo(bitmap, area, directionalStandard, angles, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor, (style==DisplayStyle.AnglesHorizontalAsc || style==DisplayStyle.AnglesHorizontalDec));
					break;
				default:
					throw new NotImplementedException(style.ToString());
			}
		}


		/// <summary>Renders a projected sample into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directional">Angles to directional reflection.</param>
		/// <param name="diffuse">The diffuse reflection of the sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="glints">The sparkle intensities of the sample. If <c>null</c>, no sparkle is included.</param>
		/// <param name="diffuseCoarseness">The texture diameter of the sparkly part.</param>
		/// <param name="seedDCselect">Runtime seed for diffuse coarseness colored tile selection.</param>
		/// <param name="seedDCburn">Runtime seed for diffuse coarseness in-row texel shift.</param>
		/// <param name="seedGIselect">Runtime seed for glint intensity colored tile selection.</param>
		/// <param name="seedGIburn">Runtime seed for glint intensity in-row texel shift.</param>
		/// <param name="style">The way <paramref name="directional"/> is interpreted by this method.</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directional"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuse"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// A <see cref="ReflectionValueList"/> in <paramref name="directional"/> is <c>null</c>.
		/// -or-
		/// <paramref name="style"/> is none of DisplayStyle.Tube, .NaturalTransition, .BendPanel.
		/// </exception>
		protected void RenderProjectionTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directional, ReflectionValueList diffuse, double diffuseness, Dictionary<double, double> glints, double diffuseCoarseness, uint seedDCselect, uint seedDCburn, uint seedGIselect, uint seedGIburn, DisplayStyle style, TextureOptions options)
		{
			// Turning the glints flag off removes sparkle entirely, and turning the coarseness
			// flag off asks for a zero-diameter texture.
			if ((options & TextureOptions.Glints) == 0)
				glints = null;
			if ((options & TextureOptions.Coarseness) == 0)
				diffuseCoarseness = 0;
			try
			{
				// Prepare diffuse coarseness texture
				StencilBuffer coarseness = CoarsenessTexture.CreateStencilBuffer
					(area.Width, area.Height, diffuseCoarseness, scene.ViewingDistance, scene.PPI, TEXTURESEED);
				// Subtracting the mean makes the coarseness texture zero-centred. It then varies
				// brightness around the base colour instead of shifting it.
				for(int i=0;i<coarseness.Buffer.Length;i++)
					coarseness.Buffer[i] -= coarseness.Mean;

				// Prepare the directional reflection
				List<double> angles = new List<double>(directional.Keys);
				// This reorders angles in place by absolute value and collapses ± pairs. The
				// absolute and angles lists stay index-aligned, and every step below relies on
				// that alignment.
				List<double> absolute = PrepareAngles(angles); // Sorts angle by ABS value, removed duplicates (except for +/-)
				// The result may be the same dictionary instance that was passed in, when no gloss
				// angles are synthesized, or a new one with extra 15° and 0° entries. The caller's
				// dictionary is never modified.
				directional = (Dictionary<double, ReflectionValueList>)
					PrepareGlossAngle(absolute, angles, directional, style);

				// Prepare the projection
				List<Projection> projections = Project(style, absolute, angles, 0, area.Height);
				// The flag passes whether any texture will be drawn. Gloss is 0.032, because
				// SHOWGLOSS is false.
				TXYZ[] diffuseDirectional = MixXYZ(scene, projections, directional, diffuse, diffuseness, area.Height, style, (glints != null || diffuseCoarseness!=0), SHOWGLOSS? GLOSSSHARPNESS : 0.032);

				// Prepare the gloss
				Spline glitters = ExtrapolateGlints(glints);
				// Sparkle is projected over the same absolute angle span as the reflections, from
				// the smallest to the largest, so both line up row for row.
				StencilBuffer[] projGlitters = ProjectGlints(glitters, absolute[0], absolute[absolute.Count-1], style, 0, area.Height);

				// Prepare randomness
				seedDCselect ^= (uint)style;
				seedGIselect ^= (uint)style;
				RandomMT randDC = new RandomMT(seedDCselect), randGI = new RandomMT(seedGIselect);

				// Avoid index overflow in the texture buffer
				int partTexture = coarseness.Buffer.Length - area.Width + 1;
				int[] offsetDiffu = new int[coarseness.Kernel.Length];
				// Slot 0 is left unset here because it is drawn anew at the start of every row,
				// before it is first read.
				for(int i=1;i<offsetDiffu.Length;i++)
					offsetDiffu[i] = randDC.Next(partTexture);

				// Prepare glints
				StencilBuffer[] gla = null;
				int[] offsetGlink = null;
				double[] kerneGI = null;
				int partTextureGI = 0;
				int vparam = 0;
				if (projGlitters != null)
				{
					kerneGI = projGlitters[0].Kernel;
					// This uses the same bound as the coarseness offsets: offset + x must stay
					// inside the glint texture for every column x.
					partTextureGI = projGlitters[0].Buffer.Length - area.Width + 1;
					gla = new StencilBuffer[kerneGI.Length];
					offsetGlink = new int[kerneGI.Length];
					// The kernel window is pre-filled centred on row 0. Negative row indices are
					// mirrored, so a kernel of length 5 takes projected rows 2, 1, 0, 1, 2. After
					// this loop vparam has advanced past the window, and the row loop continues
					// counting from there.
					vparam = -(gla.Length >> 1);
					for(int i=0;i<gla.Length;i++,vparam++)
					{
						gla[i] = projGlitters[vparam<0? -vparam: vparam];
						offsetGlink[i] = randGI.Next(partTextureGI);
					}
				}

				// Prepare fall back
				int endRow = (area.Height<<1)-1;
				double opposite = 1-diffuseness;

				// Burning values advances the generator, so seedGIburn varies the in-row texel
				// shift without changing the selection seed. Zero burns leave the sequence
				// untouched.
				for(int i=0;i<seedGIburn;i++)
					randGI.Next(partTextureGI);

				for(int i=0;i<seedDCburn;i++)
					randDC.Next(partTexture);

				// Draw
				BitmapData bitmapData = bitmap.LockBits(area, System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
				try
				{
					// For Format24bppRgb this gives 24 >> 3 = 3 bytes per pixel. The bytes are
					// written blue, green, red, which is the in-memory order of that format.
					int bbp = Image.GetPixelFormatSize(bitmap.PixelFormat) >> 3;
					byte[] line = new byte[area.Width*bbp];
					IntPtr iterator = bitmapData.Scan0;
					for(int y=0;y<area.Height;y++, vparam++)
					{
						double r, g, b;
						RGB(diffuseDirectional[y][0], diffuseDirectional[y][1], diffuseDirectional[y][2], opticalBrightener, out b, out g, out r);

						if (gla != null)
						{
							// Rows past the bottom are mirrored back through endRow = 2·Height −
							// 1. For a height of 100, vparam 100 reads row 99 and vparam 101 reads
							// row 98, so the kernel never indexes outside projGlitters.
							gla[0] = projGlitters[vparam>=area.Height? endRow-vparam: vparam];
							offsetGlink[0] = randGI.Next(partTextureGI);
						}
						offsetDiffu[0] = randDC.Next(partTexture);

						for(int x=0,offsat=0;x<area.Width;x++)
						{
							// Add a bit of diffuse coarseness
							double colorAlterig = 0;
							for(int j=0;j<coarseness.Kernel.Length;j++)
								colorAlterig += coarseness.Kernel[j] * coarseness.Buffer[offsetDiffu[j]+x];

							// Add a bit of highlights in the texture representation
							double glintsSum = 0;
							if (gla != null)
								for(int j=0;j<gla.Length;j++)
									glintsSum += kerneGI[j] * gla[j].Buffer[offsetGlink[j]+x];

							// Add the texture to mix the resulting color from
							double palette = 0.01 + 0.1 * (colorAlterig + opposite * glintsSum);

							// Move to area of interest in the gamut
							double blueDev, greenDev, redDev;
							blueDev = b*palette;
							// The value is scaled by 32 to match the 32 split lookup tables built
							// by createFasterLUTs. Values of 0.9999 and above are pinned to 31.999
							// so the integer part never reaches 32. Zero and negative values map
							// to 0, the darkest entry.
							blueDev = blueDev>0? blueDev<0.9999? 32*blueDev: 31.999: 0;
							greenDev = g*palette;
							// This is the same clamp and scale as the blue channel. For example,
							// 0.5 becomes 16.0, which reads the first entry of split table 16.
							greenDev = greenDev>0? greenDev<0.9999? 32*greenDev: 31.999: 0;
							redDev = r*palette;
							// This is the same clamp and scale as the blue channel. Anything at or
							// above 0.9999 saturates at the last split table.
							redDev = redDev>0? redDev<0.9999? 32*redDev: 31.999: 0;

							// Each channel value lies in 0 through 31.999, so its integer part
							// picks one of the 32 split tables and its fraction picks the entry
							// inside that table. For example, 16.25 reads entry 0.25 × length of
							// table 16. A value of exactly 32 would index past the last table,
							// which is why the clamp stops at 31.999.
							line[offsat++] = flutB[(int)blueDev][(int)((blueDev%1)*flutB[(int)blueDev].Length)];
							line[offsat++] = flutG[(int)greenDev][(int)((greenDev%1)*flutG[(int)greenDev].Length)];
							line[offsat++] = flutR[(int)redDev][(int)((redDev%1)*flutR[(int)redDev].Length)];
						}

						// Progress iterator
						if (gla != null)
							for(int i=offsetGlink.Length-1;i-->0;)
							{
								gla[i+1] = gla[i];
								offsetGlink[i+1] = offsetGlink[i];
							}
						// The same shift applies to the coarseness offsets. Slot 0 is overwritten
						// before the next row, so the value shifted out of the last slot is
						// discarded.
						for(int i=offsetDiffu.Length-1;i-->0;)
							offsetDiffu[i+1] = offsetDiffu[i];

						// Write row
						System.Runtime.InteropServices.Marshal.Copy(line, 0, iterator, line.Length);
						// Rows are advanced by Stride rather than Width × 3, because GDI+ pads
						// each scan line.
						iterator = new IntPtr(iterator.ToInt64() + bitmapData.Stride);
					}
				}
				finally { bitmap.UnlockBits(bitmapData); }
			}
			catch(NullReferenceException)
			{
				if (bitmap == null)
					throw new ArgumentNullException("bitmap");
				if (directional == null)
					throw new ArgumentNullException("directional");
				if (diffuse == null)
					throw new ArgumentNullException("diffuse");
				foreach(KeyValuePair<double, ReflectionValueList> d in directional)
					if (d.Value == null)
						throw new ArgumentException(string.Format("Geometry"
							+ " {0} has no reflection data specified",d.Key),"directional");
				throw;
			}
		}

		/// <summary>Renders the projected difference between two measurements into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directionalStandard">Angles to directional reflection of the standard sample.</param>
		/// <param name="diffuseStandard">The diffuse reflection of the standard sample.</param>
		/// <param name="directionalImitation">Angles to directional reflection of the imitation.</param>
		/// <param name="diffuseImitation">The diffuse reflection of the imitation.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">Exaggerates the difference between imitation and standard.</param>
		/// <param name="style">Defines how the reflections are distributed over an axis.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directionalStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="directionalImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// A ReflectionValueList in <paramref name="directionalStandard"/> or <paramref name="directionalImitation"/> is <c>null</c> or missing.
		/// -or-
		/// <paramref name="style"/> is none of DisplayStyle.Tube, .NaturalTransition, .BendPanel.
		/// </exception>
		protected void RenderColorDifferenceProjectionTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directionalStandard, ReflectionValueList diffuseStandard, Dictionary<double, ReflectionValueList> directionalImitation, ReflectionValueList diffuseImitation, double diffuseness, double exaggerationFactor, DisplayStyle style)
		{
			try
			{
				// Prepare the directional reflection
				List<double> angles = new List<double>(directionalStandard.Keys);
				List<double> absolute = PrepareAngles(angles); // Sorts angle by ABS value, removed duplicates (except for +/-)
				directionalStandard = (Dictionary<double, ReflectionValueList>)
					PrepareGlossAngle(absolute, angles, directionalStandard, style);
				// Both samples go through the same preparation. Projections are built from the
				// imitation's angles, so every resulting angle must also exist in the standard.
				angles = new List<double>(directionalImitation.Keys);
				absolute = PrepareAngles(angles); // Sorts angle by ABS value, removed duplicates (except for +/-)
				directionalImitation = (Dictionary<double, ReflectionValueList>)
					PrepareGlossAngle(absolute, angles, directionalImitation, style);

				// Prepare the projection
				List<Projection> projections = Project(style, absolute, angles, 0, area.Height);
				TXYZ[] colors = MixXYZDifference(scene, projections, directionalStandard, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, area.Height, style, SHOWGLOSS? GLOSSSHARPNESS : 0.032, exaggerationFactor);

				// Draw
				BitmapData bitmapData = bitmap.LockBits(area, System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
				try
				{
					int bbp = Image.GetPixelFormatSize(bitmap.PixelFormat) >> 3;
					byte[] line = new byte[area.Width*bbp];
					IntPtr iterator = bitmapData.Scan0;
					for(int y=0;y<area.Height;y++)
					{
						double r, g, b;
						RGB(colors[y][0], colors[y][1], colors[y][2], opticalBrightener, out b, out g, out r);
						for(int x=0,offsat=0;x<area.Width;x++)
						{
							double blueDev, greenDev, redDev;
							// There is no texture in the difference rendering, so only the base
							// 0.01 scale is applied. An RGB value of 100 reaches the top of the
							// lookup.
							blueDev = b*0.01;
							blueDev = blueDev>0? blueDev<0.9999? 32*blueDev: 31.999: 0;
							greenDev = g*0.01;
							greenDev = greenDev>0? greenDev<0.9999? 32*greenDev: 31.999: 0;
							redDev = r*0.01;
							redDev = redDev>0? redDev<0.9999? 32*redDev: 31.999: 0;
							line[offsat++] = flutB[(int)blueDev][(int)((blueDev%1)*flutB[(int)blueDev].Length)];
							line[offsat++] = flutG[(int)greenDev][(int)((greenDev%1)*flutG[(int)greenDev].Length)];
							line[offsat++] = flutR[(int)redDev][(int)((redDev%1)*flutR[(int)redDev].Length)];
						}

						// Write row
						System.Runtime.InteropServices.Marshal.Copy(line, 0, iterator, line.Length);
						iterator = new IntPtr(iterator.ToInt64() + bitmapData.Stride);
					}
				}
				finally { bitmap.UnlockBits(bitmapData); }
			}
			catch(NullReferenceException)
			{
				if (bitmap == null)
					throw new ArgumentNullException("bitmap");
				if (directionalStandard == null)
					throw new ArgumentNullException("directionalStandard");
				if (diffuseStandard == null)
					throw new ArgumentNullException("diffuseStandard");
				if (directionalImitation == null)
					throw new ArgumentNullException("directionalImitation");
				if (diffuseImitation == null)
					throw new ArgumentNullException("diffuseImitation");

				// This also verifies that each standard geometry exists in the imitation, because
				// the rows read both dictionaries by angle.
				foreach(KeyValuePair<double, ReflectionValueList> d in directionalStandard)
				{
					if (d.Value == null)
						throw new ArgumentException(string.Format("Geometry"
							+ " {0} of the standard has no reflection data specified", d.Key),
							"directionalStandard");
					ReflectionValueList i;
					if (!directionalImitation.TryGetValue(d.Key, out i))
						throw new ArgumentException(string.Format("Geometry"
							+ " {0} is not present in the imitation", d.Key),
							"directionalImitation");
					if (i == null)
						throw new ArgumentException(string.Format("Geometry"
							+ " {0} of the imitation has no reflection data specified", d.Key),
							"directionalImitation");
				}
				throw;
			}
		}

		/// <summary>Renders a sample at a single angle into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directional">Angles to directional reflection.</param>
		/// <param name="angle">The angle to render.</param>
		/// <param name="diffuse">The diffuse reflection of the sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="glints">The sparkle intensities of the sample. If <c>null</c>, no sparkle is included.</param>
		/// <param name="diffuseCoarseness">The texture diameter of the sparkly part.</param>
		/// <param name="seedDCselect">Runtime seed for diffuse coarseness colored tile selection.</param>
		/// <param name="seedDCburn">Runtime seed for diffuse coarseness in-row texel shift.</param>
		/// <param name="seedGIselect">Runtime seed for glint intensity colored tile selection.</param>
		/// <param name="seedGIburn">Runtime seed for glint intensity in-row texel shift.</param>
		/// <param name="style">The style the random seeds are varied with.</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directional"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuse"/> is <c>null</c>.
		/// </exception>
		protected void RenderSingleAngleTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directional, double angle, ReflectionValueList diffuse, double diffuseness, Dictionary<double, double> glints, double diffuseCoarseness, uint seedDCselect, uint seedDCburn, uint seedGIselect, uint seedGIburn, DisplayStyle style, TextureOptions options)
		{
			if ((options & TextureOptions.Glints) == 0)
				glints = null;
			if ((options & TextureOptions.Coarseness) == 0)
				diffuseCoarseness = 0;
			try
			{
				// Prepare diffuse coarseness texture
				StencilBuffer coarseness = CoarsenessTexture.CreateStencilBuffer
					(area.Width, area.Height, diffuseCoarseness, scene.ViewingDistance, scene.PPI, TEXTURESEED);
				for(int i=0;i<coarseness.Buffer.Length;i++)
					coarseness.Buffer[i] -= coarseness.Mean;

				// Prepare the directional reflection
				TXYZ diffuseDirectional = MixXYZ(scene, directional[angle], diffuse, diffuseness, SHOWGLOSS? GLOSSSHARPNESS : 0.032);

				// Prepare the gloss
				Spline glitters = ExtrapolateGlints(glints);
				// The glint texture is fixed for the single angle. Only its offsets change from
				// row to row.
				StencilBuffer gla = glitters == null? null: glintTextures.GetStencilBuffer(glitters.Apply(angle));

				// Prepare randomness
				seedDCselect ^= (uint)style;
				seedGIselect ^= (uint)style;
				RandomMT randDC = new RandomMT(seedDCselect), randGI = new RandomMT(seedGIselect);

				// Avoid index overflow in the texture buffer
				int partTexture = coarseness.Buffer.Length - area.Width + 1;
				int[] offsetDiffu = new int[coarseness.Kernel.Length];
				for(int i=1;i<offsetDiffu.Length;i++)
					offsetDiffu[i] = randDC.Next(partTexture);

				// Prepare glints
				int[] offsetGlink = null;
				int partTextureGI = 0;
				int vparam = 0;
				if (gla != null)
				{
					partTextureGI = gla.Buffer.Length - area.Width + 1;
					offsetGlink = new int[gla.Kernel.Length];
					for(int i=0;i<offsetGlink.Length;i++)
						offsetGlink[i] = randGI.Next(partTextureGI);
				}

				// Prepare fall back
				double opposite = 1-diffuseness;

				for(int i=0;i<seedGIburn;i++)
					randGI.Next(partTextureGI);

				for(int i=0;i<seedDCburn;i++)
					randDC.Next(partTexture);

				// Draw
				BitmapData bitmapData = bitmap.LockBits(area, System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
				try
				{
					int bbp = Image.GetPixelFormatSize(bitmap.PixelFormat) >> 3;
					byte[] line = new byte[area.Width*bbp];
					IntPtr iterator = bitmapData.Scan0;
					for(int y=0;y<area.Height;y++, vparam++)
					{
						double r, g, b;
						RGB(diffuseDirectional[0], diffuseDirectional[1], diffuseDirectional[2], opticalBrightener, out b, out g, out r);

						if (gla != null)
							offsetGlink[0] = randGI.Next(partTextureGI);
						offsetDiffu[0] = randDC.Next(partTexture);

						for(int x=0,offsat=0;x<area.Width;x++)
						{
							// Add a bit of diffuse coarseness
							double colorAlterig = 0;
							for(int j=0;j<coarseness.Kernel.Length;j++)
								colorAlterig += coarseness.Kernel[j] * coarseness.Buffer[offsetDiffu[j]+x];

							// Add a bit of highlights in the texture representation
							double glintsSum = 0;
							if (gla != null)
								for(int j=0;j<gla.Kernel.Length;j++)
									glintsSum += gla.Kernel[j] * gla.Buffer[offsetGlink[j]+x];

							// Add the texture to mix the resulting color from
							double palette = 0.01 + 0.1 * (colorAlterig + opposite * glintsSum);

							// Move to area of interest in the gamut
							double blueDev, greenDev, redDev;
							blueDev = b*palette;
							blueDev = blueDev>0? blueDev<0.9999? 32*blueDev: 31.999: 0;
							greenDev = g*palette;
							greenDev = greenDev>0? greenDev<0.9999? 32*greenDev: 31.999: 0;
							redDev = r*palette;
							redDev = redDev>0? redDev<0.9999? 32*redDev: 31.999: 0;

							line[offsat++] = flutB[(int)blueDev][(int)((blueDev%1)*flutB[(int)blueDev].Length)];
							line[offsat++] = flutG[(int)greenDev][(int)((greenDev%1)*flutG[(int)greenDev].Length)];
							line[offsat++] = flutR[(int)redDev][(int)((redDev%1)*flutR[(int)redDev].Length)];
						}

						// Progress iterator
						if (gla != null)
							for(int i=offsetGlink.Length-1;i-->0;)
								offsetGlink[i+1] = offsetGlink[i];
						for(int i=offsetDiffu.Length-1;i-->0;)
							offsetDiffu[i+1] = offsetDiffu[i];

						// Write row
						System.Runtime.InteropServices.Marshal.Copy(line, 0, iterator, line.Length);
						iterator = new IntPtr(iterator.ToInt64() + bitmapData.Stride);
					}
				}
				finally { bitmap.UnlockBits(bitmapData); }
			}
			catch(NullReferenceException)
			{
				if (bitmap == null)
					throw new ArgumentNullException("bitmap");
				if (directional == null)
					throw new ArgumentNullException("directional");
				if (diffuse == null)
					throw new ArgumentNullException("diffuse");
				throw;
			}
		}

		/// <summary>Renders the difference between two measurements at a single angle into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directionalStandard">Angles to directional reflection of the standard sample.</param>
		/// <param name="angle">The angle to render.</param>
		/// <param name="diffuseStandard">The diffuse reflection of the standard sample.</param>
		/// <param name="directionalImitation">Angles to directional reflection of the imitation.</param>
		/// <param name="diffuseImitation">The diffuse reflection of the imitation.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">Exaggerates the difference between imitation and standard.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directionalStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="directionalImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// Angle <paramref name="angle"/> is not present in <paramref name="directionalStandard"/> or <paramref name="directionalImitation"/>.
		/// -or-
		/// The <see cref="ReflectionValueList"/> in <paramref name="directionalStandard"/> for angle <paramref name="angle"/> is <c>null</c>.
		/// -or-
		/// The <see cref="ReflectionValueList"/> in <paramref name="directionalImitation"/> for angle <paramref name="angle"/> is <c>null</c>.
		/// </exception>
		private void RenderColorDifferenceSingleAngleTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directionalStandard, double angle, ReflectionValueList diffuseStandard, Dictionary<double, ReflectionValueList> directionalImitation, ReflectionValueList diffuseImitation, double diffuseness, double exaggerationFactor)
		{
			try
			{
				// Prepare the directional reflection
				TXYZ diffuseDirectional = MixXYZDifference(scene, directionalStandard[angle], diffuseStandard, directionalImitation[angle], diffuseImitation, diffuseness, SHOWGLOSS? GLOSSSHARPNESS : 0.032, exaggerationFactor);

				// Draw
				BitmapData bitmapData = bitmap.LockBits(area, System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
				try
				{
					int bbp = Image.GetPixelFormatSize(bitmap.PixelFormat) >> 3;
					byte[] line = new byte[area.Width*bbp];
					IntPtr iterator = bitmapData.Scan0;
					for(int y=0;y<area.Height;y++)
					{
						double r, g, b;
						RGB(diffuseDirectional[0], diffuseDirectional[1], diffuseDirectional[2], opticalBrightener, out b, out g, out r);
						for(int x=0,offsat=0;x<area.Width;x++)
						{
							double blueDev, greenDev, redDev;
							blueDev = b*0.01;
							blueDev = blueDev>0? blueDev<0.9999? 32*blueDev: 31.999: 0;
							greenDev = g*0.01;
							greenDev = greenDev>0? greenDev<0.9999? 32*greenDev: 31.999: 0;
							redDev = r*0.01;
							redDev = redDev>0? redDev<0.9999? 32*redDev: 31.999: 0;
							line[offsat++] = flutB[(int)blueDev][(int)((blueDev%1)*flutB[(int)blueDev].Length)];
							line[offsat++] = flutG[(int)greenDev][(int)((greenDev%1)*flutG[(int)greenDev].Length)];
							line[offsat++] = flutR[(int)redDev][(int)((redDev%1)*flutR[(int)redDev].Length)];
						}

						// Write row
						System.Runtime.InteropServices.Marshal.Copy(line, 0, iterator, line.Length);
						iterator = new IntPtr(iterator.ToInt64() + bitmapData.Stride);
					}
				}
				finally { bitmap.UnlockBits(bitmapData); }
			}
			catch(NullReferenceException)
			{
				if (bitmap == null)
					throw new ArgumentNullException("bitmap");
				if (directionalStandard == null)
					throw new ArgumentNullException("directionalStandard");
				if (diffuseStandard == null)
					throw new ArgumentNullException("diffuseStandard");
				if (directionalImitation == null)
					throw new ArgumentNullException("directionalImitation");
				if (diffuseImitation == null)
					throw new ArgumentNullException("diffuseImitation");
				ReflectionValueList tmp;
				if (!directionalStandard.TryGetValue(angle, out tmp))
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} is not present in the standard", angle),
						"directionalStandard");
				if (tmp == null)
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} of the standard has no reflection data specified", angle),
						"directionalStandard");
				if (!directionalImitation.TryGetValue(angle, out tmp))
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} is not present in the imitation", angle),
						"directionalImitation");
				if (tmp == null)
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} of the imitation has no reflection data specified", angle),
						"directionalImitation");
				throw;
			}
			catch(KeyNotFoundException)
			{
				ReflectionValueList rvl;
				if (!directionalStandard.TryGetValue(angle, out rvl))
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} is not present in the standard", angle),
						"directionalStandard");
				if (!directionalImitation.TryGetValue(angle, out rvl))
					throw new ArgumentException(string.Format("Geometry"
						+ " {0} is not present in the imitation", angle),
						"directionalImitation");
				throw;
			}
		}

		/// <summary>Renders a sample at several angles side by side into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directional">Angles to directional reflection.</param>
		/// <param name="angles">The angles to render, in display order.</param>
		/// <param name="diffuse">The diffuse reflection of the sample.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="glints">The sparkle intensities of the sample. If <c>null</c>, no sparkle is included.</param>
		/// <param name="diffuseCoarseness">The texture diameter of the sparkly part.</param>
		/// <param name="seedDCselect">Runtime seed for diffuse coarseness colored tile selection.</param>
		/// <param name="seedDCburn">Runtime seed for diffuse coarseness in-row texel shift.</param>
		/// <param name="seedGIselect">Runtime seed for glint intensity colored tile selection.</param>
		/// <param name="seedGIburn">Runtime seed for glint intensity in-row texel shift.</param>
		/// <param name="style">The style the random seeds are varied with.</param>
		/// <param name="options">One or more flags that are allowed for this method.</param>
		/// <param name="horizontal">Distribute angles over width if <c>true</c>, over height otherwise.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directional"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuse"/> is <c>null</c>.
		/// </exception>
		protected void RenderAnglesTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directional, IList<double> angles, ReflectionValueList diffuse, double diffuseness, Dictionary<double, double> glints, double diffuseCoarseness, uint seedDCselect, uint seedDCburn, uint seedGIselect, uint seedGIburn, DisplayStyle style, TextureOptions options, bool horizontal)
		{
			int oddity;
			Rectangle r;
			if (horizontal)
			{
				// When the extent is not divisible by the angle count, the first tiles take one
				// extra pixel. For example, 10 pixels over 3 angles gives 4, 3 and 3.
				oddity = area.Width % angles.Count;
				r = new Rectangle(area.Left, area.Top, area.Width / angles.Count + (oddity>0? 1: 0), area.Height);
			}
			else
			{
				oddity = area.Height % angles.Count;
				r = new Rectangle(area.Left, area.Top, area.Width, area.Height / angles.Count + (oddity>0? 1: 0));
			}
			
			RandomMT ra = new RandomMT(seedDCselect), ri = new RandomMT(seedGIselect);
			foreach(double a in angles)
			{
				// Each tile gets its own selection seeds from generators seeded with the
				// originals, so tiles of the same angle do not repeat one pattern.
				RenderSingleAngleTo(bitmap, r, directional, a, diffuse, diffuseness, glints, diffuseCoarseness, seedDCselect^(uint)ra.Next(), seedDCburn, seedGIselect^(uint)ri.Next(), seedGIburn, style, options);
				if (horizontal)
				{
					r.Offset(r.Width, 0);
					// Once the extra pixels are used up, the tile shrinks by one. With no
					// remainder, the counter goes negative and never triggers again.
					if ((--oddity)==0)
						--r.Width;
				}
				else
				{
					r.Offset(0, r.Height);
					if ((--oddity)==0)
						--r.Height;
				}
			}
		}

		/// <summary>Renders the difference between two measurements at several angles side by side into a bitmap.</summary>
		/// <param name="bitmap">The bitmap to render to.</param>
		/// <param name="area">The output rectangle, within the <paramref name="bitmap"/>.</param>
		/// <param name="directionalStandard">Angles to directional reflection of the standard sample.</param>
		/// <param name="angles">The angles to render, in display order.</param>
		/// <param name="diffuseStandard">The diffuse reflection of the standard sample.</param>
		/// <param name="directionalImitation">Angles to directional reflection of the imitation.</param>
		/// <param name="diffuseImitation">The diffuse reflection of the imitation.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="exaggerationFactor">Exaggerates the difference between imitation and standard.</param>
		/// <param name="horizontal">Distribute angles over width if <c>true</c>, over height otherwise.</param>
		/// <exception cref="ArgumentNullException">
		/// <paramref name="directionalStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseStandard"/> is <c>null</c>.
		/// -or-
		/// <paramref name="directionalImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="diffuseImitation"/> is <c>null</c>.
		/// -or-
		/// <paramref name="bitmap"/> is <c>null</c>.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// An angle in <paramref name="angles"/> is not present in <paramref name="directionalStandard"/> or <paramref name="directionalImitation"/>,
		/// or its <see cref="ReflectionValueList"/> is <c>null</c>.
		/// </exception>
		private void RenderColorDifferenceAnglesTo(Bitmap bitmap, Rectangle area, Dictionary<double, ReflectionValueList> directionalStandard, List<double> angles, ReflectionValueList diffuseStandard, Dictionary<double, ReflectionValueList> directionalImitation, ReflectionValueList diffuseImitation, double diffuseness, double exaggerationFactor, bool horizontal)
		{
			int oddity;
			Rectangle r;
			if (horizontal)
			{
				oddity = area.Width % angles.Count;
				r = new Rectangle(area.Left, area.Top, area.Width / angles.Count + (oddity>0? 1: 0), area.Height);
			}
			else
			{
				oddity = area.Height % angles.Count;
				r = new Rectangle(area.Left, area.Top, area.Width, area.Height / angles.Count + (oddity>0? 1: 0));
			}
			
			foreach(double angle in angles)
			{
				RenderColorDifferenceSingleAngleTo(bitmap, r, directionalStandard, angle, diffuseStandard, directionalImitation, diffuseImitation, diffuseness, exaggerationFactor);
				if (horizontal)
				{
					r.Offset(r.Width, 0);
					if ((--oddity)==0)
						--r.Width;
				}
				else
				{
					r.Offset(0, r.Height);
					if ((--oddity)==0)
						--r.Height;
				}
			}
		}


		#region Color conversion methods

		/// <summary>Converts from XYZ to linear RGB.</summary>
		/// <remarks>This version applies <paramref name="brightener"/>, then converts.</remarks>
		/// <param name="x">The X coordinate.</param>
		/// <param name="y">The Y coordinate.</param>
		/// <param name="z">The Z coordinate.</param>
		/// <param name="brightener">The factor applied to the XYZ coordinates.</param>
		/// <param name="b">The converted blue value.</param>
		/// <param name="g">The converted green value.</param>
		/// <param name="r">The converted red value.</param>
		protected void RGB(double x, double y, double z, double brightener, out double b, out double g, out double r)
		{
			// The brightener scales the input, so 0 gives black before the gloss offset is
			// subtracted.
			x *= brightener;
			y *= brightener;
			z *= brightener;
			// The monitor gloss is subtracted from each channel. This is the same offset that
			// FindMaxBrightener adds back.
			r = xyz2rgb[0][0]*x + xyz2rgb[0][1]*y + xyz2rgb[0][2]*z - deGlossR;
			g = xyz2rgb[1][0]*x + xyz2rgb[1][1]*y + xyz2rgb[1][2]*z - deGlossG;
			b = xyz2rgb[2][0]*x + xyz2rgb[2][1]*y + xyz2rgb[2][2]*z - deGlossB;
		}

		/// <summary>Converts a linear color to a display color using the conversion lookup tables.</summary>
		/// <returns>The converted color.</returns>
		/// <param name="b">The blue value.</param>
		/// <param name="r">The red value.</param>
		/// <param name="g">The green value.</param>
		protected Color Gamma(double r, double g, double b)
		{
			b = b>0? b<0.9999? 32*b: 31.999: 0;
			g = g>0? g<0.9999? 32*g: 31.999: 0;
			r = r>0? r<0.9999? 32*r: 31.999: 0;
			int vb = flutB[(int)b][(int)((b%1)*flutB[(int)b].Length)];
			int vg = flutG[(int)g][(int)((g%1)*flutG[(int)g].Length)];
			return Color.FromArgb (flutR[(int)r][(int)((r%1)*flutR[(int)r].Length)], vg, vb);
		}

		#endregion

		#region Utility methods

		/// <summary>Mixes the sample color independently of a row.</summary>
		/// <returns>The XYZ color at the introduced resulting angle.</returns>
		/// <exception cref="ArgumentException">
		/// <paramref name="resultingAngle"/> could not be found in <paramref name="paintInfo"/>'s <c>directional</c> measurement.
		/// </exception>
		/// <param name="paintInfo">Measurement to get rendering parameters from.</param>
		/// <param name="resultingAngle">The directional angle to create the color at.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		public TXYZ MixXYZ(PaintMeasurement paintInfo, double resultingAngle, double diffuseness, double gloss)
		{
			ReflectionValueList refl;
			if (!paintInfo.directional.TryGetValue(resultingAngle, out refl))
				throw new ArgumentException("The directional measurement"
					+ " in the specified paint info does not contain a geometry with the resulting angle "
					+ resultingAngle, "resultingAngle");
			return MixXYZ(scene, refl, paintInfo.diffuse8, diffuseness, gloss);
		}

		/// <summary>Mixes the sample color independently of a row.</summary>
		/// <returns>The RGB color at the introduced resulting angle.</returns>
		/// <remarks>
		/// 
		/// <alert class="note">
		/// Use a changing angle to get all colors that can be shown by this paint. Use
		/// the ResultingAngle property. If the paint has no directional dependent color
		/// change, arbitrary angles have an identical result.
		/// </alert>
		/// </remarks>
		/// <param name="paintInfo">Measurement to get rendering parameters from.</param>
		/// <param name="resultingAngle">The directional angle to create the color at.</param>
		/// <param name="diffuseness">1.0 shows a sample without sparkle, 0.0 a sample with maximum diffuseness and sparkle.</param>
		/// <param name="gloss">The amount of specular reflection added by the monitor.</param>
		/// <param name="underExposed">When <c>true</c>, the color is outside the monitors gamut and the intensity of at least one color is lower than the darkest color this monitor can display</param>
		/// <param name="overExposed"><c>true</c> when the result has high values and clipping or gamut change might be expected to occur.</param>
		public Color MixRGB(PaintMeasurement paintInfo, double resultingAngle, double diffuseness, double gloss, out bool underExposed, out bool overExposed)
		{
			TXYZ xyz = MixXYZ(paintInfo, resultingAngle, diffuseness, gloss);
			double d1, d2, d3;
			RGB(xyz[0], xyz[1], xyz[2], opticalBrightener, out d3, out d2, out d1);
			// The flags are taken before scaling to 0..1. Here, 255 is the full-scale channel
			// value.
			underExposed = d1<0 || d2<0 || d3<0;
			overExposed = d1>255 || d2>255 || d3>255;
			// Each channel is divided by 255 because Gamma expects 0..1. Values outside that range
			// are clamped by Gamma.
			return Gamma(d1/255, d2/255, d3/255);
		}

		/// <summary>Finds the maximum possible brightener before the specified color clips.</summary>
		/// <param name="xyz">The color to find the brightener for.</param>
		/// <returns>The maximum brightener so that no output value exceeds 255; positive infinity if no channel is positive.</returns>
		public double FindMaxBrightener(TXYZ xyz)
		{
			double r = xyz2rgb[0][0]*xyz[0] + xyz2rgb[0][1]*xyz[1] + xyz2rgb[0][2]*xyz[2];
			double g = xyz2rgb[1][0]*xyz[0] + xyz2rgb[1][1]*xyz[1] + xyz2rgb[1][2]*xyz[2];
			double b = xyz2rgb[2][0]*xyz[0] + xyz2rgb[2][1]*xyz[1] + xyz2rgb[2][2]*xyz[2];

			// If no channel is positive, positive infinity is returned. No brightener can clip
			// such a colour.
			double result = double.PositiveInfinity;
			// This solves k·c − deGloss ≤ 255 for k. Channels at or below 1e-6 never reach 255 as
			// the brightener grows, so they are skipped.
			if (r > 1e-6)
				result = Math.Min(result, (255+deGlossR) / r);
			if (g > 1e-6)
				result = Math.Min(result, (255+deGlossG) / g);
			if (b > 1e-6)
				result = Math.Min(result, (255+deGlossB) / b);
			return result;
		}

		#endregion

		/// <summary>Represents a renderable measurement in relation to the angle it is shown at on the display.</summary>
		private class Projection
		{
			/// <summary>Lowest possible ambient occlusion intensity on the signal display.</summary>
			private const double FLOORINTENSITY = 0.5;
			/// <summary>Range of the ambient occlusion intensity above <see cref="FLOORINTENSITY"/>.</summary>
			private const double FLOOREXINTENSITY = 0.5;

			public readonly double Location;
			public readonly double Angle;
			public readonly double AmbientOcclusion;

			/// <summary>Creates a mapping of an angle to a display range.</summary>
			/// <param name="location">Where on the sample this projection should be shown.</param>
			/// <param name="angle">The angle to show geometry data at.</param>
			/// <param name="sin">Sinus-transformed intensity.</param>
			public Projection(double location, double angle, double sin)
			{
				this.Location = location;
				this.Angle = angle;
				// The occlusion maps sin from −1..1 onto 0.5..1. For example, sin 0 gives 0.75.
				this.AmbientOcclusion = FLOORINTENSITY + FLOOREXINTENSITY * (1 + sin)/2;
			}

			public override string ToString()
			{
				return string.Format("{0} -> {1} gloss:{2}", Location, Angle, AmbientOcclusion);
			}
		}
	}
}
