namespace SELROTEC.TCC.CVD.Control.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images of the CVD controls.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SELROTEC.TCC.CVD.Control.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ArrowRight
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ArrowRight"); }
        }

        internal static System.Drawing.Bitmap Check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Check"); }
        }

        internal static System.Drawing.Bitmap Dot
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Dot"); }
        }

        internal static System.Drawing.Bitmap Face
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Face"); }
        }

        internal static System.Drawing.Bitmap Flop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Flop"); }
        }

        internal static System.Drawing.Bitmap X
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("X"); }
        }
    }
}
