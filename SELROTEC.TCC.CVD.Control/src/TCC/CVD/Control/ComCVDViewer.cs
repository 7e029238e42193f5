/*
 * Wraps a CVDViewer in a COM-visible Windows Forms user control so an ActiveX host can drive it
 * through flat, COM-friendly types. One viewer, created in the constructor and docked to fill,
 * receives the property and method calls from the public regions. On the way in and out, strings
 * are converted: culture names become CultureInfo, view-mode and formula-type names become enums,
 * and '~'/'|' text becomes formula dictionaries and back. Six 31-value reflectance sets plus four
 * metallic values become one measurement object, and viewer events are re-raised as COM events
 * carrying the selected item. Static hooks write the ActiveX registry entries at COM registration
 * and load dependent assemblies from this assembly's folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Facade;
using Microsoft.Win32;

namespace SELROTEC.TCC.CVD.Control {
    [Guid("4CD70BB5-D49A-443E-A0BE-581EF96301F2"), ProgId("CVD.ComCVDViewer"), ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(IComCVDViewerEvents))]
    [ComDefaultInterface(typeof(IComCVDViewer))]
    public class ComCVDViewer : System.Windows.Forms.UserControl, IComCVDViewer, IObjectSafety {
        #region Events

        /// <summary>
        /// Signature of the two selection events; the string passed is the viewer's SelectedItem at
        /// the moment the event is forwarded.
        /// </summary>
        public delegate void EventMessageHandler(string msg);
        /// <summary>
        /// Inside this class the name EventHandler means this parameterless delegate, so
        /// System.EventHandler has to be written out in full here.
        /// </summary>
        public delegate void EventHandler();

        /// <summary>
        /// Raised from viewer_SelectionChanged, with viewer.SelectedItem as the message.
        /// </summary>
        public event EventMessageHandler SelectionChanged;
        /// <summary>
        /// Raised from viewer_SelectionMade, with viewer.SelectedItem as the message.
        /// </summary>
        public event EventMessageHandler SelectionMade;
        /// <summary>
        /// Carries no data; a listener has to query the control again to learn the new filter
        /// state.
        /// </summary>
        public event EventHandler FilteringChanged;

        #endregion

        #region Private Fields

        /// <summary>
        /// Bit flags reported by GetInterfaceSafetyOptions; combined with OR they give 1 | 2 = 3.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002;

        /// <summary>
        /// The one wrapped viewer, assigned once in the constructor; every property below reads or
        /// writes its state rather than keeping a copy.
        /// </summary>
        private readonly CVDViewer viewer;

        /// <summary>
        /// Only touched by Dispose; the constructor never creates it, so it stays null unless
        /// InitializeComponent-style designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        /// <summary>
        /// The resolve hook is attached when the type is first used, before any instance exists.
        /// Dependencies that the runtime cannot find on its own are then looked up by LoadAssembly
        /// next to this assembly.
        /// </summary>
        static ComCVDViewer() {
            AppDomain.CurrentDomain.AssemblyResolve += LoadAssembly;
        }

        /// <summary>
        /// Builds the inner viewer, sizes it to fill this control and adds it to Controls before
        /// subscribing, so the forwarding handlers are in place for any event the viewer raises
        /// later.
        /// </summary>
        public ComCVDViewer() {
            viewer = new CVDViewer();
            viewer.Dock = DockStyle.Fill;
            viewer.AutoScroll = true;
            viewer.AutoSize = true;
            viewer.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(viewer);

            viewer.SelectionChanged += viewer_SelectionChanged;
            viewer.SelectionMade += viewer_SelectionMade;
            viewer.FilteringChanged += viewer_FilteringChanged;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Forwards the viewer's SelectionMade as this control's SelectionMade. With no subscriber
        /// the delegate is null and nothing is raised.
        /// </summary>
        private void viewer_SelectionMade(object sender, EventArgs e) {
            if (SelectionMade != null) {
                SelectionMade(viewer.SelectedItem);
            }
        }

        /// <summary>
        /// Same forwarding pattern as viewer_SelectionMade, for SelectionChanged.
        /// </summary>
        private void viewer_SelectionChanged(object sender, EventArgs e) {
            if (SelectionChanged != null) {
                SelectionChanged(viewer.SelectedItem);
            }
        }

        /// <summary>
        /// Forwards filtering changes without arguments; the null check skips the call when no one
        /// listens.
        /// </summary>
        private void viewer_FilteringChanged(object sender, EventArgs e) {
            if (FilteringChanged != null) {
                FilteringChanged();
            }
        }

        #endregion Event handlers

        #region IObjectSafety Members

        /// <summary>
        /// Reports flags 3 (both bits) as supported and enabled for whichever interface iid names,
        /// and returns 0, the HRESULT success value.
        /// </summary>
        public long GetInterfaceSafetyOptions(ref Guid iid, out Int32 pdwSupportedOptions, out Int32 pdwEnabledOptions) {
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            pdwEnabledOptions = pdwSupportedOptions;

            return 0;
        }

        /// <summary>
        /// Ignores the requested mask and options and returns 0, so any request is accepted;
        /// GetInterfaceSafetyOptions keeps reporting 3 afterwards.
        /// </summary>
        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions) {
            return 0;
        }
        #endregion IObjectSafety Members

        #region Own COM Functions

        /// <summary>
        /// Called during COM registration with the class key as a full registry path.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key) {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            // For example "HKEY_CLASSES_ROOT\CLSID\{4CD70BB5-...}" becomes "CLSID\{4CD70BB5-...}",
            // which can then be opened relative to Registry.ClassesRoot.
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey rk = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in
            // the ActiveX control container 
            RegistryKey ctrl = rk.CreateSubKey("Control");
            // The empty Control subkey only has to exist, so it is closed straight away.
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = rk.OpenSubKey("InprocServer32", true);
            // Assembly.CodeBase is the URI of the file this code was loaded from, so the COM
            // runtime can load the assembly from that path.
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            rk.Close();
        }

        /// <summary>
        /// Undoes RegisterClass: removes the Control subkey and the CodeBase value, leaving the
        /// rest of the class key to the normal unregistration.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key) {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            if (k == null)
                return;

            // The false argument makes a missing Control subkey a no-op instead of an exception,
            // so unregistering twice does not fail here.
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase value, again not throwing if missing
            inprocServer32.DeleteValue("CodeBase", false);
            // The false argument to DeleteValue likewise tolerates a CodeBase value that is
            // already gone.
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Exposes the culture as its name string; the setter builds a CultureInfo from the name,
        /// so an unknown name throws before the viewer is changed.
        /// </summary>
        public string Culture {
            get {
                return viewer.Culture.Name;
            }
            set {
                CultureInfo cultureInfo = new CultureInfo(value);
                viewer.Culture = cultureInfo;
            }
        }

        /// <summary>
        /// The setter trims and upper-cases the text before the case-sensitive Enum.Parse, so " abc
        /// " is looked up as "ABC". A name that matches no ViewMode member throws
        /// ArgumentException. The getter returns the enum name as ToString gives it.
        /// </summary>
        public string ControlViewMode {
            get {
                return viewer.ControlViewMode.ToString();
            }
            set {
                viewer.ControlViewMode = (ViewMode)Enum.Parse(typeof(ViewMode), value.Trim().ToUpper());
            }
        }

        /// <summary>
        /// This and the following text properties pass their strings straight to the viewer with no
        /// checks; null or empty values reach it unchanged.
        /// </summary>
        public string VersionMixesHeaderText {
            get {
                return viewer.VersionMixesHeaderText;
            }
            set {
                viewer.VersionMixesHeaderText = value;
            }
        }

        public string FaceHeaderText {
            get {
                return viewer.FaceHeaderText;
            }
            set {
                viewer.FaceHeaderText = value;
            }
        }

        public string FlopHeaderText {
            get {
                return viewer.FlopHeaderText;
            }
            set {
                viewer.FlopHeaderText = value;
            }
        }

        public string DocumentHeaderText {
            get {
                return viewer.DocumentHeaderText;
            }
            set {
                viewer.DocumentHeaderText = value;
            }
        }

        public string ColorScalaProHeaderText {
            get {
                return viewer.ColorScalaProHeaderText;
            }
            set {
                viewer.ColorScalaProHeaderText = value;
            }
        }

        public string ColorMapHeaderText {
            get {
                return viewer.ColorMapHeaderText;
            }
            set {
                viewer.ColorMapHeaderText = value;
            }
        }

        public string LightnessHeaderText {
            get {
                return viewer.LightnessHeaderText;
            }
            set {
                viewer.LightnessHeaderText = value;
            }
        }

        public string ChromaHeaderText {
            get {
                return viewer.ChromaHeaderText;
            }
            set {
                viewer.ChromaHeaderText = value;
            }
        }

        public string HueHeaderText {
            get {
                return viewer.HueHeaderText;
            }
            set {
                viewer.HueHeaderText = value;
            }
        }

        public string TextureHeaderText {
            get {
                return viewer.TextureHeaderText;
            }
            set {
                viewer.TextureHeaderText = value;
            }
        }

        public string NonVisualizedVariantHeaderText {
            get {
                return viewer.NonVisualizedVariantHeaderText;
            }
            set {
                viewer.NonVisualizedVariantHeaderText = value;
            }
        }

        public string SignificantAngleHeaderText {
            get {
                return viewer.SignificantAngleHeaderText;
            }
            set {
                viewer.SignificantAngleHeaderText = value;
            }
        }

        /// <summary>
        /// Label texts for the filter controls, held by the viewer.
        /// </summary>
        public string CloseFilterText {
            get {
                return viewer.CloseFilterText;
            }
            set {
                viewer.CloseFilterText = value;
            }
        }

        public string ClearFilterText {
            get {
                return viewer.ClearFilterText;
            }
            set {
                viewer.ClearFilterText = value;
            }
        }

        /// <summary>
        /// Tooltip texts are stored by the viewer as given.
        /// </summary>
        public string SpotLightTooltip {
            get {
                return viewer.SpotLightTooltip;
            }
            set {
                viewer.SpotLightTooltip = value;
            }
        }

        public string BrightnessSliderTooltip {
            get {
                return viewer.BrightnessSliderTooltip;
            }
            set {
                viewer.BrightnessSliderTooltip = value;
            }
        }

        /// <summary>
        /// Dialog texts; like the header texts, they are not checked or converted here.
        /// </summary>
        public string CancelButtonText {
            get {
                return viewer.CancelButtonText;
            }
            set {
                viewer.CancelButtonText = value;
            }
        }

        public string UninspectedVariantsCaption {
            get {
                return viewer.UninspectedVariantsCaption;
            }
            set {
                viewer.UninspectedVariantsCaption = value;
            }
        }

        public string UninspectedVariantsMessage {
            get {
                return viewer.UninspectedVariantsMessage;
            }
            set {
                viewer.UninspectedVariantsMessage = value;
            }
        }

        /// <summary>
        /// Read-only; the viewer alone decides the value.
        /// </summary>
        public bool CanInspectVariants {
            get {
                return viewer.CanInspectVariants;
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Returns whatever string the viewer's selector yields, unchanged.
        /// </summary>
        public string OpenVariantSelector() {
            return viewer.OpenVariantSelector();
        }

        /// <summary>
        /// The viewer does the drawing; this control adds no layout of its own.
        /// </summary>
        public void Render() {
            viewer.Render();
        }

        /// <summary>
        /// Gets the standard identifier that was use when invoking
        /// <see cref="SetStandardSimple(string,string,string,int)" /> or
        /// <see cref="SetStandard(double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,double,string,string,string,string,int,string)" />.
        /// </summary>
        /// <returns>The standard identifier.</returns>
        public string GetStandard() {
            return viewer.GetStandard();
        }

        /// <summary>
        /// Converts the viewer's dictionary with FormulaToString, so the caller gets for example
        /// "A|1~B|2", or null when the viewer has no formula or an empty one.
        /// </summary>
        public string GetStandardFormula() {
            return FormulaToString(viewer.GetStandardFormula());
        }

        /// <summary>
        /// Sets the standard formula.
        /// </summary>
        /// <param name="formula">The formula to set (use empty element or null item to attribute a value).</param>
        public void SetStandardFormula(string formula) {
            // A null, empty or malformed string reaches the viewer as a null formula, because
            // StringToFormula returns null in all three cases.
            viewer.SetStandardFormula(StringToFormula(formula));
        }

        /// <summary>
        /// The index goes to the viewer unchecked; its range rules are the viewer's.
        /// </summary>
        public string GetVariantAt(int index) {
            return viewer.GetVariantAt(index);
        }

        /// <summary>
        /// Same string form as GetStandardFormula, for the variant at the given index.
        /// </summary>
        public string GetVariantFormula(int index) {
            return FormulaToString(viewer.GetVariantFormula(index));
        }

        /// <summary>
        /// Sets the formula of the variant corresponding to the provided index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="formula">The formula (use empty element or null item to attribute a value).</param>
        public void SetVariantFormula(int index, string formula) {
            // Converted like SetStandardFormula, so any line without exactly one key and one value
            // clears the whole formula to null.
            viewer.SetVariantFormula(index, StringToFormula(formula));
        }

        /// <summary>
        /// Selects the standard for keeping it highlighted.
        /// </summary>
        public void SelectStandard() {
            viewer.SelectStandard();
        }

        /// <summary>
        /// Selects a variant for keeping it highlighted.
        /// </summary>
        /// <param name="index">The index.</param>
        public void SelectVariantByIndex(int index) {
            // The index is not range-checked here.
            viewer.SelectVariantByIndex(index);
        }

        /// <summary>
        /// The lookup by name is done entirely by the viewer.
        /// </summary>
        public void SelectVariantByName(string variantName) {
            viewer.SelectVariantByName(variantName);
        }

        /// <summary>
        /// Clears the variants; whether the standard remains is up to the viewer.
        /// </summary>
        public void ClearVariants() {
            viewer.ClearVariants();
        }

        /// <summary>
        /// Delegates the reset to the viewer; this wrapper keeps no state of its own to reset.
        /// </summary>
        public void ResetToDefault() {
            viewer.ResetToDefault();
        }

        /// <summary>
        /// Opens the viewer's variant filter; a later filter change comes back through
        /// FilteringChanged.
        /// </summary>
        public void ShowFilterVariant() {
            viewer.ShowFilterVariant();
        }

        /// <summary>
        /// Clears the filter in the viewer.
        /// </summary>
        public void ResetFilter() {
            viewer.ResetFilter();
        }

        /// <summary>
        /// Gets the variant count.
        /// </summary>
        /// <returns>The number of variants</returns>
        public int VariantCount() {
            // A method rather than a property on the COM surface, but it only reads
            // viewer.VariantCount.
            return viewer.VariantCount;
        }

        /// <summary>
        /// Sets the standard from identifiers only, with no reflectance data or formula.
        /// </summary>
        public void SetStandardSimple(string fenbelixCode, string documentation1, string documentation2, int timesMixed) {
            viewer.SetStandard(fenbelixCode, documentation1, documentation2, timesMixed);
        }

        /// <summary>
        /// COM cannot marshal the measurement objects, so the data arrives as 190 doubles: six
        /// geometries of 31 values each, four metallic values, and then the identifying strings.
        /// Parameter order fixes array positions, so a misplaced argument silently shifts a
        /// wavelength.
        /// </summary>
        public void SetStandard(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, double dc, double gl25, double gl45, double gl75, string formulaType, string fenbelixCode, string documentation1, string documentation2, int timesMixed, string formula) {
            // First, let's do the conversion of our flat data types into the corresponding objects.

            double[] rn15 = {rn15_400, rn15_410, rn15_420, rn15_430, rn15_440, rn15_450, rn15_460, rn15_470, rn15_480, rn15_490, rn15_500, rn15_510, rn15_520, rn15_530, rn15_540, rn15_550, rn15_560, rn15_570, rn15_580, rn15_590, rn15_600, rn15_610, rn15_620, rn15_630, rn15_640, rn15_650, rn15_660, rn15_670, rn15_680, rn15_690, rn15_700};
            // Each array holds 31 values, 400 to 700 in steps of 10, ascending; for example
            // r15_400 lands at index 0, r15_550 at index 15 and r15_700 at index 30.
            double[] r15 = {r15_400, r15_410, r15_420, r15_430, r15_440, r15_450, r15_460, r15_470, r15_480, r15_490, r15_500, r15_510, r15_520, r15_530, r15_540, r15_550, r15_560, r15_570, r15_580, r15_590, r15_600, r15_610, r15_620, r15_630, r15_640, r15_650, r15_660, r15_670, r15_680, r15_690, r15_700};
            double[] r25 = {r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, r25_500, r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590, r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700};
            double[] r45 = {r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, r45_500, r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590, r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700};
            double[] r75 = {r75_400, r75_410, r75_420, r75_430, r75_440, r75_450, r75_460, r75_470, r75_480, r75_490, r75_500, r75_510, r75_520, r75_530, r75_540, r75_550, r75_560, r75_570, r75_580, r75_590, r75_600, r75_610, r75_620, r75_630, r75_640, r75_650, r75_660, r75_670, r75_680, r75_690, r75_700};
            double[] r110 = {r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, r110_500, r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590, r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700};

            // The six arrays are passed in the same order as the parameter groups: rn15, r15, r25,
            // r45, r75, r110.
            CustomBykMacReflectionMeasurement cusme = new CustomBykMacReflectionMeasurement(rn15, r15, r25, r45, r75, r110);

            // Convert string formula type into an enum value.
            FormulaType formulaTypeEnum = (FormulaType)Enum.Parse(typeof(FormulaType), formulaType.Trim().ToUpper());
            // The type text was trimmed and upper-cased before parsing, so " solid " parses as
            // SOLID. Enum.Parse throws on an unknown name, and a digit string parses to that
            // numeric enum value and ends in the default branch.
            CVDFacadeMeasurement facadeMeasurement;

            // Convert the BykMacReflectionMeasurement + the metallic values into the corresponding
            // class that will be consumed by the viewer.
            switch (formulaTypeEnum) {
                // A solid formula ignores dc and gl25/45/75 and passes zeros, whatever the caller
                // sent.
                case FormulaType.SOLID:
                    facadeMeasurement = new CVDFacadeMeasurement(cusme, 0, 0, 0, 0);
                    break;

                // Only effect formulas carry the four metallic values through to the measurement.
                case FormulaType.EFFECT:
                    facadeMeasurement = new CVDFacadeMeasurement(cusme, dc, gl25, gl45, gl75);
                    break;

                // Any other parsed value throws before the viewer is called, so a rejected call
                // leaves the standard untouched.
                default:
                    throw new ArgumentException("formulaType");
            }

            // The formula string goes through StringToFormula last, so a malformed formula still
            // sets the measurement, but with a null formula.
            viewer.SetStandard(facadeMeasurement, fenbelixCode, documentation1, documentation2, timesMixed, StringToFormula(formula));
        }

        /// <summary>
        /// Same flat-to-object conversion as SetStandard, ending in AddVisualizedVariant instead,
        /// so both methods must stay in step if the parameter layout changes.
        /// </summary>
        public void AddVisualizedVariant(double rn15_400, double rn15_410, double rn15_420, double rn15_430, double rn15_440, double rn15_450, double rn15_460, double rn15_470, double rn15_480, double rn15_490, double rn15_500, double rn15_510, double rn15_520, double rn15_530, double rn15_540, double rn15_550, double rn15_560, double rn15_570, double rn15_580, double rn15_590, double rn15_600, double rn15_610, double rn15_620, double rn15_630, double rn15_640, double rn15_650, double rn15_660, double rn15_670, double rn15_680, double rn15_690, double rn15_700, double r15_400, double r15_410, double r15_420, double r15_430, double r15_440, double r15_450, double r15_460, double r15_470, double r15_480, double r15_490, double r15_500, double r15_510, double r15_520, double r15_530, double r15_540, double r15_550, double r15_560, double r15_570, double r15_580, double r15_590, double r15_600, double r15_610, double r15_620, double r15_630, double r15_640, double r15_650, double r15_660, double r15_670, double r15_680, double r15_690, double r15_700, double r25_400, double r25_410, double r25_420, double r25_430, double r25_440, double r25_450, double r25_460, double r25_470, double r25_480, double r25_490, double r25_500, double r25_510, double r25_520, double r25_530, double r25_540, double r25_550, double r25_560, double r25_570, double r25_580, double r25_590, double r25_600, double r25_610, double r25_620, double r25_630, double r25_640, double r25_650, double r25_660, double r25_670, double r25_680, double r25_690, double r25_700, double r45_400, double r45_410, double r45_420, double r45_430, double r45_440, double r45_450, double r45_460, double r45_470, double r45_480, double r45_490, double r45_500, double r45_510, double r45_520, double r45_530, double r45_540, double r45_550, double r45_560, double r45_570, double r45_580, double r45_590, double r45_600, double r45_610, double r45_620, double r45_630, double r45_640, double r45_650, double r45_660, double r45_670, double r45_680, double r45_690, double r45_700, double r75_400, double r75_410, double r75_420, double r75_430, double r75_440, double r75_450, double r75_460, double r75_470, double r75_480, double r75_490, double r75_500, double r75_510, double r75_520, double r75_530, double r75_540, double r75_550, double r75_560, double r75_570, double r75_580, double r75_590, double r75_600, double r75_610, double r75_620, double r75_630, double r75_640, double r75_650, double r75_660, double r75_670, double r75_680, double r75_690, double r75_700, double r110_400, double r110_410, double r110_420, double r110_430, double r110_440, double r110_450, double r110_460, double r110_470, double r110_480, double r110_490, double r110_500, double r110_510, double r110_520, double r110_530, double r110_540, double r110_550, double r110_560, double r110_570, double r110_580, double r110_590, double r110_600, double r110_610, double r110_620, double r110_630, double r110_640, double r110_650, double r110_660, double r110_670, double r110_680, double r110_690, double r110_700, double dc, double gl25, double gl45, double gl75, string formulaType, string fenbelixCode, string documentation1, string documentation2, int timesMixed, string formula) {
            // First, let's do the conversion of our flat data types into the corresponding objects.

            double[] rn15 = {rn15_400, rn15_410, rn15_420, rn15_430, rn15_440, rn15_450, rn15_460, rn15_470, rn15_480, rn15_490, rn15_500, rn15_510, rn15_520, rn15_530, rn15_540, rn15_550, rn15_560, rn15_570, rn15_580, rn15_590, rn15_600, rn15_610, rn15_620, rn15_630, rn15_640, rn15_650, rn15_660, rn15_670, rn15_680, rn15_690, rn15_700};
            // Same 31-value layout as in SetStandard: index 0 is the 400 value and index 30 the
            // 700 value.
            double[] r15 = {r15_400, r15_410, r15_420, r15_430, r15_440, r15_450, r15_460, r15_470, r15_480, r15_490, r15_500, r15_510, r15_520, r15_530, r15_540, r15_550, r15_560, r15_570, r15_580, r15_590, r15_600, r15_610, r15_620, r15_630, r15_640, r15_650, r15_660, r15_670, r15_680, r15_690, r15_700};
            double[] r25 = {r25_400, r25_410, r25_420, r25_430, r25_440, r25_450, r25_460, r25_470, r25_480, r25_490, r25_500, r25_510, r25_520, r25_530, r25_540, r25_550, r25_560, r25_570, r25_580, r25_590, r25_600, r25_610, r25_620, r25_630, r25_640, r25_650, r25_660, r25_670, r25_680, r25_690, r25_700};
            double[] r45 = {r45_400, r45_410, r45_420, r45_430, r45_440, r45_450, r45_460, r45_470, r45_480, r45_490, r45_500, r45_510, r45_520, r45_530, r45_540, r45_550, r45_560, r45_570, r45_580, r45_590, r45_600, r45_610, r45_620, r45_630, r45_640, r45_650, r45_660, r45_670, r45_680, r45_690, r45_700};
            double[] r75 = {r75_400, r75_410, r75_420, r75_430, r75_440, r75_450, r75_460, r75_470, r75_480, r75_490, r75_500, r75_510, r75_520, r75_530, r75_540, r75_550, r75_560, r75_570, r75_580, r75_590, r75_600, r75_610, r75_620, r75_630, r75_640, r75_650, r75_660, r75_670, r75_680, r75_690, r75_700};
            double[] r110 = {r110_400, r110_410, r110_420, r110_430, r110_440, r110_450, r110_460, r110_470, r110_480, r110_490, r110_500, r110_510, r110_520, r110_530, r110_540, r110_550, r110_560, r110_570, r110_580, r110_590, r110_600, r110_610, r110_620, r110_630, r110_640, r110_650, r110_660, r110_670, r110_680, r110_690, r110_700};

            // Arrays are passed in geometry order rn15, r15, r25, r45, r75, r110.
            CustomBykMacReflectionMeasurement cusme = new CustomBykMacReflectionMeasurement(rn15, r15, r25, r45, r75, r110);

            // Convert string formula type into an enum value.
            FormulaType formulaTypeEnum = (FormulaType)Enum.Parse(typeof(FormulaType), formulaType.Trim().ToUpper());
            // Parsed like SetStandard: trimmed and upper-cased, with a throw on an unknown name.
            CVDFacadeMeasurement facadeMeasurement;

            // Convert the BykMacReflectionMeasurement + the metallic values into the corresponding
            // class that will be consumed by the viewer.
            switch (formulaTypeEnum) {
                // Metallic inputs are replaced by zeros for solid variants.
                case FormulaType.SOLID:
                    facadeMeasurement = new CVDFacadeMeasurement(cusme, 0, 0, 0, 0);
                    break;

                // Effect variants keep dc and the three gloss values as given.
                case FormulaType.EFFECT:
                    facadeMeasurement = new CVDFacadeMeasurement(cusme, dc, gl25, gl45, gl75);
                    break;

                // Throwing here means no variant is added, so the variant count stays the same.
                default:
                    throw new ArgumentException("formulaType");
            }

            // A variant added here is counted by VariantCount and can be read back by index
            // through GetVariantAt and GetVariantFormula.
            viewer.AddVisualizedVariant(facadeMeasurement, fenbelixCode, documentation1, documentation2, timesMixed, StringToFormula(formula));
        }

        /// <summary>
        /// Adds a variant with identifiers only and no measurement; the viewer labels such entries
        /// with NonVisualizedVariantHeaderText.
        /// </summary>
        public void AddNonVisualizedVariant(string fenbelixCode, string documentation1, string documentation2, int timesMixed) {
            viewer.AddNonVisualizedVariant(fenbelixCode, documentation1, documentation2, timesMixed);
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Create a formula from a string, separated by line and colorant separators.
        /// </summary>
        private static Dictionary<string, string> StringToFormula(string formula) {
            // Null and empty strings both map to a null formula rather than an empty dictionary.
            if (string.IsNullOrEmpty(formula)) {
                return null;
            }

            // Empty entries are dropped, so "A|1~~B|2" and "~A|1~B|2~" both yield the two lines
            // "A|1" and "B|2".
            var lines = formula.Split(lineSplit, StringSplitOptions.RemoveEmptyEntries);
            var result = new Dictionary<string, string>(lines.Length);

            foreach (var line in lines) {
                // Empty parts are dropped here too, so "A||1" still gives ["A", "1"].
                var colorantValueTuple = line.Split(colorantSplit, StringSplitOptions.RemoveEmptyEntries);

                // One bad line rejects the whole formula: "A|1~B" returns null, not a dictionary
                // holding only A. A line with two bars, such as "A|1|2", fails the same way.
                if (colorantValueTuple.Length != 2) {
                    return null;
                }

                // Dictionary.Add throws ArgumentException on a repeated colorant, so "A|1~A|2"
                // does not return a formula but raises an error to the caller.
                result.Add(colorantValueTuple[0], colorantValueTuple[1]);
            }

            return result;
        }

        /// <summary>
        /// Create a string from a formula, separated by line and colorant separators.
        /// </summary>
        private static string FormulaToString(Dictionary<string, string> formula) {
            // Null and empty dictionaries both become null, matching StringToFormula, which turns
            // null or empty text back into null.
            if (formula == null || formula.Count == 0) {
                return null;
            }

            // The counter fills one slot per pair, so lines ends up exactly formula.Count long.
            int i = 0;
            string[] lines = new string[formula.Count];

            foreach (var pair in formula) {
                // Each pair becomes key, '|' and value; for example key "A" with value "1" gives
                // "A|1".
                lines[i++] = pair.Key + colorantSplit[0] + pair.Value;
            }

            // Joins the lines with '~': {A:1, B:2} becomes "A|1~B|2", in the dictionary's
            // enumeration order. A key or value containing '~' or '|' would not parse back to the
            // same pairs.
            return string.Join(new string(lineSplit[0], 1), lines);
        }

        /// <summary>
        /// The separator between formula lines, shared by both conversions.
        /// </summary>
        private static readonly char[] lineSplit = new char[] {'~'};
        /// <summary>
        /// The separator between colorant name and value inside one line.
        /// </summary>
        private static readonly char[] colorantSplit = new char[] {'|'};

        /// <summary>
        /// Handles AssemblyResolve by looking for the requested assembly as a file in the directory
        /// of this control's own assembly.
        /// </summary>
        private static Assembly LoadAssembly(object sender, ResolveEventArgs e) {
            int index = e.Name.IndexOf(',');
            // Takes the simple name before the first comma of the display name; for example
            // "SELROTEC.TCC.CVD.Facade, Version=..." becomes "SELROTEC.TCC.CVD.Facade.dll".
            string assemblyName = e.Name.Substring(0, index) + ".dll";
            // The directory comes from Assembly.Location, so the lookup follows wherever this
            // assembly was loaded from, not the host's working directory.
            string file = Path.Combine(Path.GetDirectoryName(typeof(ComCVDViewer).Assembly.Location), assemblyName);

            try {
                // LoadFrom loads by path, so a file with the right name is used even if the host's
                // own probing would not find it.
                return Assembly.LoadFrom(file);
            } catch (Exception) {
                // Returning null on any load failure lets the runtime report the original resolve
                // error instead of an exception from inside this handler.
                return null;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes components only when it was created, then lets UserControl dispose its child
        /// controls, including the viewer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based scaling and a 200 by 200 minimum and default size; the constructor shown
        /// here does not call it.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "ComCVDViewer";
            this.Size = new System.Drawing.Size(200, 200);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
