namespace SELROTEC.TCC.CVD.Logic
{
    using Common;
    using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

    /// <summary>
    /// Base object for color group ranges
    /// </summary>
    public abstract class ColorGroupRange
    {
        /// <summary>
        /// Gets the XYChromaticity range value
        /// </summary>
        public Bounds XYChromaticity { get; protected set; }

        /// <summary>
        /// Gets the XYAngle range value
        /// </summary>
        public Bounds XYAngle { get; protected set; }

        /// <summary>
        /// Gets the Lightness range value
        /// </summary>
        public Bounds LightnessBounds { get; protected set; }

        /// <summary>
        /// Gets the Hue range value
        /// </summary>
        public Bounds HueBounds { get; protected set; }

        /// <summary>
        /// Gets the Chroma range value
        /// </summary>
        public Bounds ChromaBounds { get; protected set; }

        /// <summary>
        /// Validates the XY Chromaticity
        /// </summary>
        /// <param name="request">Request to validate</param>
        /// <returns>Returns true if the XYChromaticity is valid</returns>
        protected bool ValidateXYChromaticity(XYCalculation request)
        {
            // The sum of x and y chromaticity is tested rather than each one, so a sum of exactly
            // 0.0 is what separates the Neutral group from every other group.
            return XYChromaticity.InBounds(request.XChromaticity + request.YChromaticity);
        }

        /// <summary>
        /// Validates the XY Angle
        /// </summary>
        /// <param name="request">Request to validate</param>
        /// <returns>Returns true if the XY Angle is valid</returns>
        protected bool ValidateXYAngle(XYCalculation request)
        {
            // The XYAngle bounds are only set by the subclasses that use them; a subclass that
            // calls this without setting them throws on a null reference.
            return XYAngle.InBounds(request.XYAngle);
        }

        /// <summary>
        /// Validates the Lightness
        /// </summary>
        /// <param name="request">Request to validate</param>
        /// <returns>Returns true if the Lightness is valid</returns>
        protected bool ValidateLightness(XYCalculation request)
        {
            // LCh is indexed as lightness at 0, chroma at 1 and hue at 2; every Validate method
            // here depends on that layout.
            return this.LightnessBounds.InBounds(request.LCh[0]);
        }

        /// <summary>
        /// Validates the Chroma
        /// </summary>
        /// <param name="request">Request to validate</param>
        /// <returns>Returns true if the Chroma is valid</returns>
        protected bool ValidateChroma(XYCalculation request)
        {
            return this.ChromaBounds.InBounds(request.LCh[1]);
        }

        /// <summary>
        /// Validates the Hue
        /// </summary>
        /// <param name="request">Request to validate</param>
        /// <returns>Returns true if the Hue is valid</returns>
        protected bool ValidateHue(XYCalculation request)
        {
            return this.HueBounds.InBounds(request.LCh[2]);
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public abstract bool IsMatch(XYCalculation request);

        /// <summary>
        /// Gets the color group
        /// </summary>
        public abstract ColorGroupEnum Group { get; }
    }

    /// <summary>
    /// Neutral Colour Group
    /// </summary>
    public sealed class ColorGroupNeutral : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupNeutral"/> class
        /// </summary>
        public ColorGroupNeutral()
        {
            // An exact double comparison is used, so only a chromaticity sum of exactly 0.0
            // matches; a sum such as 1e-12 falls through to the chromatic groups.
            this.XYChromaticity = new BoundsValidatorTypeIsEqual(0.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Neutral; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request);
        }
    }

    /// <summary>
    /// Neutral 1 Colour Group
    /// </summary>
    public sealed class ColorGroupNeutral1 : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupNeutral1"/> class
        /// </summary>
        public ColorGroupNeutral1()
        {
            // This neutral group covers chromatic samples whose chroma is strictly between 0 and
            // 5; a chroma of exactly 5.0 does not match.
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 5.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Neutral; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            // Validate the XYChromaticity
            return this.ValidateXYChromaticity(request) && this.ValidateChroma(request);
        }
    }

    /// <summary>
    /// Neutral 2 Colour Group
    /// </summary>
    public sealed class ColorGroupNeutral2 : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupNeutral2"/> class
        /// </summary>
        public ColorGroupNeutral2()
        {
            // Light samples, with lightness above 70, count as neutral up to a chroma below 13, a
            // wider limit than the limit of 5 set by Neutral1.
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.LightnessBounds = new BoundsValidatorTypeMoreThan(70.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 13.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Neutral; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            // Lightness is checked before chroma, but && stops at the first false, so the order
            // only affects which checks run, not the result.
            return this.ValidateXYChromaticity(request) && this.ValidateLightness(request) && this.ValidateChroma(request);
        }
    }

    /// <summary>
    /// Brown-Red Colour Group
    /// </summary>
    public sealed class ColorGroupBrownRed : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBrownRed"/> class
        /// </summary>
        public ColorGroupBrownRed()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // This angle band, 5.5 to 8.5 exclusive, is the same as the one for Orange-Red; a
            // sample falls into Brown-Red only when lightness, hue and chroma are also in range,
            // and which group wins depends on the order of the list.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThan(5.5, 8.5);
            // Dark, low-chroma samples in the brown hue band are set apart from the orange groups
            // by these bounds: lightness below 61, hue between 25 and 80, and chroma between 5 and
            // 44.
            this.LightnessBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 61.0);
            // 25 is an int literal and converts to 25.0 implicitly.
            this.HueBounds = new BoundsValidatorTypeMoreThanLessThan(25, 80.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(5.0, 44.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Brown_Red; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            // Brown-Red has to be tried before Orange-Red; otherwise the looser Orange-Red check,
            // which tests the angle alone, catches these samples first.
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request) && this.ValidateLightness(request) && this.ValidateChroma(request) && this.ValidateHue(request);
        }
    }

    /// <summary>
    /// Brown Colour Group
    /// </summary>
    public sealed class ColorGroupBrown : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBrown"/> class
        /// </summary>
        public ColorGroupBrown()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // The inclusive 8.5 to 34.5 band takes both end values, so an angle of exactly 8.5 is
            // not Brown-Red, and 34.5 is not Brown-Yellow because that band excludes its lower
            // end.
            this.XYAngle = new BoundsValidatorTypeMoreThanEqualLessThanEqual(8.5, 34.5);
            this.LightnessBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 61.0);
            this.HueBounds = new BoundsValidatorTypeMoreThanLessThan(25, 80.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(5.0, 44.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Brown; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request) && this.ValidateLightness(request) && this.ValidateChroma(request) && this.ValidateHue(request);
        }
    }

    /// <summary>
    /// Brown Yellow Colour Group
    /// </summary>
    public sealed class ColorGroupBrownYellow : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBrownYellow"/> class
        /// </summary>
        public ColorGroupBrownYellow()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // The angle band runs from just above 34.5 up to 37.5 inclusive, following on from the
            // inclusive 34.5 top of the Brown band.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(34.5, 37.5);
            this.LightnessBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 61.0);
            this.HueBounds = new BoundsValidatorTypeMoreThanLessThan(25, 80.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(5.0, 44.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Brown_Yellow; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request) && this.ValidateLightness(request) && this.ValidateChroma(request) && this.ValidateHue(request);
        }
    }

    /// <summary>
    /// Orange-Red Color Group
    /// </summary>
    public sealed class ColorGroupOrangeRed : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupOrangeRed"/> class
        /// </summary>
        public ColorGroupOrangeRed()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // The open interval leaves out 5.5 and 8.5 themselves; 5.5 goes to Red-Orange, whose
            // band is inclusive at its top, and 8.5 goes to Orange.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThan(5.5, 8.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Orange_Red; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Orange Color Group
    /// </summary>
    public sealed class ColorGroupOrange : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupOrange"/> class
        /// </summary>
        public ColorGroupOrange()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanEqualLessThanEqual(8.5, 34.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Orange; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Orange-Yellow Color Group
    /// </summary>
    public sealed class ColorGroupOrangeYellow : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupOrangeYellow"/> class
        /// </summary>
        public ColorGroupOrangeYellow()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(34.5, 37.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Orange_Yellow; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Yellow-Orange Color Group
    /// </summary>
    public sealed class ColorGroupYellowOrange : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupYellowOrange"/> class
        /// </summary>
        public ColorGroupYellowOrange()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // Both ends are exclusive, so an angle of exactly 40.5 is caught only by Yellow's
            // inclusive lower end, and 37.5 is caught by Orange-Yellow's inclusive upper end.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThan(37.5, 40.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Yellow_Orange; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Yellow Color Group
    /// </summary>
    public sealed class ColorGroupYellow : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupYellow"/> class
        /// </summary>
        public ColorGroupYellow()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // Yellow takes 55.0 inclusive, so the Yellow-Green band starts just above 55.
            this.XYAngle = new BoundsValidatorTypeMoreThanEqualLessThanEqual(40.5, 55.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Yellow; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Yellow-Green Color Group
    /// </summary>
    public sealed class ColorGroupYellowGreen : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupYellowGreen"/> class
        /// </summary>
        public ColorGroupYellowGreen()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(55.0, 58.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Yellow_Green; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Green-Yellow Color Group
    /// </summary>
    public sealed class ColorGroupGreenYellow : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupGreenYellow"/> class
        /// </summary>
        public ColorGroupGreenYellow()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(58.0, 61.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Green_Yellow; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Green Color Group
    /// </summary>
    public sealed class ColorGroupGreen : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupGreen"/> class
        /// </summary>
        public ColorGroupGreen()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // Green spans a wide angle band, from above 61 up to 192, and covers every angle
            // between the yellow-green and blue-green bands.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(61.0, 192.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Green; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Green-Blue Color Group
    /// </summary>
    public sealed class ColorGroupGreenBlue : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupGreenBlue"/> class
        /// </summary>
        public ColorGroupGreenBlue()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(192.0, 195.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Green_Blue; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Blue-Green Color Group
    /// </summary>
    public sealed class ColorGroupBlueGreen : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBlueGreen"/> class
        /// </summary>
        public ColorGroupBlueGreen()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(195.0, 198.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Blue_Green; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Blue Color Group
    /// </summary>
    public sealed class ColorGroupBlue : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBlue"/> class
        /// </summary>
        public ColorGroupBlue()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // Blue includes both ends, so 198.0 is taken here rather than by Blue-Green if Blue is
            // tried first, because Blue-Green's band is also inclusive at 198.
            this.XYAngle = new BoundsValidatorTypeMoreThanEqualLessThanEqual(198.0, 229.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Blue; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Blue Purple Color Group
    /// </summary>
    public sealed class ColorGroupBluePurple : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupBluePurple"/> class
        /// </summary>
        public ColorGroupBluePurple()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(229.5, 232.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Blue_Purple; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Purple Blue Color Group
    /// </summary>
    public sealed class ColorGroupPurpleBlue : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupPurpleBlue"/> class
        /// </summary>
        public ColorGroupPurpleBlue()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // The Purple-Blue band of 232.5 to 235.5 lies inside the Purple band (above 232.5 up
            // to 287.5), so which group a sample in this band gets depends on the order of the
            // list.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThan(232.5, 235.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Purple_Blue; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Purple Color Group
    /// </summary>
    public sealed class ColorGroupPurple : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupPurple"/> class
        /// </summary>
        public ColorGroupPurple()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(232.5, 287.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Purple; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Purple-Red Color Group
    /// </summary>
    public sealed class ColorGroupPurpleRed : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupPurpleRed"/> class
        /// </summary>
        public ColorGroupPurpleRed()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(287.5, 290.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Purple_Red; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Red-Purple Color Group
    /// </summary>
    public sealed class ColorGroupRedPurple : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupRedPurple"/> class
        /// </summary>
        public ColorGroupRedPurple()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(290.5, 293.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Red_Purple; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Red Color Group
    /// </summary>
    public sealed class ColorGroupRed : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupRed"/> class
        /// </summary>
        public ColorGroupRed()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // Red covers the angles from just above 293.5 to 360 inclusive, and Red1 covers 0 to
            // 2.5, so red wraps around the 0/360 seam.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(293.5, 360.0);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Red; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Red Color Group (2)
    /// </summary>
    public sealed class ColorGroupRed1 : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupRed1"/> class
        /// </summary>
        public ColorGroupRed1()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // An angle of exactly 0.0 is excluded because the lower end is open; such a sample
            // matches no chromatic group unless another range covers it.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(0.0, 2.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Red; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }

    /// <summary>
    /// Red-Orange Color Group
    /// </summary>
    public sealed class ColorGroupRedOrange : ColorGroupRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorGroupRedOrange"/> class
        /// </summary>
        public ColorGroupRedOrange()
        {
            this.XYChromaticity = new BoundsValidatorTypeIsNotEqual(0.0);
            // This band continues from Red1's inclusive 2.5 and ends inclusively at 5.5, where the
            // Orange-Red band begins exclusively.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(2.5, 5.5);
        }

        /// <summary>
        /// Gets the color group
        /// </summary>
        public override ColorGroupEnum Group 
        { 
            get { return ColorGroupEnum.Red_Orange; } 
        }

        /// <summary>
        /// Is this sample a match for this color group?
        /// </summary>
        /// <param name="request">Request for validation</param>
        /// <returns>Returns true if there is a match for this color group</returns>
        public override bool IsMatch(XYCalculation request)
        {
            return this.ValidateXYChromaticity(request) && this.ValidateXYAngle(request);
        }
    }
}
