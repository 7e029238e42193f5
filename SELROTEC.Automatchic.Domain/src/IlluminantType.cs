/*
 * Illuminants, numbered implicitly from zero; CIED65 is another name for D65.
 */
namespace SELROTEC.Automatchic.Domain
{
    public enum IlluminantType
    {
        D65,
        A,
        F11,
        F2,
        CIED65 = D65
    }
}
