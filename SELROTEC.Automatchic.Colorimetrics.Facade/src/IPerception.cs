/*
 * Declares colour-perception calls that derive a colour group, Lab, Lch or a System.Drawing Color
 * from a Reflection or Measurement. It also gets Lch from Lab and has a void Recalculate on a
 * Measurement.
 */
using SELROTEC.Automatchic.Domain;
using System.Drawing;

namespace SELROTEC.Automatchic.Colorimetrics.Facade
{
    public interface IPerception
    {
        ColorGroup CalculateColorGroup(Reflection reflection);
        ColorGroup CalculateColorGroup(Measurement measurement);
        Lab GetLab(Reflection reflection, IlluminantType illuminant, ObserverType observer);
        Lch GetLch(Reflection reflection, IlluminantType illuminant, ObserverType observer);
        Lch GetLch(Lab labValues);
        void Recalculate(Measurement measurement);
        Color GetRGB(Reflection reflection, IlluminantType illuminant);
    }
}
