/*
 * Holds the rendering limits and two observation setups. The constructors clamp the canvas size
 * and viewing distance. Each public constructor builds a 2-degree observation setup, for a single
 * or a blended illuminant, at both 10 nm and 20 nm spacing. The 10 nm setup also converts Lab back
 * to a drawing color.
 */
using System;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.TCC.Engines.Rendering
{
  /// <summary>
  /// Provides a scene for rendering paint samples.
  /// </summary>
  public class Scene
  {
    /// <summary>
    /// Both setups are kept so that a curve can be evaluated with the setup matching its spectral
    /// spacing; PaintMeasurement uses OS10nm for Default10nm curves and OS20nm otherwise.
    /// </summary>
    private readonly ObservationSetup os10nm;
    private readonly ObservationSetup os20nm;
    private readonly int maxWidth;
    private readonly int maxHeight;
    private readonly double viewingDistance;
    private readonly double illuminationDistance;
    private readonly double ppi;

    protected internal ObservationSetup OS10nm { get { return this.os10nm; } }
    protected internal ObservationSetup OS20nm { get { return this.os20nm; } }

    public int MaxWidth
    {
      get { return this.maxWidth; }
    }

    public int MaxHeight
    {
      get { return this.maxHeight; }
    }

    public double ViewingDistance
    {
      get { return this.viewingDistance; }
    }

    public double IlluminationDistance
    {
      get { return this.illuminationDistance; }
    }

    public double PPI
    {
      get { return this.ppi; }
    }

    protected Scene(
      int maxWidth,
      int maxHeight,
      double viewingDistance,
      double illuminationDistance,
      double ppi,
      ObservationSetup os10nm,
      ObservationSetup os20nm
    )
    {
      // Sizes are floored and the viewing distance is clamped to [4, 60]. For example, a maxWidth
      // of 120 becomes 200, a viewing distance of 2 becomes 4, and 75 becomes 60. Illumination
      // distance and ppi are kept as given.
      this.maxWidth = Math.Max(200, maxWidth);
      this.maxHeight = Math.Max(100, maxHeight);
      this.viewingDistance = Math.Min(60.0, Math.Max(4.0, viewingDistance));
      this.illuminationDistance = illuminationDistance;
      this.ppi = ppi;
      this.os10nm = os10nm;
      this.os20nm = os20nm;
    }

    /// <summary>
    /// Both setups come from the same illuminant and the 2-degree observer and differ only in
    /// wavelength range.
    /// </summary>
    public Scene(
      int maxWidth,
      int maxHeight,
      double viewingDistance, 
      double illuminationDistance,
      double ppi,
      MixableIlluminant illuminant
    ) :
      this(
        maxWidth, 
        maxHeight, 
        viewingDistance, 
        illuminationDistance,
        ppi,
        IlluminantMixer.GetOS(illuminant, Observers.TwoDeg, TRange.Default10nm),
        IlluminantMixer.GetOS(illuminant, Observers.TwoDeg, TRange.Default20nm))
    {
    }

    /// <summary>
    /// fractionOf and both illuminants go to IlluminantMixer.Create once per spectral range, so the
    /// 10 nm and 20 nm setups describe the same blend.
    /// </summary>
    public Scene(
      int maxWidth, 
      int maxHeight, 
      double viewingDistance, 
      double illuminationDistance,
      double ppi,
      double fractionOf, 
      MixableIlluminant illuminant, 
      MixableIlluminant other
    ) :
      this(maxWidth, maxHeight, viewingDistance, illuminationDistance,ppi,
      IlluminantMixer.Create(fractionOf, illuminant, other, Observers.TwoDeg, TRange.Default10nm),
      IlluminantMixer.Create(fractionOf, illuminant, other, Observers.TwoDeg, TRange.Default20nm))
    {
    }

    /// <summary>
    /// Always converts Lab to XYZ to RGB through the 10 nm setup, whatever range the Lab values
    /// came from.
    /// </summary>
    public System.Drawing.Color ColorFromLab(double L, double a, double b)
    {
      TLab lab = new TLab(L, a, b);
      return lab.XYZ(this.os10nm).RGB();
    }
  }
}
