using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using XHTML;
using MixLogicData;
using PaintObject;
using Translation;
using System.Linq;
using MixLogic.UI;

namespace MixLogic
{
    /// <summary>
    /// Looks up language codes by language name
    /// </summary>
    class LanguageLookup
    {
        /// <summary>
        /// A dictionary of all known language names and their Rfc4646 codes
        /// 
        /// Indexed by name.toLower()
        /// </summary>
        static Dictionary<string, string> _languageToRfc4646 = null;

        /// <summary>
        /// Finds the Rfc4646 language code for the given name
        /// </summary>
        /// <param name="userLanguageName">Name of the language</param>
        /// <returns>the Rfc4646 code.  If the language name is not found, then "en-US" is returned</returns>
        public static string FindRfc4646(string userLanguageName)
        {
            // load language names and there Rfc4646
            if (_languageToRfc4646 == null)
            {
                // The dictionary is built once per process on the first call; later edits to
                // Translations.ini are not seen until restart.
                string file = MixLogicSettings.Settings.ExeDir + "\\" + "Translations.ini";

                // A missing file leaves the dictionary null, so every lookup falls through to the
                // "en-US" default and the file is checked again on the next call.
                if (System.IO.File.Exists(file))
                {
                    // initialize the dictionary
                    _languageToRfc4646 = new Dictionary<string, string>();

                    // open the file
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(file))
                    {
                        // read lines from the file
                        string line;
                        // Lines are read in file order, so when two lines share a language name
                        // the earlier line's code wins.
                        while ((line = sr.ReadLine()) != null)
                        {
                            // translation files
                            // file={name code(rfc 4646)}tab{country}tab{language}tab{nativeCountry}tab{nativeLang}{x}eol

                            // split the line on tab separation
                            string[] entries = line.Split('\t');

                            // Only lines with exactly five tab-separated fields count; blank
                            // lines, comments and lines with extra or missing tabs are skipped
                            // without a message. A line of "de-DE\tDeutsch\ta\tb\tc" maps
                            // "deutsch" to "de-DE".
                            if (entries.Length == 5)
                            {
                                // rfc4646 code
                                string key = entries[0];

                                // name of the user language
                                string nativeLang = entries[1];

                                // add the index and translation if not previously added
                                if (!_languageToRfc4646.ContainsKey(nativeLang.ToLower()))
                                {
                                    // The name is stored lower-cased so that "Deutsch", "DEUTSCH"
                                    // and "deutsch" all find the same entry; the code is stored as
                                    // written.
                                    _languageToRfc4646.Add(nativeLang.ToLower(), key);
                                }
                            }
                        }
                    }
                }
            }

            // find the language code
            if ((_languageToRfc4646 != null) && (_languageToRfc4646.ContainsKey(userLanguageName.ToLower())))
            {
                // The caller's name is lower-cased the same way as the stored keys; a null name
                // throws here rather than returning the default.
                return _languageToRfc4646[userLanguageName.ToLower()];
            }

            // returning default
            Logger.LogNet.Info(string.Format("Language '{0}' not found, returning 'en-US' as default", userLanguageName));
            // The default is also returned when the file exists but holds no matching line, and
            // each miss is logged.
            return "en-US";
        }
    }

    /// <summary>
    /// Allows configuration of the MixLogic application
    /// </summary>
    public class MixLogicConfiguration
    {
        /// <summary>
        /// Any additional initialization items can be initialized in this method.
        /// </summary>
        public static void Init()
        {
        }

        /// <summary>
        /// Image that is displayed on the left side of the banner.
        /// </summary>
        public static String BannerImageLeft = "";

        /// <summary>
        /// Background color of the top banner
        /// </summary>
        public static String BannerImageBackground = "";

        /// <summary>
        /// Color that is displayed in the window under the 'Additional Info' on 
        /// the colors details dialog
        /// </summary>
        public static String ShopManagerName = "Shop Manager";

        /// <summary>
        /// Indicates if the related grid should be displayed in 
        /// the color's detail documentation tab.
        /// </summary>
        public static bool ShowRelatedGrid
        {
            // Fixed to true, so the related grid is always shown in this configuration.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Informs the system to hide the search tabs
        /// when no results are returned due to a direct
        /// hit or indirect hit product line change
        /// </summary>
        public static bool HideSearchTabs
        {
            // Fixed to false, so search tabs stay visible even after a product line change leaves
            // no results.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the column widths of the OEM search results grid
        /// </summary>
        /// <param name="hasColorMapFanDeckDocumentationSelected">Shows the color map fan deck column</param>
        /// <param name="hasColorSpaceDocumentationSelected">Shows the color space column</param>
        /// <param name="hasColorScalaSelectorDocumentationSelected">Shows the color scala selector column</param>
        /// <returns>Width codes of the columns</returns>
        public static string[] OEMResultsWidths(bool hasColorMapFanDeckDocumentationSelected, bool hasColorSpaceDocumentationSelected, bool hasColorScalaSelectorDocumentationSelected)
        {
            // The position of each width code must match the column order of the OEM results grid:
            // four "SF" columns, one "LT", six "M", then the three optional documentation columns,
            // then four "M", 18 entries in all. An unselected documentation column gets "H"
            // instead of "M".
            return new string[]
            {
                "SF", "SF", "SF", "SF", "LT", "M", "M", "M", "M", "M", "M",
                hasColorMapFanDeckDocumentationSelected ? "M" : "H",
                hasColorSpaceDocumentationSelected ? "M" : "H",
                hasColorScalaSelectorDocumentationSelected ? "M" : "H",
                "M", "M", "M", "M"
            };
        }

        /// <summary>
        /// Gets the column widths of the OEM related results grid
        /// </summary>
        /// <param name="hasColorMapFanDeckDocumentationSelected">Shows the color map fan deck column</param>
        /// <param name="hasColorSpaceDocumentationSelected">Shows the color space column</param>
        /// <param name="hasColorScalaSelectorDocumentationSelected">Shows the color scala selector column</param>
        /// <returns>Width codes of the columns</returns>
        public static string[] OEMRelatedResultsWidths(bool hasColorMapFanDeckDocumentationSelected, bool hasColorSpaceDocumentationSelected, bool hasColorScalaSelectorDocumentationSelected)
        {
            // Same scheme as the OEM results grid but with a different leading layout: 12 fixed
            // columns, the three optional documentation columns ("M" or "H"), then three "M", 18
            // entries in all.
            return new string[]
            {
                "SF", "SF", "SF", "SF", "MT", "LT", "M", "MT", "MT", "M", "M", "M",
                hasColorMapFanDeckDocumentationSelected ? "M" : "H",
                hasColorSpaceDocumentationSelected ? "M" : "H",
                hasColorScalaSelectorDocumentationSelected ? "M" : "H",
                "M", "M", "M"
            };
        }

        /// <summary>
        /// Gets the search configuration
        /// </summary>
        public static ColorSearch.SearchType BuildOEMSearch(XHTMLDocument doc)
        {
            // The color data is queried once here and supplies the option lists of the drop-down
            // entry boxes below.
            ColorData colorData = new ColorData();

            // The tabs are shown in the order they are added to this search type.
            ColorSearch.SearchType searchType = new ColorSearch.SearchType("OEMSearch");

            // OEM Color Code Tab
            ColorSearch.SearchType.SearchTab sfOEMColorCode = new ColorSearch.SearchType.SearchTab("OEM Color Code", "OEMColorCode"
                , new ColorSearch.SearchEntryBox("Color Code", "ccColorCode", "ColorCode", "M")
                , new ColorSearch.SearchEntryBox("Make", "ccMake", "Make", "M")
                , new ColorSearch.SearchEntryBox("Model", "ccModel", "Model", "M")
                , new ColorSearch.SearchEntryBox("Year", "ccYear", "Year", "S")
                , new ColorSearch.SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "ccMixLogicCode", "MixLogicCode", "M")
            );
            // Each entry box takes a label, a control id, a data field name and a width code;
            // control ids carry a per-tab prefix so that the same field on different tabs stays
            // distinct.
            searchType.SearchTabs.Add(sfOEMColorCode);

            // OEM Description
            ColorSearch.SearchType.SearchTab sfOEMDescription = new ColorSearch.SearchType.SearchTab("Color Description", "OEMColorDescription"
                , new ColorSearch.SearchEntryBox("Color Description", "cdDescription", "ColorDescription", "L")
                , new ColorSearch.SearchEntryBox("Make", "cdMake", "Make", "M")
                , new ColorSearch.SearchEntryBox("Model", "cdModel", "Model", "M")
                , new ColorSearch.SearchEntryBox("Color Code", "cdColorCode", "ColorCode", "M")
            );
            // The description box uses the wide "L" width because descriptions are longer than
            // codes.
            searchType.SearchTabs.Add(sfOEMDescription);

            // Color Group
            ColorSearch.SearchEntryBox sfColorFamilyVehicle = new ColorSearch.SearchEntryBox("Color Group", "vColorGroup", "ColorGroup", "M")
            {
                Options = colorData.ColorFamilies().ToArray(),
                TranslationContext = TranslationContext.ColorDataColorFamily
            };
            // The color group box is built first so it can carry its option list and translation
            // context before being passed into the tab.
            ColorSearch.SearchType.SearchTab sfVehicle = new ColorSearch.SearchType.SearchTab("Vehicle", "OEMVehicle"
                , new ColorSearch.SearchEntryBox("Make", "vMake", "Make", "M")
                , new ColorSearch.SearchEntryBox("Model", "vModel", "Model", "M")
                , new ColorSearch.SearchEntryBox("Year", "vYear", "Year", "S")
                , sfColorFamilyVehicle
            );
            // The Vehicle tab's color group box is a separate object from the Advanced tab's, so
            // changing one does not touch the other.
            searchType.SearchTabs.Add(sfVehicle);

            // Color Map
            ColorSearch.SearchType.SearchTab sfcolorMap = new ColorSearch.SearchType.SearchTab("Color Map", "OEMColorMap"
                , new ColorSearch.SearchEntryBox("Color Map", "ocmColorMap", "ColorMap", "L")
            );
            // The single Color Map box is the whole content of this tab.
            searchType.SearchTabs.Add(sfcolorMap);

            // Advanced Search
            ColorSearch.SearchEntryBox sfPartName = new ColorSearch.SearchEntryBox("Part Name", "oasPartName", "PartName", "M")
            {
                TranslationContext = new TranslationContext("ColorData.PartName.All"),
                Options = colorData.PartNames().ToArray()
            };
            // A second color group box with the "oas" prefix, holding the same options as the
            // Vehicle tab's box.
            ColorSearch.SearchEntryBox sfColorFamilyAdvanced = new ColorSearch.SearchEntryBox("Color Group", "oasColorGroup", "ColorGroup", "M")
            {
                Options = colorData.ColorFamilies().ToArray(),
                TranslationContext = TranslationContext.ColorDataColorFamily
            };
            // Manufacturer type options come from the vehicle types in the color data.
            ColorSearch.SearchEntryBox sfManufacturerType = new ColorSearch.SearchEntryBox("Manufacturer Type", "oasManufacturerType", "ManufacturerType", "M")
            {
                Options = colorData.VehicleTypes().ToArray(),
                TranslationContext = TranslationContext.ColorDataManufacturerType
            };
            // The color type box uses the "X" width code and binds to the "OTOP" field.
            ColorSearch.SearchEntryBox sfOEMColorType = new ColorSearch.SearchEntryBox("Color Type", "oasOTOP", "OTOP", "X")
            {
                Options = colorData.OriginalColorTypes().ToArray(),
                TranslationContext = TranslationContext.ColorDataOriginalColorType
            };
            // The Advanced tab lists the most entry boxes; "Year From" and "Year To" bind to the
            // first and last year a color was used.
            ColorSearch.SearchType.SearchTab sfAdvanced = new ColorSearch.SearchType.SearchTab("Advanced", "OEMAdvancedSearching"
                , new ColorSearch.SearchEntryBox("Color Code", "oasColorCode", "ColorCode", "M")
                , new ColorSearch.SearchEntryBox(MixLogicConfiguration.FormulaCodeText, "oasMixLogicCode", "MixLogicCode", "M")
                , new ColorSearch.SearchEntryBox("Make", "oasMake", "Make", "M")
                , new ColorSearch.SearchEntryBox("Model", "oasModel", "Model", "M")
                , new ColorSearch.SearchEntryBox("Year From", "oasFirstYear", "YearFirstUsed", "S")
                , new ColorSearch.SearchEntryBox("Year To", "oasLastYear", "YearLastUsed", "S")
                , sfColorFamilyAdvanced
                , new ColorSearch.SearchEntryBox("Color Description", "oasColorDescription", "ColorDescription", "L")
                , sfPartName
                , new ColorSearch.SearchEntryBox("Color Map", "oasColorMap", "ColorMap", "M")
                , sfOEMColorType
                , sfManufacturerType
            );
            // Only the Advanced tab is marked as user-selectable here; the others keep the
            // SearchTab default.
            sfAdvanced.AllowUserSelect = true;
            searchType.SearchTabs.Add(sfAdvanced);

            // The caller gets four tabs in fixed order, or five with Advanced: OEM Color Code,
            // Color Description, Vehicle, Color Map, Advanced.
            return searchType;
        }

        /// <summary>
        /// Performs additional formula processing before the formula is mixed.
        /// </summary>
        /// <param name="lst"></param>
        public static void ProcessFormulas(List<Formula> lst)
        {
        }

        /// <summary>
        /// Indicates if the verify credentials are enabled.  This determines if the credentials
        /// provided at login time are verified at the time of mix.  This adds additional reliability
        /// to the system when being used remotely.
        /// </summary>
        public static bool VerifyCredentials = true;

        /// <summary>
        /// Indicates if the system should show pigment amounts relative to mid tones or
        /// as a high, normal, and low.
        /// </summary>
        public static bool ProcessHighNormalLowSolids = false;

        /// <summary>
        /// Disables certain sections of spectro functionality.
        /// </summary>
        public static bool AllowSpectrophotometerFunctionality
        {
            // Fixed to true, so spectrophotometer features stay on.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Vendor Name
        /// </summary>
        public static String VendorName
        {
            get
            {
                // The vendor name is fixed text in this configuration.
                return "JaltaVan";
            }
        }

        /// <summary>
        /// Title in the browser
        /// </summary>
        public static String ApplicationTitle
        {
            get
            {
                // Title text is fixed; the branding strings below repeat the same company name and
                // must be changed together.
                return "A&AC / JaltaVan Automotive & Aerospace Coatings";
            }
        }

        /// <summary>
        /// Title in the configurations
        /// </summary>
        public static String ConfigurationTitle
        {
            get
            {
                return "A&AC / JaltaVan Automotive & Aerospace Coatings Configuration";
            }
        }

        /// <summary>
        /// First line in password help text
        /// </summary>
        public static String AccountLoginPasswordHelpText1
        {
            get
            {
                // The help texts are concatenated from two sentences with a double space between
                // them.
                return "Please reference the 'User Name' A&AC / JaltaVan Automotive & Aerospace Coatings delivered to you per email.  "
                + "If you are uncertain about the email, please contact your A&AC / JaltaVan Automotive & Aerospace Coatings representative.";
            }
        }

        /// <summary>
        /// Second line in password help text
        /// </summary>
        public static String AccountLoginPasswordHelpText2
        {
            get
            {
                return "Please reference the 'Mixit Validation Key' delivered to you per email.  "
                + "If you are uncertain about the email, please contact your A&AC / JaltaVan Automotive & Aerospace Coatings representative.";
            }
        }

        /// <summary>
        /// Copy Right infomation
        /// </summary>
        public static String CopyRight
        {
            get
            {
                return "Software Copyright (c) " + DateTime.Now.Year + " A&AC / JaltaVan Automotive & Aerospace Coatings. All rights reserved. "
                            + "This computer program is protected under copyright law. Unauthorized reproduction or duplication of this program or any portion of it "
                            + "is prohibited and will be prosecuted to the maximum extent possible by law.";
            }
        }

        /// <summary>
        /// All Buttons in the ToolBar
        /// </summary>
        public enum MainToolBarButtons
        {
            /// <summary>
            /// Colors button
            /// </summary>
            Colors,

            /// <summary>
            /// Primers and Clear Coats button
            /// </summary>
            PrimersAndClearCoats,

            /// <summary>
            /// Mixes button
            /// </summary>
            Mixes,

            /// <summary>
            /// Mixing Queues button
            /// </summary>
            MixingQueues,

            /// <summary>
            /// Work orders button
            /// </summary>
            WorkOrders,

            /// <summary>
            /// Stock Management button
            /// </summary>
            StockManagement,

            /// <summary>
            /// Measurements button
            /// </summary>
            Measurements,
        }

        /// <summary>
        /// Builds the buttons on the tool bar based on the application's needs
        /// </summary>
        /// <param name="toolBar">Buttons to the tool bar</param>
        public static void BuildToolBar(XHTML.JSControl.ToolBar toolBar, MainToolBarButtons activeToolBarButton)
        {
            // Colors button
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("Colors", "Colors", "images/color.png", "OpenColors();", activeToolBarButton == MainToolBarButtons.Colors, activeToolBarButton == MainToolBarButtons.Colors, false));

            //Primers and Clear Coats
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("Products", "Primers \\u0026\\nClearcoats", "images/primers_clearcoats.png", "StartProductRatiosDefault();", activeToolBarButton == MainToolBarButtons.PrimersAndClearCoats, activeToolBarButton == MainToolBarButtons.PrimersAndClearCoats, false));

            // Mixing Queues
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("MixingQueue", "Mixing Queues", "images/mixing_queues.png", "StartMixingQueues();", activeToolBarButton == MainToolBarButtons.MixingQueues, activeToolBarButton == MainToolBarButtons.MixingQueues, false));

            // Past Mixes
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("PastMixes", "Mixes", "images/Mixes.png", "StartPastMixes(false);", activeToolBarButton == MainToolBarButtons.Mixes, activeToolBarButton == MainToolBarButtons.Mixes, false));

            //Work Orders
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("WorkOrder", "Work Orders", "images/WorkOrders.PNG", "showWorkOrders();", activeToolBarButton == MainToolBarButtons.WorkOrders, activeToolBarButton == MainToolBarButtons.WorkOrders, false));

            // Stock
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("StockManagement", "Stock", "images/stock.png", "showStockManagement();", activeToolBarButton == MainToolBarButtons.StockManagement, activeToolBarButton == MainToolBarButtons.StockManagement, false));

            // Measurements
            toolBar.Buttons.Add(new XHTML.JSControl.ToolBar.ToolBarButton("Measurements", "Measurements", "images/measurements_24x24.png", "StartMeasurements();", activeToolBarButton == MainToolBarButtons.Measurements, activeToolBarButton == MainToolBarButtons.Measurements, false));
        }

        /// <summary>
        /// Relabel Related Colors Grid to this
        /// </summary>
        public static String RelatedColorsText = "Related Colors";

        /// <summary>
        /// Relabel default 'Part Name' columns and headers to this text
        /// </summary>
        public static String RelatedPartNameText
        {
            // Fixed label text, used where the 'Part Name' columns and headers are relabeled.
            get
            {
                return "Part Name";
            }
        }

        /// <summary>
        /// Relabel 'Color Type' columns and headers to this text
        /// </summary>
        public static String TextColorType
        {
            // Fixed label text for 'Color Type' columns and headers.
            get
            {
                return "Color Type";
            }
        }

        /// <summary>
        /// Determines if the menu should be shown
        /// </summary>
        public static bool ShowMenu
        {
            // Fixed to true, so the menu is always shown; this also leaves the top-level anchor
            // menu unused.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines if the tool bar should be show
        /// </summary>
        public static bool ShowToolBar
        {
            // Fixed to true, so the tool bar is always shown.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Determines if the brand icon should be shown in the 
        /// main tool bar
        /// </summary>
        public static bool ShowBrandInToolBar
        {
            // Fixed to true, so the brand icon appears in the tool bar.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// If 'ShowMenu' is false and this method returns a non-null
        /// result, then the items will be shown in the context menus
        /// during colors page.  The first anchor in the 'Context'
        /// tool bar.
        /// </summary>
        public static bool ShowTopLevelAnchorMenu
        {
            // Fixed to false in this configuration.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the action window when showing the configuration
        /// </summary>
        /// <param name="context">Type of the action window to display</param>
        /// <returns>action window to show</returns>
        public static XHTML.JSControl.ActionWindow ActionWindowMenu(String context)
        {
            // Always null, so no action window is supplied for any configuration context.
            return null;
        }

        /// <summary>
        /// Determines if the MixLogic banner is shown
        /// </summary>
        public static bool ShowMixLogicBanner
        {
            // Fixed to false, so the MixLogic banner is hidden.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the action window for the search
        /// </summary>
        public static XHTML.JSControl.ActionWindow SearchActionWindow
        {
            get
            {
                // Items appear in the order they are added; each item's last argument is the
                // script run when it is clicked.
                XHTML.JSControl.ActionWindow window = new XHTML.JSControl.ActionWindow("Search", "awCSSearch");

                // One variable is reused for every item, since each is added to the window right
                // after it is built.
                XHTML.JSControl.ActionWindow.ActionWindowItem item = null;

                // The script names the search type constant to start, here the OEM search.
                item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSOEMColors", "OEM Colors", "images/SearchMethodCarColors.gif", "StartSearch(eOEMSearch);");
                window.Items.Add(item);

                // This item is always added; whether it is shown rests with
                // ShowFleetSearchActionItem.
                item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSFleetColor", "Fleet Colors", "images/SearchMethodFleetColors.gif", "StartSearch(eFleetSearch);");
                window.Items.Add(item);
            
	            // Standard collections start the standards search type.
	            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSStandardsCollections", "Standard Collections", "images/searchmethodcollection.png", 
                                                                        "StartSearch(eStandardsSearch);");
                window.Items.Add(item);

                // The own color library starts the custom search type.
                item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSMyColorLibrary", "Own Color Library", "images/SearchMethodMyColorLibrary.gif", "StartSearch(eCustomSearch);");
                window.Items.Add(item);

                // A new window is built on every read of this property.
                return window;
            }
        }

        /// <summary>
        /// Indicates if the Fleet Search option is shown
        /// </summary>
        public static bool ShowFleetSearchActionItem
        {
            get
            {
                // Fixed to true, so the Fleet Search item is shown.
                return true;
            }
        }

        /// <summary>
        /// Indicates if the Standards Search option is shown
        /// </summary>
        public static bool ShowStandardsSearchActionItem
        {
            get
            {
                // Fixed to true, so the Standards Search item is shown.
                return true;
            }
        }

        /// <summary>
        /// Indicates if the 'OEM Colors', 'Fleet Colors',... images
        /// is shown.
        /// </summary>
        public static bool ShowSearchActionItemIcons
        {
            get
            {
                // Fixed to true, so the search item images are shown.
                return true;
            }
        }

        /// <summary>
        /// Determines if the login page is used instead of the regular login page.
        /// This is totally optional.
        /// </summary>
        public static AppObject.IAppPage UserLogin
        {
            get
            {
                // A new login page object is created on every read of this property.
                return new AccountLogin.UI.NewLogin();
            }
        }

        /// <summary>
        /// Indicates if the Product Line selector is shown
        /// </summary>
        public static bool ShowProductLineSelector
        {
            get
            {
                // Fixed to true, so the product line selector is shown.
                return true;
            }
        }

        /// <summary>
        /// Gets the Product Line selector width
        /// </summary>
        public static int ProductLineSelectorWidth
        {
            get
            {
                // Width of the product line selector, 150.
                return 150;
            }
        }

        /// <summary>
        /// Background color not in style sheet
        /// </summary>
        public static String BackgroundColor
        {
            get
            {
                // Hex color used where the style sheet does not set a background;
                // StyleNavigationBar also uses it.
                return "#ECE9D8";
            }
        }

        /// <summary>
        /// Main Wizard Header Bar Color
        /// </summary>
        public static String WizardHeaderBarColor
        {
            get
            {
                // Hex color of the wizard header bar; InfoTitleStyle repeats the same value and
                // must be kept in step with it.
                return "#584D23";
            }
        }

        /// <summary>
        /// Indicates the file name to load configurations for the page
        /// </summary>
        public static string ConfigJSFile
        {
            get
            {
                // Name of the script file that loads page configuration.
                return "MixLogicConfig_0.js";
            }
        }

        /// <summary>
        /// Separator image to use
        /// </summary>
        public static String SeparatorImage
        {
            get
            {
                // File name of the separator image.
                return "Separator.png";
            }
        }

        /// <summary>
        /// Gets the Info Title CSS Style
        /// </summary>
        public static String InfoTitleStyle
        {
            get
            {
                // Complete CSS rule text; its background color matches WizardHeaderBarColor.
                return ".InfoTitle { background-color: #584D23; color: white; padding-left: 10px; line-height: 20px; font-weight: bold;}";
            }
        }

        /// <summary>
        /// Name of the shop's formula code.  (Default would be formula name "MixLogic Code"
        /// </summary>
        public static String FormulaCodeText
        {
            get
            {
                // This label is used for the formula code boxes on the OEM Color Code and Advanced
                // search tabs.
                return "Fenbelix Code";
            }
        }

        /// <summary>
        /// Height of the navigation history
        /// </summary>
        public static int NavHistoryHeight
        {
            get
            {
                // Height in pixels; StyleNavigationBar uses it for both line height and box
                // height, so at 16 the text sits on a single line.
                return 16;
            }
        }

        /// <summary>
        /// Styling rules for navigation history in tool bar and wizard
        /// </summary>
        /// <param name="dv">Style to build onto</param>
        public static void StyleNavigationBar(XHTML.Element dv)
        {
            // Sets the element id to "NavHistory" along with the font, size and colors.
            dv.Style.paddingleft_len("5px");
            dv.attrID = "NavHistory";
            dv.Style.fontfamily_Tahoma();
            dv.Style.fontsize_value("8pt");
            // Line height and height share NavHistoryHeight so one line of text fills the bar
            // exactly, for example "16px" for both.
            dv.Style.lineheight_len(NavHistoryHeight + "px");
            // The empty string concatenation turns the color into a string and leaves the value
            // "#ECE9D8" unchanged.
            dv.Style.backgroundColor_rgb("" + BackgroundColor);
            dv.Style.height_len(NavHistoryHeight + "px");
        }

        /// <summary>
        /// Determines if the version date is shown on the search page (trial color content).
        /// </summary>
        public static bool ShowVersionDate
        {
            get
            {
                // Fixed to true, so the version date is shown on the search page.
                return true;
            }
        }

        /// <summary>
        /// If true the formula layer is displayed in the variant screen.
        /// </summary>
        public static bool ShowFormulaLayer
        {
            get
            {
                // Fixed to true, so the formula layer is shown on the variant screen.
                return true;
            }
        }

        /// <summary>
        /// If true displays own price estimate
        /// </summary>
        public static bool ShowOwnPriceEstimate
        {
            get
            {
                // Fixed to true, so the own price estimate is shown.
                return true;
            }
        }

        /// <summary>
        /// Indicates if the variant drop should show at the coat selection screen
        /// </summary>
        public static bool ShowVariantDrop
        {
            get
            {
                // Fixed to true, so the variant drop is shown on the coat selection screen.
                return true;
            }
        }

        /// <summary>
        /// Indicates if the Past Mixes Grid shows the past mixes column
        /// </summary>
        public static bool ShowPastMixesGridColumn
        {
            get
            {
                // Fixed to true, so the past mixes column is shown.
                return true;
            }
        }

        /// <summary>
        /// Translation text of 'Product Line'
        /// </summary>
        public static String TextProductLine
        {
            get
            {
                // Fixed label text for 'Product Line'.
                return "Product Line";
            }
        }

        /// <summary>
        /// Translation text of 'Layer'
        /// </summary>
        public static String TextLayer
        {
            get
            {
                // Fixed label text for 'Layer'.
                return "Layer";
            }
        }

        /// <summary>
        /// Translation text of 'Version Date'
        /// </summary>
        public static String TextVersion
        {
            get
            {
                // Fixed label text for 'Version Date'.
                return "Version Date";
            }
        }

        /// <summary>
        /// "Search Criteria" information title can be seen
        /// </summary>
        public static bool ShowSearchCriteriaInfoTitle
        {
            get
            {
                // Fixed to true, so the search criteria title is shown.
                return true;
            }
        }

        /// <summary>
        /// "Search Results" information title can be seen
        /// </summary>
        public static bool ShowSearchResultsInfoTitle
        {
            get
            {
                // Fixed to true, so the search results title is shown.
                return true;
            }
        }

        /// <summary>
        /// Determines if the "Set as Default Product Line" action item
        /// can be seen when changing product lines.
        /// </summary>
        public static bool ShowSetAsDefaultProductLine
        {
            get
            {
                // Fixed to true, so the set-as-default item is shown.
                return true;
            }
        }

        /// <summary>
        /// Determines if a given family is a color coat
        /// </summary>
        /// <param name="f">Family to check</param>
        /// <returns>True if family is a color coat</returns>
        public static bool IsColorProductLine(PaintObject.Family f)
        {
            // A product line counts as a color line exactly when its family is a color coat; a
            // null family throws.
            return f.IsColorCoat;
        }

        /// <summary>
        /// Gets the action window for the Variant screen
        /// </summary>
        public static XHTML.JSControl.ActionWindow VariantSelectorActionWindow()
        {
            // Item ids keep the "awiVS" prefix; headings have no script and group the items that
            // follow them until the next heading.
            XHTML.JSControl.ActionWindow window = new XHTML.JSControl.ActionWindow("Actions", "awVSFormulaActions");

            // One variable is reused for every item; each is added right after it is built.
            XHTML.JSControl.ActionWindow.ActionWindowItem item = null;

            // A heading has an empty image and an empty script.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSColorActions", "Color Actions", "", "") { IsHeading = true };
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewColorDetails", "View Color Details", "", "ShowVariantColorDetails();");
            window.Items.Add(item);
            // Added hidden, so it can be shown later by the page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewPastMixes", "View Past Mixes", "", "StartPastMixes(true);") { IsVisible = false };
            window.Items.Add(item);

            // This heading starts hidden although the items under it do not set a visibility.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSVariantActions", "Variant Actions", "", "") { IsHeading = true, IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSaveAsOwnVariant", "Save as Own Variant", "", "SaveAsOwnVariant(false);");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSCreateNewVariant", "Create a New Variant", "", "SaveAsOwnVariant(true);");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSavePreviousFormula", "Save Previous Formula", "", "SavePreviousFormula();");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSPrintLocations", "Print Locations", "", "PrintLocations();");
            window.Items.Add(item);

            // color sample
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSCreateColorSampleHeading", "Measurement Actions", "", "") { IsVisible = true, IsHeading = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSCreateColorSample", "Add Color Sample", "", "VSCreateColorSample();"); 
            window.Items.Add(item);

            // variant actions for candidates
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSVariantActionsForCandidates", "Variant Actions", "", "") { IsHeading = true, IsVisible = false };
            window.Items.Add(item);
            // This item runs the measurement screen's save script.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSaveCandidateAsOwnVariant", "Save as Own Variant", "", "mms_SaveAsOwnVariant();");
            window.Items.Add(item);

            // formula actions
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSFormulaActions", "Formula Actions", "", "") { IsHeading = true};
            window.Items.Add(item);
            // Added hidden, so it can be shown later by the page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSelectColorFormula", "Select Color Formula", "", "StartShowSelectAmountPane();") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSCompareFormulas", "Compare Formulas", "", "StartCompareFormulas();") { IsVisible = true };
            window.Items.Add(item);
            // Items marked NeverShow are still added to the window, so their ids exist for the
            // page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSStartMix", "Start A Mix", "", "StartMix();") { NeverShow = true };
            window.Items.Add(item);
            // Split A Mix has no visibility or NeverShow flag, so it uses the item defaults.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSplitAMix", "Split A Mix", "", "StartSplitMix();"); 
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSQueueMix", "Queue a Mix", "", "StartQueueMixingWizard();") { NeverShow = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSSaveasMixed", "Save as Mixed", "", "StartSaveasMixedWizard();");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewCumulative", "View Cumulative", "", "ShowCumulative();") { NeverShow = true };
            window.Items.Add(item);
            // Set both hidden and NeverShow.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewAbsolute", "View Absolute", "", "ShowAbsolute();") { IsVisible = false, NeverShow = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSPrintFormulaReport", "Print Formula Report", "", "PrintFormulaReport();");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSPrintMixLabel", "Print Formula Label", "", "PrintMixLabelForNewMix();");
            window.Items.Add(item);

            // primers
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSColorPrimerActions", "Color Primer Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewColorPrimer", "View Color Primer", "", "ViewColorPrimers();");
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiVSViewColorFormula", "View Color Formula", "", "ViewColorFormulas();");
            window.Items.Add(item);

            // A new window is built on each call.
            return window;
        }

        /// <summary>
        /// Gets the action window for the Variant screen for ColorOnDisplay
        /// </summary>
        public static XHTML.JSControl.ActionWindow VariantSelectorCVDActionWindow()
        {
            // This window holds a single item.
            XHTML.JSControl.ActionWindow window = new XHTML.JSControl.ActionWindow("CoD Actions", "awVSColorOnDisplay");

            XHTML.JSControl.ActionWindow.ActionWindowItem item = null;

            // The script is passed true and has no trailing semicolon.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCVDInspectOn", "Inspect", "", "cvdInspect(true)");
            window.Items.Add(item);

            
            // The window is returned with its single item.
            return window;
        }

        /// <summary>
        /// Gets the action window in the formula measurement screen for color sample candidates
        /// </summary>
        public static XHTML.JSControl.ActionWindow MeasurementCandidateSelectorActionWindow()
        {
            // Item ids keep the "awiMM" prefix for the measurement screen.
            XHTML.JSControl.ActionWindow window = new XHTML.JSControl.ActionWindow("Actions", "awMMCandidateActions");

            // One variable is reused for every item.
            XHTML.JSControl.ActionWindow.ActionWindowItem item = null;

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMColorSampleActions", "Color Sample Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            // This item carries a script but is also marked as a heading.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMCandidateDetails", "View Color Details", "", "mms_ViewColorDetails();") { IsHeading = true};
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMNewSmartCandidateSearch", "New Smart Search", "", "mms_NewSmartCandidateSearch();");
            window.Items.Add(item);
            // Visibility is set after the item is added, on the same object held by the window.
            item.IsVisible = false;
            // The variable now points at a new item, so the earlier item keeps its hidden setting.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMNewCandidateSearch", "New Candidate Search", "", "mms_NewCandidateSearch();");
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMCandidateActions", "Candidate Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            // Added hidden, so it can be shown later by the page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMSelectCandidate", "Select Candidate", "", "mms_SelectCandidate();") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMCompareOptimized", "Show Optimization", "", "mms_ShowOptimization();") { IsVisible = true };
            window.Items.Add(item);

            // The heading starts hidden while the item under it is marked visible.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMVariantActions", "Variant Actions", "", "") { IsHeading = true, IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMSaveAsOwnVariant", "Save as Own Variant", "", "mms_SaveAsOwnVariant();") { IsVisible = true };
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMFormulaActions", "Formula Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMCompareFormulas", "Compare", "", "StartCompareFormulas();") { IsVisible = true };
            window.Items.Add(item);
            // Items marked NeverShow are still added, so their ids exist for the page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMViewCumulative", "View Cumulative", "", "mms_ViewCumulative();") { NeverShow = true };
            window.Items.Add(item);
            // Set both hidden and NeverShow.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiMMViewAbsolute", "View Absolute", "", "mms_ViewAbsolute();") { NeverShow = true, IsVisible = false };
            window.Items.Add(item);

            // A new window is built on each call.
            return window;
        }

        /// <summary>
        /// Gets the action window for the Search screen
        /// </summary>
        /// <returns>The action window for search</returns>
        public static XHTML.JSControl.ActionWindow ColorSearchActionWindow()
        {
            // Item ids keep the "awiCS" prefix for the search screen.
            XHTML.JSControl.ActionWindow window = new XHTML.JSControl.ActionWindow("Actions", "awCSGeneralActions");

            // One variable is reused for every item.
            XHTML.JSControl.ActionWindow.ActionWindowItem item = null;

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSColorActions", "Color Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            // The color items start hidden, so they can be shown later by the page.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSSelectColor", "Select Color", "", "ShowVariantScreen();") { IsHeading = false, IsVisible = false };
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSViewColorDetails", "View Color Details", "", "ShowColorDetails();") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSViewPastMixes", "View Past Mixes", "", "StartPastMixes(true);") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSCreateNewVariant", "Create a New Variant", "", "CreateNewVariant();") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSSavePreviousFormula", "Save Previous Formula", "", "SavePreviousFormula();") { IsVisible = false };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSSelectMainColor", "Select Main Color", "", "SelectMainColor();") { IsVisible = false };
            window.Items.Add(item);

            // Color Sample
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSCreateColorSampleHeading", "Measurement Actions", "", "") { IsHeading = true };
            window.Items.Add(item);
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSCreateColorSample", "Add Color Sample", "", "CSCreateColorSample();");
            window.Items.Add(item);

            // The general actions heading reuses the window id "awCSGeneralActions" as its item
            // id.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSGeneralActions", "General Actions", "", "") { IsHeading = true };
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSSetAsMyFavoriteSearch", "Set Search Default", "", "SaveDefaultSearch();");
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSManageRatioFavorites", "Manage Ratio Favorites", "", "StartManageColorRatiosDefault();");
            window.Items.Add(item);

            // Visibility is set to true explicitly.
            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSCreateCustomColor", "Create a Custom Color", "", "ocs_CreateCustomColor(true);") { IsVisible = true };
            window.Items.Add(item);

            item = new XHTML.JSControl.ActionWindow.ActionWindowItem("awiCSMixACustomColor", "Mix a Custom Color", "", "MixACustomColor();") { IsVisible = true };
            window.Items.Add(item);

            // A new window is built on each call.
            return window;
        }

        /// <summary>
        /// Various configurations for the color details window
        /// </summary>
        public class ColorDetails
        {
            /// <summary>
            /// Determines if the Model tab is show.  This is only
            /// for OEM configurations
            /// </summary>
            public static bool ShowModelTab = true;

            /// <summary>
            /// Determines if the 'Documentation' tab is shown
            /// </summary>
            public static bool ShowDocumentationTab = true;

            /// <summary>
            /// Determines if the 'Part Name' Tab is shown
            /// </summary>
            public static bool ShowPartNameTab = true;

            /// <summary>
            /// Translation text of 'Code System'
            /// </summary>
            public static String TextCodeSystem = "Code System";

            /// <summary>
            /// Translation text of 'Color Paint Line'
            /// </summary>
            public static String TextPaintLine = "Color Paint Line";
        }

        /// <summary>
        /// Indicates if the system uses MixLogic Variant Layout or
        /// Color Variant Layout.
        /// </summary>
        public static bool UseMixLogicVariantLayout
        {
            get
            {
                // Fixed to false, so the color variant layout is used.
                return false;
            }
        }

        /// <summary>
        /// Various configurations for the stock
        /// </summary>
        public class Stock
        {
            /// <summary>
            /// Forces the system to enforce ingredient selection.  Sets the static value 
            /// of 'PaintObjectConfiguration.EnforceStockItemSelection'
            /// </summary>
            public static bool EnforceIngredientSelection
            {
                // Reading returns the value held by PaintObjectConfiguration.
                get
                {
                    return PaintObjectConfiguration.EnforceStockItemSelection;
                }
                // Writing stores straight into PaintObjectConfiguration.EnforceStockItemSelection,
                // so the setting is shared by everything that reads that static field.
                set
                {
                    PaintObjectConfiguration.EnforceStockItemSelection = value;
                }
            }
        }

        /// <summary>
        /// Various configurations for the settings window
        /// </summary>
        public class Settings
        {
            /// <summary>
            /// Hides the color document tab
            /// </summary>
            public static bool ShowColorDocumentation = true;

            /// <summary>
            /// Shows or Hides the images/color swatches
            /// </summary>
            public static bool ShowImages = true;

            /// <summary>
            /// Hides or Shows the 'Show stock management' setting
            /// </summary>
            public static bool ShowStockManagement = true;

            /// <summary>
            /// Hides or Shows the 'Shop work orders' option
            /// </summary>
            public static bool ShowWorkOrders = true;

            /// <summary>
            /// Hides or Shows the 'Color language selection' option
            /// </summary>
            public static bool ShowColorLanguageSelection = true;

            /// <summary>
            /// Hides or Shows the passwords
            /// </summary>
            public static bool ShowPasswords = true;
        }
    }
}
