/*
 * Wraps the base object map so that the Locale, Translation and TranslationScreen getters tag each
 * object before returning it. Translation and TranslationScreen each register one named field as
 * an owner reference, and that field is left out of serialization. Locale is passed to an
 * overridable hook that does nothing here.
 */
using System.Security;
using System.Xml.Serialization;

using UniversalObject;

namespace UniversalObject.ObjectExtension
{
	public class ObjectMap : UniversalObject.ObjectMap
	{
        /// <summary>
        /// Returns the same object it was given, so calls can be chained. With no field names, it
        /// returns the object unchanged.
        /// </summary>
        static public SysObject AddOwnerReferenceNames(SysObject so, params string[] fieldnames)
        {
            foreach (string s in fieldnames)
            {
                // For each name, it takes the active map's ReferenceObject and sets its field name
                // before adding it.
                ReferenceObject ro = UniversalObject.ObjectMap.ActiveMap.ReferenceObject;
                ro.FieldName = s;
                so.OwnerReferenceObjects.Add(ro);
                so.DoNotSerializeField(s);
            }
            return so;
        }
        static public SysObject AddSharedReferenceNames(SysObject so, params string[] fieldnames)
        {
            foreach (string s in fieldnames)
            {
                ReferenceObject ro = UniversalObject.ObjectMap.ActiveMap.ReferenceObject;
                ro.FieldName = s;
                so.SharedReferenceObjects.Add(ro);
                so.DoNotSerializeField(s);
            }
            return so;
        }

        /// <summary>
        /// Subclasses override this to tag a Locale. Because it is empty here, Locale returns the
        /// base value as it is.
        /// </summary>
        public virtual void AddLocaleShared(Locale lc)
        {
        }

        override public Locale Locale
        {
            get
            {
                Locale x = base.Locale;
                AddLocaleShared(x);
                return x;
            }
        }

        override public Translation Translation
        {
            get
            {
                Translation x = base.Translation;
                // The "Screens" field becomes an owner reference and is not serialized.
                ObjectMap.AddOwnerReferenceNames(x, new string[] {"Screens"});
                return x;
            }
        }

        override public TranslationScreen TranslationScreen
        {
            get
            {
                TranslationScreen x = base.TranslationScreen;
                ObjectMap.AddOwnerReferenceNames(x, new string[] { "Translationss" });
                return x;
            }
        }

	}
}
