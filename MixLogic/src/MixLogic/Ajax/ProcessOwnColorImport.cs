namespace MixLogic.Ajax
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// This page handles processing of own colors
	/// </summary>
	internal class ProcessOwnColorImport : MixLogic.App.StandardPage, AppObject.IUIPage
	{
		#region Fields

		private string _returnStatus = string.Empty;

		#endregion

		#region Load
		
		protected override void Load()
		{
			base.Load();

			string command = this["command"];
			string trxguid = this["trxid"];

			List<ImportLineStatus> importStatusList = null;
			if (trxguid != string.Empty) importStatusList = this.GetStateObject(trxguid) as List<ImportLineStatus>;

			caldafen.OwnColor newOwnColor;

			switch (command.ToLower())
			{
				case "begin":
					importStatusList = new List<ImportLineStatus>();
                    _returnStatus = this.AddStateObject(Guid.NewGuid().ToString(), importStatusList);
					break;
				case "end":
					_returnStatus = "OK";
					break;
				default:
					newOwnColor = caldafen.ObjectMap.ActiveMap.OwnColor;
					try
					{
						string newValue = this["ImportLine"];
                        // all new own color files are compressed, let's see if this is a compressed file first
                        if (newValue.StartsWith("H4sIAAAAAAA"))
                        {
                            string temp = BaseObject.PropertyObject.UnZip(Convert.FromBase64String(newValue));
                            newOwnColor.FromZippedUUEncode(temp);
                        }
                        else // old way
                        {
                            newOwnColor.FromZippedUUEncode(newValue);
                        }

						// we use cloning here to assign the OwnColor type
						caldafen.OwnColor foundmatch = caldafen.ObjectMap.ActiveMap.OwnColor;
						foundmatch.CloneFromObject(newOwnColor);
						newOwnColor = foundmatch;

						newOwnColor.OwnColorNumber = string.Empty;					// do not bring over the guid, we have a new one
						newOwnColor.MixLogicCode = newOwnColor.MixLogicCode.Split('-')[0];

						// EXACT MATCH OF DESCRIPTION, MARKETING ITEM AND FORMULA
						// see if there is an own color with the same name, break out of loop, if none, then look for exact match on description and marketing item
						IUserData dpm = ApplicationManagement.ManagerFactory.GetManager();
                        List<string> ocguids;
                        if (newOwnColor.OwnColorDescription.Length > 0)
                            ocguids = dpm.GetOwnColorsGuids(Account.GUID, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, newOwnColor.OwnColorDescription, string.Empty, 0L, 0L, string.Empty, string.Empty, string.Empty);
                        else
                            ocguids = new List<string>();

						caldafen.OwnColorList ocs = caldafen.ObjectMap.ActiveMap.ListOwnColor;
						foreach (string guid in ocguids)
							ocs.AddRange(dpm.FillOwnColors(Account.GUID, guid));


						bool exactMatchFound = false;
						foreach (caldafen.OwnColor item in ocs)
						{
							if (item.BrandName == newOwnColor.BrandName &&
								item.OwnColorDescription == newOwnColor.OwnColorDescription &&
								item.MixProduct == newOwnColor.MixProduct &&
								newOwnColor.Formula.Colorants.Count == item.Formula.Colorants.Count)
							{
								exactMatchFound = true;
								// break out if any colorant amount differs
								for (int c = 0; c < newOwnColor.Formula.Colorants.Count; c++)
								{
									if (newOwnColor.Formula.Colorants[c].WeightPct.ToString("F1") != item.Formula.Colorants[c].WeightPct.ToString("F1"))
									{
										exactMatchFound = false;
										break;
									}
								}
								if (exactMatchFound)
									break;
							}
						}

						if (exactMatchFound)
						{
							if (importStatusList != null)
							{
								importStatusList.Add(new ImportLineStatus(newOwnColor.OwnColorDescription, "Duplicate"));
								this.AddStateObject(trxguid, importStatusList);
							}
							_returnStatus = "DUPLICATE";
						}
						else
						{
							newOwnColor.Usage.MixLogicCode = newOwnColor.MixLogicCode;
							newOwnColor.OwnerGUID = this.PageState.SessionInformation.AccountGUID;

							if (importStatusList != null)
							{
								importStatusList.Add(new ImportLineStatus(newOwnColor.OwnColorDescription, "Import successful"));
								this.AddStateObject(trxguid, importStatusList);
							}

							_returnStatus = "OK";

							newOwnColor.CreatedBy = dpm.FillUsers(string.Empty,this.PageState.SessionInformation.UserGUID)[0].Login;

							// the bank's values (the export's D GetOwn lines) are taken first: the save keeps only saved objects' GUIDs in the references
							BaseObject.Lists.StringList bank = new BaseObject.Lists.StringList();
							foreach (UniversalObject.ReferenceObject r in newOwnColor.OwnerReferenceObjects)
								if (r.FieldName == "AMOwnColorBank") bank.AddRange(r.ObjectGuids);

							// do not attempt to fix up brand or anything, just save
							dpm.SaveOwnColor(newOwnColor);

							// SAVE OWN COLOR BANK
							// should always have 1 reference object here and it should be the Own Color Bank
							// make sure if it does not that nothing blows up
							if (newOwnColor.OwnerReferenceObjects.Count > 0)
							{
								foreach (UniversalObject.ReferenceObject r in newOwnColor.OwnerReferenceObjects)
								{
									if (r.FieldName == "AMOwnColorBank")
									{
										BaseObject.Lists.StringList propertyoc = bank;
										List<string> parameters = new List<string>();
										parameters.Add(propertyoc[0]);	// bank
										parameters.Add(propertyoc[9]);	// desccode
										parameters.Add("");				// desccode 2
										parameters.Add("");				// desccode 3
										parameters.Add("");				// desccode 4
										parameters.Add("");				// desccode 5
										parameters.Add("");				// desccode 6
										parameters.Add("");				// desccode 7
										parameters.Add(propertyoc[4]);	// brand
										parameters.Add(propertyoc[3]);	// collection
										parameters.Add(propertyoc[2]);	// family
										parameters.Add("");				// formulaprice
										parameters.Add(propertyoc[1]);	// company
										parameters.Add(propertyoc[5]);	// categorycode
										List<string> fellow = new List<string>();
										fellow.Add(newOwnColor.OwnerGUID);
										fellow.Add(newOwnColor.GUID);
										fellow.Add(string.Join("\f", parameters.ToArray()));
										fellow.Add(propertyoc[8]);				//source
										fellow.Add(propertyoc[17]);				//ownerguid
										fellow.Add(propertyoc[16]);				//ownercompanyguid
										fellow.Add(propertyoc[15]);				//growerot
										fellow.Add(propertyoc[14]);				//actualprice
										fellow.Add(propertyoc[13]);				//chargedprice
										string owncolorreturn = AMI.Program.RunIt(new string[] { "D", "SaveOwn" }, fellow.ToArray());
										if (owncolorreturn.Length > 0)
										{
											_returnStatus = owncolorreturn.Split('\n')[0];
										}
										break;
									} // end if fieldname = bank
								} // end foreach reference object
							} // end if there is at least 1 reference object
						}

						
					}
					catch (Exception ex)
					{
                        Logger.LogNet.Exception(ex);
						if (importStatusList != null)
						{
							importStatusList.Add(new ImportLineStatus(newOwnColor.OwnColorDescription, "Data corruption"));
							this.AddStateObject(trxguid, importStatusList);
						}
						_returnStatus = "BadData";
					}

					break;
			} // close switch
		}

		#endregion

		#region Render

		public XHTML.IDocument Render()
		{
			return new XHTML.TextDocument() { Text = _returnStatus };
		}

		#endregion

		#region Helper Classes
		[Serializable]
		public class ImportLineStatus
		{
			public string OwnColorName = string.Empty;
			public string Status = string.Empty;
			public ImportLineStatus(string owncolorname, string status)
			{
				this.OwnColorName = owncolorname;
				this.Status = status;
			}
		}
		#endregion
	}
}
