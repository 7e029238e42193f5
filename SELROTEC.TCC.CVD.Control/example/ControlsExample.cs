// Plays the part of the browser page of MixLogic (ColorSearch), which embeds ComPaintPalette as "codMain"
// (Color On Display) and ComCVDViewer as "cvdViewer" (Color Variant Descriptor) as ActiveX controls: each control
// gets its own window, its <param> values, then the page script's calls in the page's order, made by name with
// positional arguments as the script host does through IDispatch (names match case-insensitively). The control
// events the page binds with <script for=... event=...> are written to the console. The page's volume estimation
// pane ("volumeestimation", the volume-advice Viewer of SELROTEC.TCC.VA.Viewer) gets a window beside them, below the
// palette.
// Usage: mono ControlsExample.exe [web root holding images/, default bin/web] [--close-after SECONDS]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SELROTEC.TCC.CVD.Control;
using SELROTEC.TCC.Engines.Rendering.UI;
using SELROTEC.TCC.VA.Viewer;

public static class ControlsExample
{
    [STAThread]
    public static int Main(string[] args)
    {
        var argList = args.ToList();
        int closeAfter = 0;
        int at = argList.IndexOf("--close-after");
        if (at >= 0) { closeAfter = int.Parse(argList[at + 1], CultureInfo.InvariantCulture); argList.RemoveRange(at, 2); }
        // The page's relative icon paths ('images/...') resolve against the web root, as the browser's base does.
        string webRoot = argList.Count > 0 ? argList[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web");
        if (Directory.Exists(webRoot)) Directory.SetCurrentDirectory(webRoot);

        Application.EnableVisualStyles();
        var area = Screen.PrimaryScreen.WorkingArea;
        var codForm = Window("Color On Display - codMain", new Rectangle(area.Left, area.Top, area.Width / 2, area.Height / 2));
        var cvdForm = Window("Color Variant Descriptor - cvdViewer", new Rectangle(area.Left + area.Width / 2, area.Top, area.Width - area.Width / 2, area.Height));

        var codMain = new ComPaintPalette { Dock = DockStyle.Fill };
        codForm.Controls.Add(codMain);
        var cvdViewer = new ComCVDViewer { Dock = DockStyle.Fill };
        cvdForm.Controls.Add(cvdViewer);
        var vaForm = Window("Volume Estimation - volumeestimation", new Rectangle(area.Left, area.Top + area.Height / 2, area.Width / 2, area.Height - area.Height / 2));
        var volumeEstimation = new Viewer { Dock = DockStyle.Fill };
        vaForm.Controls.Add(volumeEstimation);

        codForm.Show();
        vaForm.Show();
        cvdForm.Shown += (s, e) => { ColorOnDisplay(codMain); ColorVariantDescriptor(cvdViewer); VolumeEstimation(volumeEstimation); };
        if (closeAfter > 0)
        {
            var timer = new Timer { Interval = closeAfter * 1000 };
            timer.Tick += (s, e) => { timer.Stop(); codForm.Close(); vaForm.Close(); cvdForm.Close(); };
            timer.Start();
        }
        Application.Run(cvdForm);
        return 0;
    }

    static Form Window(string title, Rectangle bounds)
    {
        return new Form { Text = title, StartPosition = FormStartPosition.Manual, Bounds = bounds };
    }

    /// <summary>ColorSearch.BuildUsageColorOnDisplay and the CODCmd lines of SearchStandards/OEMccSearch.</summary>
    static void ColorOnDisplay(ComPaintPalette codMain)
    {
        // <object id="codMain" ...><param name="EmptyText" value="No Results"/><param name="InfoLinesStart" value="0"/>
        // <param name="InfoLinesDisplayed" value="6"/></object>
        Set(codMain, "EmptyText", "No Results");
        Set(codMain, "InfoLinesStart", "0");
        Set(codMain, "InfoLinesDisplayed", "6");
        On(codMain, "SelectionChanged", msg => Console.WriteLine("codMain_SelectionChanged"));
        On(codMain, "ChoiceMade", msg => Console.WriteLine("codMain_ChoiceMade: " + msg));
        On(codMain, "InspectedSelectionChanged", msg => Console.WriteLine("codMain_InspectedSelectionChanged"));
        try
        {
            Call(codMain, "AddIcon", "images/codownvariant.png");
            Call(codMain, "AddIcon", "images/codvariant.png");
            Call(codMain, "AddIcon", "images/cmbcolor.png");
            Set(codMain, "IconBar", true);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Failed to load Color On Display icons (DisableCOD): " + ex.GetBaseException().Message);
        }

        // One CODCmd per usage result: measured colours with their BYK-mac curves, the others as placeholders.
        // Info is "code~make colorcode~model~years~description~group", icons "[0][1]||mixcount".
        Call(codMain, "AddBykMacEffect", BykMac(RedMetallic), 3.1, 2.0, 4.5, 1.2, false,
            "R4411~Ford 3TYC~Focus~2004-2011~Radiant Red Metallic~Red", "[0]||12", "Red", 17);
        Call(codMain, "AddBykMacEffect", BykMac(BlueMetallic), 4.2, 3.4, 6.0, 2.0, true,
            "B2207~BMW 475~3 Series~2001-2012~Black Sapphire Blue Pearl~Blue", "[1]||", "Blue", 42);
        Call(codMain, "AddBykMacSolid", BykMac(WhiteSolid),
            "W0101~VW LB9A~Golf~1998-2010~Candy White~White", "||5", "White", 8);
        Call(codMain, "AddSolidPlaceHolder", "Y3001~Fiat 249~Panda~2003-2009~Giallo Positano~Yellow", "||", "Yellow", false);
        Call(codMain, "AddEffectPlaceHolder", false, "S1102~Audi LY7W~A4~2005-2012~Ice Silver Metallic~Silver", "[0]||2", "Silver", true);
    }

    /// <summary>ColorSearch.BuildColorVariantDescriptor (params and InitCVD) and ColorData.ColorVariantDescriptorCommands.</summary>
    static void ColorVariantDescriptor(ComCVDViewer cvdViewer)
    {
        // <object id="cvdViewer" ...> params; CanInspectVariants and Location have no setter / no meaning in a docked window.
        Set(cvdViewer, "Culture", "en-GB");
        Set(cvdViewer, "ControlViewMode", "Narrative");
        Set(cvdViewer, "VersionMixesHeaderText", "Times Mixed");
        Set(cvdViewer, "FaceHeaderText", "Face");
        Set(cvdViewer, "FlopHeaderText", "Flop");
        Set(cvdViewer, "DocumentHeaderText", "Documentation");
        Set(cvdViewer, "ColorScalaProHeaderText", "ColorScala Pro 1");
        Set(cvdViewer, "ColorMapHeaderText", "Color Map");
        Set(cvdViewer, "LightnessHeaderText", "Lightness");
        Set(cvdViewer, "ChromaHeaderText", "Colorfulness");
        Set(cvdViewer, "HueHeaderText", "Color direction");
        Set(cvdViewer, "TextureHeaderText", "Coarseness");
        Set(cvdViewer, "NonVisualizedVariantHeaderText", "Non Visual description");
        Set(cvdViewer, "SignificantAngleHeaderText", "Most significant angle");
        Set(cvdViewer, "Name", "ControlAxSourcingSite");
        Set(cvdViewer, "TabIndex", "0");
        // <script for='cvdViewer' event='SelectionMade(colorcode)'> / event='SelectionChanged(colorcode)'
        On(cvdViewer, "SelectionMade", code => Console.WriteLine("MakeVariantSelection: " + code));
        On(cvdViewer, "SelectionChanged", code => Console.WriteLine("ChangeVariantSelection: " + code));

        // InitCVD (page onload)
        Call(cvdViewer, "ResetToDefault");
        Set(cvdViewer, "VersionMixesHeaderText", "Times Mixed");
        Set(cvdViewer, "FaceHeaderText", "Face");

        // The variant search's descriptor script.
        Set(cvdViewer, "Culture", "en-GB");
        Call(cvdViewer, "ResetToDefault");
        Set(cvdViewer, "ColorScalaProHeaderText", "ColorScala Pro 1");
        Set(cvdViewer, "ColorMapHeaderText", "ColorMap");
        Call(cvdViewer, "SetStandard", BykMac(RedMetallic), 3.1, 2.0, 4.5, 1.2, "Effect", "R4411", "chips/R4411_csp.png", "chips/R4411_map.png", 12, "");
        Call(cvdViewer, "AddVisualizedVariant", BykMac(Shift(RedMetallic, 1.08, 0)), 3.4, 2.2, 4.9, 1.3, "Effect", "R4411-V1", "", "", 4, "");
        Call(cvdViewer, "AddVisualizedVariant", BykMac(Shift(RedMetallic, 0.92, 2)), 2.8, 1.8, 4.1, 1.0, "Effect", "R4411-V2", "", "", 0, "");
        Call(cvdViewer, "AddNonVisualizedVariant", "R4411-V3", "", "", 1);
        Call(cvdViewer, "Render");
    }

    /// <summary>ColorSearch's volume estimation pane: unit and product type as the VolumeEstimation page's tiUOM and
    /// tiProductType, and &lt;script for='volumeestimation' event='OnVehicleStateChanged(amt)'&gt;.</summary>
    static void VolumeEstimation(Viewer volumeEstimation)
    {
        Set(volumeEstimation, "UnitOfMeasure", "Liter");
        Set(volumeEstimation, "ProductType", "Basecoat");
        volumeEstimation.VehicleStateViewChanged += (s, e) => Console.WriteLine("UpdateVolumeEstimate: " + e.Estimate);
    }

    // Reflectance (fraction) at 400..700 nm in 10 nm steps, 31 values, at 45 degrees aspecular.
    static readonly double[] RedMetallic = Curve(nm => nm < 580 ? 0.04 + (nm - 400) * 0.0001 : 0.06 + (nm - 580) * 0.003);
    static readonly double[] BlueMetallic = Curve(nm => nm < 500 ? 0.18 - (nm - 400) * 0.0005 : Math.Max(0.03, 0.13 - (nm - 500) * 0.0006));
    static readonly double[] WhiteSolid = Curve(nm => 0.82 + (nm - 400) * 0.0002);

    static double[] Curve(Func<int, double> f)
    {
        return Enumerable.Range(0, 31).Select(i => f(400 + 10 * i)).ToArray();
    }

    static double[] Shift(double[] curve, double scale, int nm10)
    {
        return curve.Select((r, i) => curve[Math.Max(0, Math.Min(30, i - nm10))] * scale).ToArray();
    }

    /// <summary>The six BYK-mac angles (-15, 15, 25, 45, 75, 110) the page passes, one after the other: near-specular bright, flop dark.</summary>
    static double[] BykMac(double[] r45)
    {
        return new[] { 2.4, 1.8, 1.4, 1.0, 0.6, 0.45 }.SelectMany(f => r45.Select(r => Math.Min(1.5, r * f))).ToArray();
    }

    // --- the script host's part: IDispatch-style calls by name -----------------------------------------------

    static object Call(object control, string name, params object[] args)
    {
        var flat = args.SelectMany(a => a is double[] d ? d.Cast<object>() : new[] { a }).ToArray();
        var method = control.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
            .First(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == flat.Length);
        var parameters = method.GetParameters();
        var values = flat.Select((a, i) => Convert.ChangeType(a, parameters[i].ParameterType, CultureInfo.InvariantCulture)).ToArray();
        return method.Invoke(control, values);
    }

    static void Set(object control, string name, object value)
    {
        var property = control.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        property.SetValue(control, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture), null);
    }

    /// <summary>The connection point the page's &lt;script for event&gt; binds to (ComSourceInterfaces events).</summary>
    static void On(object control, string name, Action<string> handler)
    {
        var evt = control.GetType().GetEvent(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        evt.GetAddMethod(true).Invoke(control, new object[] { Delegate.CreateDelegate(evt.EventHandlerType, handler.Target, handler.Method) });
    }
}
