/*
 * A scale weight display that, while focused, polls the weight with a 30 ms key timeout, raises
 * OnWeightChanged on changes and watches for the container being lifted. SetTargetWeight records
 * the current gross weight, the reading plus the tare, as the tin trigger and presets the scale to
 * that plus the target. Render then returns TINREMOVED once the gross weight falls more than 5
 * below the trigger. NewTargetSet skips that check on the first poll after a new preset.
 */
using System;

namespace JalteNo.Controls
{
    public class TWeightBar : TDataEntryBase
    {
        public class WeightChangedEventArgs : EventArgs
        {
            public double val = 0.0d;
            public WeightChangedEventArgs(double val)
            {
                this.val = val;
            }
        }

        #region Event delegates

        public delegate void WeightChanged(object sender, WeightChangedEventArgs e);

        #endregion

        #region Events

        #endregion
        #region Properties

        //properties
        class Property
        {
            public bool Frame = false;
            public bool WeightOnlyStable = false;
            public int Font = 2;
            public double Val = 0.0d;
            /// <summary>
            /// The gross weight captured by SetTargetWeight; Render compares the live gross weight
            /// against this value minus 5.
            /// </summary>
            public double TinRemoveTrigger = 0d;
            public string Unit = "g";
            /// <summary>
            /// Starts true so the first Render pass never reports a removed tin.
            /// </summary>
            public bool NewTargetSet = true;
        }

        //public properties
        private Property property = new Property();
        public double OriginalTargetWeight { get { return m_OriginalTargetWeight; } }
        private double m_OriginalTargetWeight = 0.0d;
        public bool Frame { get { return property.Frame; } set { property.Frame = value; } }
        public bool WeightOnlyStable { get { return property.WeightOnlyStable; } set { property.WeightOnlyStable = value; } }
        public int Font { get { return property.Font; } set { property.Font = value; } }
        public double Val { get { return property.Val; } set { property.Val = value; } }
        public double TinRemoveTrigger { get { return property.TinRemoveTrigger; } set { property.TinRemoveTrigger = value; } }
        public string Unit { get { return property.Unit; } set { property.Unit = value; } }
        public bool NewTargetSet { get { return property.NewTargetSet; } set { property.NewTargetSet = value; } }
        #endregion
        #region Methods
        public event WeightChanged OnWeightChanged;
        public TWeightBar() { }

        /// <summary>
        /// Only the vertical position is set; it is offset by the parent's Top, and the parent must
        /// be a TPanel.
        /// </summary>
        public TWeightBar(TControlBase tcb, int y, bool frame)
        {
            Top = y;
            Frame = frame;
            if (tcb != null)
            {
                Top += tcb.Top;
                ((TPanel)tcb).Components.Add(this);
            }
        }

        public void SetTargetWeight(double value)
        {
            Val = 0.0d;
            // Reading plus tare: a reading of 0 with a tare of 150 gives 150, so a target of 50
            // presets 200 and the tin trigger becomes 150.
            double trueWeight = TrueWeight();
            TinRemoveTrigger = trueWeight;
            PresetWeight(trueWeight + value);
            // Keeps the requested amount, not the preset sum.
            m_OriginalTargetWeight = value;
        }
        public void AbsoluteTare()
        {
            CommandLib.AbsoluteTare();
        }
        public void PresetWeight(double value)
        {
            CommandLib.PresetWeight(value);
            NewTargetSet = true;
        }

        public double CurrentWeight()
        {
            double weight = CommandLib.ReadWeight();
            return weight;
        }

        /// <summary>
        /// Returns the weight reading after adding tare to the regular weight value which equals the "true" weight
        /// </summary>
        public double TrueWeight()
        {
            double tweight = (CommandLib.ReadWeight() + CommandLib.ReadTare());
            return tweight;
        }

        public void Show()
        {
            Hidden = false;
            CommandLib.WeightBarShow(Top, false); //disabling border
        }

        public void Hide()
        {
            Hidden = true;
            HideWeightDisplay();

        }

        public override int Render()
        {
            int key = 0;
            double weight = 0.0d;
            do
            {
                double w = CommandLib.ReadWeight();
                Val = w;
                // Fires on the first pass unless the reading is exactly 0.0, and later whenever
                // the reading differs from the previous pass; it never fires while unfocused.
                if (weight != Val && HasFocus && OnWeightChanged != null) OnWeightChanged(null, new WeightChangedEventArgs(Val));

                // With a trigger of 150, a gross weight of 144.9 ends input with TINREMOVED
                // because 144.9 < 145; the check is skipped on the pass right after a preset.
                if (TrueWeight() < (TinRemoveTrigger - 5) && HasFocus && !NewTargetSet)
                {
                    NewTargetSet = true;
                    // Leaves Render directly, skipping the key read and the InternalExitKey update
                    // below.
                    Blur();
                    return (int)TKEYS.TINREMOVED;
                }
                weight = Val;
                // Cleared after the first pass so that later polls check for tin removal.
                NewTargetSet = false;
                // Without focus no key is read, so the loop makes one pass and Render returns 0.
                if (HasFocus) key = CommandLib.ReadKeyCode(30); //30 ms to allow underpour events
            } while (!IsExitKey(key) && HasFocus);
            Blur();
            InternalExitKey = key;
            return key;
        }

        public void HideWeightDisplay()
        {
            CommandLib.WeightBarHide();
        }

        #endregion

    }
}
