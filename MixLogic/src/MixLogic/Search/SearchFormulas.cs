/*
 * Renders the formulas held in the session's "_SearchFormulas" table, either as tab-separated
 * serialized records for EcoMix callers or as a script that fills a Formulas array. For the
 * script, formulas are sorted with CompareFormulas and limited to the requested product family
 * member number. Each gets notice texts for gassing, factory packs, two toners and high precision,
 * plus its colorants, translated messages, price group and minimum amount. The high-precision
 * notice depends on the selected usage with the same external colour ID and on the session's
 * formula search flow.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using XHTML;
using BaseObject;
using UniversalObject;
using MixLogic.App;
using PaintObject;
using MixLogicData;
using MixLogicData.Exceptions;
using Translation;
using ApplicationManagement;
using AppObject;

namespace MixLogic.Search
{
	internal class SearchFormulas : StandardPage, IUIPage
	{
		/// <summary>
		/// Rebuilt from the session table and sorted on each script render.
		/// </summary>
		private readonly List<Formula> _lstFormulas=new List<Formula>();

		/// <summary>
		/// Orders formulas by product number, then layer, then a high-precision rule, then version
		/// in descending order.
		/// </summary>
		internal static int CompareFormulas(Formula f1, Formula f2)
		{
			int d = string.Compare(f1.ProductNr, f2.ProductNr);
			if (d == 0)
			{
				//##20060615 - 6.0.10
				d = string.Compare(f1.Layer, f2.Layer);
				if (d == 0)
				{
					// Packs four flags into i: 1 and 2 for f1 having purchased high-precision
					// toner and being a high-precision formula, 4 and 8 for the same on f2. When
					// only one side is high precision, it sorts first if it also has the toner and
					// last if not; e.g. i=3 gives -1 and i=2 gives 1. When both are high
					// precision, the one with the toner sorts first. Unlisted values keep d at 0.
					int i = 0;
					if(f1.HasPurchasedHighPrecisionToner()) i+=1;
					if(f1.IsHighPrecisionFormula()) i+=2;
					if(f2.HasPurchasedHighPrecisionToner()) i+=4;
					if(f2.IsHighPrecisionFormula()) i+=8;
					switch (i)
					{
						case 0:
							d = 0;
							break;
						case 2:
							d = 1;
							break;
						case 3:
							d = -1;
							break;
						case 8:
							d = -1;
							break;
						case 10:
							d = 0;
							break;
						case 11:
							d = -1;
							break;
						case 12:
							d = 1;
							break;
						case 14:
							d = 1;
							break;
						case 15:
							d = 0;
							break;
					}
					if (d == 0)
					{
						//##20071113 - 7.4.12
						string[] v1 = f1.Version.Split('/');
						string[] v2 = f2.Version.Split('/');
						//##20071113 - 7.4.12 (fix)
						if (v1.Length==3&&v2.Length==3)//V3.30/ _1/ 9Apr2007
						{
							//pad numbers to create alpha equivalents
							for(int j=0;j<v1.Length;j++)
							{
								v1[j]=v1[j].Trim();
								v2[j]=v2[j].Trim();
								while(v1[j].Length<2) v1[j]="0"+v1[j];
								while(v2[j].Length<2) v2[j]="0"+v2[j];
							}
							string s1=v1[2]+v1[0]+v1[1]; //year month version
							string s2=v2[2]+v2[0]+v2[1]; //year month version
							return -string.Compare(s1,s2,true);
						}
						else
						{
							// Other formats fall back to a culture-sensitive comparison of the
							// whole version string, also in descending order.
							return -string.Compare(f1.Version, f2.Version); //oldest date last (retained for problems with existing versions that don't match the new format)
						}
					}
				}
			}
			return d;
		}
		
		private UsageResultList SelectedUsages
		{
			get
			{
				// Falls back to the ActiveMap list when no UsageResultList is stored for the
				// session.
				object o=GetStateObject(PageState.SessionInformation.SessionGUID+"_SelectedResults");
				if(o!=null&&o is UsageResultList)
					return o as UsageResultList;
				else
					return PaintObject.ObjectMap.ActiveMap.ListUsageResult;
			}
		}

		protected virtual string FlowName
		{
			get
			{
				// Read from session data; Render compares it with "SearchVariants" to decide the
				// high-precision notice.
				return(PageState.SessionInformation["FormulaSearchFlow"].ToString());
			}
		}

		protected override void Load()
		{
            base.Load();
        }

		public IDocument Render()
		{
			TextDocument rval=new TextDocument();
			StringBuilder sb=new StringBuilder();
			// Formulas keyed by GUID; without a session table an empty one is used, so the EcoMix
			// output is empty and the script holds only the array declaration.
			Hashtable ht=
				GetStateObject(PageState.SessionInformation.SessionGUID+"_SearchFormulas") as Hashtable;
			if(ht==null) ht=new Hashtable();
			//##20080229 - 7.5.2 - EcoMix fix
			if(this["type"]=="EcoMix")
			{
				// The formulas of the session table, copied first as each is added to it again
				// under a new key below.
				foreach(Formula f in new ArrayList(ht.Values))
				{
					string s=Guid.NewGuid().ToString();
					// Each formula is added again under a new GUID, which is also written back to
					// the formula, so the table keeps both the old and the new key.
					ht.Add(s,f);
					f.GUID=s;
					if(sb.Length>0)
						sb.Append("\t");
                    //##20070421 - 7.4.9
					//##20070712 - 7.4.9
					f.PreCalculatedPriceGroup = f.PriceGroup;
					f.IncludeAllInSerialization();
					sb.Append(f.ConvertToZippedUUEncode());
				}
			}
			else
			{
				sb.Append("var Formulas = new Array();\r\n");
				_lstFormulas.Clear();
				// Each formula's GUID is set to its table key so that it can be emitted as
				// StateGuid.
				foreach( string g in ht.Keys)
				{
                    //##20070606 - 7.4.9 formula sort order fix
					Formula f = ht[g] as Formula;
					_lstFormulas.Add(f);
					if(f!=null)
						f.GUID = g;
				}
				//##20070522 - 7.4.9 formula sort order fix
				_lstFormulas.Sort(CompareFormulas);

				//##20080102 - high precision formula w/o low-precision formula
				List<string> ll = new List<string>();//key=externalcolorid~productnr~layer
				foreach (Formula f in _lstFormulas)
				{
					if (f.HasPurchasedHighPrecisionToner())
					{
						if (!ll.Contains(f.ExternalColorID + "~" + f.ProductNr + "~" + f.Layer))
						{
							ll.Add(f.ExternalColorID + "~" + f.ProductNr + "~" + f.Layer);
						}
					}
				}

				foreach(Formula f in _lstFormulas)
				{
					// Only formulas whose product number equals the request's
					// ProductFamilyMemberNumber are emitted.
					if(f.ProductNr==this["ProductFamilyMemberNumber"])
					{
						if(this["ProductFamilyMemberNumber"]==""||this["ProductFamilyMemberNumber"]==f.ProductNr)
						{
							// SpecialUse must hold at least four tab-separated fields: stock
							// notice, last mix version, last mix GUID and mix header.
							string[] sa=f.SpecialUse.Split('\t');
							string stockNotify=sa[0];
							string lastMixVersion=sa[1];
							string lastMixGUID=sa[2];
							string mixHeader=sa[3];
							sb.Append("var f = new Object();\r\n");
							//##20070801 - 7.4.10
							sb.Append(string.Format("f.VersionDate = '{0}';\r\n", f.VersionDate(PageState.SessionInformation.LocalShortDatePattern)));
							sb.Append(f.JavaScriptInit("f",
								new string[] {
												 "!Ratio",
												 "!Colorants",
												 "!HTMLColor",
												 "!OwnerGUID",
												 "!SpecialUse",
												 "!Active",
												 "!Deleted",
												 "!Name"
											 }));
							sb.Append("f.LastMixVersion='"+lastMixVersion+"';\r\n");
							sb.Append("f.LastMixGUID='"+lastMixGUID+"';\r\n");
							sb.Append("f.StockNotify = '"+(js.JString)stockNotify+"';\r\n");
							//##20080102 - find target PCP
							UsageResultList urlTarget = this.SelectedUsages;
							UsageResult urTarget=PaintObject.ObjectMap.ActiveMap.UsageResult;
							foreach (UsageResult ur in urlTarget)
							{
								if (ur.ExternalColorID == f.ExternalColorID)
								{
									urTarget = ur;
									break;
								}
							}

							//##20080229
							string gassingNotify = f.IsGassingNsFormula();
							if (gassingNotify != null)
							{
								string s;
								// 338NS and 308NS have their own translated texts; any other code
								// is put in front of a generic translated sentence.
								switch (gassingNotify)
								{
									case "338NS":
										s = strings.Get("338NS may not be stored as Ready mix.");
										break;
									case "308NS":
										s = strings.Get("308NS may not be stored as Ready mix.");
										break;
									default :
										s = string.Format("{0} {1}", gassingNotify, strings.Get("may not be stored as Ready mix."));
										break;
								}
								sb.Append("f.GassingNotify = '" + (js.JString)s + "';\r\n");
							}
							else
							{
								sb.Append("f.GassingNotify = '';\r\n");
							}

							//##20080307 - 062023 - factory colors
							if (f.IsFactryPackFormula() != null)
							{
								string s = strings.Get("Color available as ready-mixed; contact local representative to order. Consult related TDS / technical bulletin for application advice.");
								sb.Append("f.FactoryPackNotify = '" + (js.JString)s + "';\r\n");
							}
							else
							{
								sb.Append("f.FactoryPackNotify = '';\r\n");
							}
							//##20080710 - sydetra w/ 075
							if (!string.IsNullOrEmpty(f.IsSydetraPlusMm075()))
							{
								string s = strings.Get("075 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.");
								sb.Append("f.Toner075Notify = '" + (js.JString)s + "';\r\n");
							}
							else
							{
								sb.Append("f.Toner075Notify = '';\r\n");
							}
							//##20080710 - basecoat w/ 3050
							if (!string.IsNullOrEmpty(f.IsBasecoatSbMm3050()))
							{
								string s = strings.Get("3050 in Formula: Use a midcoat two component ratio to have the desired effect. Please refer to TDS / technical bulletin for more information.");
								sb.Append("f.Toner3050Notify = '" + (js.JString)s + "';\r\n");
							}
							else
							{
								sb.Append("f.Toner3050Notify = '';\r\n");
							}
                            
							//##20080102 - high precision notification
							if ((urTarget.KindOfVariation != "Own Variant") &&
								(f.IsFromOwnColor || FlowName != "SearchVariants" || //##20080229 - 062312 - professional favorites
								f.ExternalColorID == ""))//##20080314 - 062671 - no high-precision on formula created from MCF
							{
								sb.Append("f.HighPrecisionNotify = '';\r\n");
							}
							else if (f.IsHighPrecisionFormula())
							{
								string s = strings.Get("This formula is optimized for small volumes.  For larger mixes we advise using an alternate version.");
								sb.Append("f.HighPrecisionNotify = '" + (js.JString)s + "';\r\n");
							}
							else if (ll.Contains(f.ExternalColorID + "~" + f.ProductNr + "~" + f.Layer))
							{
								string s = strings.Get("There is a formula version available for small quantities.");
								sb.Append("f.HighPrecisionNotify = '" + (js.JString)s +
									"';\r\n");
							}
							else
							{
								sb.Append("f.HighPrecisionNotify = '';\r\n");
							}
							sb.Append("f.MixHeader = '"+(js.JString)sa[3]+"';\r\n");
							sb.Append("f.Colorants = new Array();\r\n");
							foreach(FormulaColorant fc in f.Colorants)
							{
								sb.Append("var tmpFC = new Object();\r\n");
								// Colorants are marked high precision only in formulas that are
								// not from an own colour.
								if(!f.IsFromOwnColor&&fc.IsHighPrecisionToner())
									sb.Append("tmpFC.IsHighPrecision = true;\r\n");
								else
									sb.Append("tmpFC.IsHighPrecision = false;\r\n");
								sb.Append(fc.JavaScriptInit("tmpFC",
									new string[] {
													 "BaseGrams",	
													 "SpecificGravity",	
													 "Name",	
													 "WeightPct",	
													 "ProductId",	
													 "Description",	
													 "IsSelected",
													 "PricePerLiter",
													 "TargetGrams",					
													 "StockGrams"
												 })+
										"\r\n");
								sb.Append("f.Colorants.push(tmpFC);\r\n");
							}
							if(f.Messages.Count>0)
							{
								// Messages are translated in the colour-data messages context,
								// which is popped right after so that later lookups use the
								// previous context.
								Translator.PushTranslationContext(TranslationContext.ColorDataMessages);
								sb.Append("f.Messages = new Array();\r\n");
								foreach(string s in f.Messages)
								{
									sb.Append(string.Format("f.Messages.push('{0}');\r\n",strings.Get(s)));
								}
								Translator.PopTranslationContext();
							}
							Translator.PushTranslationContext(TranslationContext.ColorDataPriceGroup);
							sb.Append("f.PriceGroup = '"+strings.Get(f.PriceGroup)+"';\r\n");
							Translator.PopTranslationContext();
							// The minimum amount is formatted with two decimals by the invariant
							// culture, so the script number always uses a dot.
							sb.Append("f.MinimumAmountLiters = "+f.MinimumAmount().Units.ToString("f2", System.Globalization.CultureInfo.InvariantCulture) +";");
							sb.Append("f.StateGuid = '"+f.GUID+"';");
							// The GUID on the formula is cleared after it is emitted; the table
							// key stays.
							f.GUID="";
							sb.Append("Formulas.push(f);\r\n");
						}
					}
				}
			}
			rval.Text=sb.ToString();
			return rval;
		}
	}
}
