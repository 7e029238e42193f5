using System;
using System.Collections.Generic;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace SELROTEC.TCC.Engines.Rendering
{
  /// <summary>
  /// Represents a basic Diffuse8 measurement.
  /// Note that this class's contructor is somewhat loose in how it evaluates the data in the <see cref="Measurement"/>.
  /// This is because the portable PaintMeasurement class is used simply as a data access layer for the respective
  /// data that is required to render the paint.
  /// </summary>
  public class PaintMeasurement
  {
    /// <summary>
    /// Keyed by resulting angle, so two glint geometries sharing an angle make the constructor
    /// throw on the duplicate key.
    /// </summary>
    protected internal readonly Dictionary<double, double> glints;
    protected internal readonly double coarseness;

    /// <summary>
    /// Keyed by resulting angle; two source curves with the same resulting angle make the
    /// constructor throw.
    /// </summary>
    protected internal Dictionary<double, ReflectionValueList> directional;
    protected internal ReflectionValueList diffuse8;

    private readonly Geometry face;
    public Geometry Face { get { return face; } }
    private readonly Geometry flop;
    public Geometry Flop { get { return flop; } }
    private readonly ReflectionMeasurement source;

    public uint Seed { get; set; }

    public ReflectionMeasurement Source
    {
      get { return this.source; }
    }

    /// <summary>
    /// Represents a portable and loose class for rendering a diffuse8 paint sample.
    /// </summary>
    /// <param name="source">The full directional and <i>255</i> measurement.</param>
    /// <param name="diffuse8">A Diffuse8 spectral curve captured with a <i>8-degree illumination and 0-degree collection</i> geometry.</param>
    /// <param name="face">The <see cref="Geometry"/> of the face of the paint sample.</param>
    /// <param name="flop">The <see cref="Geometry"/> of the flop of the paint sample or <i>null</i> if the paint is single-angle.</param>
    /// <param name="diffuseCoarseness">The diffuse coarseness to apply to the diffuse8 spectral curve.</param>
    /// <param name="glints">The set of glint values, if any, with accompanying <see cref="Geometry"/>.</param>
    /// <remarks>Due to the loose binding of this constructor, it's the possible that incorrectly associated values in the <paramref name="source"/> and <paramref name="diffuse8"/> may result in an undesired output.  It is recommended that a meaningful exception handler be supplied.</remarks>
    public PaintMeasurement(
      ReflectionMeasurement source, 
      Diffuse8ReflectionMeasurement diffuse8, 
      Geometry face,
      Geometry flop,
      double diffuseCoarseness,
      Dictionary<Geometry, double> glints, 
      uint seed)
    {
      #region range checking
      if (source == null)
        throw new ArgumentNullException("source"); 

      if (source.CurveCount < 1)
        throw new ArgumentException("The source measurement does not contain any curves.", "source");

      if (diffuse8 == null)
        throw new ArgumentNullException("diffuse8");

      if (diffuse8.CurveCount != 1)
        throw new ArgumentException("The diffuse8 measurement does not contain one curve.", "diffuse8");

      if (face == null)
        throw new ArgumentNullException("face");

      // A null flop is rejected here, so single-angle paints must still pass a flop geometry
      // present in the source.
      if (flop == null)
        throw new ArgumentNullException("flop");
      #endregion range checking

      this.source = source;
      this.directional = new Dictionary<double, ReflectionValueList>(this.source.CurveCount);
      for (int z = 0; z < this.source.CurveCount; ++z)
      {
        ReflectionCurve curve = this.source[z];
        // Dictionary.Add throws on a repeated angle, so each curve in the source needs a distinct
        // resulting angle.
        this.directional.Add(curve.Geometry.ResultingAngle, ConvertCurve(curve));
      }

      // Face and flop are checked only after every curve is converted, because the lookup needs
      // the filled dictionary.
      if (!this.directional.ContainsKey(face.ResultingAngle))
        throw new ArgumentException(string.Format("The source measurement does not contain the face angle ({0})", face));

      if (!this.directional.ContainsKey(flop.ResultingAngle))
        throw new ArgumentException(string.Format("The source measurement does not contain the flop angle ({0})", flop));

      this.diffuse8 = ConvertCurve(diffuse8[0]);

      this.face = face;

      this.flop = flop;

      this.coarseness = diffuseCoarseness;

      // When no glints are given the field stays null, so readers must check for null rather than
      // for an empty dictionary.
      if (glints != null)
      {
        this.glints = new Dictionary<double, double>();
        foreach (KeyValuePair<Geometry, double> kvp in glints)
          this.glints.Add(kvp.Key.ResultingAngle, kvp.Value);
      }

      this.Seed = seed;
    }

    public bool IsSolid
    {
      // Zero or negative coarseness counts as solid; any positive value marks a textured paint.
      get { return this.coarseness <= 0.0; }
    }

    public Lab GetLab(Geometry geometry, Scene scene)
    {
      try
      {
        ReflectionValueList rvl;
        if (this.directional.TryGetValue(geometry.ResultingAngle, out rvl))
        {
          // The observation setup must match the curve's sampling step, so 10 nm curves use the 10
          // nm setup and all others the 20 nm one.
          TLab lab = rvl.Lab(rvl.Range == TRange.Default10nm ? scene.OS10nm : scene.OS20nm);
          return new Lab(lab[0], lab[1], lab[2]);
        }
        else
          throw new ArgumentException("The specified geometry is not a geometry of the measurement", "geometry");
      }
      catch (NullReferenceException)
      {
        if (geometry == null)
          throw new ArgumentNullException("geometry");
        if (scene == null)
          throw new ArgumentNullException("scene");
        throw;
      }
    }

    public LCh GetLCh(Geometry geometry, Scene scene)
    {
      try
      {
        ReflectionValueList rvl;
        if (this.directional.TryGetValue(geometry.ResultingAngle, out rvl))
        {
          TLCh lch = rvl.LCh(rvl.Range == TRange.Default10nm ? scene.OS10nm : scene.OS20nm);
          return new LCh(lch[0], lch[1], lch[2]);
        }
        else
          throw new ArgumentException("The specified geometry is not a geometry of the measurement", "geometry");
      }
      catch (NullReferenceException)
      {
        if (geometry == null)
          throw new ArgumentNullException("geometry");
        if (scene == null)
          throw new ArgumentNullException("scene");
        throw;
      }
    }

    private static ReflectionValueList ConvertCurve(ReflectionCurve curve)
    {
      TRange range = new TRange(curve.Range.Start, curve.Range.Step, curve.Range.Count);
      ReflectionValueList rvl = new ReflectionValueList(range);
      rvl.BeginAdd(range);
      // Wavelengths start at the range offset and advance by the step, one per curve sample.
      for (int a = 0, nm = range.Offset; a < range.Count; ++a, nm += range.Step)
        rvl.Add(nm, curve[a]);
      rvl.EndAdd();
      return rvl;
    }

    public override string ToString()
    {
      return this.source.ToString();
    }

    public override int GetHashCode()
    {
      // Uses coarseness and the first, middle and last diffuse8 values at growing weights; the
      // double-to-int cast can overflow for large values, and equal paints hash equally only if
      // these four numbers match.
      return (int)(this.coarseness + 100 * this.diffuse8[0].Value + 10000 * this.diffuse8[(this.diffuse8.Count >> 1)].Value + 1000000 * this.diffuse8[this.diffuse8.Count - 1].Value);
    }
  }
}
