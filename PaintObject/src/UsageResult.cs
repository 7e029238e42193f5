/*
 * Holds one colour usage as 47 typed values kept in a private Property holder. Those values are
 * exposed three ways: as virtual properties, through an integer indexer paired with GetName, and
 * through a name indexer that ignores letter case. The integer forms shift every position past 46
 * down by 47 before asking the SysObject base, and Count adds 47 to the base count, so generic
 * code can walk base and own fields with one loop. Setters convert incoming objects with
 * Conversion.Convert or a cast, which lets plain text, such as the fieldname=value array taken by
 * the implicit conversion, fill typed fields. The translated members pass four fields through the
 * Translation library and write them out as JavaScript assignments.
 */
using System;
using System.Text;
using BaseObject;
using BaseObject.Lists;
using UniversalObject;
using Translation;
using Convert = Conversion.Convert;

namespace PaintObject
{
    /// <summary>
    /// One usage of a colour as found by the colour searches (OEM, standards, fleet, measurement
    /// candidates): the colour codes, make and model, years, colour group, type of paint, the
    /// documentation and the related usages. Indexes 0 to 46 are this class's fields in the same
    /// order as GetName; anything higher is passed to the base class.
    /// </summary>
    [Serializable]
    public class UsageResult : SysObject
    {
        #region Initializing
        /// <summary>
        /// Protected, so outside code gets instances from CreateUsageResult or ObjectMap.ActiveMap.
        /// Each instance builds its own Property holder through the field initializer below.
        /// </summary>
        protected UsageResult()
        {
        }

        /// <summary>
        /// Calls the constructor directly, unlike BuildFromList and the string-array conversion,
        /// which both take their object from ObjectMap.ActiveMap.UsageResult.
        /// </summary>
        public static UsageResult CreateUsageResult()
        {
            return new UsageResult();
        }

        /// <summary>
        /// The usage that heads a list of compared results (colour chip, make, description): a
        /// copy of the first entry, so changing it leaves the list as it is.
        /// </summary>
        public static UsageResult BuildFromList(System.Collections.Generic.List<UsageResult> list)
        {
            // Starts from the active map's UsageResult, the same source the string-array
            // conversion uses, and then overwrites it from the head of the list.
            UsageResult ur = ObjectMap.ActiveMap.UsageResult;
            // Only list[0] is read; the rest of the list is ignored. An empty list makes List<T>
            // throw ArgumentOutOfRangeException and a null list throws NullReferenceException,
            // both before anything is copied.
            ur.CloneFromObject(list[0]);
            return ur;
        }

        /// <summary>
        /// Gives generic base-class code a list of the matching element type. It comes from
        /// ObjectMap.ActiveMap.ListUsageResult, the same source the RelatedUsages default uses.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListUsageResult; }
        }

        /// <summary>
        /// Unknown fields read from stored or posted data are kept in htTemporary, so they travel
        /// with the usage (they are written out to the page scripts).
        /// </summary>
        public void SetUnknownProperty(string name, object value)
        {
            htTemporary[name] = value;
        }
        #endregion Initializing

        #region Properties

        /// <summary>
        /// Backing store for every typed property below. Each property reads and writes one field
        /// of this holder, so the holder's initializers are the values a new usage starts with.
        /// </summary>
        private Property property = new Property();

        /// <summary>
        /// Positional access for generic code that loops from 0 to Count - 1 and pairs each index
        /// with the name from GetName. Each case goes through the virtual property, so a derived
        /// class that overrides a property also changes indexed access.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                // The case order is what fixes each field's position. It has to match the setter
                // below and GetName, because generic code pairs this[i] with GetName(i); a
                // mismatch would read one field under another field's name.
                switch (index)
                {
                    case (0): return this.MixLogicCode;
                    case (1): return this.ExternalColorID;
                    case (2): return this.ColorCode;
                    case (3): return this.CodeSystem;
                    case (4): return this.Make;
                    case (5): return this.Model;
                    case (6): return this.YearFirstUsed;
                    case (7): return this.YearLastUsed;
                    case (8): return this.ColorGroup;
                    case (9): return this.ColorDescription;
                    case (10): return this.OwnColorDescription;
                    case (11): return this.PartName;
                    case (12): return this.VehicleType;
                    case (13): return this.ManufacturerType;
                    case (14): return this.UsageType;
                    case (15): return this.OTOP;
                    case (16): return this.ColorRole;
                    case (17): return this.KindOfPosition;
                    case (18): return this.KindOfVariation;
                    case (19): return this.Country;
                    case (20): return this.Owner;
                    case (21): return this.ColorMap;
                    case (22): return this.ColorMapFanDeck;
                    case (23): return this.ColorSpace;
                    case (24): return this.RGBColor;
                    case (25): return this.HTMLColor;
                    case (26): return this.ProductNumbers;
                    case (27): return this.PastMixCount;
                    case (28): return this.HasOwnVariant;
                    case (29): return this.IsOwnVariant;
                    case (30): return this.HasColorSwatch;
                    case (31): return this.Documentations;
                    case (32): return this.Messages;
                    case (33): return this.RelatedUsages;
                    case (34): return this.ColorRanking;
                    case (35): return this.ColorScore;
                    case (36): return this.ColorRankingClassification;
                    case (37): return this.PanelName;
                    case (38): return this.OtherCarMake;
                    case (39): return this.CoarsenessEffect;
                    case (40): return this.IsMeasurement;
                    case (41): return this.MeasureInformation;
                    case (42): return this.SpecialUse;
                    case (43): return this.ColorDifferenceBeforeOptimize;
                    case (44): return this.ColorDifferenceAfterOptimize;
                    case (45): return this.IsOptimized;
                    case (46): return this.VariantImage;

                    // Positions from 47 up are shifted so the base class sees its own numbering:
                    // index 47 becomes base[0] and index 50 becomes base[3]. Adding a field here
                    // means moving this offset, the setter's offset, Count and GetName together.
                    default: return base[index - 47];
                }
            }
            set
            {
                switch (index)
                {
                    case (0): this.MixLogicCode = Convert.ToString(value); break;
                    case (1): this.ExternalColorID = Convert.ToString(value); break;
                    case (2): this.ColorCode = Convert.ToString(value); break;
                    case (3): this.CodeSystem = Convert.ToString(value); break;
                    case (4): this.Make = Convert.ToString(value); break;
                    case (5): this.Model = Convert.ToString(value); break;
                    case (6): this.YearFirstUsed = Convert.ToString(value); break;
                    case (7): this.YearLastUsed = Convert.ToString(value); break;
                    case (8): this.ColorGroup = Convert.ToString(value); break;
                    case (9): this.ColorDescription = Convert.ToString(value); break;
                    case (10): this.OwnColorDescription = Convert.ToString(value); break;
                    case (11): this.PartName = Convert.ToString(value); break;
                    case (12): this.VehicleType = Convert.ToString(value); break;
                    case (13): this.ManufacturerType = Convert.ToString(value); break;
                    case (14): this.UsageType = Convert.ToString(value); break;
                    case (15): this.OTOP = Convert.ToString(value); break;
                    case (16): this.ColorRole = Convert.ToString(value); break;
                    case (17): this.KindOfPosition = Convert.ToString(value); break;
                    case (18): this.KindOfVariation = Convert.ToString(value); break;
                    case (19): this.Country = Convert.ToString(value); break;
                    case (20): this.Owner = Convert.ToString(value); break;
                    case (21): this.ColorMap = Convert.ToString(value); break;
                    case (22): this.ColorMapFanDeck = Convert.ToString(value); break;
                    case (23): this.ColorSpace = Convert.ToString(value); break;
                    case (24): this.RGBColor = Convert.ToString(value); break;
                    case (25): this.HTMLColor = Convert.ToString(value); break;
                    case (26): this.ProductNumbers = Convert.ToString(value); break;
                    // Index 27 is the only integer position. Positions 28 to 30, 40 and 45 are
                    // flags, 43 and 44 are doubles, 31 to 33 are lists, and every other position
                    // takes a string.
                    case (27): this.PastMixCount = Convert.ToInt32(value); break;
                    case (28): this.HasOwnVariant = Convert.ToBoolean(value); break;
                    case (29): this.IsOwnVariant = Convert.ToBoolean(value); break;
                    case (30): this.HasColorSwatch = Convert.ToBoolean(value); break;
                    // These are plain casts. A value of any other type throws
                    // InvalidCastException, while null is stored as null, because casting null to
                    // a reference type succeeds.
                    case (31): this.Documentations = (DocumentationDetailList)value; break;
                    case (32): this.Messages = (StringList)value; break;
                    case (33): this.RelatedUsages = (UsageResultList)value; break;
                    case (34): this.ColorRanking = Convert.ToString(value); break;
                    case (35): this.ColorScore = Convert.ToString(value); break;
                    case (36): this.ColorRankingClassification = Convert.ToString(value); break;
                    case (37): this.PanelName = Convert.ToString(value); break;
                    case (38): this.OtherCarMake = Convert.ToString(value); break;
                    case (39): this.CoarsenessEffect = Convert.ToString(value); break;
                    case (40): this.IsMeasurement = Convert.ToBoolean(value); break;
                    case (41): this.MeasureInformation = Convert.ToString(value); break;
                    case (42): this.SpecialUse = Convert.ToString(value); break;
                    case (43): this.ColorDifferenceBeforeOptimize = Convert.ToDouble(value); break;
                    case (44): this.ColorDifferenceAfterOptimize = Convert.ToDouble(value); break;
                    case (45): this.IsOptimized = Convert.ToBoolean(value); break;
                    case (46): this.VariantImage = Convert.ToString(value); break;

                    // Uses the same shift of 47 as the getter, so a set at index 48 lands on
                    // base[1].
                    default: base[index - 47] = value; break;
                }
            }
        }

        /// <summary>
        /// Name-based access for data that arrives as name and value pairs, such as the
        /// string-array conversion at the end of the class. Names match the property names in any
        /// letter case.
        /// </summary>
        public override object this[String name]
        {
            get
            {
                // Only the comparison is lower-cased. A null name throws NullReferenceException
                // here, before any lookup.
                switch (name.ToLower())
                {
                    case "mixlogiccode": return this.MixLogicCode;
                    case "externalcolorid": return this.ExternalColorID;
                    case "colorcode": return this.ColorCode;
                    case "codesystem": return this.CodeSystem;
                    case "make": return this.Make;
                    case "model": return this.Model;
                    case "yearfirstused": return this.YearFirstUsed;
                    case "yearlastused": return this.YearLastUsed;
                    case "colorgroup": return this.ColorGroup;
                    case "colordescription": return this.ColorDescription;
                    case "owncolordescription": return this.OwnColorDescription;
                    case "partname": return this.PartName;
                    case "vehicletype": return this.VehicleType;
                    case "manufacturertype": return this.ManufacturerType;
                    case "usagetype": return this.UsageType;
                    case "otop": return this.OTOP;
                    case "colorrole": return this.ColorRole;
                    case "kindofposition": return this.KindOfPosition;
                    case "kindofvariation": return this.KindOfVariation;
                    case "country": return this.Country;
                    case "owner": return this.Owner;
                    case "colormap": return this.ColorMap;
                    case "colormapfandeck": return this.ColorMapFanDeck;
                    case "colorspace": return this.ColorSpace;
                    case "rgbcolor": return this.RGBColor;
                    case "htmlcolor": return this.HTMLColor;
                    case "productnumbers": return this.ProductNumbers;
                    case "pastmixcount": return this.PastMixCount;
                    case "hasownvariant": return this.HasOwnVariant;
                    case "isownvariant": return this.IsOwnVariant;
                    case "hascolorswatch": return this.HasColorSwatch;
                    case "documentations": return this.Documentations;
                    case "messages": return this.Messages;
                    case "relatedusages": return this.RelatedUsages;
                    case "colorranking": return this.ColorRanking;
                    case "colorscore": return this.ColorScore;
                    case "colorrankingclassification": return this.ColorRankingClassification;
                    case "panelname": return this.PanelName;
                    case "othercarmake": return this.OtherCarMake;
                    case "coarsenesseffect": return this.CoarsenessEffect;
                    case "ismeasurement": return this.IsMeasurement;
                    case "measureinformation": return this.MeasureInformation;
                    case "specialuse": return this.SpecialUse;
                    case "colordifferencebeforeoptimize": return this.ColorDifferenceBeforeOptimize;
                    case "colordifferenceafteroptimize": return this.ColorDifferenceAfterOptimize;
                    case "isoptimized": return this.IsOptimized;
                    case "variantimage": return this.VariantImage;

                    // Names not listed above go to the base class unchanged, in their original
                    // letter case, so base fields keep whatever matching rules the base applies.
                    default: return base[name];
                }
            }
            set
            {
                // Setting by name converts exactly as the integer setter does. PastMixCount with
                // the text 5 and index 27 with the same text go through the same Convert.ToInt32
                // call.
                switch (name.ToLower())
                {
                    case "mixlogiccode": this.MixLogicCode = Convert.ToString(value); break;
                    case "externalcolorid": this.ExternalColorID = Convert.ToString(value); break;
                    case "colorcode": this.ColorCode = Convert.ToString(value); break;
                    case "codesystem": this.CodeSystem = Convert.ToString(value); break;
                    case "make": this.Make = Convert.ToString(value); break;
                    case "model": this.Model = Convert.ToString(value); break;
                    case "yearfirstused": this.YearFirstUsed = Convert.ToString(value); break;
                    case "yearlastused": this.YearLastUsed = Convert.ToString(value); break;
                    case "colorgroup": this.ColorGroup = Convert.ToString(value); break;
                    case "colordescription": this.ColorDescription = Convert.ToString(value); break;
                    case "owncolordescription": this.OwnColorDescription = Convert.ToString(value); break;
                    case "partname": this.PartName = Convert.ToString(value); break;
                    case "vehicletype": this.VehicleType = Convert.ToString(value); break;
                    case "manufacturertype": this.ManufacturerType = Convert.ToString(value); break;
                    case "usagetype": this.UsageType = Convert.ToString(value); break;
                    case "otop": this.OTOP = Convert.ToString(value); break;
                    case "colorrole": this.ColorRole = Convert.ToString(value); break;
                    case "kindofposition": this.KindOfPosition = Convert.ToString(value); break;
                    case "kindofvariation": this.KindOfVariation = Convert.ToString(value); break;
                    case "country": this.Country = Convert.ToString(value); break;
                    case "owner": this.Owner = Convert.ToString(value); break;
                    case "colormap": this.ColorMap = Convert.ToString(value); break;
                    case "colormapfandeck": this.ColorMapFanDeck = Convert.ToString(value); break;
                    case "colorspace": this.ColorSpace = Convert.ToString(value); break;
                    case "rgbcolor": this.RGBColor = Convert.ToString(value); break;
                    case "htmlcolor": this.HTMLColor = Convert.ToString(value); break;
                    case "productnumbers": this.ProductNumbers = Convert.ToString(value); break;
                    case "pastmixcount": this.PastMixCount = Convert.ToInt32(value); break;
                    case "hasownvariant": this.HasOwnVariant = Convert.ToBoolean(value); break;
                    case "isownvariant": this.IsOwnVariant = Convert.ToBoolean(value); break;
                    case "hascolorswatch": this.HasColorSwatch = Convert.ToBoolean(value); break;
                    // As in the integer setter, list fields are cast, not converted. A string
                    // value, for example one taken from a fieldname=value pair, therefore throws
                    // InvalidCastException here.
                    case "documentations": this.Documentations = (DocumentationDetailList)value; break;
                    case "messages": this.Messages = (StringList)value; break;
                    case "relatedusages": this.RelatedUsages = (UsageResultList)value; break;
                    case "colorranking": this.ColorRanking = Convert.ToString(value); break;
                    case "colorscore": this.ColorScore = Convert.ToString(value); break;
                    case "colorrankingclassification": this.ColorRankingClassification = Convert.ToString(value); break;
                    case "panelname": this.PanelName = Convert.ToString(value); break;
                    case "othercarmake": this.OtherCarMake = Convert.ToString(value); break;
                    case "coarsenesseffect": this.CoarsenessEffect = Convert.ToString(value); break;
                    case "ismeasurement": this.IsMeasurement = Convert.ToBoolean(value); break;
                    case "measureinformation": this.MeasureInformation = Convert.ToString(value); break;
                    case "specialuse": this.SpecialUse = Convert.ToString(value); break;
                    case "colordifferencebeforeoptimize": this.ColorDifferenceBeforeOptimize = Convert.ToDouble(value); break;
                    case "colordifferenceafteroptimize": this.ColorDifferenceAfterOptimize = Convert.ToDouble(value); break;
                    case "isoptimized": this.IsOptimized = Convert.ToBoolean(value); break;
                    case "variantimage": this.VariantImage = Convert.ToString(value); break;

                    // Unknown names are passed to the base setter with their original letter case.
                    default: base[name] = value; break;
                }
            }
        }

        public override int Count
        {
            // 47 is the number of positions handled above (0 to 46). For a base with 5 positions,
            // Count is 52, and indexes 47 to 51 reach the base fields.
            get { return 47 + base.Count; }
        }

        /// <summary>
        /// Setters store the value as given, without trimming or null checks. Assigning null here
        /// replaces the String.Empty default with null.
        /// </summary>
        public virtual String MixLogicCode
        {
            get { return this.property.MixLogicCode; }
            set { this.property.MixLogicCode = value; }
        }

        public virtual String ExternalColorID
        {
            get { return this.property.ExternalColorID; }
            set { this.property.ExternalColorID = value; }
        }

        public virtual String ColorCode
        {
            get { return this.property.ColorCode; }
            set { this.property.ColorCode = value; }
        }

        public virtual String CodeSystem
        {
            get { return this.property.CodeSystem; }
            set { this.property.CodeSystem = value; }
        }

        public virtual String Make
        {
            get { return this.property.Make; }
            set { this.property.Make = value; }
        }

        public virtual String Model
        {
            get { return this.property.Model; }
            set { this.property.Model = value; }
        }

        public virtual String YearFirstUsed
        {
            get { return this.property.YearFirstUsed; }
            set { this.property.YearFirstUsed = value; }
        }

        public virtual String YearLastUsed
        {
            get { return this.property.YearLastUsed; }
            set { this.property.YearLastUsed = value; }
        }

        public virtual String ColorGroup
        {
            get { return this.property.ColorGroup; }
            set { this.property.ColorGroup = value; }
        }

        public virtual String ColorDescription
        {
            get { return this.property.ColorDescription; }
            set { this.property.ColorDescription = value; }
        }

        public virtual String OwnColorDescription
        {
            get { return this.property.OwnColorDescription; }
            set { this.property.OwnColorDescription = value; }
        }

        public virtual String PartName
        {
            get { return this.property.PartName; }
            set { this.property.PartName = value; }
        }

        public virtual String VehicleType
        {
            get { return this.property.VehicleType; }
            set { this.property.VehicleType = value; }
        }

        public virtual String ManufacturerType
        {
            get { return this.property.ManufacturerType; }
            set { this.property.ManufacturerType = value; }
        }

        public virtual String UsageType
        {
            get { return this.property.UsageType; }
            set { this.property.UsageType = value; }
        }

        public virtual String OTOP
        {
            get { return this.property.OTOP; }
            set { this.property.OTOP = value; }
        }

        public virtual String ColorRole
        {
            get { return this.property.ColorRole; }
            set { this.property.ColorRole = value; }
        }

        public virtual String KindOfPosition
        {
            get { return this.property.KindOfPosition; }
            set { this.property.KindOfPosition = value; }
        }

        public virtual String KindOfVariation
        {
            get { return this.property.KindOfVariation; }
            set { this.property.KindOfVariation = value; }
        }

        public virtual String Country
        {
            get { return this.property.Country; }
            set { this.property.Country = value; }
        }

        public virtual String Owner
        {
            get { return this.property.Owner; }
            set { this.property.Owner = value; }
        }

        public virtual String ColorMap
        {
            get { return this.property.ColorMap; }
            set { this.property.ColorMap = value; }
        }

        public virtual String ColorMapFanDeck
        {
            get { return this.property.ColorMapFanDeck; }
            set { this.property.ColorMapFanDeck = value; }
        }

        public virtual String ColorSpace
        {
            get { return this.property.ColorSpace; }
            set { this.property.ColorSpace = value; }
        }

        public virtual String RGBColor
        {
            get { return this.property.RGBColor; }
            set { this.property.RGBColor = value; }
        }

        public virtual String HTMLColor
        {
            get { return this.property.HTMLColor; }
            set { this.property.HTMLColor = value; }
        }

        public virtual String ProductNumbers
        {
            get { return this.property.ProductNumbers; }
            set { this.property.ProductNumbers = value; }
        }

        /// <summary>
        /// The only integer field. The indexed setters route it through Convert.ToInt32 rather than
        /// Convert.ToString.
        /// </summary>
        public virtual Int32 PastMixCount
        {
            get { return this.property.PastMixCount; }
            set { this.property.PastMixCount = value; }
        }

        public virtual Boolean HasOwnVariant
        {
            get { return this.property.HasOwnVariant; }
            set { this.property.HasOwnVariant = value; }
        }

        public virtual Boolean IsOwnVariant
        {
            get { return this.property.IsOwnVariant; }
            set { this.property.IsOwnVariant = value; }
        }

        public virtual Boolean HasColorSwatch
        {
            get { return this.property.HasColorSwatch; }
            set { this.property.HasColorSwatch = value; }
        }

        /// <summary>
        /// Starts as the list that ObjectMap.ActiveMap.ListDocumentationDetail supplies when the
        /// usage is built; the setter replaces it outright.
        /// </summary>
        public virtual DocumentationDetailList Documentations
        {
            get { return this.property.Documentations; }
            set { this.property.Documentations = value; }
        }

        public virtual StringList Messages
        {
            get { return this.property.Messages; }
            set { this.property.Messages = value; }
        }

        /// <summary>
        /// Holds usages of this same class, so a usage can carry a nested list of further usages.
        /// It starts as ObjectMap.ActiveMap.ListUsageResult, the same source as EmptyList.
        /// </summary>
        public virtual UsageResultList RelatedUsages
        {
            get { return this.property.RelatedUsages; }
            set { this.property.RelatedUsages = value; }
        }

        public virtual String ColorRanking
        {
            get { return this.property.ColorRanking; }
            set { this.property.ColorRanking = value; }
        }

        public virtual String ColorScore
        {
            get { return this.property.ColorScore; }
            set { this.property.ColorScore = value; }
        }

        public virtual String ColorRankingClassification
        {
            get { return this.property.ColorRankingClassification; }
            set { this.property.ColorRankingClassification = value; }
        }

        public virtual String PanelName
        {
            get { return this.property.PanelName; }
            set { this.property.PanelName = value; }
        }

        public virtual String OtherCarMake
        {
            get { return this.property.OtherCarMake; }
            set { this.property.OtherCarMake = value; }
        }

        public virtual String CoarsenessEffect
        {
            get { return this.property.CoarsenessEffect; }
            set { this.property.CoarsenessEffect = value; }
        }

        public virtual Boolean IsMeasurement
        {
            get { return this.property.IsMeasurement; }
            set { this.property.IsMeasurement = value; }
        }

        public virtual String MeasureInformation
        {
            get { return this.property.MeasureInformation; }
            set { this.property.MeasureInformation = value; }
        }

        public virtual String SpecialUse
        {
            get { return this.property.SpecialUse; }
            set { this.property.SpecialUse = value; }
        }

        /// <summary>
        /// The two colour difference values are doubles defaulting to 0, and IsOptimized is a
        /// separate flag. Nothing in this class derives any of the three from the others.
        /// </summary>
        public virtual Double ColorDifferenceBeforeOptimize
        {
            get { return this.property.ColorDifferenceBeforeOptimize; }
            set { this.property.ColorDifferenceBeforeOptimize = value; }
        }

        public virtual Double ColorDifferenceAfterOptimize
        {
            get { return this.property.ColorDifferenceAfterOptimize; }
            set { this.property.ColorDifferenceAfterOptimize = value; }
        }

        public virtual Boolean IsOptimized
        {
            get { return this.property.IsOptimized; }
            set { this.property.IsOptimized = value; }
        }

        public virtual String VariantImage
        {
            get { return this.property.VariantImage; }
            set { this.property.VariantImage = value; }
        }

        /// <summary>
        /// Returns the exact property name for a position. Lower-cased, it matches a case label of
        /// the name indexer, so this[GetName(i)] reaches the same field as this[i].
        /// </summary>
        public override String GetName(int index)
        {
            switch (index)
            {
                case (0): return "MixLogicCode";
                case (1): return "ExternalColorID";
                case (2): return "ColorCode";
                case (3): return "CodeSystem";
                case (4): return "Make";
                case (5): return "Model";
                case (6): return "YearFirstUsed";
                case (7): return "YearLastUsed";
                case (8): return "ColorGroup";
                case (9): return "ColorDescription";
                case (10): return "OwnColorDescription";
                case (11): return "PartName";
                case (12): return "VehicleType";
                case (13): return "ManufacturerType";
                case (14): return "UsageType";
                case (15): return "OTOP";
                case (16): return "ColorRole";
                case (17): return "KindOfPosition";
                case (18): return "KindOfVariation";
                case (19): return "Country";
                case (20): return "Owner";
                case (21): return "ColorMap";
                case (22): return "ColorMapFanDeck";
                case (23): return "ColorSpace";
                case (24): return "RGBColor";
                case (25): return "HTMLColor";
                case (26): return "ProductNumbers";
                case (27): return "PastMixCount";
                case (28): return "HasOwnVariant";
                case (29): return "IsOwnVariant";
                case (30): return "HasColorSwatch";
                case (31): return "Documentations";
                case (32): return "Messages";
                case (33): return "RelatedUsages";
                case (34): return "ColorRanking";
                case (35): return "ColorScore";
                case (36): return "ColorRankingClassification";
                case (37): return "PanelName";
                case (38): return "OtherCarMake";
                case (39): return "CoarsenessEffect";
                case (40): return "IsMeasurement";
                case (41): return "MeasureInformation";
                case (42): return "SpecialUse";
                case (43): return "ColorDifferenceBeforeOptimize";
                case (44): return "ColorDifferenceAfterOptimize";
                case (45): return "IsOptimized";
                case (46): return "VariantImage";

                // Uses the same shift of 47 as the indexers, so GetName(47) returns
                // base.GetName(0).
                default: return base.GetName(index - 47);
            }
        }

        /// <summary>
        /// Fields of a [Serializable] class are serialized with it, so this private holder type has
        /// to be serializable for a UsageResult to serialize.
        /// </summary>
        [Serializable]
        private class Property
        {
            /// <summary>
            /// String fields start as String.Empty rather than null, so a fresh usage returns empty
            /// text for every string field until it is set.
            /// </summary>
            public String MixLogicCode = String.Empty;
            public String ExternalColorID = String.Empty;
            public String ColorCode = String.Empty;
            public String CodeSystem = String.Empty;
            public String Make = String.Empty;
            public String Model = String.Empty;
            public String YearFirstUsed = String.Empty;
            public String YearLastUsed = String.Empty;
            public String ColorGroup = String.Empty;
            public String ColorDescription = String.Empty;
            public String OwnColorDescription = String.Empty;
            public String PartName = String.Empty;
            public String VehicleType = String.Empty;
            public String ManufacturerType = String.Empty;
            public String UsageType = String.Empty;
            public String OTOP = String.Empty;
            public String ColorRole = String.Empty;
            public String KindOfPosition = String.Empty;
            public String KindOfVariation = String.Empty;
            public String Country = String.Empty;
            public String Owner = String.Empty;
            public String ColorMap = String.Empty;
            public String ColorMapFanDeck = String.Empty;
            public String ColorSpace = String.Empty;
            public String RGBColor = String.Empty;
            public String HTMLColor = String.Empty;
            public String ProductNumbers = String.Empty;
            /// <summary>
            /// Numbers default to 0 and flags to false.
            /// </summary>
            public Int32 PastMixCount = 0;
            public Boolean HasOwnVariant = false;
            public Boolean IsOwnVariant = false;
            public Boolean HasColorSwatch = false;
            /// <summary>
            /// These defaults read ObjectMap.ActiveMap when the holder is built, which happens
            /// inside every UsageResult construction. Creating a usage therefore depends on
            /// ObjectMap.ActiveMap at that moment.
            /// </summary>
            public DocumentationDetailList Documentations = ObjectMap.ActiveMap.ListDocumentationDetail;
            /// <summary>
            /// Messages is the only list this holder creates directly with new.
            /// </summary>
            public StringList Messages = new StringList();
            public UsageResultList RelatedUsages = ObjectMap.ActiveMap.ListUsageResult;
            public String ColorRanking = String.Empty;
            public String ColorScore = String.Empty;
            public String ColorRankingClassification = String.Empty;
            public String PanelName = String.Empty;
            public String OtherCarMake = String.Empty;
            public String CoarsenessEffect = String.Empty;
            public Boolean IsMeasurement = false;
            public String MeasureInformation = String.Empty;
            public String SpecialUse = String.Empty;
            public Double ColorDifferenceBeforeOptimize = 0;
            public Double ColorDifferenceAfterOptimize = 0;
            public Boolean IsOptimized = false;
            public String VariantImage = String.Empty;
        }
        #endregion Properties

        #region Translated fields
        /// <summary>
        /// Casts OTOP to trx and back to string, so translation happens inside the Translation
        /// library's conversions on every read. Nothing is cached here.
        /// </summary>
        public string trxOTOP
        {
            get { return (trx)OTOP; }
        }

        /// <summary>
        /// Translated type of paint, escaped for use inside a JavaScript string.
        /// </summary>
        public string strxOTOP
        {
            // Uses strx rather than trx. The other translated fields have only the trx form.
            get { return (strx)OTOP; }
        }

        public string trxColorGroup
        {
            get { return (trx)ColorGroup; }
        }

        public string trxPartName
        {
            get { return (trx)PartName; }
        }

        /// <summary>
        /// Named for the variant description, but it reads KindOfVariation, the field at index 18.
        /// </summary>
        public string trxVariantDescription
        {
            get { return (trx)KindOfVariation; }
        }

        /// <summary>
        /// Script lines that set the translated fields on the JavaScript object objName.
        /// </summary>
        public string JavaScriptTranslation(string objName)
        {
            // Builds four assignments, one for each trx property, each ending in a carriage return
            // and line feed.
            StringBuilder sb = new StringBuilder();
            // Each value is passed through UnicodeString and placed between single quotes. objName
            // is inserted as given, so for objName u the first line starts u.trxOTOP = and is
            // followed by the processed text in quotes.
            sb.Append(String.Format("{0}.trxOTOP = '{1}';\r\n", objName, UnicodeString(trxOTOP)));
            sb.Append(String.Format("{0}.trxColorGroup = '{1}';\r\n", objName, UnicodeString(trxColorGroup)));
            sb.Append(String.Format("{0}.trxPartName = '{1}';\r\n", objName, UnicodeString(trxPartName)));
            sb.Append(String.Format("{0}.trxVariantDescription = '{1}';\r\n", objName, UnicodeString(trxVariantDescription)));
            return sb.ToString();
        }
        #endregion Translated fields

        /// <summary>
        /// String list of fieldname=value fields
        /// </summary>
        public static implicit operator UsageResult(string[] s)
        {
            // The target comes from ObjectMap.ActiveMap.UsageResult. Every accepted pair below is
            // applied to it through the name indexer.
            UsageResult o = ObjectMap.ActiveMap.UsageResult;
            // A null array throws NullReferenceException at the foreach. An empty array returns
            // the object without changing it.
            foreach (string x in s)
            {
                // Splits on every '=', so a value that itself contains '=' yields more than two
                // parts.
                string[] v = x.Split('=');
                // Only exact name=value pairs are applied. ColorCode=A1 sets ColorCode, while an
                // entry without '=' or an entry like ColorCode=A=1, which splits into three parts,
                // is skipped without an error.
                if (v.Length == 2)
                {
                    // Goes through the name indexer, so the name matches in any letter case,
                    // unknown names reach the base class, and the text value is converted by that
                    // field's setter. A later duplicate name overwrites the earlier value.
                    o[v[0]] = v[1];
                }
            }
            return o;
        }
    }
}
