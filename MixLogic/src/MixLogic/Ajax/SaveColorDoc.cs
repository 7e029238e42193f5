/*
 * Replaces the account's saved documentation selections with those posted in "sss" and "vss". Load
 * groups the global documentations by name and brand, both compared case-insensitively, and
 * collects every update number for each group. For each "name~brand~update" token in the two
 * lists, it sets the matching group's LastUpdate and queues the group. All existing local
 * documentations are flagged deleted and saved, then the queued list is saved. Render answers
 * "OK".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AppObject;
using PaintObject;
using XHTML;
using Logger;
using UniversalObject;
using ApplicationManagement;
using System.Data.SqlClient;
using MixLogicData;
using MixLogic.UI;
using MixLogicSettings;

namespace MixLogic.Ajax
{
    internal class SaveColorDoc : UI.SettingsBase, IUIPage
	{
		protected override void Load()
		{
			base.Load ();

			// Both values are comma-separated tokens. A token that does not split on '~' into
			// exactly three parts is ignored.
			string[] selectSequences  = this["sss"].Split(',');
			string[] valueSequences   = this["vss"].Split(',');

			// Get the documentations
			MixLogicData.ColorData mgr = ColorData.GetPaintData("GLOBAL");
			mgr.Brands();
			List<DocumentationDetail> franchise = mgr.Documentations;
			List<caldafen.Documentation> lstOwn  = new List<caldafen.Documentation>();

			foreach (DocumentationDetail doc in franchise)
			{
				// Linear search for an existing group. Example: two entries "X"/"BrandA" with
				// updates 5 and 7 give one group with UpdateNumbers 5 and 7 and LastUpdate 5.
				caldafen.Documentation docNew = null;
				foreach (caldafen.Documentation item in lstOwn)
				{
					if (string.Compare(item.Name, doc.Name, true) == 0 && string.Compare(item.Brand.Name, doc.Brand.Name, true) == 0)
					{
						docNew = item;
						break;
					}
				}

				if (docNew == null)
				{
					// Only the first entry of a group sets its name, brand, LastUpdate and variant
					// flag, which is true for DocumentationType "G".
					docNew = caldafen.ObjectMap.ActiveMap.Documentation;
					docNew.Name 		= doc.Name;
					docNew.LastUpdate	= doc.UpdateNumber;
					docNew.Brand.Name	= doc.Brand.Name;
					docNew.IsVariant	= doc.DocumentationType == "G";
					docNew.UpdateNumbers.Add(doc.UpdateNumber);
			   
					lstOwn.Add(docNew);
				}
				else
				{
					docNew.UpdateNumbers.Add(doc.UpdateNumber);
				}
			}

			// Get the globals from the local database, so we can 'delete' them
			IUserData mgrLocal	= ManagerFactory.GetManager();			
			caldafen.DocumentationList localDocs = mgrLocal.FillDocumentations( Account.GUID);
			caldafen.DocumentationList lst = caldafen.ObjectMap.ActiveMap.ListDocumentation;
			foreach (string selectedDoc in selectSequences)
			{
				string[] splitItems = selectedDoc.Split('~');
				if (splitItems.Length == 3)
				{
					foreach (caldafen.Documentation doc in lstOwn)
					{
						// Only the first matching group is taken. A group named in both lists, or
						// twice, is added to lst each time.
						if (string.Compare(doc.Name, splitItems[0], true) == 0 && string.Compare(doc.Brand.Name, splitItems[1], true) == 0)
						{
							doc.LastUpdate = splitItems[2];
							lst.Add( doc);
							break;
						}
					}
				}
			}

			foreach (string selectedDoc in valueSequences)
			{
				string[] splitItems = selectedDoc.Split('~');
				if (splitItems.Length == 3)
				{
					foreach (caldafen.Documentation doc in lstOwn)
					{
						if ( string.Compare(doc.Name, splitItems[0], true) == 0 && string.Compare(doc.Brand.Name, splitItems[1], true) == 0)
						{
							doc.LastUpdate = splitItems[2];
							lst.Add( doc);
							break;
						}
					}
				}				
			}

			// The old local set is flagged and saved before the new list, so the clearing save
			// comes first.
			foreach (caldafen.Documentation doc in localDocs)
			{
				doc.Deleted = true;
			}
			
			// delete / create the localDocumentations
		    mgrLocal.SaveDocumentations( Account.GUID, localDocs);  
			
            // delete / create account documentations
			mgrLocal.SaveDocumentations( Account.GUID, lst);			
		}

		#region IUIPage Members

		public XHTML.IDocument Render()
		{
			return new XHTML.TextDocument{Text = "OK"};
		}

		#endregion
	}
}
