/*
 * Runs a fleet colour usage search from twelve request fields. It renders the hits as
 * tab-separated serialized records for EcoMix callers, or as a script that fills a Results array.
 * Load publishes the list to the session under "UsageResults" and gives every hit the account's
 * past mix count and own-colour product numbers. A search failure becomes a message instead.
 * Render stores each emitted result in the session "_Variants" table under a fresh GUID.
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
	internal class SearchFleet : AppPage, IUIPage
	{
		/// <summary>
		/// Stays null when every search field is empty.
		/// </summary>
		private UsageResultList _results;
		private string _message;
		
		protected override void Load()
		{
			base.Load();
			// Index 0 is the timeout text, index 1 takes a record count, and index 2 is the
			// zero-hits text.
			string [] txMessages=new string[]{strings.Get("Query timed out. Please refine your search."),
												 strings.Get("{0} search results found.  Please refine your search."),
												 strings.Get("0 search results found.")};
			try
			{
				AddStateObject(this.PageState.SessionInformation.SessionGUID+"_SEARCHMETHOD",
					"stdsearch");
				ColorData cd=ColorData.GetPaintData("1");
				string Make=this["make"].Trim();
				string Country=this["country"].Trim();
				string Model=this["model"].Trim();
				string CodeSystem=this["CodeSystem"].Trim();
				string ColorGroup=this["ColorGroup"].Trim();
				string ColorCode=this["ColorCode"].Trim();
				string ColorDescription=this["ColorDescription"].Trim();
				string YearFirstUsed=this["YearFirstUsed"].Trim();
				string YearLastUsed=this["YearLastUsed"].Trim();
				string OTOP=this["otop"].Trim();
				string MixLogicCode=this["MixLogicCode"].Trim();
				string ColorMap=this["ColorMap"].Trim();
				if(Make==""&&Country==""&&CodeSystem==""&&ColorGroup==""&&ColorCode==""&&
				   	ColorDescription==""&&Model==""&&YearFirstUsed==""&&YearLastUsed==""&&OTOP==""&&MixLogicCode==""&&ColorMap=="")
				{
					// Every field empty means no search; _results stays null.
					return; //No search on nothing (too many records)
				}
				// Unlike the OEM search, every hit is enriched regardless of the count, and
				// related usages are not handled.
				this._results=PaintObject.ObjectMap.ActiveMap.ListUsageResult;
				_results.AddRange(
					cd.FleetUsageResults(
						ColorDescription,ColorCode,Make,Model,Country,"",
						YearFirstUsed,YearLastUsed,ColorGroup,OTOP,MixLogicCode,ColorMap,CodeSystem,""));
				PageState.SessionInformation["UsageResults"]=this._results;
				IUserData dal=ManagerFactory.GetManager();
				// Both tables are looked up by the session's account GUID and keyed by
				// MixLogicCode.
				Hashtable htFenbelixTintCount=dal.GetMixedFenbelixCount(this.PageState.SessionInformation.AccountGUID,true);
				Hashtable htOwnColorCount=dal.GetOwnColorFenbelixCodes(this.PageState.SessionInformation.AccountGUID);
				foreach(UsageResult ur in this._results)
				{
					ur.PastMixCount=htFenbelixTintCount.ContainsKey(ur.MixLogicCode)?Convert.ToInt32(htFenbelixTintCount[ur.MixLogicCode]):0;
					if(htOwnColorCount.ContainsKey(ur.MixLogicCode))
					{
						ur.HasOwnVariant=true;
						string s=htOwnColorCount[ur.MixLogicCode] as string;
						// A comma is added only when both the existing and the own-colour product
						// numbers are non-empty.
						if(ur.ProductNumbers!=string.Empty&&s!=string.Empty) ur.ProductNumbers+=",";
						ur.ProductNumbers+=s;
					}
					else
					{
						ur.HasOwnVariant=false;
					}
				}
			}
			catch(TooManyRecords tmr)
			{
				// A record count of -1 selects the timeout message; any other count is formatted
				// into the refine-search message.
				this._message=tmr.NumberOfRecords==-1?txMessages[0]:
					string.Format(txMessages[1],tmr.NumberOfRecords);
			}
			catch(NoRecordsFound)
			{
				this._message=txMessages[2];
			}
		}

		public IDocument Render()
		{
			TextDocument rval=new TextDocument();
			string varKey=this.PageState.SessionInformation.SessionGUID+"_Variants";
			Hashtable htVariants=new Hashtable();
			StringBuilder sb=new StringBuilder();
			//##20080229 - 7.5.2 - EcoMix fix
			if(this["type"]=="EcoMix")
			{
				if(this._message!=null)
				{
					sb.Append("Message="+this._message);
				}
				else if(this._results!=null)
				{
					// Only main results are registered and serialized, each under a new GUID that
					// is also written back to the result.
					foreach(UsageResult ur in this._results)
					{
                        //##20071217: 7.5
                        ur.GUID = System.Guid.NewGuid().ToString();
						htVariants.Add(ur.GUID,ur);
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
					foreach(UsageResult ur in this._results)
					{
                        //##20071217: 7.5
                        string resultGuid = Guid.NewGuid().ToString();
						htVariants.Add(resultGuid, ur);
						sb.Append("var tmp = new Object();\r\n");
						sb.Append("tmp.StateGuid = '" + resultGuid + "';");
						sb.Append(ur.JavaScriptInit("tmp", new string[0]));
						sb.Append(ur.JavaScriptTranslation("tmp"));
						sb.Append("Results.push(tmp);\r\n");
					}
				}
				// Any message follows the results as an alert call.
				if(this._message!=null) sb.Append("\r\nDoStandardAlert('"+this._message+"');");
			}
			rval.Text=sb.ToString();
			// Replaces the session's previous variant table, even when empty.
			this.AddStateObject(varKey,htVariants);
			return rval;
		}
	}
}
