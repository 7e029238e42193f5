/*
 * Holds one colour difference request as read-only values: three delta magnitudes, an angle
 * derived from the lightness and chroma deltas, the lightness, chroma and hue levels, and the
 * neutral flag that the DescriptionState rules test.
 */
using System;
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Logic
{
    public class DescriptorFactors
    {
        public bool IsNeutralColor { get { return isNeutralColor; } }
        public double ThetaAngle { get { return thetaAngle; } }
        public double DeltaLCmc { get { return deltaLCmc; } }
        public double DeltaCCmc { get { return deltaCCmc; } }
        public double DeltaHCmc { get { return deltaHCmc; } }
        public Lightness LightnessLevel { get { return lightnessLevel; } }
        public Chroma ChromaLevel { get { return chromaLevel; } }
        public HueDirection HueLevel { get { return hueLevel; } }

        private readonly bool isNeutralColor;
        private readonly double thetaAngle;
        private readonly double deltaLCmc;
        private readonly double deltaCCmc;
        private readonly double deltaHCmc;
        /// <summary>
        /// Both defaults are always replaced, because the constructor assigns these fields after
        /// the initialisers run.
        /// </summary>
        private readonly Lightness lightnessLevel = Lightness.LL;
        private readonly Chroma chromaLevel = Chroma.LC;
        private readonly HueDirection hueLevel;

        public DescriptorFactors(
            Lightness lightnessLevel, double dLCmc,
            Chroma chromaLevel, double dCCmc,
            HueDirection hueLevel, double dHCmc,
            bool isNeutralColor)
        {
            // Computed from the signed dCCmc and dLCmc before their absolute values are stored.
            // The signs therefore still shape ThetaAngle, while the three delta properties only
            // ever return non-negative values.
            thetaAngle = Common.Utility.CalculateAngle(dCCmc, dLCmc);
            this.isNeutralColor = isNeutralColor;
            deltaLCmc = Math.Abs(dLCmc);
            this.lightnessLevel = lightnessLevel;
            deltaCCmc = Math.Abs(dCCmc);
            this.chromaLevel = chromaLevel;
            deltaHCmc = Math.Abs(dHCmc);
            this.hueLevel = hueLevel;
        }
    }
}
