using BRAMENEX.LANTALIA.Standards.Collections;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Optimizers.HidingThickness
{
    /// <summary>
    /// This object defines the settings in which the hiding thickness will be indicated.
    /// 
    /// This object defines the observation setup and the colour and degree of coverage of the background.
    /// 
    /// Note that if <see cref="HidingThicknessCorrector"/> is used (which is the suggested object to
    /// use), the observation setup will be copied from <see cref="BRAMENEX.LANTALIA.Standards.Product"/> into an inherited
    /// instance. <see cref="DarkBackground"/> and <see cref="LightBackground"/> are always used from this class.
    /// </summary>
    public abstract class HidingSetup
    {
        /// <summary>
        /// Assigned by subclass constructors; in both shown subclasses Setup returns it.
        /// </summary>
        protected ObservationSetup obsSetup;

        public abstract ObservationSetup Setup{get;}

        /// <summary>
        /// Both shown subclasses require Setup.Range to equal this range.
        /// </summary>
        public abstract TRange BackgroundRange{get;}

        public abstract ReflectionValueList DarkBackground{get;}

        public abstract ReflectionValueList LightBackground{get;}
    }
}
