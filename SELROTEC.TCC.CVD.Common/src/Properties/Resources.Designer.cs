namespace SELROTEC.TCC.CVD.Common.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings and images.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SELROTEC.TCC.CVD.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Chroma_LC
        {
            get { return ResourceManager.GetString("Chroma_LC", resourceCulture); }
        }

        internal static string Chroma_MC
        {
            get { return ResourceManager.GetString("Chroma_MC", resourceCulture); }
        }

        internal static string Chroma_MLC
        {
            get { return ResourceManager.GetString("Chroma_MLC", resourceCulture); }
        }

        internal static string Chroma_MMC
        {
            get { return ResourceManager.GetString("Chroma_MMC", resourceCulture); }
        }

        internal static string Chroma_N
        {
            get { return ResourceManager.GetString("Chroma_N", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChromaLC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChromaLC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChromaMC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChromaMC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChromaMLC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChromaMLC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChromaMMC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChromaMMC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ChromaN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ChromaN", resourceCulture); }
        }

        internal static string ColorGroupEnum_Blue
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Blue", resourceCulture); }
        }

        internal static string ColorGroupEnum_BlueGreen
        {
            get { return ResourceManager.GetString("ColorGroupEnum_BlueGreen", resourceCulture); }
        }

        internal static string ColorGroupEnum_BluePurple
        {
            get { return ResourceManager.GetString("ColorGroupEnum_BluePurple", resourceCulture); }
        }

        internal static string ColorGroupEnum_Brown
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Brown", resourceCulture); }
        }

        internal static string ColorGroupEnum_BrownRed
        {
            get { return ResourceManager.GetString("ColorGroupEnum_BrownRed", resourceCulture); }
        }

        internal static string ColorGroupEnum_BrownYellow
        {
            get { return ResourceManager.GetString("ColorGroupEnum_BrownYellow", resourceCulture); }
        }

        internal static string ColorGroupEnum_Green
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Green", resourceCulture); }
        }

        internal static string ColorGroupEnum_GreenBlue
        {
            get { return ResourceManager.GetString("ColorGroupEnum_GreenBlue", resourceCulture); }
        }

        internal static string ColorGroupEnum_GreenYellow
        {
            get { return ResourceManager.GetString("ColorGroupEnum_GreenYellow", resourceCulture); }
        }

        internal static string ColorGroupEnum_Neutral
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Neutral", resourceCulture); }
        }

        internal static string ColorGroupEnum_Orange
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Orange", resourceCulture); }
        }

        internal static string ColorGroupEnum_OrangeRed
        {
            get { return ResourceManager.GetString("ColorGroupEnum_OrangeRed", resourceCulture); }
        }

        internal static string ColorGroupEnum_OrangeYellow
        {
            get { return ResourceManager.GetString("ColorGroupEnum_OrangeYellow", resourceCulture); }
        }

        internal static string ColorGroupEnum_Purple
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Purple", resourceCulture); }
        }

        internal static string ColorGroupEnum_PurpleBlue
        {
            get { return ResourceManager.GetString("ColorGroupEnum_PurpleBlue", resourceCulture); }
        }

        internal static string ColorGroupEnum_PurpleRed
        {
            get { return ResourceManager.GetString("ColorGroupEnum_PurpleRed", resourceCulture); }
        }

        internal static string ColorGroupEnum_Red
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Red", resourceCulture); }
        }

        internal static string ColorGroupEnum_RedOrange
        {
            get { return ResourceManager.GetString("ColorGroupEnum_RedOrange", resourceCulture); }
        }

        internal static string ColorGroupEnum_RedPurple
        {
            get { return ResourceManager.GetString("ColorGroupEnum_RedPurple", resourceCulture); }
        }

        internal static string ColorGroupEnum_Yellow
        {
            get { return ResourceManager.GetString("ColorGroupEnum_Yellow", resourceCulture); }
        }

        internal static string ColorGroupEnum_YellowGreen
        {
            get { return ResourceManager.GetString("ColorGroupEnum_YellowGreen", resourceCulture); }
        }

        internal static string ColorGroupEnum_YellowOrange
        {
            get { return ResourceManager.GetString("ColorGroupEnum_YellowOrange", resourceCulture); }
        }

        internal static string HueDirection_B
        {
            get { return ResourceManager.GetString("HueDirection_B", resourceCulture); }
        }

        internal static string HueDirection_BB
        {
            get { return ResourceManager.GetString("HueDirection_BB", resourceCulture); }
        }

        internal static string HueDirection_Br
        {
            get { return ResourceManager.GetString("HueDirection_Br", resourceCulture); }
        }

        internal static string HueDirection_BrBr
        {
            get { return ResourceManager.GetString("HueDirection_BrBr", resourceCulture); }
        }

        internal static string HueDirection_G
        {
            get { return ResourceManager.GetString("HueDirection_G", resourceCulture); }
        }

        internal static string HueDirection_GG
        {
            get { return ResourceManager.GetString("HueDirection_GG", resourceCulture); }
        }

        internal static string HueDirection_N
        {
            get { return ResourceManager.GetString("HueDirection_N", resourceCulture); }
        }

        internal static string HueDirection_O
        {
            get { return ResourceManager.GetString("HueDirection_O", resourceCulture); }
        }

        internal static string HueDirection_OO
        {
            get { return ResourceManager.GetString("HueDirection_OO", resourceCulture); }
        }

        internal static string HueDirection_P
        {
            get { return ResourceManager.GetString("HueDirection_P", resourceCulture); }
        }

        internal static string HueDirection_PP
        {
            get { return ResourceManager.GetString("HueDirection_PP", resourceCulture); }
        }

        internal static string HueDirection_R
        {
            get { return ResourceManager.GetString("HueDirection_R", resourceCulture); }
        }

        internal static string HueDirection_RR
        {
            get { return ResourceManager.GetString("HueDirection_RR", resourceCulture); }
        }

        internal static string HueDirection_Y
        {
            get { return ResourceManager.GetString("HueDirection_Y", resourceCulture); }
        }

        internal static string HueDirection_YY
        {
            get { return ResourceManager.GetString("HueDirection_YY", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionB", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionBB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionBB", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionBr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionBr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionBrBr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionBrBr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionGG
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionGG", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionN", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionOO
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionOO", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionP
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionP", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionPP
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionPP", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionR
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionR", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionRR
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionRR", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionY
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionY", resourceCulture); }
        }

        internal static System.Drawing.Bitmap HueDirectionYY
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HueDirectionYY", resourceCulture); }
        }

        internal static string Lightness_D
        {
            get { return ResourceManager.GetString("Lightness_D", resourceCulture); }
        }

        internal static string Lightness_DD
        {
            get { return ResourceManager.GetString("Lightness_DD", resourceCulture); }
        }

        internal static string Lightness_L
        {
            get { return ResourceManager.GetString("Lightness_L", resourceCulture); }
        }

        internal static string Lightness_LL
        {
            get { return ResourceManager.GetString("Lightness_LL", resourceCulture); }
        }

        internal static string Lightness_N
        {
            get { return ResourceManager.GetString("Lightness_N", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightnessD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightnessD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightnessDD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightnessDD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightnessL
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightnessL", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightnessLL
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightnessLL", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LightnessN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LightnessN", resourceCulture); }
        }

        internal static string SignificantAngle_Both
        {
            get { return ResourceManager.GetString("SignificantAngle_Both", resourceCulture); }
        }

        internal static string SignificantAngle_Face
        {
            get { return ResourceManager.GetString("SignificantAngle_Face", resourceCulture); }
        }

        internal static string SignificantAngle_Flop
        {
            get { return ResourceManager.GetString("SignificantAngle_Flop", resourceCulture); }
        }

        internal static string Texture_C
        {
            get { return ResourceManager.GetString("Texture_C", resourceCulture); }
        }

        internal static string Texture_CC
        {
            get { return ResourceManager.GetString("Texture_CC", resourceCulture); }
        }

        internal static string Texture_F
        {
            get { return ResourceManager.GetString("Texture_F", resourceCulture); }
        }

        internal static string Texture_FF
        {
            get { return ResourceManager.GetString("Texture_FF", resourceCulture); }
        }

        internal static string Texture_N
        {
            get { return ResourceManager.GetString("Texture_N", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextureC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextureC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextureCC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextureCC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextureF
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextureF", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextureFF
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextureFF", resourceCulture); }
        }

        internal static System.Drawing.Bitmap TextureN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TextureN", resourceCulture); }
        }
    }
}
