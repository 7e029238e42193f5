/*
 * Names a translation context as three upper-cased parts (context type, screen name and text
 * location), which print as one dotted string. The static fields are ready-made contexts for
 * common groups of texts. Translator keys its tables by these objects and matches them through
 * ToString. Equals and GetHashCode are not overridden, so as dictionary keys two contexts with the
 * same text are still different keys.
 */
using System;

namespace Translation
{
    [Serializable]
    public class TranslationContext
    {
        /// <summary>
        /// The fields start empty, so a context built from text that does not split into three
        /// parts prints as "..".
        /// </summary>
        public string ContextType = string.Empty;
        public string ScreenName = string.Empty;
        public string TextLocation = string.Empty;
        private System.Collections.Hashtable _translations = new System.Collections.Hashtable();

        /// <summary>
        /// Example: "ColorData.ColorFamily.All" gives ContextType "COLORDATA", ScreenName
        /// "COLORFAMILY" and TextLocation "ALL". These instances are created once and shared by
        /// every user, and their fields are public and writable, so a change made through one is
        /// seen everywhere.
        /// </summary>
        public static TranslationContext ColorDataColorFamily = new TranslationContext("ColorData.ColorFamily.All");
        public static TranslationContext ColorDataOriginalColorType = new TranslationContext("ColorData.OriginalColorType.All");
        public static TranslationContext ColorDataManufacturerType = new TranslationContext("ColorData.ManufacturerType.All");
        public static TranslationContext ColorDataPartName = new TranslationContext("ColorData.PartName.All");
        public static TranslationContext ColorDataVariant = new TranslationContext("ColorData.Variant.All");
        public static TranslationContext ColorDataProductCategory = new TranslationContext("ColorData.ProductCategory.All");
        public static TranslationContext ColorDataMessages = new TranslationContext("ColorData.Messages.All");
        public static TranslationContext ColorDataPriceGroup = new TranslationContext("ColorData.PriceGroup.All");
        public static TranslationContext ColorDataDocumentation = new TranslationContext("ColorData.Documentation.All");
        public static TranslationContext WindowTitles = new TranslationContext("UI.WindowTitles.All");
        public static TranslationContext EcoMix = new TranslationContext("EcoMix.All.All");

        // Application Data Translation Contexts
        public static TranslationContext AppData_RepairType = new TranslationContext("ApplicationData.SelectBoxes.RepairType");
        /// <summary>
        /// All application data contexts use the APPLICATIONDATA type. The select box ones share
        /// one screen name and differ only by text location.
        /// </summary>
        public static TranslationContext AppData_EnabledDisabled = new TranslationContext("ApplicationData.SelectBoxes.EnabledDisabled");
        public static TranslationContext AppData_EnableDisable = new TranslationContext("ApplicationData.SelectBoxes.EnableDisable");
        public static TranslationContext AppData_OwnColorType = new TranslationContext("ApplicationData.SelectBoxes.OwnColorType");
        public static TranslationContext AppData_MixType = new TranslationContext("ApplicationData.SelectBoxes.MixType");
        public static TranslationContext AppData_MixState = new TranslationContext("ApplicationData.SelectBoxes.MixState");
        public static TranslationContext AppData_BillingType = new TranslationContext("ApplicationData.SelectBoxes.BillingType");
        public static TranslationContext AppData_Available = new TranslationContext("ApplicationData.SelectBoxes.Available");
        public static TranslationContext AppData_DaysWeeksMonthsYear = new TranslationContext("ApplicationData.SelectBoxes.DaysWeeksMonthsYear");
        public static TranslationContext AppData_Registered = new TranslationContext("ApplicationData.SelectBoxes.Registered");
        public static TranslationContext AppData_WorkOrderOrStockNumber = new TranslationContext("ApplicationData.SelectBoxes.WorkOrderOrStockNumber");
        public static TranslationContext AppData_PasswordRequired = new TranslationContext("ApplicationData.SelectBoxes.PasswordRequired");
        public static TranslationContext AppData_DefaultColorMixType = new TranslationContext("ApplicationData.SelectBoxes.DefaultColorMixType");
        public static TranslationContext AppData_WorkOrderFormat = new TranslationContext("ApplicationData.SelectBoxes.WorkOrderFormat");
        public static TranslationContext AppData_YesNo = new TranslationContext("ApplicationData.SelectBoxes.YesNo");
        /// <summary>
        /// From here the screen name varies and the location is All, except for the Labels group,
        /// which shares one screen and varies by location.
        /// </summary>
        public static TranslationContext AppData_Calendar = new TranslationContext("ApplicationData.Calendar.All");
        public static TranslationContext AppData_Authorizations = new TranslationContext("ApplicationData.Authorizations.All");
        public static TranslationContext AppData_UnitsOfMeasure = new TranslationContext("ApplicationData.UnitsOfMeasure.All");
        public static TranslationContext AppData_WorkOrderStatus = new TranslationContext("ApplicationData.WorkOrderStatus.All");
        public static TranslationContext AppData_LabelStyle = new TranslationContext("ApplicationData.Labels.LabelStyle");
        public static TranslationContext AppData_LabelContent = new TranslationContext("ApplicationData.Labels.LabelContent");
        public static TranslationContext AppData_LabelOrientation = new TranslationContext("ApplicationData.Labels.LabelOrientation");
        public static TranslationContext AppData_LabelType = new TranslationContext("ApplicationData.Labels.LabelType");
        public static TranslationContext AppData_MeasurementStatus = new TranslationContext("ApplicationData.MeasurementStatus.All");
        public static TranslationContext AppData_MeasurementEffectType = new TranslationContext("ApplicationData.MeasurementEffectType.All");
        public static TranslationContext AppData_MeasurementFormulaType = new TranslationContext("ApplicationData.MeasurementFormulaType.All");
        public static TranslationContext AppData_MeasurementSearchDatabase = new TranslationContext("ApplicationData.MeasurementSearchDatabase.All");
        public static TranslationContext AppData_MeasurementDescription = new TranslationContext("ApplicationData.MeasurementDescription.All");
        public static TranslationContext AppData_ColorVariantDescriptor = new TranslationContext("ApplicationData.ColorVariantDescriptor.All");

        /// <summary>
        /// All three arguments are upper-cased, so none may be null, and the caller's casing is not
        /// kept.
        /// </summary>
        public TranslationContext(string contexttype, string screenname, string textlocation)
        {
            ContextType = contexttype.ToUpper();
            ScreenName = screenname.ToUpper();
            TextLocation = textlocation.ToUpper();
        }

        public TranslationContext(string context)
        {
            // Exactly three dot-separated parts are required. Text such as "A.B" or "A.B.C.D"
            // leaves all three fields empty rather than throwing.
            var ary = context.Split('.');
            if (ary.Length == 3)
            {
                ContextType = ary[0].ToUpper();
                ScreenName = ary[1].ToUpper();
                TextLocation = ary[2].ToUpper();
            }
        }

        public override string ToString()
        {
            // Joining the parts with dots gives the form that Translator compares, ignoring case,
            // to pick a table. For example, a context built from "ui.windowtitles.all" prints as
            // "UI.WINDOWTITLES.ALL".
            return string.Join(".", new[] { ContextType, ScreenName, TextLocation });
        }
    }
}
