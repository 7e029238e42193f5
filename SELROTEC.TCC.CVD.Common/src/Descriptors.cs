/*
 * Holds the modifiers that describe a color along lightness, chroma and hue direction, built
 * either from three explicit levels or from one or two ColorDescriptor objects. Each level getter
 * checks the first descriptor, then the second, by runtime type and casts its
 * DescriptorPropertyObjectType to the matching enum. When neither descriptor is of that kind, the
 * getter falls back to the stored level field.
 */
using SELROTEC.TCC.CVD.Common.Descriptor;
using System;

namespace SELROTEC.TCC.CVD.Common
{
    public class Descriptors
    {

        #region DATA

        /// <summary>
        /// 색의 명기 수식어는 밝기[Lightness], 채도[Chroma] 및 색상[Hue] 방향으로 이루어져 있다.
        /// </summary>

        private readonly Lightness lightnessLevel = Lightness.N;

        /// <summary>
        /// Both level fields start at N, so the constructors that take descriptors leave them at N,
        /// and the getters return them only when no descriptor of the matching kind is held.
        /// </summary>
        private readonly Chroma colorAmountLevel = Chroma.N;

        /// <summary>
        /// Set only by the three-level constructor; elsewhere it keeps the enum's zero value.
        /// </summary>
        private readonly HueDirection hueDirectionLevel;

        private readonly ColorDescriptor firstDescriptor;

        /// <summary>
        /// Not readonly because SetDefaultSecondDescriptor can clear it after construction.
        /// </summary>
        private ColorDescriptor secondDescriptor;

        #endregion // DATA

        #region CONSTRUCTORS

        /// <summary>
        /// With no second descriptor, LightnessLevel reads N from the first descriptor, while the
        /// other two getters use the field values.
        /// </summary>
        public Descriptors()
        {
            // 기본은 밝기를 포함하는 수식어 정보를 반환한다. 
            firstDescriptor = new LightnessDescriptor(Lightness.N);            
        }

        /// <summary>
        /// No descriptors are stored here, so every getter returns the level passed in.
        /// </summary>
        public Descriptors(Lightness lightnessLevel, Chroma colorAmountLevel, HueDirection hueDirectionLevel)
        {
            this.lightnessLevel = lightnessLevel;
            this.colorAmountLevel = colorAmountLevel;
            this.hueDirectionLevel = hueDirectionLevel;
        }

        public Descriptors(ColorDescriptor firstDescriptor, ColorDescriptor secondDescriptor)
        {
            if (firstDescriptor == null)
            {
                throw new ArgumentNullException("firstDescriptor", "first descriptor can not be null");
            }

            this.firstDescriptor = firstDescriptor;

            // Unlike the first descriptor, a null second descriptor is accepted and simply left
            // empty.
            if (secondDescriptor == null)
            {
                SetDefaultSecondDescriptor();
            }
            else
            {
                this.secondDescriptor = secondDescriptor;
            }
        }

        public Descriptors(ColorDescriptor firstDescriptor) : this(firstDescriptor, null)
        {
        }

        #endregion // CONSTRUCTORS

        #region PROPERTIES

        public Lightness LightnessLevel
        {
            get
            {
                // The first descriptor takes priority, so if both are LightnessDescriptor the
                // second is never read.
                if ((firstDescriptor != null ) && (firstDescriptor is LightnessDescriptor)) 
                {
                    return (Lightness)firstDescriptor.DescriptorPropertyObjectType;
                }
                else if ((secondDescriptor != null) && (secondDescriptor is LightnessDescriptor))
                {
                    return (Lightness)secondDescriptor.DescriptorPropertyObjectType;
                }

                return lightnessLevel;
            }
        }

        public Chroma ColorAmountLevel
        {
            get
            {
                if ((firstDescriptor != null) && (firstDescriptor is ChromaDescriptor))
                {
                    return (Chroma)firstDescriptor.DescriptorPropertyObjectType;
                }
                else if ((secondDescriptor != null) && (secondDescriptor is ChromaDescriptor))
                {
                    return (Chroma)secondDescriptor.DescriptorPropertyObjectType;
                }

                return colorAmountLevel;
            }
        }

        public HueDirection HueDirectionLevel
        {
            get
            {
                if ((firstDescriptor != null) && (firstDescriptor is HueDescriptor))
                {
                    return (HueDirection)firstDescriptor.DescriptorPropertyObjectType;
                }
                else if ((secondDescriptor != null) && (secondDescriptor is HueDescriptor))
                {
                    return (HueDirection)secondDescriptor.DescriptorPropertyObjectType;
                }
                
                return hueDirectionLevel;
            }
        }

        public ColorDescriptor FirstDescriptor
        {
            get
            {
                return firstDescriptor;
            }
        }

        public ColorDescriptor SecondDescriptor
        {
            get
            {
                return secondDescriptor;
            }
        }

        #endregion

        #region PUBLIC MEMBER FUNCTIONS

        /// <summary>
        /// Clearing the second descriptor makes the getters fall back to the first descriptor or
        /// the stored level fields.
        /// </summary>
        public void SetDefaultSecondDescriptor()
        {
            secondDescriptor = null;            
        }

        #endregion
    }
}
