/*
 * Defines a family record with ten values (short name, name, product number, category, primer,
 * color coat and ratio flags, message, base ratio number and profile). The values are kept in a
 * private nested holder and can be reached by typed property, by position or by case-insensitive
 * name. Positions 0–9 and these ten names are handled here. Any other position is shifted down by
 * 10, and any other name is passed on unchanged, to the PropertyObject base, so Count, GetName and
 * both indexers must stay in step. An array of "key=value" strings converts into a Family, and
 * TrxCategory reads Category under a fixed translation context.
 */
using System;
using Translation;

namespace PaintObject
{
    [Serializable]
    public class Family : BaseObject.PropertyObject
    {
        /// <summary>
        /// Nullable id with no case in this class's indexers or GetName, and not counted in the 10
        /// that Count adds.
        /// </summary>
        public int? InternalId;
        #region Constructors
        /// <summary>
        /// Protected, so code outside the class and its subclasses creates instances through
        /// CreateFamily.
        /// </summary>
        protected Family()
        {
        }

        public static Family CreateFamily()
        {
            return new Family();
        }
        #endregion

        #region Object Indexing
        /// <summary>
        /// Positions 0–9 map to the ten own values in the order GetName reports them; any other
        /// index is passed to the base after subtracting 10, so index 12 reads base[2].
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return ShortName;
                    case 1: return Name;
                    case 2: return ProductNumber;
                    case 3: return Category;
                    case 4: return IsPrimer;
                    case 5: return IsColorCoat;
                    case 6: return IsRatio;
                    case 7: return Message;
                    case 8: return BaseRatioNumber;
                    case 9: return Profile;
                }
                return base[index - 10];
            }
            set
            {
                switch (index)
                {
                    // Each incoming value is converted by Conversion.Convert to the property's
                    // type before it is stored; indexes not listed fall to the base with the same
                    // 10 offset.
                    case 0: ShortName = Conversion.Convert.ToString(value); break;
                    case 1: Name = Conversion.Convert.ToString(value); break;
                    case 2: ProductNumber = Conversion.Convert.ToString(value); break;
                    case 3: Category = Conversion.Convert.ToString(value); break;
                    case 4: IsPrimer = Conversion.Convert.ToBoolean(value); break;
                    case 5: IsColorCoat = Conversion.Convert.ToBoolean(value); break;
                    case 6: IsRatio = Conversion.Convert.ToBoolean(value); break;
                    case 7: Message = Conversion.Convert.ToString(value); break;
                    case 8: BaseRatioNumber = Conversion.Convert.ToString(value); break;
                    case 9: Profile = Conversion.Convert.ToString(value); break;
                    default: base[index - 10] = value; break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Supplies the list type that matches this object, taken from the active ObjectMap.
        /// </summary>
        public override object EmptyList
        {
            get
            {
                return ObjectMap.ActiveMap.ListFamily;
            }
        }

        public override object this[string name]
        {
            get
            {
                // The name is lowercased before matching, so "ISPRIMER" and "IsPrimer" reach the
                // same case; unmatched names go to the base in their original spelling, not
                // lowercased.
                switch (name.ToLower())
                {
                    case "shortname": return ShortName;
                    case "name": return Name;
                    case "productnumber": return ProductNumber;
                    case "category": return Category;
                    case "isprimer": return IsPrimer;
                    case "iscolorcoat": return IsColorCoat;
                    case "isratio": return IsRatio;
                    case "message": return Message;
                    case "baserationumber": return BaseRatioNumber;
                    case "profile": return Profile;
                }
                return base[name];
            }
            set
            {
                // Same case-insensitive matching as the getter, with each value converted to the
                // property's type before it is stored.
                switch (name.ToLower())
                {
                    case "shortname": ShortName = Conversion.Convert.ToString(value); break;
                    case "name": Name = Conversion.Convert.ToString(value); break;
                    case "productnumber": ProductNumber = Conversion.Convert.ToString(value); break;
                    case "category": Category = Conversion.Convert.ToString(value); break;
                    case "isprimer": IsPrimer = Conversion.Convert.ToBoolean(value); break;
                    case "iscolorcoat": IsColorCoat = Conversion.Convert.ToBoolean(value); break;
                    case "isratio": IsRatio = Conversion.Convert.ToBoolean(value); break;
                    case "message": Message = Conversion.Convert.ToString(value); break;
                    case "baserationumber": BaseRatioNumber = Conversion.Convert.ToString(value); break;
                    case "profile": Profile = Conversion.Convert.ToString(value); break;
                    default: base[name] = value; break;
                }
            }
        }

        public override int Count
        {
            get
            {
                // Ten own values come ahead of the base's, which matches the offset of 10 used by
                // both indexers and GetName.
                return 10 + base.Count;
            }
        }

        /// <summary>
        /// Holds the stored values; the strings start empty, so a new Family reports "" rather than
        /// null, and the three flags start false.
        /// </summary>
        [Serializable]
        private class Property
        {
            #region Properties

            public bool IsPrimer;
            public bool IsColorCoat;
            public bool IsRatio;
            public string ShortName = string.Empty;
            public string Name = string.Empty;
            public string ProductNumber = string.Empty;
            public string Category = string.Empty;
            public string Message = string.Empty;
            public string BaseRatioNumber = string.Empty;
            public string Profile = string.Empty;
            #endregion
        }
        /// <summary>
        /// Every typed property below reads and writes this single holder instance.
        /// </summary>
        private Property property = new Property();

        #region Property Get/Set Values
        public virtual string ShortName
        {
            get
            {
                return this.property.ShortName;
            }
            set
            {
                this.property.ShortName = value;
            }
        }
        public virtual string Name
        {
            get
            {
                return this.property.Name;
            }
            set
            {
                this.property.Name = value;
            }
        }
        public virtual string ProductNumber
        {
            get
            {
                return this.property.ProductNumber;
            }
            set
            {
                this.property.ProductNumber = value;
            }
        }
        public virtual string Category
        {
            get
            {
                return this.property.Category;
            }
            set
            {
                this.property.Category = value;
            }
        }
        public virtual bool IsPrimer
        {
            get
            {
                return this.property.IsPrimer;
            }
            set
            {
                this.property.IsPrimer = value;
            }
        }
        public virtual bool IsColorCoat
        {
            get
            {
                return this.property.IsColorCoat;
            }
            set
            {
                this.property.IsColorCoat = value;
            }
        }
        public virtual bool IsRatio
        {
            get
            {
                return this.property.IsRatio;
            }
            set
            {
                this.property.IsRatio = value;
            }
        }
        public virtual string Message
        {
            get
            {
                return this.property.Message;
            }
            set
            {
                this.property.Message = value;
            }
        }
        public virtual string BaseRatioNumber
        {
            get
            {
                return this.property.BaseRatioNumber;
            }
            set
            {
                this.property.BaseRatioNumber = value;
            }
        }
        public virtual string Profile
        {
            get
            {
                return this.property.Profile;
            }
            set
            {
                this.property.Profile = value;
            }
        }
        #endregion

        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "ShortName";
                case 1: return "Name";
                case 2: return "ProductNumber";
                case 3: return "Category";
                case 4: return "IsPrimer";
                case 5: return "IsColorCoat";
                case 6: return "IsRatio";
                case 7: return "Message";
                case 8: return "BaseRatioNumber";
                case 9: return "Profile";
            }

            // Names past 9 come from the base with the same 10 offset, so GetName(i) lines up with
            // this[i] for the indexes handled here and defers the rest in the same way.
            return base.GetName(index - 10);
        }

        /// <summary>
        /// Builds a Family from "key=value" strings, and each key goes through the name indexer, so
        /// keys are case-insensitive and unknown ones reach the base. Splitting on '=' must give
        /// exactly two parts: "Name=Gloss" sets Name, while "Name" and "Message=a=b" (three parts)
        /// are skipped without error. The instance comes from ObjectMap.ActiveMap.Family and is
        /// changed in place.
        /// </summary>
        public static implicit operator Family(string[] s)
        {
            Family f = ObjectMap.ActiveMap.Family;
            foreach (string v in s)
            {
                string[] d = v.Split(new char[] { '=' });
                if (d.Length == 2)
                {
                    f[d[0]] = d[1];
                }
            }
            return f;
        }


        /// <summary>
        /// Category is converted to strx while the COLORDATA.PRODUCTCATEGORY.ALL translation
        /// context is pushed. The pop follows that conversion so the context does not stay active
        /// for later lookups, and the conversion of strx back to string on return runs after the
        /// pop.
        /// </summary>
        public string TrxCategory
        {
            get
            {
                Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("COLORDATA.PRODUCTCATEGORY.ALL"));
                strx o = Category;
                Translator.CurrentTranslator.PopTranslationContext();
                return o;
            }
        }
    }
}
