/*
 * Gives the element value that ranged lists check against their range.
 */
namespace BRAMENEX.LANTALIA.Standards.BaseBEOL {
    public interface IRangedValue {
        int Element {
            get;
        }
    }
}
