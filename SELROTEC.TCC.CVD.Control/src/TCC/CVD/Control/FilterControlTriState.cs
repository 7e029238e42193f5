/*
 * Turns the check boxes of a WinForms filter panel into one shared descriptor that has a face half
 * and a flop half. Each box's CheckStateChanged handler writes its pair's property, or its hue
 * direction, into descriptorEventArgs. It then calls OnDescriptionChanged, which passes that same
 * object to DescriptionChanged subscribers. ResetFilter drives every box to Unchecked through
 * those same handlers while the resettingFilter flag mutes the per-box events, and then it raises
 * Reset once. SolidMode only changes Enabled on some of the boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Control {
    /// <summary>
    /// Filter panel with a face column and a flop column of check boxes per property. Every change
    /// is written into one shared descriptor and reported through DescriptionChanged. Lightness,
    /// chroma and texture boxes are three-state. Hue boxes are two-state.
    /// </summary>
    public class FilterControlTriState : UserControl {
        /// <summary>
        /// Handlers receive this control as sender and the shared args object, whose Face and Flop
        /// descriptions hold the whole current filter, not just the part that changed.
        /// </summary>
        internal delegate void DescriptionChangedHandler(object sender, DescriptorChangedEventArgs e);

        /// <summary>
        /// Raised after each check box change, except while ResetFilter is running. Every call
        /// passes the same args instance.
        /// </summary>
        internal event DescriptionChangedHandler DescriptionChanged;


        /// <summary>
        /// One instance is reused for every notification, and the handlers mutate its Face and Flop
        /// descriptions in place. A subscriber that keeps the reference will see later changes, so
        /// it must copy the values if it needs a snapshot.
        /// </summary>
        readonly DescriptorChangedEventArgs descriptorEventArgs = new DescriptorChangedEventArgs();

        /// <summary>
        /// Default filter control.
        /// </summary>
        public FilterControlTriState() {
            // Creates every control, hooks each box's CheckStateChanged to its handler, and sets
            // the Name strings that the hue handlers compare against.
            InitializeComponent();
            // Must run after InitializeComponent, because the picture boxes it fills are created
            // there.
            SetImages();
        }

        /// <summary>
        /// Checkboxes face lightness.
        /// </summary>
        void cbLightnessFace_CheckedStateChanged(object sender, EventArgs e) {

            // Only cbDarkFace and cbLightFace are wired here. Any sender that is not cbDarkFace is
            // treated as cbLightFace, and its partner is taken to be cbDarkFace.
            CheckBox cb = (CheckBox)sender;
            // Captured once, before the partner box is touched. On a ThreeState box a user click
            // cycles Unchecked, Checked, Indeterminate and back to Unchecked, so each click lands
            // in exactly one branch below.
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbDarkFace) ? cbLightFace : cbDarkFace;
            // This assumes the Checked case. The Indeterminate and Unchecked branches overwrite
            // it.
            descriptorEventArgs.FaceDescription.Lightness = ReferenceEquals(cb, cbDarkFace) ? Lightness.LowerLightness : Lightness.HigherLightness;

            // Trace for cbDarkFace. The first click gives Checked, stores LowerLightness and
            // unchecks cbLightFace. The second click gives Indeterminate and stores
            // HigherLightness OR-ed with SameLightness. The third click gives Unchecked and stores
            // null.
            switch (cs) {
                case CheckState.Checked:
                    // Detaching first stops the partner's forced uncheck from re-entering this
                    // handler. That re-entry would hit the Unchecked branch and null the value
                    // just stored. The detach keeps the rule that at most one box of the pair is
                    // not Unchecked, and that Lightness reflects that box.
                    otherCheckbox.CheckStateChanged -= cbLightnessFace_CheckedStateChanged;
                    // Setting Checked to false moves the partner to Unchecked from either Checked
                    // or Indeterminate. If the partner is already Unchecked, no state change
                    // occurs and nothing fires.
                    otherCheckbox.Checked = false;
                    // Reattached at once so the partner keeps updating the descriptor when the
                    // user clicks it later. Without this line that box would change its look but
                    // never its property.
                    otherCheckbox.CheckStateChanged += cbLightnessFace_CheckedStateChanged;
                    break;
                // Stores the value the Checked branch would give the partner box, OR-ed with
                // SameLightness. The |= works on a nullable, which is non-null here because it was
                // just assigned.
                case CheckState.Indeterminate:
                    descriptorEventArgs.FaceDescription.Lightness = ReferenceEquals(cb, cbDarkFace) ? Lightness.HigherLightness : Lightness.LowerLightness;
                    descriptorEventArgs.FaceDescription.Lightness |= Lightness.SameLightness;
                    break;
                // By the pair rule the partner is already Unchecked here, so clearing the property
                // leaves no other box out of step.
                case CheckState.Unchecked:
                    descriptorEventArgs.FaceDescription.Lightness = null;
                    break;
            }

            // Raised for every state, including the clear.
            OnDescriptionChanged();
        }

        /// <summary>
        /// Common exit for every box handler. It passes descriptorEventArgs itself, so subscribers
        /// read the state as it is right after the triggering change.
        /// </summary>
        void OnDescriptionChanged() {
            // Lets ResetFilter clear all boxes through their handlers without sending one
            // notification per box.
            if (resettingFilter) {
                return;
            }
            // With no subscriber the descriptor has still been updated by the handler. Only the
            // notification is skipped.
            if (DescriptionChanged != null) {
                DescriptionChanged(this, descriptorEventArgs);
            }
        }

        /// <summary>
        /// Same pattern as the face lightness handler, for the two face colourfulness boxes. Its
        /// own detach/reattach keeps the partner's forced uncheck from nulling Chroma.
        /// </summary>
        void cbChromaFace_CheckStateChanged(object sender, EventArgs e) {

            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbMoreColorFace) ? cbLessColorFace : cbMoreColorFace;
            // Assigned before the switch, as in the lightness handler, so the Checked branch needs
            // no write of its own. The Indeterminate branch replaces it with the partner's value
            // OR-ed with SameChroma.
            descriptorEventArgs.FaceDescription.Chroma = ReferenceEquals(cb, cbMoreColorFace) ? Chroma.LowerChroma : Chroma.HigherChroma;

            switch (cs) {
                case CheckState.Checked:
                    // Detaches this face handler only. The flop colourfulness pair has its own
                    // handler and is not affected by a face click.
                    otherCheckbox.CheckStateChanged -= cbChromaFace_CheckStateChanged;
                    otherCheckbox.Checked = false;
                    otherCheckbox.CheckStateChanged += cbChromaFace_CheckStateChanged;
                    break;
                case CheckState.Indeterminate:
                    descriptorEventArgs.FaceDescription.Chroma = ReferenceEquals(cb, cbMoreColorFace) ? Chroma.HigherChroma : Chroma.LowerChroma;
                    descriptorEventArgs.FaceDescription.Chroma |= Chroma.SameChroma;
                    break;
                case CheckState.Unchecked:
                    // Leaves FlopDescription.Chroma alone. Face and flop values are cleared
                    // independently of each other.
                    descriptorEventArgs.FaceDescription.Chroma = null;
                    break;
            }

            OnDescriptionChanged();
        }

        /// <summary>
        /// Same pattern for the two face texture boxes, writing FaceDescription.Texture.
        /// </summary>
        void cbTextureFace_CheckStateChanged(object sender, EventArgs e) {

            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbMoreCoarseFace) ? cbLessCoarseFace : cbMoreCoarseFace;
            // SolidMode disables both face texture boxes but does not clear this value. A texture
            // chosen before solid mode is turned on stays in FaceDescription until the boxes are
            // reset.
            descriptorEventArgs.FaceDescription.Texture = ReferenceEquals(cb, cbMoreCoarseFace) ? Texture.LowerTexture : Texture.HigherTexture;

            switch (cs) {
                case CheckState.Checked:
                    // As in the other pairs, the detach keeps the partner's forced uncheck from
                    // running this handler and nulling the texture just stored.
                    otherCheckbox.CheckStateChanged -= cbTextureFace_CheckStateChanged;
                    otherCheckbox.Checked = false;
                    otherCheckbox.CheckStateChanged += cbTextureFace_CheckStateChanged;
                    break;
                case CheckState.Indeterminate:
                    descriptorEventArgs.FaceDescription.Texture = ReferenceEquals(cb, cbMoreCoarseFace) ? Texture.HigherTexture : Texture.LowerTexture;
                    descriptorEventArgs.FaceDescription.Texture |= Texture.SameTexture;
                    break;
                case CheckState.Unchecked:
                    descriptorEventArgs.FaceDescription.Texture = null;
                    break;
            }

            OnDescriptionChanged();
        }

        /// <summary>
        /// Same pattern for the two flop lightness boxes, writing FlopDescription.Lightness instead
        /// of the face value.
        /// </summary>
        void cbLightnessFlop_CheckedStateChanged(object sender, EventArgs e) {

            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbDarkFlop) ? cbLightFlop : cbDarkFlop;
            // Writes only FlopDescription. Face and flop lightness can therefore point different
            // ways at once, for example face LowerLightness with flop HigherLightness.
            descriptorEventArgs.FlopDescription.Lightness = ReferenceEquals(cb, cbDarkFlop) ? Lightness.LowerLightness : Lightness.HigherLightness;

            switch (cs) {
                case CheckState.Checked:
                    otherCheckbox.CheckStateChanged -= cbLightnessFlop_CheckedStateChanged;
                    otherCheckbox.Checked = false;
                    otherCheckbox.CheckStateChanged += cbLightnessFlop_CheckedStateChanged;

                    break;
                case CheckState.Indeterminate:
                    descriptorEventArgs.FlopDescription.Lightness = ReferenceEquals(cb, cbDarkFlop) ? Lightness.HigherLightness : Lightness.LowerLightness;
                    // Example: cbLightFlop set to Indeterminate first stores LowerLightness, the
                    // value cbDarkFlop would give when Checked, and then adds SameLightness.
                    descriptorEventArgs.FlopDescription.Lightness |= Lightness.SameLightness;

                    break;
                case CheckState.Unchecked:
                    descriptorEventArgs.FlopDescription.Lightness = null;
                    break;
            }

            // Flop changes raise the same event as face changes. The args do not say which box
            // moved, so subscribers must read both descriptions.
            OnDescriptionChanged();
        }

        /// <summary>
        /// Same pattern for the two flop colourfulness boxes, writing FlopDescription.Chroma.
        /// </summary>
        void cbChromaFlop_CheckStateChanged(object sender, EventArgs e) {
            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbMoreColorFlop) ? cbLessColorFlop : cbMoreColorFlop;
            // These boxes are disabled by SolidMode. ResetFilter still sets them to Unchecked in
            // code, which runs this handler and clears FlopDescription.Chroma.
            descriptorEventArgs.FlopDescription.Chroma = ReferenceEquals(cb, cbMoreColorFlop) ? Chroma.LowerChroma : Chroma.HigherChroma;

            switch (cs) {
                case CheckState.Checked:
                    otherCheckbox.CheckStateChanged -= cbChromaFlop_CheckStateChanged;
                    otherCheckbox.Checked = false;
                    otherCheckbox.CheckStateChanged += cbChromaFlop_CheckStateChanged;
                    break;
                case CheckState.Indeterminate:
                    descriptorEventArgs.FlopDescription.Chroma = ReferenceEquals(cb, cbMoreColorFlop) ? Chroma.HigherChroma : Chroma.LowerChroma;
                    descriptorEventArgs.FlopDescription.Chroma |= Chroma.SameChroma;
                    break;
                case CheckState.Unchecked:
                    descriptorEventArgs.FlopDescription.Chroma = null;
                    break;
            }

            OnDescriptionChanged();
        }

        /// <summary>
        /// Same pattern for the two flop texture boxes, writing FlopDescription.Texture.
        /// </summary>
        void cbTextureFlop_CheckStateChanged(object sender, EventArgs e) {
            // Only cbMoreCoarseFlop and cbLessCoarseFlop are hooked to this handler in
            // InitializeComponent, so the partner choice below covers every sender it can get.
            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            CheckBox otherCheckbox = ReferenceEquals(cb, cbMoreCoarseFlop) ? cbLessCoarseFlop : cbMoreCoarseFlop;
            descriptorEventArgs.FlopDescription.Texture = ReferenceEquals(cb, cbMoreCoarseFlop) ? Texture.LowerTexture : Texture.HigherTexture;

            switch (cs) {
                case CheckState.Checked:
                    otherCheckbox.CheckStateChanged -= cbTextureFlop_CheckStateChanged;
                    otherCheckbox.Checked = false;
                    otherCheckbox.CheckStateChanged += cbTextureFlop_CheckStateChanged;
                    break;
                case CheckState.Indeterminate:
                    descriptorEventArgs.FlopDescription.Texture = ReferenceEquals(cb, cbMoreCoarseFlop) ? Texture.HigherTexture : Texture.LowerTexture;
                    // Left-hand value and SameTexture are combined in place, so
                    // FlopDescription.Texture carries both flags until the box moves again.
                    descriptorEventArgs.FlopDescription.Texture |= Texture.SameTexture;
                    break;
                case CheckState.Unchecked:
                    descriptorEventArgs.FlopDescription.Texture = null;
                    break;
            }

            OnDescriptionChanged();
        }

        /// <summary>
        /// The face hue boxes are independent two-state boxes, so any number of directions can be
        /// selected together. Each box adds or removes its own direction in
        /// FaceDescription.HueDirections.
        /// </summary>
        void cbHueFace_CheckStateChanged(object sender, EventArgs e) {
            // Indeterminate cannot come from a click because these boxes are not ThreeState. It
            // only arrives if code sets CheckState directly, and then no case below changes the
            // collection.
            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            // Matches on the Name values set in InitializeComponent. If a box is renamed without
            // updating these strings, its click changes nothing but still raises
            // DescriptionChanged.
            switch (cb.Name) {
                // Each case repeats the same add-or-remove pattern for one direction. A new hue
                // box needs both a case here with its exact Name and a hookup line in
                // InitializeComponent.
                case "cbRedFace":
                switch (cs) {
                    case CheckState.Checked:
                        // The Contains guard keeps each direction at most once in the list.
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueRed))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueRed);

                        break;
                    case CheckState.Unchecked:
                        // Example: checking cbRedFace and then cbBlueFace leaves HueRed and
                        // HueBlue in the collection. Unchecking cbRedFace then removes only
                        // HueRed, and HueBlue stays.
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueRed))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueRed);

                        break;
                }
                break;
                case "cbOrangeFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueOrange))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueOrange);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueOrange))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueOrange);

                        break;
                }
                break;
                case "cbBrownFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueBrown))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueBrown);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueBrown))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueBrown);

                        break;
                }
                break;
                case "cbYellowFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueYellow))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueYellow);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueYellow))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueYellow);

                        break;
                }
                break;
                case "cbGreenFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueGreen))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueGreen);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueGreen))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueGreen);

                        break;
                }
                break;
                case "cbBlueFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueBlue))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HueBlue);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HueBlue))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HueBlue);

                        break;
                }
                break;
                case "cbPurpleFace":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HuePurple))
                            descriptorEventArgs.FaceDescription.HueDirections.Add(HueDirection.HuePurple);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FaceDescription.HueDirections.Contains(HueDirection.HuePurple))
                            descriptorEventArgs.FaceDescription.HueDirections.Remove(HueDirection.HuePurple);

                        break;
                }
                break;
            }

            // Raised even when no case matched or the state was Indeterminate.
            OnDescriptionChanged();
        }

        /// <summary>
        /// Flop counterpart of the face hue handler. It writes FlopDescription.HueDirections and
        /// matches the flop box names.
        /// </summary>
        void cbHueFlop_CheckStateChanged(object sender, EventArgs e) {
            // The face and flop hue collections are separate, so a direction can be selected on
            // one side only. SolidMode disables all of these flop boxes but leaves their entries
            // in place.
            CheckBox cb = (CheckBox)sender;
            CheckState cs = cb.CheckState;

            // Every name matched here ends in Flop. A face box wired here by mistake would match
            // no case and change nothing.
            switch (cb.Name) {
                case "cbRedFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueRed))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueRed);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueRed))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueRed);

                        break;
                }
                break;
                case "cbOrangeFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueOrange))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueOrange);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueOrange))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueOrange);

                        break;
                }
                break;
                case "cbBrownFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueBrown))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueBrown);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueBrown))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueBrown);

                        break;
                }
                break;
                case "cbYellowFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueYellow))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueYellow);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueYellow))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueYellow);

                        break;
                }
                break;
                case "cbGreenFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueGreen))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueGreen);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueGreen))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueGreen);

                        break;
                }
                break;
                case "cbBlueFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueBlue))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HueBlue);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HueBlue))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HueBlue);

                        break;
                }
                break;
                case "cbPurpleFlop":
                switch (cs) {
                    case CheckState.Checked:
                        if (!descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HuePurple))
                            descriptorEventArgs.FlopDescription.HueDirections.Add(HueDirection.HuePurple);

                        break;
                    case CheckState.Unchecked:
                        if (descriptorEventArgs.FlopDescription.HueDirections.Contains(HueDirection.HuePurple))
                            descriptorEventArgs.FlopDescription.HueDirections.Remove(HueDirection.HuePurple);

                        break;
                }
                break;
            }

            // Raised once per box change, so checking two hue boxes one after another gives two
            // notifications.
            OnDescriptionChanged();
        }

        /// <summary>
        /// Raised once at the end of ResetFilter, in place of the per-box DescriptionChanged events
        /// that the reset suppresses.
        /// </summary>
        internal event EventHandler Reset;

        /// <summary>
        /// Passes EventArgs.Empty, so the descriptor can only be read through the args object a
        /// subscriber kept from an earlier DescriptionChanged call.
        /// </summary>
        void OnReset() {
            if (Reset != null) {
                Reset(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The getter reads only the lightness face picture. The setter writes the same tooltip to
        /// all four face header pictures, so the getter reflects the last value set.
        /// </summary>
        public string TextFace {
            // Initially returns Face, the tooltip set in InitializeComponent. The other three face
            // header pictures have no tooltip until this setter runs.
            get { return tips.GetToolTip(pbLightnessFace); }
            set {
                tips.SetToolTip(pbLightnessFace, value);
                tips.SetToolTip(pbChromaFace, value);
                tips.SetToolTip(pbHueFace, value);
                tips.SetToolTip(pbTextureFace, value);
            }
        }

        /// <summary>
        /// Flop counterpart of TextFace, covering the four flop header pictures.
        /// </summary>
        public string TextFlop {
            // Initially returns Flop, set in InitializeComponent. The colourfulness, hue and
            // texture flop headers get a tooltip only from this setter.
            get { return tips.GetToolTip(pbLightnessFlop); }
            set {
                tips.SetToolTip(pbLightnessFlop, value);
                tips.SetToolTip(pbChromaFlop, value);
                tips.SetToolTip(pbHueFlop, value);
                tips.SetToolTip(pbTextureFlop, value);
            }
        }

        /// <summary>
        /// Group box captions. They start as Lightness, Colourfulness, Color Direction and Texture
        /// from InitializeComponent, and changing them affects only the visible text, never the
        /// descriptor.
        /// </summary>
        public string TextLightness { get { return gbLightness.Text; } set { gbLightness.Text = value; } }

        public string TextChroma { get { return gbChroma.Text; } set { gbChroma.Text = value; } }

        public string TextHue { get { return gbHue.Text; } set { gbHue.Text = value; } }

        public string TextTexture { get { return gbTexture.Text; } set { gbTexture.Text = value; } }

        /// <summary>
        /// Starts false, so every box is enabled until SolidMode is set.
        /// </summary>
        private bool solidMode;

        /// <summary>
        /// Disables the face texture boxes and every flop box. Face lightness, face colourfulness
        /// and face hue stay usable. Only Enabled changes, so check states and descriptor values
        /// already set are kept.
        /// </summary>
        public bool SolidMode {
            get { return solidMode; }
            set {
                // Stored first so the getter matches. Every Enabled line below derives from this
                // one value, so setting true and then false re-enables exactly the boxes that were
                // disabled.
                solidMode = value;

                // Face texture is the only face pair turned off. The face lightness, colourfulness
                // and hue boxes are never touched here.
                cbMoreCoarseFace.Enabled = !solidMode;
                cbLessCoarseFace.Enabled = !solidMode;

                // From here on every flop box is covered, in the same lightness, colourfulness,
                // texture and hue order as the groups.
                cbLightFlop.Enabled = !solidMode;
                cbDarkFlop.Enabled = !solidMode;

                cbMoreColorFlop.Enabled = !solidMode;
                cbLessColorFlop.Enabled = !solidMode;

                cbMoreCoarseFlop.Enabled = !solidMode;
                cbLessCoarseFlop.Enabled = !solidMode;

                // All seven flop hue boxes follow. Disabled boxes keep their check state and their
                // entries in FlopDescription.HueDirections.
                cbRedFlop.Enabled = !solidMode;
                cbOrangeFlop.Enabled = !solidMode;
                cbBrownFlop.Enabled = !solidMode;
                cbYellowFlop.Enabled = !solidMode;
                cbGreenFlop.Enabled = !solidMode;
                cbBlueFlop.Enabled = !solidMode;
                cbPurpleFlop.Enabled = !solidMode;
            }
        }

        /// <summary>
        /// The middle-column pictures are shared by the face and flop columns, so each image is set
        /// once.
        /// </summary>
        void SetImages() {
            // Each picture is looked up by an enum member through CVDImageProvider.Get. None of
            // these thirteen boxes gets an Image in InitializeComponent, and all use AutoSize, so
            // each one takes the size of the image it receives here.
            pbDarker.Image = CVDImageProvider.Get(Lightness.LowerLightness);
            pbLighter.Image = CVDImageProvider.Get(Lightness.HigherLightness);
            pbMoreColor.Image = CVDImageProvider.Get(Chroma.MoreChroma);
            pbLessColor.Image = CVDImageProvider.Get(Chroma.LessChroma);
            pbMoreCoarse.Image = CVDImageProvider.Get(Texture.MoreTexture);
            pbLessCoarse.Image = CVDImageProvider.Get(Texture.LessTexture);
            // The seven hue pictures sit in column 1 of the hue grid, between the face and flop
            // hue boxes of the same row.
            pbRedHue.Image = CVDImageProvider.Get(HueDirection.HueRed);
            pbOrangeHue.Image = CVDImageProvider.Get(HueDirection.HueOrange);
            pbBrownHue.Image = CVDImageProvider.Get(HueDirection.HueBrown);
            pbYellowHue.Image = CVDImageProvider.Get(HueDirection.HueYellow);
            pbGreenHue.Image = CVDImageProvider.Get(HueDirection.HueGreen);
            pbBlueHue.Image = CVDImageProvider.Get(HueDirection.HueBlue);
            pbPurpleHue.Image = CVDImageProvider.Get(HueDirection.HuePurple);
        }

        /// <summary>
        /// Read by OnDescriptionChanged. It is true only inside ResetFilter.
        /// </summary>
        bool resettingFilter = false;

        /// <summary>
        /// Unchecks every box and then raises Reset.
        /// </summary>
        public void ResetFilter() {
            // The try covers every assignment. An exception from any handler still clears
            // resettingFilter, and without that all later DescriptionChanged events would stay
            // muted.
            try {
                // The check box handlers still run during the reset, and they null each property
                // and remove each hue direction. The flag only silences their notifications, so
                // the descriptor is cleared before Reset is raised.
                resettingFilter = true;
                // Face boxes are reset first, then flop boxes. Setting a box that is already
                // Unchecked raises no CheckStateChanged, so its handler does not run and the
                // property it owns is left as it is.
                cbLightFace.CheckState = CheckState.Unchecked;
                // If only cbDarkFace was set, the line above raised nothing, and this line's
                // handler clears FaceDescription.Lightness. Within a pair, whichever box was set
                // does the clearing.
                cbDarkFace.CheckState = CheckState.Unchecked;
                cbMoreColorFace.CheckState = CheckState.Unchecked;
                cbLessColorFace.CheckState = CheckState.Unchecked;
                cbMoreCoarseFace.CheckState = CheckState.Unchecked;
                cbLessCoarseFace.CheckState = CheckState.Unchecked;
                // Hue boxes are unchecked one by one. Each one that was checked removes its own
                // direction from FaceDescription.HueDirections.
                cbRedFace.CheckState = CheckState.Unchecked;
                cbOrangeFace.CheckState = CheckState.Unchecked;
                cbBrownFace.CheckState = CheckState.Unchecked;
                cbYellowFace.CheckState = CheckState.Unchecked;
                cbGreenFace.CheckState = CheckState.Unchecked;
                cbBlueFace.CheckState = CheckState.Unchecked;
                cbPurpleFace.CheckState = CheckState.Unchecked;
                // Flop boxes are reset even when SolidMode has disabled them, because Enabled does
                // not block CheckState changes made in code.
                cbLightFlop.CheckState = CheckState.Unchecked;
                cbDarkFlop.CheckState = CheckState.Unchecked;
                cbMoreColorFlop.CheckState = CheckState.Unchecked;
                cbLessColorFlop.CheckState = CheckState.Unchecked;
                cbMoreCoarseFlop.CheckState = CheckState.Unchecked;
                cbLessCoarseFlop.CheckState = CheckState.Unchecked;
                cbRedFlop.CheckState = CheckState.Unchecked;
                cbOrangeFlop.CheckState = CheckState.Unchecked;
                cbBrownFlop.CheckState = CheckState.Unchecked;
                cbYellowFlop.CheckState = CheckState.Unchecked;
                cbGreenFlop.CheckState = CheckState.Unchecked;
                cbBlueFlop.CheckState = CheckState.Unchecked;
                cbPurpleFlop.CheckState = CheckState.Unchecked;
            }
            finally {
                // Inside finally, so the flag is cleared and Reset is raised even if a handler
                // throws. Any exception propagates after Reset has been raised.
                resettingFilter = false;
                // Raised after the flag is cleared. A subscriber that changes a box from its Reset
                // handler therefore gets a normal DescriptionChanged.
                OnReset();
            }
        }

        /// <summary>
        /// The tooltip component is created on components, so disposing components disposes tips as
        /// well.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true. A call with false goes
            // straight to base.Dispose.
            if (disposing && (components != null))
                components.Dispose();

            // Runs in every case, so the base class disposes the control and its child controls
            // whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left panel with lightness, colourfulness and texture groups, and
        /// the hue group filling the rest. In each table, column 0 holds the face boxes, column 2
        /// the flop boxes and column 1 the shared pictures. ThreeState is set only on the
        /// lightness, colourfulness and texture boxes. The Name values set here are the strings the
        /// hue handlers switch on.
        /// </summary>
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterControlTriState));
            gbTexture = new GroupBox();
            tlpTexture = new TableLayoutPanel();
            cbLessCoarseFlop = new CheckBox();
            cbLessCoarseFace = new CheckBox();
            pbLessCoarse = new PictureBox();
            cbMoreCoarseFace = new CheckBox();
            cbMoreCoarseFlop = new CheckBox();
            pbMoreCoarse = new PictureBox();
            pbTextureFace = new PictureBox();
            pbTextureFlop = new PictureBox();
            gbLightness = new GroupBox();
            tlpLightness = new TableLayoutPanel();
            cbLightFlop = new CheckBox();
            pbLighter = new PictureBox();
            cbLightFace = new CheckBox();
            cbDarkFlop = new CheckBox();
            cbDarkFace = new CheckBox();
            pbDarker = new PictureBox();
            pbLightnessFace = new PictureBox();
            pbLightnessFlop = new PictureBox();
            panel1 = new Panel();
            gbChroma = new GroupBox();
            tlpChroma = new TableLayoutPanel();
            cbLessColorFlop = new CheckBox();
            pbLessColor = new PictureBox();
            cbLessColorFace = new CheckBox();
            cbMoreColorFlop = new CheckBox();
            cbMoreColorFace = new CheckBox();
            pbMoreColor = new PictureBox();
            pbChromaFace = new PictureBox();
            pbChromaFlop = new PictureBox();
            gbHue = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            cbRedFace = new CheckBox();
            cbPurpleFlop = new CheckBox();
            cbPurpleFace = new CheckBox();
            pbPurpleHue = new PictureBox();
            pbRedHue = new PictureBox();
            cbRedFlop = new CheckBox();
            pbYellowHue = new PictureBox();
            cbBlueFlop = new CheckBox();
            cbBlueFace = new CheckBox();
            pbBlueHue = new PictureBox();
            cbBrownFlop = new CheckBox();
            cbOrangeFace = new CheckBox();
            pbGreenHue = new PictureBox();
            cbGreenFlop = new CheckBox();
            cbGreenFace = new CheckBox();
            pbOrangeHue = new PictureBox();
            cbYellowFlop = new CheckBox();
            cbOrangeFlop = new CheckBox();
            pbBrownHue = new PictureBox();
            cbBrownFace = new CheckBox();
            cbYellowFace = new CheckBox();
            pbHueFace = new PictureBox();
            pbHueFlop = new PictureBox();
            tips = new ToolTip(components);
            gbTexture.SuspendLayout();
            tlpTexture.SuspendLayout();
            ((ISupportInitialize)pbLessCoarse).BeginInit();
            ((ISupportInitialize)pbMoreCoarse).BeginInit();
            ((ISupportInitialize)pbTextureFace).BeginInit();
            ((ISupportInitialize)pbTextureFlop).BeginInit();
            gbLightness.SuspendLayout();
            tlpLightness.SuspendLayout();
            ((ISupportInitialize)pbLighter).BeginInit();
            ((ISupportInitialize)pbDarker).BeginInit();
            ((ISupportInitialize)pbLightnessFace).BeginInit();
            ((ISupportInitialize)pbLightnessFlop).BeginInit();
            panel1.SuspendLayout();
            gbChroma.SuspendLayout();
            tlpChroma.SuspendLayout();
            ((ISupportInitialize)pbLessColor).BeginInit();
            ((ISupportInitialize)pbMoreColor).BeginInit();
            ((ISupportInitialize)pbChromaFace).BeginInit();
            ((ISupportInitialize)pbChromaFlop).BeginInit();
            gbHue.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)pbPurpleHue).BeginInit();
            ((ISupportInitialize)pbRedHue).BeginInit();
            ((ISupportInitialize)pbYellowHue).BeginInit();
            ((ISupportInitialize)pbBlueHue).BeginInit();
            ((ISupportInitialize)pbGreenHue).BeginInit();
            ((ISupportInitialize)pbOrangeHue).BeginInit();
            ((ISupportInitialize)pbBrownHue).BeginInit();
            ((ISupportInitialize)pbHueFace).BeginInit();
            ((ISupportInitialize)pbHueFlop).BeginInit();
            SuspendLayout();
            // 
            // gbTexture
            // 
            gbTexture.Controls.Add(tlpTexture);
            gbTexture.Dock = DockStyle.Bottom;
            gbTexture.Location = new Point(0, 220);
            gbTexture.Name = "gbTexture";
            gbTexture.Size = new Size(125, 110);
            gbTexture.TabIndex = 76;
            gbTexture.TabStop = false;
            gbTexture.Text = "Texture";
            // 
            // tlpTexture
            // 
            tlpTexture.ColumnCount = 3;
            tlpTexture.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpTexture.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpTexture.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpTexture.Controls.Add(cbLessCoarseFlop, 2, 2);
            tlpTexture.Controls.Add(cbLessCoarseFace, 0, 2);
            tlpTexture.Controls.Add(pbLessCoarse, 1, 2);
            tlpTexture.Controls.Add(cbMoreCoarseFace, 0, 1);
            tlpTexture.Controls.Add(cbMoreCoarseFlop, 2, 1);
            tlpTexture.Controls.Add(pbMoreCoarse, 1, 1);
            tlpTexture.Controls.Add(pbTextureFace, 0, 0);
            tlpTexture.Controls.Add(pbTextureFlop, 2, 0);
            tlpTexture.Dock = DockStyle.Fill;
            tlpTexture.Location = new Point(3, 16);
            tlpTexture.Name = "tlpTexture";
            tlpTexture.RowCount = 3;
            tlpTexture.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpTexture.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpTexture.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpTexture.Size = new Size(119, 91);
            tlpTexture.TabIndex = 147;
            // 
            // cbLessCoarseFlop
            // 
            cbLessCoarseFlop.Anchor = AnchorStyles.None;
            cbLessCoarseFlop.AutoSize = true;
            cbLessCoarseFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbLessCoarseFlop.Location = new Point(91, 68);
            cbLessCoarseFlop.Name = "cbLessCoarseFlop";
            cbLessCoarseFlop.Size = new Size(15, 14);
            cbLessCoarseFlop.TabIndex = 99;
            cbLessCoarseFlop.ThreeState = true;
            cbLessCoarseFlop.UseVisualStyleBackColor = true;
            cbLessCoarseFlop.CheckStateChanged += cbTextureFlop_CheckStateChanged;
            // 
            // cbLessCoarseFace
            // 
            cbLessCoarseFace.Anchor = AnchorStyles.None;
            cbLessCoarseFace.AutoSize = true;
            cbLessCoarseFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbLessCoarseFace.Location = new Point(12, 68);
            cbLessCoarseFace.Name = "cbLessCoarseFace";
            cbLessCoarseFace.Size = new Size(15, 14);
            cbLessCoarseFace.TabIndex = 101;
            cbLessCoarseFace.ThreeState = true;
            cbLessCoarseFace.UseVisualStyleBackColor = true;
            cbLessCoarseFace.CheckStateChanged += cbTextureFace_CheckStateChanged;
            // 
            // pbLessCoarse
            // 
            pbLessCoarse.Anchor = AnchorStyles.None;
            pbLessCoarse.Location = new Point(47, 64);
            pbLessCoarse.Name = "pbLessCoarse";
            pbLessCoarse.Size = new Size(22, 22);
            pbLessCoarse.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLessCoarse.TabIndex = 88;
            pbLessCoarse.TabStop = false;
            // 
            // cbMoreCoarseFace
            // 
            cbMoreCoarseFace.Anchor = AnchorStyles.None;
            cbMoreCoarseFace.AutoSize = true;
            cbMoreCoarseFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbMoreCoarseFace.Location = new Point(12, 38);
            cbMoreCoarseFace.Name = "cbMoreCoarseFace";
            cbMoreCoarseFace.Size = new Size(15, 14);
            cbMoreCoarseFace.TabIndex = 100;
            cbMoreCoarseFace.ThreeState = true;
            cbMoreCoarseFace.UseVisualStyleBackColor = true;
            cbMoreCoarseFace.CheckStateChanged += cbTextureFace_CheckStateChanged;
            // 
            // cbMoreCoarseFlop
            // 
            cbMoreCoarseFlop.Anchor = AnchorStyles.None;
            cbMoreCoarseFlop.AutoSize = true;
            cbMoreCoarseFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbMoreCoarseFlop.Location = new Point(91, 38);
            cbMoreCoarseFlop.Name = "cbMoreCoarseFlop";
            cbMoreCoarseFlop.Size = new Size(15, 14);
            cbMoreCoarseFlop.TabIndex = 98;
            cbMoreCoarseFlop.ThreeState = true;
            cbMoreCoarseFlop.UseVisualStyleBackColor = true;
            cbMoreCoarseFlop.CheckStateChanged += cbTextureFlop_CheckStateChanged;
            // 
            // pbMoreCoarse
            // 
            pbMoreCoarse.Anchor = AnchorStyles.None;
            pbMoreCoarse.Location = new Point(47, 34);
            pbMoreCoarse.Name = "pbMoreCoarse";
            pbMoreCoarse.Size = new Size(22, 22);
            pbMoreCoarse.SizeMode = PictureBoxSizeMode.AutoSize;
            pbMoreCoarse.TabIndex = 86;
            pbMoreCoarse.TabStop = false;
            // 
            // pbTextureFace
            // 
            pbTextureFace.Anchor = AnchorStyles.None;
            pbTextureFace.Image = (Image)resources.GetObject("pbTextureFace.Image");
            pbTextureFace.Location = new Point(8, 5);
            pbTextureFace.Name = "pbTextureFace";
            pbTextureFace.Size = new Size(23, 20);
            pbTextureFace.SizeMode = PictureBoxSizeMode.AutoSize;
            pbTextureFace.TabIndex = 102;
            pbTextureFace.TabStop = false;
            // 
            // pbTextureFlop
            // 
            pbTextureFlop.Anchor = AnchorStyles.None;
            pbTextureFlop.Image = (Image)resources.GetObject("pbTextureFlop.Image");
            pbTextureFlop.Location = new Point(87, 5);
            pbTextureFlop.Name = "pbTextureFlop";
            pbTextureFlop.Size = new Size(23, 20);
            pbTextureFlop.TabIndex = 103;
            pbTextureFlop.TabStop = false;
            // 
            // gbLightness
            // 
            gbLightness.Controls.Add(tlpLightness);
            gbLightness.Dock = DockStyle.Top;
            gbLightness.Location = new Point(0, 0);
            gbLightness.Name = "gbLightness";
            gbLightness.Size = new Size(125, 110);
            gbLightness.TabIndex = 75;
            gbLightness.TabStop = false;
            gbLightness.Text = "Lightness";
            // 
            // tlpLightness
            // 
            tlpLightness.ColumnCount = 3;
            tlpLightness.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpLightness.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpLightness.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpLightness.Controls.Add(cbLightFlop, 2, 2);
            tlpLightness.Controls.Add(pbLighter, 1, 2);
            tlpLightness.Controls.Add(cbLightFace, 0, 2);
            tlpLightness.Controls.Add(cbDarkFlop, 2, 1);
            tlpLightness.Controls.Add(cbDarkFace, 0, 1);
            tlpLightness.Controls.Add(pbDarker, 1, 1);
            tlpLightness.Controls.Add(pbLightnessFace, 0, 0);
            tlpLightness.Controls.Add(pbLightnessFlop, 2, 0);
            tlpLightness.Dock = DockStyle.Fill;
            tlpLightness.Location = new Point(3, 16);
            tlpLightness.Name = "tlpLightness";
            tlpLightness.RowCount = 3;
            tlpLightness.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpLightness.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpLightness.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpLightness.Size = new Size(119, 91);
            tlpLightness.TabIndex = 145;
            // 
            // cbLightFlop
            // 
            cbLightFlop.Anchor = AnchorStyles.None;
            cbLightFlop.AutoSize = true;
            cbLightFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbLightFlop.Location = new Point(91, 68);
            cbLightFlop.Name = "cbLightFlop";
            cbLightFlop.Size = new Size(15, 14);
            cbLightFlop.TabIndex = 93;
            cbLightFlop.ThreeState = true;
            cbLightFlop.UseVisualStyleBackColor = true;
            cbLightFlop.CheckStateChanged += cbLightnessFlop_CheckedStateChanged;
            // 
            // pbLighter
            // 
            pbLighter.Anchor = AnchorStyles.None;
            pbLighter.Location = new Point(47, 64);
            pbLighter.Name = "pbLighter";
            pbLighter.Size = new Size(22, 22);
            pbLighter.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLighter.TabIndex = 80;
            pbLighter.TabStop = false;
            // 
            // cbLightFace
            // 
            cbLightFace.Anchor = AnchorStyles.None;
            cbLightFace.AutoSize = true;
            cbLightFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbLightFace.Location = new Point(12, 68);
            cbLightFace.Name = "cbLightFace";
            cbLightFace.Size = new Size(15, 14);
            cbLightFace.TabIndex = 92;
            cbLightFace.ThreeState = true;
            cbLightFace.UseVisualStyleBackColor = true;
            cbLightFace.CheckStateChanged += cbLightnessFace_CheckedStateChanged;
            // 
            // cbDarkFlop
            // 
            cbDarkFlop.Anchor = AnchorStyles.None;
            cbDarkFlop.AutoSize = true;
            cbDarkFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbDarkFlop.Location = new Point(91, 38);
            cbDarkFlop.Name = "cbDarkFlop";
            cbDarkFlop.Size = new Size(15, 14);
            cbDarkFlop.TabIndex = 91;
            cbDarkFlop.ThreeState = true;
            cbDarkFlop.UseVisualStyleBackColor = true;
            cbDarkFlop.CheckStateChanged += cbLightnessFlop_CheckedStateChanged;
            // 
            // cbDarkFace
            // 
            cbDarkFace.Anchor = AnchorStyles.None;
            cbDarkFace.AutoSize = true;
            cbDarkFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbDarkFace.Location = new Point(12, 38);
            cbDarkFace.Name = "cbDarkFace";
            cbDarkFace.Size = new Size(15, 14);
            cbDarkFace.TabIndex = 90;
            cbDarkFace.ThreeState = true;
            cbDarkFace.UseVisualStyleBackColor = true;
            cbDarkFace.CheckStateChanged += cbLightnessFace_CheckedStateChanged;
            // 
            // pbDarker
            // 
            pbDarker.Anchor = AnchorStyles.None;
            pbDarker.Location = new Point(47, 35);
            pbDarker.Name = "pbDarker";
            pbDarker.Size = new Size(22, 20);
            pbDarker.SizeMode = PictureBoxSizeMode.AutoSize;
            pbDarker.TabIndex = 78;
            pbDarker.TabStop = false;
            // 
            // pbLightnessFace
            // 
            pbLightnessFace.Anchor = AnchorStyles.None;
            pbLightnessFace.Image = Properties.Resources.Face;
            pbLightnessFace.Location = new Point(8, 5);
            pbLightnessFace.Name = "pbLightnessFace";
            pbLightnessFace.Size = new Size(23, 20);
            pbLightnessFace.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLightnessFace.TabIndex = 148;
            pbLightnessFace.TabStop = false;
            tips.SetToolTip(pbLightnessFace, "Face");
            // 
            // pbLightnessFlop
            // 
            pbLightnessFlop.Anchor = AnchorStyles.None;
            pbLightnessFlop.Image = Properties.Resources.Flop;
            pbLightnessFlop.Location = new Point(87, 5);
            pbLightnessFlop.Name = "pbLightnessFlop";
            pbLightnessFlop.Size = new Size(23, 20);
            pbLightnessFlop.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLightnessFlop.TabIndex = 149;
            pbLightnessFlop.TabStop = false;
            tips.SetToolTip(pbLightnessFlop, "Flop");
            // 
            // panel1
            // 
            panel1.Controls.Add(gbChroma);
            panel1.Controls.Add(gbLightness);
            panel1.Controls.Add(gbTexture);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(125, 330);
            panel1.TabIndex = 79;
            // 
            // gbChroma
            // 
            gbChroma.Controls.Add(tlpChroma);
            gbChroma.Dock = DockStyle.Fill;
            gbChroma.Location = new Point(0, 110);
            gbChroma.Name = "gbChroma";
            gbChroma.Size = new Size(125, 110);
            gbChroma.TabIndex = 78;
            gbChroma.TabStop = false;
            gbChroma.Text = "Colourfulness";
            // 
            // tlpChroma
            // 
            tlpChroma.ColumnCount = 3;
            tlpChroma.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpChroma.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpChroma.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tlpChroma.Controls.Add(cbLessColorFlop, 2, 2);
            tlpChroma.Controls.Add(pbLessColor, 1, 2);
            tlpChroma.Controls.Add(cbLessColorFace, 0, 2);
            tlpChroma.Controls.Add(cbMoreColorFlop, 2, 1);
            tlpChroma.Controls.Add(cbMoreColorFace, 0, 1);
            tlpChroma.Controls.Add(pbMoreColor, 1, 1);
            tlpChroma.Controls.Add(pbChromaFace, 0, 0);
            tlpChroma.Controls.Add(pbChromaFlop, 2, 0);
            tlpChroma.Dock = DockStyle.Fill;
            tlpChroma.Location = new Point(3, 16);
            tlpChroma.Name = "tlpChroma";
            tlpChroma.RowCount = 3;
            tlpChroma.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpChroma.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpChroma.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpChroma.Size = new Size(119, 91);
            tlpChroma.TabIndex = 146;
            // 
            // cbLessColorFlop
            // 
            cbLessColorFlop.Anchor = AnchorStyles.None;
            cbLessColorFlop.AutoSize = true;
            cbLessColorFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbLessColorFlop.Location = new Point(91, 68);
            cbLessColorFlop.Name = "cbLessColorFlop";
            cbLessColorFlop.Size = new Size(15, 14);
            cbLessColorFlop.TabIndex = 97;
            cbLessColorFlop.ThreeState = true;
            cbLessColorFlop.UseVisualStyleBackColor = true;
            cbLessColorFlop.CheckStateChanged += cbChromaFlop_CheckStateChanged;
            // 
            // pbLessColor
            // 
            pbLessColor.Anchor = AnchorStyles.None;
            pbLessColor.Location = new Point(47, 64);
            pbLessColor.Name = "pbLessColor";
            pbLessColor.Size = new Size(22, 22);
            pbLessColor.SizeMode = PictureBoxSizeMode.AutoSize;
            pbLessColor.TabIndex = 88;
            pbLessColor.TabStop = false;
            // 
            // cbLessColorFace
            // 
            cbLessColorFace.Anchor = AnchorStyles.None;
            cbLessColorFace.AutoSize = true;
            cbLessColorFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbLessColorFace.Location = new Point(12, 68);
            cbLessColorFace.Name = "cbLessColorFace";
            cbLessColorFace.Size = new Size(15, 14);
            cbLessColorFace.TabIndex = 95;
            cbLessColorFace.ThreeState = true;
            cbLessColorFace.UseVisualStyleBackColor = true;
            cbLessColorFace.CheckStateChanged += cbChromaFace_CheckStateChanged;
            // 
            // cbMoreColorFlop
            // 
            cbMoreColorFlop.Anchor = AnchorStyles.None;
            cbMoreColorFlop.AutoSize = true;
            cbMoreColorFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbMoreColorFlop.Location = new Point(91, 38);
            cbMoreColorFlop.Name = "cbMoreColorFlop";
            cbMoreColorFlop.Size = new Size(15, 14);
            cbMoreColorFlop.TabIndex = 96;
            cbMoreColorFlop.ThreeState = true;
            cbMoreColorFlop.UseVisualStyleBackColor = true;
            cbMoreColorFlop.CheckStateChanged += cbChromaFlop_CheckStateChanged;
            // 
            // cbMoreColorFace
            // 
            cbMoreColorFace.Anchor = AnchorStyles.None;
            cbMoreColorFace.AutoSize = true;
            cbMoreColorFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbMoreColorFace.Location = new Point(12, 38);
            cbMoreColorFace.Name = "cbMoreColorFace";
            cbMoreColorFace.Size = new Size(15, 14);
            cbMoreColorFace.TabIndex = 94;
            cbMoreColorFace.ThreeState = true;
            cbMoreColorFace.UseVisualStyleBackColor = true;
            cbMoreColorFace.CheckStateChanged += cbChromaFace_CheckStateChanged;
            // 
            // pbMoreColor
            // 
            pbMoreColor.Anchor = AnchorStyles.None;
            pbMoreColor.Location = new Point(47, 34);
            pbMoreColor.Name = "pbMoreColor";
            pbMoreColor.Size = new Size(22, 22);
            pbMoreColor.SizeMode = PictureBoxSizeMode.AutoSize;
            pbMoreColor.TabIndex = 86;
            pbMoreColor.TabStop = false;
            // 
            // pbChromaFace
            // 
            pbChromaFace.Anchor = AnchorStyles.None;
            pbChromaFace.Image = (Image)resources.GetObject("pbChromaFace.Image");
            pbChromaFace.Location = new Point(8, 5);
            pbChromaFace.Name = "pbChromaFace";
            pbChromaFace.Size = new Size(23, 20);
            pbChromaFace.SizeMode = PictureBoxSizeMode.AutoSize;
            pbChromaFace.TabIndex = 98;
            pbChromaFace.TabStop = false;
            // 
            // pbChromaFlop
            // 
            pbChromaFlop.Anchor = AnchorStyles.None;
            pbChromaFlop.Image = (Image)resources.GetObject("pbChromaFlop.Image");
            pbChromaFlop.Location = new Point(87, 5);
            pbChromaFlop.Name = "pbChromaFlop";
            pbChromaFlop.Size = new Size(23, 20);
            pbChromaFlop.SizeMode = PictureBoxSizeMode.AutoSize;
            pbChromaFlop.TabIndex = 99;
            pbChromaFlop.TabStop = false;
            // 
            // gbHue
            // 
            gbHue.Controls.Add(tableLayoutPanel1);
            gbHue.Dock = DockStyle.Fill;
            gbHue.Location = new Point(125, 0);
            gbHue.Name = "gbHue";
            gbHue.Size = new Size(125, 330);
            gbHue.TabIndex = 80;
            gbHue.TabStop = false;
            gbHue.Text = "Color Direction";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33332F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33334F));
            tableLayoutPanel1.Controls.Add(cbRedFace, 0, 1);
            tableLayoutPanel1.Controls.Add(cbPurpleFlop, 2, 9);
            tableLayoutPanel1.Controls.Add(cbPurpleFace, 0, 9);
            tableLayoutPanel1.Controls.Add(pbPurpleHue, 1, 9);
            tableLayoutPanel1.Controls.Add(pbRedHue, 1, 1);
            tableLayoutPanel1.Controls.Add(cbRedFlop, 2, 1);
            tableLayoutPanel1.Controls.Add(pbYellowHue, 1, 5);
            tableLayoutPanel1.Controls.Add(cbBlueFlop, 2, 7);
            tableLayoutPanel1.Controls.Add(cbBlueFace, 0, 7);
            tableLayoutPanel1.Controls.Add(pbBlueHue, 1, 7);
            tableLayoutPanel1.Controls.Add(cbBrownFlop, 2, 4);
            tableLayoutPanel1.Controls.Add(cbOrangeFace, 0, 3);
            tableLayoutPanel1.Controls.Add(pbGreenHue, 1, 6);
            tableLayoutPanel1.Controls.Add(cbGreenFlop, 2, 6);
            tableLayoutPanel1.Controls.Add(cbGreenFace, 0, 6);
            tableLayoutPanel1.Controls.Add(pbOrangeHue, 1, 3);
            tableLayoutPanel1.Controls.Add(cbYellowFlop, 2, 5);
            tableLayoutPanel1.Controls.Add(cbOrangeFlop, 2, 3);
            tableLayoutPanel1.Controls.Add(pbBrownHue, 1, 4);
            tableLayoutPanel1.Controls.Add(cbBrownFace, 0, 4);
            tableLayoutPanel1.Controls.Add(cbYellowFace, 0, 5);
            tableLayoutPanel1.Controls.Add(pbHueFace, 0, 0);
            tableLayoutPanel1.Controls.Add(pbHueFlop, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new Size(119, 311);
            tableLayoutPanel1.TabIndex = 145;
            // 
            // cbRedFace
            // 
            cbRedFace.Anchor = AnchorStyles.None;
            cbRedFace.AutoSize = true;
            cbRedFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbRedFace.Location = new Point(12, 38);
            cbRedFace.Name = "cbRedFace";
            cbRedFace.Size = new Size(15, 14);
            cbRedFace.TabIndex = 138;
            cbRedFace.UseVisualStyleBackColor = true;
            cbRedFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // cbPurpleFlop
            // 
            cbPurpleFlop.Anchor = AnchorStyles.None;
            cbPurpleFlop.AutoSize = true;
            cbPurpleFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbPurpleFlop.Location = new Point(91, 288);
            cbPurpleFlop.Name = "cbPurpleFlop";
            cbPurpleFlop.Size = new Size(15, 14);
            cbPurpleFlop.TabIndex = 137;
            cbPurpleFlop.UseVisualStyleBackColor = true;
            cbPurpleFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // cbPurpleFace
            // 
            cbPurpleFace.Anchor = AnchorStyles.None;
            cbPurpleFace.AutoSize = true;
            cbPurpleFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbPurpleFace.Location = new Point(12, 288);
            cbPurpleFace.Name = "cbPurpleFace";
            cbPurpleFace.Size = new Size(15, 14);
            cbPurpleFace.TabIndex = 144;
            cbPurpleFace.UseVisualStyleBackColor = true;
            cbPurpleFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // pbPurpleHue
            // 
            pbPurpleHue.Anchor = AnchorStyles.None;
            pbPurpleHue.Location = new Point(47, 284);
            pbPurpleHue.Name = "pbPurpleHue";
            pbPurpleHue.Size = new Size(22, 22);
            pbPurpleHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbPurpleHue.TabIndex = 130;
            pbPurpleHue.TabStop = false;
            // 
            // pbRedHue
            // 
            pbRedHue.Anchor = AnchorStyles.None;
            pbRedHue.Location = new Point(47, 34);
            pbRedHue.Name = "pbRedHue";
            pbRedHue.Size = new Size(22, 22);
            pbRedHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbRedHue.TabIndex = 118;
            pbRedHue.TabStop = false;
            // 
            // cbRedFlop
            // 
            cbRedFlop.Anchor = AnchorStyles.None;
            cbRedFlop.AutoSize = true;
            cbRedFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbRedFlop.Location = new Point(91, 38);
            cbRedFlop.Name = "cbRedFlop";
            cbRedFlop.Size = new Size(15, 14);
            cbRedFlop.TabIndex = 131;
            cbRedFlop.UseVisualStyleBackColor = true;
            cbRedFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // pbYellowHue
            // 
            pbYellowHue.Anchor = AnchorStyles.None;
            pbYellowHue.Location = new Point(47, 159);
            pbYellowHue.Name = "pbYellowHue";
            pbYellowHue.Size = new Size(22, 22);
            pbYellowHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbYellowHue.TabIndex = 124;
            pbYellowHue.TabStop = false;
            // 
            // cbBlueFlop
            // 
            cbBlueFlop.Anchor = AnchorStyles.None;
            cbBlueFlop.AutoSize = true;
            cbBlueFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbBlueFlop.Location = new Point(91, 247);
            cbBlueFlop.Name = "cbBlueFlop";
            cbBlueFlop.Size = new Size(15, 14);
            cbBlueFlop.TabIndex = 136;
            cbBlueFlop.UseVisualStyleBackColor = true;
            cbBlueFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // cbBlueFace
            // 
            cbBlueFace.Anchor = AnchorStyles.None;
            cbBlueFace.AutoSize = true;
            cbBlueFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbBlueFace.Location = new Point(12, 247);
            cbBlueFace.Name = "cbBlueFace";
            cbBlueFace.Size = new Size(15, 14);
            cbBlueFace.TabIndex = 143;
            cbBlueFace.UseVisualStyleBackColor = true;
            cbBlueFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // pbBlueHue
            // 
            pbBlueHue.Anchor = AnchorStyles.None;
            pbBlueHue.Location = new Point(47, 243);
            pbBlueHue.Name = "pbBlueHue";
            pbBlueHue.Size = new Size(22, 22);
            pbBlueHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbBlueHue.TabIndex = 128;
            pbBlueHue.TabStop = false;
            // 
            // cbBrownFlop
            // 
            cbBrownFlop.Anchor = AnchorStyles.None;
            cbBrownFlop.AutoSize = true;
            cbBrownFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbBrownFlop.Location = new Point(91, 121);
            cbBrownFlop.Name = "cbBrownFlop";
            cbBrownFlop.Size = new Size(15, 14);
            cbBrownFlop.TabIndex = 133;
            cbBrownFlop.UseVisualStyleBackColor = true;
            cbBrownFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // cbOrangeFace
            // 
            cbOrangeFace.Anchor = AnchorStyles.None;
            cbOrangeFace.AutoSize = true;
            cbOrangeFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbOrangeFace.Location = new Point(12, 79);
            cbOrangeFace.Name = "cbOrangeFace";
            cbOrangeFace.Size = new Size(15, 14);
            cbOrangeFace.TabIndex = 139;
            cbOrangeFace.UseVisualStyleBackColor = true;
            cbOrangeFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // pbGreenHue
            // 
            pbGreenHue.Anchor = AnchorStyles.None;
            pbGreenHue.Location = new Point(47, 201);
            pbGreenHue.Name = "pbGreenHue";
            pbGreenHue.Size = new Size(22, 22);
            pbGreenHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbGreenHue.TabIndex = 126;
            pbGreenHue.TabStop = false;
            // 
            // cbGreenFlop
            // 
            cbGreenFlop.Anchor = AnchorStyles.None;
            cbGreenFlop.AutoSize = true;
            cbGreenFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbGreenFlop.Location = new Point(91, 205);
            cbGreenFlop.Name = "cbGreenFlop";
            cbGreenFlop.Size = new Size(15, 14);
            cbGreenFlop.TabIndex = 135;
            cbGreenFlop.UseVisualStyleBackColor = true;
            cbGreenFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // cbGreenFace
            // 
            cbGreenFace.Anchor = AnchorStyles.None;
            cbGreenFace.AutoSize = true;
            cbGreenFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbGreenFace.Location = new Point(12, 205);
            cbGreenFace.Name = "cbGreenFace";
            cbGreenFace.Size = new Size(15, 14);
            cbGreenFace.TabIndex = 142;
            cbGreenFace.UseVisualStyleBackColor = true;
            cbGreenFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // pbOrangeHue
            // 
            pbOrangeHue.Anchor = AnchorStyles.None;
            pbOrangeHue.Location = new Point(47, 75);
            pbOrangeHue.Name = "pbOrangeHue";
            pbOrangeHue.Size = new Size(22, 22);
            pbOrangeHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbOrangeHue.TabIndex = 120;
            pbOrangeHue.TabStop = false;
            // 
            // cbYellowFlop
            // 
            cbYellowFlop.Anchor = AnchorStyles.None;
            cbYellowFlop.AutoSize = true;
            cbYellowFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbYellowFlop.Location = new Point(91, 163);
            cbYellowFlop.Name = "cbYellowFlop";
            cbYellowFlop.Size = new Size(15, 14);
            cbYellowFlop.TabIndex = 134;
            cbYellowFlop.UseVisualStyleBackColor = true;
            cbYellowFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // cbOrangeFlop
            // 
            cbOrangeFlop.Anchor = AnchorStyles.None;
            cbOrangeFlop.AutoSize = true;
            cbOrangeFlop.CheckAlign = ContentAlignment.MiddleCenter;
            cbOrangeFlop.Location = new Point(91, 79);
            cbOrangeFlop.Name = "cbOrangeFlop";
            cbOrangeFlop.Size = new Size(15, 14);
            cbOrangeFlop.TabIndex = 132;
            cbOrangeFlop.UseVisualStyleBackColor = true;
            cbOrangeFlop.CheckStateChanged += cbHueFlop_CheckStateChanged;
            // 
            // pbBrownHue
            // 
            pbBrownHue.Anchor = AnchorStyles.None;
            pbBrownHue.Location = new Point(47, 117);
            pbBrownHue.Name = "pbBrownHue";
            pbBrownHue.Size = new Size(22, 22);
            pbBrownHue.SizeMode = PictureBoxSizeMode.AutoSize;
            pbBrownHue.TabIndex = 122;
            pbBrownHue.TabStop = false;
            // 
            // cbBrownFace
            // 
            cbBrownFace.Anchor = AnchorStyles.None;
            cbBrownFace.AutoSize = true;
            cbBrownFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbBrownFace.Location = new Point(12, 121);
            cbBrownFace.Name = "cbBrownFace";
            cbBrownFace.Size = new Size(15, 14);
            cbBrownFace.TabIndex = 140;
            cbBrownFace.UseVisualStyleBackColor = true;
            cbBrownFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // cbYellowFace
            // 
            cbYellowFace.Anchor = AnchorStyles.None;
            cbYellowFace.AutoSize = true;
            cbYellowFace.CheckAlign = ContentAlignment.MiddleCenter;
            cbYellowFace.Location = new Point(12, 163);
            cbYellowFace.Name = "cbYellowFace";
            cbYellowFace.Size = new Size(15, 14);
            cbYellowFace.TabIndex = 141;
            cbYellowFace.UseVisualStyleBackColor = true;
            cbYellowFace.CheckStateChanged += cbHueFace_CheckStateChanged;
            // 
            // pbHueFace
            // 
            pbHueFace.Anchor = AnchorStyles.None;
            pbHueFace.Image = (Image)resources.GetObject("pbHueFace.Image");
            pbHueFace.Location = new Point(8, 5);
            pbHueFace.Name = "pbHueFace";
            pbHueFace.Size = new Size(23, 20);
            pbHueFace.SizeMode = PictureBoxSizeMode.AutoSize;
            pbHueFace.TabIndex = 145;
            pbHueFace.TabStop = false;
            // 
            // pbHueFlop
            // 
            pbHueFlop.Anchor = AnchorStyles.None;
            pbHueFlop.Image = (Image)resources.GetObject("pbHueFlop.Image");
            pbHueFlop.Location = new Point(87, 5);
            pbHueFlop.Name = "pbHueFlop";
            pbHueFlop.Size = new Size(23, 20);
            pbHueFlop.SizeMode = PictureBoxSizeMode.AutoSize;
            pbHueFlop.TabIndex = 146;
            pbHueFlop.TabStop = false;
            // 
            // FilterControlTriState
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(gbHue);
            Controls.Add(panel1);
            Name = "FilterControlTriState";
            Size = new Size(250, 330);
            gbTexture.ResumeLayout(false);
            tlpTexture.ResumeLayout(false);
            tlpTexture.PerformLayout();
            ((ISupportInitialize)pbLessCoarse).EndInit();
            ((ISupportInitialize)pbMoreCoarse).EndInit();
            ((ISupportInitialize)pbTextureFace).EndInit();
            ((ISupportInitialize)pbTextureFlop).EndInit();
            gbLightness.ResumeLayout(false);
            tlpLightness.ResumeLayout(false);
            tlpLightness.PerformLayout();
            ((ISupportInitialize)pbLighter).EndInit();
            ((ISupportInitialize)pbDarker).EndInit();
            ((ISupportInitialize)pbLightnessFace).EndInit();
            ((ISupportInitialize)pbLightnessFlop).EndInit();
            panel1.ResumeLayout(false);
            gbChroma.ResumeLayout(false);
            tlpChroma.ResumeLayout(false);
            tlpChroma.PerformLayout();
            ((ISupportInitialize)pbLessColor).EndInit();
            ((ISupportInitialize)pbMoreColor).EndInit();
            ((ISupportInitialize)pbChromaFace).EndInit();
            ((ISupportInitialize)pbChromaFlop).EndInit();
            gbHue.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)pbPurpleHue).EndInit();
            ((ISupportInitialize)pbRedHue).EndInit();
            ((ISupportInitialize)pbYellowHue).EndInit();
            ((ISupportInitialize)pbBlueHue).EndInit();
            ((ISupportInitialize)pbGreenHue).EndInit();
            ((ISupportInitialize)pbOrangeHue).EndInit();
            ((ISupportInitialize)pbBrownHue).EndInit();
            ((ISupportInitialize)pbHueFace).EndInit();
            ((ISupportInitialize)pbHueFlop).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Docked to the bottom of panel1. It holds tlpTexture, the grid with face boxes, pictures
        /// and flop boxes for texture.
        /// </summary>
        GroupBox gbTexture;
        TableLayoutPanel tlpTexture;
        /// <summary>
        /// In each side of the texture grid the More box sits in row 1 and the Less box in row 2,
        /// with row 0 holding the header pictures.
        /// </summary>
        CheckBox cbLessCoarseFlop;
        CheckBox cbLessCoarseFace;
        PictureBox pbLessCoarse;
        CheckBox cbMoreCoarseFace;
        CheckBox cbMoreCoarseFlop;
        PictureBox pbMoreCoarse;
        /// <summary>
        /// Docked to the top of panel1. The colourfulness group is docked Fill and takes the height
        /// left between this group and the texture group.
        /// </summary>
        GroupBox gbLightness;
        TableLayoutPanel tlpLightness;
        CheckBox cbLightFlop;
        CheckBox cbLightFace;
        CheckBox cbDarkFlop;
        CheckBox cbDarkFace;
        PictureBox pbLighter;
        PictureBox pbDarker;
        /// <summary>
        /// Left-docked holder for the lightness, colourfulness and texture groups. gbHue fills the
        /// rest of the control to its right.
        /// </summary>
        Panel panel1;
        GroupBox gbChroma;
        TableLayoutPanel tlpChroma;
        CheckBox cbLessColorFlop;
        CheckBox cbMoreColorFlop;
        CheckBox cbLessColorFace;
        CheckBox cbMoreColorFace;
        PictureBox pbLessColor;
        PictureBox pbMoreColor;
        /// <summary>
        /// Holds tableLayoutPanel1 and shows the TextHue caption.
        /// </summary>
        GroupBox gbHue;
        CheckBox cbPurpleFace;
        CheckBox cbRedFace;
        CheckBox cbPurpleFlop;
        CheckBox cbBrownFlop;
        PictureBox pbYellowHue;
        PictureBox pbPurpleHue;
        PictureBox pbBrownHue;
        CheckBox cbBlueFace;
        CheckBox cbOrangeFlop;
        CheckBox cbRedFlop;
        CheckBox cbBlueFlop;
        CheckBox cbOrangeFace;
        CheckBox cbGreenFace;
        CheckBox cbYellowFlop;
        PictureBox pbGreenHue;
        PictureBox pbBlueHue;
        PictureBox pbOrangeHue;
        CheckBox cbYellowFace;
        CheckBox cbBrownFace;
        CheckBox cbGreenFlop;
        PictureBox pbRedHue;
        /// <summary>
        /// The hue grid. Row 0 holds the headers, rows 1, 3 to 7 and 9 hold the seven hue rows, and
        /// rows 2 and 8 are five-pixel spacers.
        /// </summary>
        TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Header picture whose tooltip is the value the TextFace getter returns.
        /// </summary>
        PictureBox pbLightnessFace;
        PictureBox pbLightnessFlop;
        /// <summary>
        /// Owns tips and is disposed in Dispose. It stays null only if InitializeComponent has not
        /// run.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Created with components as its container, so disposing components releases it as well.
        /// </summary>
        ToolTip tips;
        /// <summary>
        /// Header pictures for texture, colourfulness and hue. Their images come from the resource
        /// file, and their tooltips come only from TextFace and TextFlop.
        /// </summary>
        PictureBox pbTextureFace;
        PictureBox pbTextureFlop;
        PictureBox pbChromaFace;
        PictureBox pbChromaFlop;
        PictureBox pbHueFace;
        PictureBox pbHueFlop;
    }
}
