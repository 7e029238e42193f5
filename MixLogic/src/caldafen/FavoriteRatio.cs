/*
 * Defines a record with a default flag, a number, a mix count, a last-mix date kept as text, a
 * Ratio and a message. The values live in a private Property holder. They are reached through
 * typed properties, by position 0 to 5 or by case-insensitive name. Other positions and names go
 * to the SysObject base, with positions shifted by six. A conversion from a string array fills a
 * record taken from the active map using name=value pairs.
 */
using System;
using System.Xml.Serialization;
using Conversion;
using Convert = Conversion.Convert;

using PaintObject;
using BaseObject;
using BaseObject.Lists;

namespace caldafen
{
	 [Serializable]
	public class FavoriteRatio : UniversalObject.SysObject
	{
		 #region Object Overrides
			public override object EmptyList
			{
				get { return ObjectMap.ActiveMap.ListFavoriteRatio; }
			}

			/// <summary>
			/// Per-instance store. The default Ratio comes from the PaintObject active map when the
			/// record is created.
			/// </summary>
			private Property property = new Property();

			protected FavoriteRatio()
				: base()
			{
			}
			public static FavoriteRatio CreateFavoriteRatio()
			{
				return new FavoriteRatio();
			}
			/// <summary>
			/// The offset is six here, not seven, so index 6 reads base[0] and index 8 reads
			/// base[2].
			/// </summary>
			override public object this[int index]
			{
				get
				{
					switch (index)
					{
						case 0: return IsDefault;
						case 1: return Number;
						case 2: return Mixes;
						case 3: return LastMixDate;
						case 4: return Ratio;
						case 5: return Message;
					}
					return base[index - 6];
				}
				// Ratio is cast rather than converted, so the value must already be a Ratio
				// object. The other fields pass through Conversion.Convert.
				set
				{
					switch (index)
					{
						case 0: IsDefault = Convert.ToBoolean(value); break;
						case 1: Number = Convert.ToString(value); break;
						case 2: Mixes = Convert.ToInt32(value); break;
						case 3: LastMixDate = Convert.ToString(value); break;
						case 4: Ratio = (Ratio)value; break;
						case 5: Message = Convert.ToString(value); break;
						default: base[index - 6] = value; break;
					}
				}
			}
			/// <summary>
			/// Matching runs on the lower-cased name, so "LastMixDate" and "lastmixdate" both reach
			/// the same field. Other names go to the base unchanged.
			/// </summary>
			override public object this[string name]
			{
				get
				{
					switch (name.ToLower())
					{
						case "isdefault": return IsDefault;
						case "number": return Number;
						case "mixes": return Mixes;
						case "lastmixdate": return LastMixDate;
						case "ratio": return Ratio;
						case "message": return Message;
					}
					return base[name];
				}
				set
				{
					switch (name.ToLower())
					{
						case "isdefault": IsDefault = Convert.ToBoolean(value); break;
						case "number": Number = Convert.ToString(value); break;
						case "mixes": Mixes = Convert.ToInt32(value); break;
						case "lastmixdate": LastMixDate = Convert.ToString(value); break;
						case "ratio": Ratio = (Ratio)value; break;
						case "message": Message = Convert.ToString(value); break;
						default: base[name] = value; break;
					}
				}
			}

			/// <summary>
			/// Six own fields plus the base count, kept in step with the indexers and GetName.
			/// </summary>
			override public int Count
			{
				get
				{
					return (6 + base.Count);
				}
			}
			virtual public bool IsDefault
			{
				get { return (property.IsDefault); }
				set { property.IsDefault = value; }
			}
			virtual public string Number
			{
				get { return (property.Number); }
				set { property.Number = value; }
			}
			virtual public int Mixes
			{
				get { return (property.Mixes); }
				set { property.Mixes = value; }
			}
			virtual public string LastMixDate
			{
				get { return (property.LastMixDate); }
				set { property.LastMixDate = value; }
			}
			virtual public Ratio Ratio
			{
				get { return (property.Ratio); }
				set { property.Ratio = value; }
			}
			virtual public string Message
			{
				get { return (property.Message); }
				set { property.Message = value; }
			}
			/// <summary>
			/// Position order here matches both indexers. Past 5, the name comes from the base at
			/// the index minus six.
			/// </summary>
			override public string GetName(int index)
			{
				switch (index)
				{
					case 0: return "IsDefault";
					case 1: return "Number";
					case 2: return "Mixes";
					case 3: return "LastMixDate";
					case 4: return "Ratio";
					case 5: return "Message";
				}
				return base.GetName(index - 6);
			}

			#region Object Type Conversions
			/// <summary>
			/// Entries like "Mixes=4" are applied by name through the string indexer. Entries that
			/// do not contain exactly one '=' are skipped, so a bare "Message" or "Message=a=b"
			/// leaves the record unchanged.
			/// </summary>
			public static implicit operator FavoriteRatio(string[] s)
			{
				FavoriteRatio o = ObjectMap.ActiveMap.FavoriteRatio;
				foreach (string nv in s)
				{
					string[] span = nv.Split(new char[] { '=' });
					if (span.Length == 2)
						o[span[0]] = span[1];
				}
				return o;
			}
			#endregion
		#endregion

			#region Privates
			/// <summary>
			/// IsDefault starts false, Mixes starts at 0 and the strings start empty.
			/// </summary>
			[Serializable]
			private class Property
			{
				public bool IsDefault = default(bool);
				public int Mixes = default(int);
				public string Number = String.Empty;
				public string LastMixDate = String.Empty;
				public Ratio Ratio = PaintObject.ObjectMap.ActiveMap.Ratio;
				public string Message = String.Empty;
			}
			#endregion
	}
}
