/*
 * Holds one color-descriptor setting: illuminant, observer, gloss correction and weight table
 * description, plus its child list of descriptors. Each setter compares first and, only on a real
 * change, calls SetModified(true) before storing the value. Copy builds a separate entity around a
 * copy of the data object.
 */
using System;
using System.Data.SqlClient;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Standards
{
	public class ReflectionColorDescriptorSetting: BusinessEntityObject
	{
		public ReflectionColorDescriptorSetting():  base(new ReflectionColorDescriptorSettings())
		{
		}

		internal ReflectionColorDescriptorSetting(ReflectionColorDescriptorSettings reflectionColorDescriptorSettings): base(reflectionColorDescriptorSettings)
		{
		}

		public ReflectionColorDescriptorSetting Copy()
		{
			// The new entity wraps the result of the data object's Copy, so edits to it leave this
			// setting's data object untouched.
			return new ReflectionColorDescriptorSetting((ReflectionColorDescriptorSettings)this.reflectionColorDescriptorSettings.Copy());
		}
		public void Delete()
		{
			InternalDelete();
		}

		private ReflectionColorDescriptorSettings reflectionColorDescriptorSettings
		{
			get 
			{
				return (ReflectionColorDescriptorSettings)dataObject;
			}
		}
		public ReflectionColorDescriptorList ColorDescriptors
		{
			get
			{
				// Child descriptors are fetched through the base GetChildList, keyed by list type
				// and ReflectionColorDescriptors data type.
				return (ReflectionColorDescriptorList)GetChildList(typeof(ReflectionColorDescriptorList),typeof(ReflectionColorDescriptors));
			}
		}

		public String Illuminant
		{
			get
			{
				return this.reflectionColorDescriptorSettings.Illuminant;
			}
			set
			{
				if (this.reflectionColorDescriptorSettings.Illuminant != value)
				{
					// This passes true, unlike the colorant bound setters, which pass false. The
					// same order is used by every setter in this class.
					SetModified(true);
					this.reflectionColorDescriptorSettings.Illuminant = value;
				}
			}
		}

		public String Observer
		{
			get
			{
				return this.reflectionColorDescriptorSettings.Observer;
			}
			set
			{
				if (this.reflectionColorDescriptorSettings.Observer != value)
				{
					SetModified(true);
					this.reflectionColorDescriptorSettings.Observer = value;
				}
			}
		}

		public double GlossCorrection
		{
			get
			{
				return this.reflectionColorDescriptorSettings.GlossCorrection;
			}
			set
			{
				if (this.reflectionColorDescriptorSettings.GlossCorrection != value)
				{
					SetModified(true);
					this.reflectionColorDescriptorSettings.GlossCorrection = value;
				}
			}
		}

		public String WeightTableDescription
		{
			get
			{
				return this.reflectionColorDescriptorSettings.WeightTableDescription;
			}
			set
			{
				if (this.reflectionColorDescriptorSettings.WeightTableDescription != value)
				{
					SetModified(true);
					this.reflectionColorDescriptorSettings.WeightTableDescription = value;
				}
			}
		}
	}
}
