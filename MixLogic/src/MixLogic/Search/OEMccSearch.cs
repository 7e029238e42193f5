/*
 * Runs a vehicle colour usage search from fifteen request fields. It renders the hits either as
 * tab-separated serialized records for EcoMix callers or as a script that builds a Results array.
 * Render relies on Load having set _results, a message when the search reports too many or no
 * records, and the colour-on-display command table that GetColorOnDisplayCommand reads. For fewer
 * than 200 hits, Load also adds the account's mix counts, own-colour product numbers and swatch
 * flags, and starts a background thread. Render stores every emitted result in the session under a
 * fresh GUID so later requests can look it up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;

using XHTML;

using BaseObject;

using UniversalObject;

using MixLogic.App;

using AppObject;

using PaintObject;

using MixLogicData;

using MixLogicData.Exceptions;

using Translation;


using ApplicationManagement;


using ValtaDex;

using MixLogicSettings;

using ColorDB;

namespace MixLogic.Search
{
	class OEMccSearch : AppPage, IUIPage
	{
		/// <summary>
		/// Set from ColorData.Context in Load just before the background thread starts;
		/// PrimeVariantSearch copies its settings from it.
		/// </summary>
		private MixLogicData.DataContext _dc;
		/// <summary>
		/// Source of the trailing number 0–99 added to each colour-on-display command built from
		/// the partial-command table.
		/// </summary>
		private Random _rnd = new Random();
		/// <summary>
		/// The user's language name, read in Load and used by PrimeVariantSearch to choose the
		/// translator on its own thread.
		/// </summary>
		private string _mTranslationLanguage = string.Empty;
		/// <summary>
		/// Held per page instance, and Load replaces it with an empty table on every call, so a
		/// hit only happens within a single page load.
		/// </summary>
		private Hashtable _htCache = new Hashtable();
		/// <summary>
		/// Partial commands keyed by MixLogicCode, built in Load only for non-EcoMix requests with
		/// colour on display enabled; Render calls GetColorOnDisplayCommand only under those same
		/// conditions.
		/// </summary>
		private Hashtable _htColorOnDisplayPartialCommands;
		/// <summary>
		/// When set, the same list is also published to the session under "UsageResults".
		/// </summary>
		private UsageResultList _results;
		/// <summary>
		/// Set only by the two catch blocks; Render writes it instead of the results for EcoMix,
		/// and after them for the script.
		/// </summary>
		private string _message;
		private string[] _txMessages;

		protected override void Load()
		{
			base.Load();
			_htCache = new Hashtable();
			// Index 0 takes the record count through string.Format; index 1 is the zero-hits text.
			_txMessages = new string[]{strings.Get("{0} search results found.  Please refine your search."), strings.Get("0 search results found.")};
			try
			{
				// Records in per-session state that the standard search produced the current
				// results.
				AddStateObject(this.PageState.SessionInformation.SessionGUID+"_SEARCHMETHOD","stdsearch");
				ColorData cd=ColorData.GetPaintData("1");

				string ColorCode=this["colorcode"].Trim();
				string Make=this["make"].Trim();
				string Model=this["model"].Trim();
				string Year=this["year"].Trim();
				string ColorGroup=this["colorgroup"].Trim();
				string ColorDescription=this["colordescription"].Trim();
				string PartName=this["partname"].Trim();
				string VehicleType=this["vehicletype"].Trim();
				string MixLogicCode=this["MixLogicCode"].Trim();
				string YearFirstUsed=this["yearfirstused"].Trim();
				string YearLastUsed=this["yearlastused"].Trim();
				string ColorMap=this["colormap"].Trim();
				string OTOP=this["otop"].Trim();
				string CodeSystem=this["codesystem"].Trim();
				string ManufacturerType=this["manufacturertype"].Trim();
				// Joins the fifteen trimmed fields with tabs; e.g. colour code "ABC" and make "X"
				// with all other fields empty give "ABC\tX" followed by thirteen tabs.
				string cacheKey=string.Join("\t",new string[] {ColorCode,Make,Model,Year,ColorGroup,ColorDescription,PartName,
					VehicleType,MixLogicCode,YearFirstUsed,YearLastUsed,ColorMap,OTOP,CodeSystem,ManufacturerType});
				if(_htCache.Contains(cacheKey)) 
				{
					// A hit reuses the cached list and republishes it to the session, skipping the
					// search, the enrichment and the colour-on-display step.
					_results=_htCache[cacheKey] as UsageResultList;
					this.PageState.SessionInformation["UsageResults"]=_results;
					return;
				}
				else if(ColorCode==""&&Make==""&&Model==""&&Year==""&&ColorGroup==""&&ColorDescription==""&&VehicleType=="" &&
					PartName==""&&MixLogicCode==""&&YearFirstUsed==""&&YearLastUsed==""&&ColorMap==""&&OTOP==""&& CodeSystem=="" && ManufacturerType=="")
				{
					return;//No search on nothing (too many records)
				}
				else
				{
					_results = PaintObject.ObjectMap.ActiveMap.ListUsageResult;
					// The list is cached before AddRange fills it; because the key maps to the
					// same list object, the cached entry also holds the appended hits.
					_htCache.Add(cacheKey, this._results);
					// If the search throws TooManyRecords or NoRecordsFound, the rest of the try
					// block is skipped and the matching catch sets _message.
					_results.AddRange(cd.OEMUsageResults(ColorCode,MixLogicCode, Make, Model, Year,YearFirstUsed,YearLastUsed,ColorGroup, ColorDescription, VehicleType,
						PartName,ColorMap,OTOP,CodeSystem,ManufacturerType,"",""));
					this.PageState.SessionInformation["UsageResults"]=_results;
					// Enrichment and the background thread run only for fewer than 200 hits;
					// larger lists stay as the search returned them.
					if(_results.Count<200)
					{
						IUserData dal=ManagerFactory.GetManager();
						// Uses the first account returned for the session's account GUID.
						Account a = dal.FillAccounts("", this.PageState.SessionInformation.AccountGUID, "", "")[0] as Account;
						dal.AddAllReferences(a);
						caldafen.DocumentationList ldl=dal.FillDocumentations(a.GUID);
						// Both tables are keyed by MixLogicCode: the first maps a code to a mix
						// count, the second to a product-number string.
						Hashtable htFenbelixTintCount=dal.GetMixedFenbelixCount(a.GUID,true);
						Hashtable htOwnColorCount=dal.GetOwnColorFenbelixCodes(a.GUID);
						foreach(UsageResult ur in this._results)
						{
							// Codes missing from the table get a count of 0.
							ur.PastMixCount=htFenbelixTintCount.ContainsKey(ur.MixLogicCode)?Convert.ToInt32(htFenbelixTintCount[ur.MixLogicCode]):0;
							if(htOwnColorCount.ContainsKey(ur.MixLogicCode))
							{
								ur.HasOwnVariant=true;
								string s=htOwnColorCount[ur.MixLogicCode] as string;
								// A comma is added only when both sides are non-empty; e.g. "P1"
								// plus "P2" gives "P1,P2", while "" plus "P2" gives "P2".
								if(ur.ProductNumbers!=string.Empty&&s!=string.Empty) ur.ProductNumbers+=",";
								ur.ProductNumbers+=s;
							}
							else
							{
								ur.HasOwnVariant=false;
							}
							// Related usages get the same counts and product numbers, plus a
							// swatch flag; main results get their swatch flag in Render, from
							// ColorMap.
							foreach(PaintObject.UsageResult rur in ur.RelatedUsages)
							{
								rur.PastMixCount=htFenbelixTintCount.ContainsKey(rur.MixLogicCode)?Convert.ToInt32(htFenbelixTintCount[rur.MixLogicCode]):0;
								if(htOwnColorCount.ContainsKey(rur.MixLogicCode))
								{
									rur.HasOwnVariant=true;
									string s=htOwnColorCount[rur.MixLogicCode] as string;
									if(rur.ProductNumbers!=string.Empty&&s!=string.Empty) rur.ProductNumbers+=",";
									rur.ProductNumbers+=s;
								}
								else
								{
									rur.HasOwnVariant=false;
								}
								// The flag becomes true once any documentation detail has the same
								// name as one of the account's documentations and a non-empty chip
								// location; the break leaves only the inner loop, but the flag
								// stays true.
								rur.HasColorSwatch=false;
								foreach(DocumentationDetail dd in rur.Documentations)
								{
									foreach(caldafen.Documentation ld in ldl)
									{
										if(dd.Name==ld.Name)
										{
											if(dd.ChipLocation!="")
											{
												rur.HasColorSwatch=true;
												break;
											}
										}
									}
								}
							}
						}
						// Captured on the request thread so that PrimeVariantSearch can copy its
						// settings.
						this._dc = ColorData.Context;
						caldafen.User u = dal.FillUsers("",this.PageState.SessionInformation.UserGUID)[0] as caldafen.User;
						this._mTranslationLanguage = u.Settings.Language.Name;
						// The thread is started and not joined, so Load returns without waiting
						// for it.
						Thread t = new Thread(new ThreadStart(this.PrimeVariantSearch));
						// Gives the background thread the application's default culture.
						t.CurrentCulture = SetDefaultCulture.DefaultCulture;
						t.Start();
					}
				}
				if (this["type"] != "EcoMix" && MixLogicSettings.Settings.gs.ColorOnDisplayEnabled)
				{
					// color on display
                    //##20080421 - 7.5.3
                    List<string> ucl = new List<string>();
                    // Collects each distinct MixLogicCode once. Related usages are scanned only
                    // under the first result that carries a given code, so a later result with a
                    // repeated code adds none of its related codes.
                    foreach (UsageResult ur in this._results)
                    {
                        if (!ucl.Contains(ur.MixLogicCode))
                        {
                            ucl.Add(ur.MixLogicCode);

                            foreach (PaintObject.UsageResult rur in ur.RelatedUsages)
                            {
                                if (!ucl.Contains(rur.MixLogicCode))
                                {
                                    ucl.Add(rur.MixLogicCode);
                                }
                            }
                        }
                    }
                    // GetColorOnDisplayCommand looks codes up in this table.
                    this._htColorOnDisplayPartialCommands = cd.ColorOnDisplayCommands(ucl);
				}
			}
			catch(TooManyRecords tmr)
			{
				// Puts the reported record count into the first translated message.
				this._message=string.Format(this._txMessages[0],tmr.NumberOfRecords);
			}
			catch(NoRecordsFound)
			{
				this._message=this._txMessages[1];
			}
		}


		/// <summary>
		/// Runs on the background thread started by Load. It builds a new data context from the
		/// captured one's connection, market, language, priority and brand settings, installs it as
		/// ColorData.Context, and sets the translator for the user's language with the
		/// variant-search translation context.
		/// </summary>
		private void PrimeVariantSearch()
		{
			MixLogicData.DataContext dc=new DataContext();
			ColorData.Context = dc;
			// The brand numbers are copied into a new list; the other members are assigned
			// directly.
			dc.BrandNumbers = new List<string>(this._dc.BrandNumbers.ToArray());
			dc.ConnectionString = this._dc.ConnectionString;
			dc.MarketName = this._dc.MarketName;
			dc.MasterConnectionString = this._dc.MasterConnectionString;
			dc.PrimaryColorDescriptionLanguage = this._dc.PrimaryColorDescriptionLanguage;
			dc.ProductFamilyMemberNameToNumber = this._dc.ProductFamilyMemberNameToNumber;
			dc.ProductFamilyMemberNumberToName = this._dc.ProductFamilyMemberNumberToName;
			dc.SecondaryColorDescriptionLanguage = this._dc.SecondaryColorDescriptionLanguage;
			dc.UseCustomPriority = this._dc.UseCustomPriority;
			Translator.CurrentTranslator = Translator.GetTranslator(this._mTranslationLanguage);
			Translator.CurrentTranslator.PushTranslationContext(new TranslationContext("UI.SEARCHVARIANTS.ALL"));
			string brandGuid = this.GetStateObject(this.PageState.SessionInformation.SessionGUID+"_Brand") as string;
			ColorData cd = new ColorData();
		}

		/// <summary>
		/// Produces the response text and replaces the session's "_Variants" table with only the
		/// results emitted by this call, each keyed by a new GUID.
		/// </summary>
		public IDocument Render()
		{
			TextDocument rval=new TextDocument();
			string varKey=this.PageState.SessionInformation.SessionGUID+"_Variants";
			Hashtable htVariants=new Hashtable();
			StringBuilder sb=new StringBuilder();
			//##20080229 - 7.5.2 - EcoMix fix
			if(this["type"]=="EcoMix")
			{
				// A message takes precedence, so no results are serialized alongside it.
				if(this._message!=null)
				{
					sb.Append("Message="+this._message);
				}
				else if(this._results!=null)
				{
					// With no message, this loop runs only when _results is set; after an
					// all-empty search it is null and nothing is written.
					foreach(UsageResult ur in this._results)
					{
                        //##20071217: 7.5
                        ur.GUID = System.Guid.NewGuid().ToString();
						// Main and related usages are registered under new GUIDs, which are also
						// written back to the objects.
						htVariants.Add(ur.GUID,ur);
						foreach(UsageResult rur in ur.RelatedUsages)
						{
                            //##20071217: 7.5
                            rur.GUID = System.Guid.NewGuid().ToString();
							htVariants.Add(rur.GUID,rur);
						}
						// Records are separated by tabs, with none before the first record.
						if(sb.Length>0)
							sb.Append("\t");
						ur.IncludeAllInSerialization();
						sb.Append(ur.ConvertToZippedUUEncode());
					}
				}
			}
			else
			{
				if(this._results!=null)
				{
					sb.Append("var Results = new Array();\r\n");
					int cnt=0;
					foreach(UsageResult ur in this._results)
					{
						List<UsageResult> related = ur.RelatedUsages;
                        //##20071217: 7.5
                        string resultGuid = Guid.NewGuid().ToString();
						htVariants.Add(resultGuid, ur);
						// Main results are marked as having a swatch exactly when ColorMap is
						// non-empty.
						ur.HasColorSwatch=ur.ColorMap!=""?true:false;
						sb.Append("var tmp = new Object();\r\n");
                        //##20071217: 7.5
						sb.Append("tmp.StateGuid = '"+resultGuid+"';");
						sb.Append(ur.JavaScriptInit("tmp", new string[] {"ColorGroup" ,
											 "PastMixCount",
											 "HasOwnVariant",
											 "RGBColor",
											 "ColorRole",
											 "ColorDescription",
											 "OTOP",
											 "Make",
											 "Model",
											 "ColorCode",
											 "YearFirstUsed",
											 "YearLastUsed",
											 "ColorMap",
											 "ColorMapFanDeck",
											 "ColorSpace",
											 "ColorScalaSelector",
											 "MixLogicCode",
											 "PartName",
											 "ProductNumbers",
											 "ExternalColorId",
											 "KindOfVariation",
											 "Messages",
											 "UsageType",
											 "ManufacturerType"
											 }));
						sb.Append("tmp.MainColorID = '"+ur.ExternalColorID+"';\r\n");
						sb.Append(ur.JavaScriptTranslation("tmp"));
						if(MixLogicSettings.Settings.gs.ColorOnDisplayEnabled) 
							sb.Append(GetColorOnDisplayCommand(false, ur));
						sb.Append("tmp.RelatedResults = new Array();");
						foreach(UsageResult rur in related)
						{
							// cnt counts every emitted entry, related and main together. Each time
							// it reaches 20, a form-feed character is appended and the count
							// restarts. E.g. a result with 25 related usages gets a form feed
							// after its 20th related entry and leaves cnt at 6 after the main
							// entry.
							cnt++;
							if(cnt>=20)
							{
								cnt=0;
								sb.Append("\f");
							}
                            //##20071217: 7.5
                            resultGuid = Guid.NewGuid().ToString();
							htVariants.Add(resultGuid, rur);
							sb.Append("var tmp2 = new Object();\r\n");
                            //##20071217: 7.5
                            sb.Append("tmp2.StateGuid = '" + resultGuid + "';");
							sb.Append(rur.JavaScriptInit("tmp2", new string[] {"ColorGroup" ,
											 "PastMixCount",
											 "HasOwnVariant",
											 "RGBColor",
											 "ColorRole",
											 "ColorDescription",
											 "OTOP",
											 "Make",
											 "Model",
											 "ColorCode",
											 "YearFirstUsed",
											 "YearLastUsed",
											 "ColorMap",
											 "ColorMapFanDeck",
											 "ColorSpace",
											 "ColorScalaSelector",
											 "MixLogicCode",
											 "PartName",
											 "ProductNumbers",
											 "ExternalColorId",
											 "KindOfVariation",
											 "Messages",
											 "UsageType",
											 "ManufacturerType"
											 }));
							// Related entries carry the main result's ExternalColorID as
							// MainColorID, not their own.
							sb.Append("tmp2.MainColorID = '"+ur.ExternalColorID+"';\r\n");
							sb.Append(rur.JavaScriptTranslation("tmp2"));
							sb.Append("tmp.RelatedResults.push(tmp2);");
							if(MixLogicSettings.Settings.gs.ColorOnDisplayEnabled) 
								sb.Append(GetColorOnDisplayCommand(true,rur));
						}
						sb.Append("Results.push(tmp);\r\n");
						++cnt;
						if(cnt>=20)
						{
							cnt=0;
							sb.Append("\f");
						}
					}
				}
				// Any message is appended after the results as an alert call.
				if(this._message!=null) sb.Append("\r\nDoStandardAlert('"+this._message+"');");
			}
			// Stored even when empty, replacing the previous table.
			this.AddStateObject(varKey,htVariants);
			rval.Text=sb.ToString();
			return rval;
		}

		/// <summary>
		/// Builds one script line that assigns a call string on codMain or codRelated to tmp.CODCmd
		/// or tmp2.CODCmd. A code found in the partial-command table uses that command plus a
		/// random number. Otherwise, an OTOP containing "metallic" or "pearl" in any case gives
		/// AddEffectPlaceHolder, and anything else gives AddSolidPlaceHolder. Both placeholders end
		/// with true when ColorRole is "C". The text argument joins code, make with colour code,
		/// model, year range, description and colour group with "~".
		/// </summary>
		private string GetColorOnDisplayCommand(bool isRelatedColor, UsageResult ur)
		{
			string mixLogicCode=ur.MixLogicCode;
			string returnValue;
			if (this._htColorOnDisplayPartialCommands.ContainsKey(mixLogicCode))
			{
				// The flags text is "[0]" for an own variant, then "[1]" for a non-empty
				// KindOfVariation, then "||" and the past mix count when it is above 0; e.g. an
				// own variant with no variation and 3 mixes gives "[0]||3".
				returnValue=string.Format(
				"{0}.CODCmd = '{1}.{2}, {3}, \"{4}\", \"{5}\", {6});'\r\n",
					isRelatedColor?"tmp2":"tmp",
					isRelatedColor?"codRelated":"codMain",
					this._htColorOnDisplayPartialCommands[mixLogicCode] as string,
					string.Format(@"""{0}~{1}~{2}~{3}~{4}~{5}""",
					(js.JString)ur.MixLogicCode,
					(js.JString)ur.Make+" "+(js.JString)ur.ColorCode,
					(js.JString)ur.Model,
					(js.JString)ur.YearFirstUsed+"-"+(js.JString)ur.YearLastUsed,
					(js.JString)ur.ColorDescription,
					(js.JString)ur.trxColorGroup),
					string.Format(@"{0}{1}||{2}",
					ur.HasOwnVariant?"[0]":"",
					ur.KindOfVariation!=""?"[1]":"",
					ur.PastMixCount>0?ur.PastMixCount.ToString():""),
					isRelatedColor?(js.JString)ur.trxPartName:(js.JString)ur.trxColorGroup,
                    _rnd.Next(100));
			}
			else if (ur.OTOP.ToLower().IndexOf("metallic")>=0||ur.OTOP.ToLower().IndexOf("pearl")>=0)
			{
                // The effect placeholder takes a literal false as its first argument, ahead of the
                // same text and flags as the solid one.
                returnValue = string.Format(
"{0}.CODCmd = '{1}.AddEffectPlaceHolder({2}, {3}, \"{4}\", \"{5}\", {6});'\r\n ",
	isRelatedColor?"tmp2":"tmp",
	isRelatedColor?"codRelated":"codMain",
    "false",
	string.Format(@"""{0}~{1}~{2}~{3}~{4}~{5}""",
	(js.JString)ur.MixLogicCode,
	(js.JString)ur.Make+" "+(js.JString)ur.ColorCode,
	(js.JString)ur.Model,
	(js.JString)ur.YearFirstUsed+"-"+(js.JString)ur.YearLastUsed,
	(js.JString)ur.ColorDescription,
	(js.JString)ur.trxColorGroup),
	string.Format(@"{0}{1}||{2}",
	ur.HasOwnVariant?"[0]":"",
	ur.KindOfVariation!=""?"[1]":"",
	ur.PastMixCount>0?ur.PastMixCount.ToString():""),
	isRelatedColor?(js.JString)ur.trxPartName:(js.JString)ur.trxColorGroup,
	ur.ColorRole=="C"?"true":"false"
	);
			}
			else
			{
                returnValue = string.Format(
"{0}.CODCmd = '{1}.AddSolidPlaceHolder({2}, \"{3}\", \"{4}\", {5});'\r\n ",
	isRelatedColor?"tmp2":"tmp",
	isRelatedColor?"codRelated":"codMain",
	string.Format(@"""{0}~{1}~{2}~{3}~{4}~{5}""",
	(js.JString)ur.MixLogicCode,
	(js.JString)ur.Make+" "+(js.JString)ur.ColorCode,
	(js.JString)ur.Model,
	(js.JString)ur.YearFirstUsed+"-"+(js.JString)ur.YearLastUsed,
	(js.JString)ur.ColorDescription,
	(js.JString)ur.trxColorGroup),
	string.Format(@"{0}{1}||{2}",
	ur.HasOwnVariant?"[0]":"",
	ur.KindOfVariation!=""?"[1]":"",
	ur.PastMixCount>0?ur.PastMixCount.ToString():""),
	isRelatedColor?(js.JString)ur.trxPartName:(js.JString)ur.trxColorGroup,
	ur.ColorRole=="C"?"true":"false"
	);
			}
			return returnValue;
		}
	}
}
