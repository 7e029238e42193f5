/*
 * Holds Saunderson coefficients K1, K2 and Alpha for one geometry, converts them to the
 * colorimetrics library's Saunderson type and formats them as text.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region

    using System;
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    #endregion

    [Serializable()]
    public class Saunderson
    {
        #region Public Properties

        public double K1 { get; set; }

        public double K2 { get; set; }

        public double Alpha { get; set; }

        public Geometry Geometry { get; set; }

        #endregion

        #region Operations

        public BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Saunderson ToTCCSaunderson()
        {
            // Alpha is passed first, then K1 and K2, with 1 as the fourth argument.
            return new BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Saunderson(this.Alpha, this.K1, this.K2, 1);
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // Geometry must be set, as its angle is read; it prints first although it is format
            // argument 3.
            return string.Format("Geometry:{3}\\K1:{0}\\K2:{1}\\Alpha:{2}", this.K1, this.K2, this.Alpha, this.Geometry.ResultingAngle);
        }

        #endregion
    }
}
