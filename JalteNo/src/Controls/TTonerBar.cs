
/*
 * A pour indicator for the scale: State classifies the live weight against LowerLimit and
 * UpperLimit, and Render passes the limits, converted to bar positions, to
 * CommandLib.TonerBarShow. Settings live in a private Property object behind pass-through
 * properties, and Hide removes the bar through CommandLib.
 */
namespace JalteNo.Controls
{
    #region state public enum
    public enum State
    {
        Underpour = 1,
        In_tolerance = 2,
        Overpour = 3
    }
    #endregion


    public class TTonerBar : TControlBase
    {
        #region Properties

        //properties
        class Property
        {
            public double Sensitivity;
            /// <summary>
            /// The defaults put the tolerance band 24 units either side of a target of 240.
            /// </summary>
            public double LowerLimit = 216;
            public double Target = 240;
            public double UpperLimit = 264;
            public double Val = 0;
            public double Position = 0;
            public double Offset = 0;
            public bool LogFlag = true;
        }

        //public properties
        private Property property = new Property();
        public double LowerLimit { get { return property.LowerLimit; } set { property.LowerLimit = value; } }
        public double Target { get { return property.Target; } set { property.Target = value; } }
        public double UpperLimit { get { return property.UpperLimit; } set { property.UpperLimit = value; } }
        public double Sensitivity { get { return property.Sensitivity; } set { property.Sensitivity = value; } }
        public double Val { get { return property.Val; } set { property.Val = value; } }
        public double Position { get { return property.Position; } set { property.Position = value; } }
        public double Offset { get { return property.Offset; } set { property.Offset = value; } }
        public bool LogFlag { get { return property.LogFlag; } set { property.LogFlag = value; } }
        public State State
        {
            get
            {
                // Reads the scale on every access, so two reads can give different states; a value
                // equal to a limit counts as in tolerance, so 216 is In_tolerance and 215.9 is
                // Underpour.
                double value = CommandLib.ReadWeight();

                if (value < LowerLimit)
                    return State.Underpour;
                else if (value > UpperLimit)
                    return State.Overpour;
                else
                    return State.In_tolerance;
            }
        }
        #endregion

        #region Methods

        public TTonerBar()
        {
        }

        /// <summary>
        /// Coordinates are relative to the parent when one is given, which must be a TPanel; no
        /// height is set.
        /// </summary>
        public TTonerBar(TControlBase tcb, int x, int y, int w, bool log)
        {
            Left = x;
            Top = y;
            LogFlag = log;
            Width = w;

            if (tcb != null)
            {
                Left += tcb.Left;
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
        }

        public override int Render()
        {
            int toner = 6;

            if (toner == 1)
            {
                Sensitivity = Target / (0.75 * Width);

                double p1 = LowerLimit / Sensitivity;
                double p2 = Target / Sensitivity;
                double p3 = UpperLimit / Sensitivity;

                CommandLib.TonerBarShow(Offset, Sensitivity, Left, Top, Width, p1, p2, p3, false);
            }
            else if (toner == 5)
            {
                Sensitivity = 0.2; //fixed at 20%
                double u = 249;

                double p1 = u - (Target - LowerLimit) / Sensitivity;
                double p2 = u;
                double p3 = u - (Target - UpperLimit) / Sensitivity;
                CommandLib.TonerBarShow(-50, Sensitivity, Left, Top, Width, p1, p2, p3, false);
            }
            else if (toner == 6)
            {
                Sensitivity = 0.1; //fixed at 10%
                double u = 249;

                // Limits are placed relative to a target position of 249, one unit per 0.1 of
                // weight difference: with the defaults p1 = 249 - 24 / 0.1 = 9.
                double p1 = u - (Target - LowerLimit) / Sensitivity;
                double p2 = u;
                // The upper mark gets one extra unit: 249 + 240 + 1 = 490 with the defaults.
                double p3 = u - (Target - UpperLimit) / Sensitivity + 1;
                CommandLib.TonerBarShow(-25.05, Sensitivity, Left, Top, Width, p1, p2, p3, false);
            }

            // Returns 1 after drawing, without reading any keys.
            return 1;
        }

        public void Hide()
        {
            CommandLib.TonerBarHide();
        }

        #endregion

    }


}
