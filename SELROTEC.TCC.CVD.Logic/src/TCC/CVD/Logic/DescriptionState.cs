/*
 * Decides which pair of descriptors fits a colour difference request. Each DescriptionState
 * subclass's IsValid stores the request in Request and may try a set of theta ranges through
 * ThetaAngle. It then combines protected helpers that compare DeltaLCmc, DeltaCCmc and DeltaHCmc,
 * test the neutral flag or test for zero. Description builds a Descriptors from the request stored
 * last, so it only makes sense after IsValid has run on the same instance. Several subclasses
 * accept overlapping requests, so whichever the caller tries first decides the answer.
 */
using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Common.Descriptor;

namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Base for the descriptor rules. It holds the request and the current theta range as instance
    /// state shared by IsValid, the Validate helpers and Description.
    /// </summary>
    public abstract class DescriptionState
    {
        /// <summary>
        /// Built again from Request on every read, so it always reflects the request given to the
        /// latest IsValid call on this instance.
        /// </summary>
        public abstract Descriptors Description { get; }

        /// <summary>
        /// Each IsValid assigns this before running any helper, and every Validate helper and
        /// Description reads it instead of taking a parameter.
        /// </summary>
        public DescriptorFactors Request { get; protected set; }
        /// <summary>
        /// Only the subclasses that check theta ranges assign this, and ValidateThetaAngle reads
        /// it, so it must be set before that helper is called.
        /// </summary>
        public Bounds ThetaAngle { get; protected set; }

        /// <summary>
        /// Implementations must assign Request first, because the helpers read the stored request
        /// rather than this parameter.
        /// </summary>
        public abstract bool IsValid(DescriptorFactors request);

        /// <summary>
        /// Tests the request's angle against whichever range was last placed in ThetaAngle.
        /// </summary>
        protected bool ValidateThetaAngle()
        {
            return ThetaAngle.InBounds(Request.ThetaAngle);
        }

        protected bool ValidateNeutralColorType()
        {
            return Request.IsNeutralColor;
        }

        protected bool ValidateNotNeutralColorType()
        {
            return !Request.IsNeutralColor;
        }

        /// <summary>
        /// The deltas compared here are magnitudes, because DescriptorFactors stores absolute
        /// values. In each comparison helper the bound is built from the value named second and the
        /// value named first is tested against it. The MoreThanEqual and MoreThan forms differ only
        /// in the validator type, which decides how equal deltas are treated.
        /// </summary>
        protected bool ValidateDeltaLCmcMoreThanEqualDeltaCCmc()
        {
            return new BoundsValidatorTypeMoreThanEqual(Request.DeltaCCmc).InBounds(Request.DeltaLCmc);
        }

        protected bool ValidateDeltaLCmcMoreThanDeltaCCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaCCmc).InBounds(Request.DeltaLCmc);
        }

        protected bool ValidateDeltaLCmcMoreThanEqualDeltaHCmc()
        {
            return new BoundsValidatorTypeMoreThanEqual(Request.DeltaHCmc).InBounds(Request.DeltaLCmc);
        }

        protected bool ValidateDeltaLCmcMoreThanDeltaHCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaHCmc).InBounds(Request.DeltaLCmc);
        }

        protected bool ValidateDeltaCCmcMoreThanDeltaLCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaLCmc).InBounds(Request.DeltaCCmc);
        }

        protected bool ValidateDeltaCCmcMoreThanEqualDeltaHCmc()
        {
            return new BoundsValidatorTypeMoreThanEqual(Request.DeltaHCmc).InBounds(Request.DeltaCCmc);
        }

        protected bool ValidateDeltaCCmcMoreThanDeltaHCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaHCmc).InBounds(Request.DeltaCCmc);
        }

        protected bool ValidateDeltaHCmcMoreThanEqualDeltaLCmc()
        {
            return new BoundsValidatorTypeMoreThanEqual(Request.DeltaLCmc).InBounds(Request.DeltaHCmc);
        }

        protected bool ValidateDeltaHCmcMoreThanDeltaLCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaLCmc).InBounds(Request.DeltaHCmc);
        }

        protected bool ValidateDeltaHCmcMoreThanDeltaCCmc()
        {
            return new BoundsValidatorTypeMoreThan(Request.DeltaCCmc).InBounds(Request.DeltaHCmc);
        }

        /// <summary>
        /// Passes 0 as the bound, so BoundsValidatorTypeIsEqual decides whether a tiny nonzero
        /// delta counts as zero.
        /// </summary>
        protected bool ValidateZeroDeltaLCmc()
        {
            return new BoundsValidatorTypeIsEqual(0).InBounds(Request.DeltaLCmc);
        }

        protected bool ValidateZeroDeltaCCmc()
        {
            return new BoundsValidatorTypeIsEqual(0).InBounds(Request.DeltaCCmc);
        }

        protected bool ValidateZeroDeltaHCmc()
        {
            return new BoundsValidatorTypeIsEqual(0).InBounds(Request.DeltaHCmc);
        }
    }

    /// <summary>
    /// Accepts a non-neutral request whose angle lies in one of two ranges and whose deltas rank
    /// lightness, then chroma, then hue. It reports lightness followed by chroma.
    /// </summary>
    public sealed class DescriptionState1 : DescriptionState
    {
        /// <summary>
        /// Ranges tried in order: 45 to 100 and 225 to 280, half a turn apart.
        /// </summary>
        private readonly Bounds[] thetaAngles;

        public DescriptionState1()
        {
            thetaAngles = new Bounds[2];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(45, 100);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(225, 280);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            // Stored first because ValidateThetaAngle and the other helpers read Request now, and
            // Description reads it later.
            Request = request;
            bool thetaAngleValidated = false;
            // Stops at the first range that ValidateThetaAngle accepts and leaves ThetaAngle on
            // it. If none accepts, ThetaAngle stays on the last range and the chain below returns
            // false without running its other checks.
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            // The && chain short-circuits, so each later check runs only after the earlier ones
            // pass. Here the neutral test comes last.
            return thetaAngleValidated
                   && ValidateDeltaLCmcMoreThanEqualDeltaCCmc()
                   && ValidateDeltaCCmcMoreThanEqualDeltaHCmc()
                   && ValidateNotNeutralColorType();
        }

        /// <summary>
        /// Lightness goes first and chroma second; Descriptors receives them in this argument
        /// order.
        /// </summary>
        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new LightnessDescriptor(Request.LightnessLevel),
                    new ChromaDescriptor(Request.ChromaLevel));
            }
        }
    }

    /// <summary>
    /// Same theta ranges as DescriptionState1, but it uses ValidateDeltaHCmcMoreThanDeltaCCmc where
    /// that state uses ValidateDeltaCCmcMoreThanEqualDeltaHCmc. The two states therefore divide
    /// requests by how the chroma and hue deltas compare. It reports lightness then hue.
    /// </summary>
    public sealed class DescriptionState21 : DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState21()
        {
            thetaAngles = new Bounds[2];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(45, 100);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(225, 280);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            return thetaAngleValidated
                   && ValidateDeltaLCmcMoreThanEqualDeltaHCmc()
                   && ValidateDeltaHCmcMoreThanDeltaCCmc()
                   && ValidateNotNeutralColorType();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new LightnessDescriptor(Request.LightnessLevel),
                    new HueDescriptor(Request.HueLevel));
            }
        }
    }

    /// <summary>
    /// Has no theta check. It accepts a neutral request whose DeltaLCmc passes the MoreThan test
    /// against both other deltas, and reports lightness then hue as DescriptionState21 does.
    /// </summary>
    public sealed class DescriptionState22 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNeutralColorType()
                   && ValidateDeltaLCmcMoreThanDeltaCCmc()
                   && ValidateDeltaLCmcMoreThanDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new LightnessDescriptor(Request.LightnessLevel),
                    new HueDescriptor(Request.HueLevel));
            }
        }
    }

    /// <summary>
    /// Accepts a non-neutral request whose angle lies in one of three ranges and whose DeltaLCmc
    /// passes the MoreThan test against DeltaHCmc. It reports chroma before lightness, the reverse
    /// of DescriptionState1.
    /// </summary>
    public sealed class DescriptionState3 : DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState3()
        {
            // The ranges 0 to 45 and 315 to 360 together span the 0/360 point, and 135 to 225 lies
            // opposite it.
            thetaAngles = new Bounds[3];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(0, 45);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(135, 225);
            thetaAngles[2] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(315, 360);
        }
        
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            return thetaAngleValidated
                   && ValidateNotNeutralColorType()
                   && ValidateDeltaLCmcMoreThanDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new ChromaDescriptor(Request.ChromaLevel),
                    new LightnessDescriptor(Request.LightnessLevel));
            }
        }
    }

    /// <summary>
    /// Same theta ranges as DescriptionState3, but it ranks the deltas chroma, then hue, then
    /// lightness, and reports chroma then hue.
    /// </summary>
    public sealed class DescriptionState41 : DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState41()
        {
            thetaAngles = new Bounds[3];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(0, 45);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(135, 225);
            thetaAngles[2] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(315, 360);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            // The neutral check runs before the delta checks, so a neutral request fails without
            // any deltas being compared.
            return thetaAngleValidated
                   && ValidateNotNeutralColorType()
                   && ValidateDeltaCCmcMoreThanDeltaHCmc()
                   && ValidateDeltaHCmcMoreThanDeltaLCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new ChromaDescriptor(Request.ChromaLevel),
                    new HueDescriptor(Request.HueLevel));
            }
        }
    }

    /// <summary>
    /// Covers the angle ranges 100 to 135 and 280 to 315, which lie between those of
    /// DescriptionState1 and DescriptionState3. It accepts non-neutral requests whose DeltaLCmc
    /// passes the MoreThan test against DeltaHCmc.
    /// </summary>
    public sealed class DescriptionState42 : DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState42()
        {
            thetaAngles = new Bounds[2];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(100, 135);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(280, 315);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            return thetaAngleValidated
                   && ValidateNotNeutralColorType()
                   && ValidateDeltaLCmcMoreThanDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                // Reads the lightness level as its underlying integer. A nonzero value is cast to
                // Chroma with that same integer, so the chroma slot carries the lightness number.
                // For example, a level with underlying value 2 becomes the Chroma value 2. Only 0
                // falls back to ChromaLevel.
                var li = (int)Request.LightnessLevel;
                if (li != 0)
                {
                    return new Descriptors(
                    new ChromaDescriptor((Chroma) li),
                    new HueDescriptor(Request.HueLevel));
                }
                return new Descriptors(
                    new ChromaDescriptor(Request.ChromaLevel),
                    new HueDescriptor(Request.HueLevel));
            }
        }
    }

    /// <summary>
    /// Same theta ranges as DescriptionState1, for non-neutral requests where DeltaHCmc passes the
    /// MoreThan test against DeltaLCmc. It reports hue then lightness.
    /// </summary>
    public sealed class DescriptionState51 : DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState51()
        {
            thetaAngles = new Bounds[2];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(45, 100);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(225, 280);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            return thetaAngleValidated
                   && ValidateNotNeutralColorType()
                   && ValidateDeltaHCmcMoreThanDeltaLCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new HueDescriptor(Request.HueLevel),
                    new LightnessDescriptor(Request.LightnessLevel));
            }
        }
    }

    /// <summary>
    /// Has no theta check. It accepts a neutral request whose DeltaCCmc passes the MoreThan test
    /// against both other deltas, and reports hue then lightness.
    /// </summary>
    public sealed class DescriptionState52 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNeutralColorType()
                   && ValidateDeltaCCmcMoreThanDeltaLCmc()
                   && ValidateDeltaCCmcMoreThanDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new HueDescriptor(Request.HueLevel),
                    new LightnessDescriptor(Request.LightnessLevel));
            }
        }
    }

    /// <summary>
    /// Has no theta check. It accepts a neutral request that ranks the deltas hue, then lightness,
    /// then chroma, with the same hue-then-lightness output as DescriptionState52.
    /// </summary>
    public sealed class DescriptionState53 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNeutralColorType()
                && ValidateDeltaHCmcMoreThanDeltaLCmc()
                && ValidateDeltaLCmcMoreThanDeltaCCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new HueDescriptor(Request.HueLevel),
                    new LightnessDescriptor(Request.LightnessLevel));
            }
        }
    }

    /// <summary>
    /// Shares DescriptionState42's angle ranges, for non-neutral requests whose DeltaHCmc passes
    /// the MoreThanEqual test against DeltaLCmc.
    /// </summary>
    public sealed class DescriptionState61: DescriptionState
    {
        private readonly Bounds[] thetaAngles;

        public DescriptionState61()
        {
            thetaAngles = new Bounds[2];
            thetaAngles[0] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(100, 135);
            thetaAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(280, 315);
        }

        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            bool thetaAngleValidated = false;
            foreach (Bounds bounds in thetaAngles)
            {
                ThetaAngle = bounds;
                thetaAngleValidated = ValidateThetaAngle();
                if (thetaAngleValidated)
                    break;
            }
            return thetaAngleValidated
                   && ValidateNotNeutralColorType()
                   && ValidateDeltaHCmcMoreThanEqualDeltaLCmc();
        }

        public override Descriptors Description
        {
            get
            {
                // Unlike DescriptionState42 this has no zero fallback. The lightness integer is
                // always cast to Chroma, so ChromaLevel is never read here.
                var li = (int)Request.LightnessLevel;
                return new Descriptors(
                    new HueDescriptor(Request.HueLevel),
                    new ChromaDescriptor((Chroma) li));
            }
        }
    }

    /// <summary>
    /// Checks neither theta nor the neutral flag. It accepts any request, neutral or not, that
    /// ranks the deltas hue, then chroma, then lightness.
    /// </summary>
    public sealed class DescriptionState62 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateDeltaHCmcMoreThanDeltaCCmc()
            && ValidateDeltaCCmcMoreThanDeltaLCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(
                    new HueDescriptor(Request.HueLevel),
                    new ChromaDescriptor(Request.ChromaLevel));
            }
        }
    }

    /// <summary>
    /// Ignores the neutral flag and the lightness delta. It accepts whenever the chroma and hue
    /// deltas both pass the zero test, and reports lightness alone.
    /// </summary>
    public sealed class DescriptionState7 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateZeroDeltaCCmc()
                   && ValidateZeroDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                // The second descriptor is null here and in every state below.
                return new Descriptors(
                    new LightnessDescriptor(Request.LightnessLevel),null);
                
            }
        }
    }

    /// <summary>
    /// Accepts a neutral request with zero lightness and hue deltas and reports chroma alone.
    /// DescriptionState92 also accepts every such request through its hue alternative, so whichever
    /// of the two is tried first answers.
    /// </summary>
    public sealed class DescriptionState8 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNeutralColorType() && ValidateZeroDeltaLCmc()
                   && ValidateZeroDeltaHCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(new ChromaDescriptor(Request.ChromaLevel),null);
                
            }
        }
    }

    /// <summary>
    /// Accepts a non-neutral request with zero lightness and chroma deltas and reports hue alone.
    /// When all three deltas are zero, DescriptionState7 accepts the same request.
    /// </summary>
    public sealed class DescriptionState91 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNotNeutralColorType()
                   && ValidateZeroDeltaLCmc()
                   && ValidateZeroDeltaCCmc();
        }

        public override Descriptors Description
        {
            get
            {
                return new Descriptors(new HueDescriptor(Request.HueLevel),null);
                
            }
        }
    }

    /// <summary>
    /// The neutral counterpart of DescriptionState91, but either a zero chroma delta or a zero hue
    /// delta is enough. The || runs the hue test only when the chroma test fails.
    /// </summary>
    public sealed class DescriptionState92 : DescriptionState
    {
        public override bool IsValid(DescriptorFactors request)
        {
            Request = request;
            return ValidateNeutralColorType()
            && ValidateZeroDeltaLCmc()
            && (ValidateZeroDeltaCCmc() || ValidateZeroDeltaHCmc());
        }

        public override Descriptors Description
        {
            get { return new Descriptors(new HueDescriptor(Request.HueLevel),null); }
        }
    }
}
