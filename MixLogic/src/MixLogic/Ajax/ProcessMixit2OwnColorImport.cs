/*
 * Imports one own-colour record per request from a comma-separated line, in an exchange tied
 * together by a transaction id. A "begin" command creates a status list in page state and returns
 * its key. Each later call passes that key as trxid with an ImportLine, which is split, checked,
 * mapped onto a product family's colorants and saved as an own colour; "end" just answers OK. The
 * outcome of each processed line is appended to the stored status list, and Render returns the
 * short status string set by Load.
 */
using ApplicationManagement;
using AppObject;
using System;
using System.Collections.Generic;
using MixLogic.App;
using PaintObject;
using UniversalObject;
using XHTML;

namespace MixLogic.Ajax
{
	internal class ProcessMixit2OwnColorImport : StandardPage, IUIPage
	{
		#region Import
		/// <summary>
		/// The text Render sends back: the new transaction key after begin, otherwise OK, Bad or
		/// BadData.
		/// </summary>
		private string _returnStatus = "";
		private Dictionary<string, string> _tonerMap = new Dictionary<string, string>();
		/// <summary>
		/// Set by InitTonerList; if it stays null, the line's product family could not be mapped.
		/// </summary>
		private Family _productFamily = null;
		private FormulaColorantList _lstColorants = null;

		protected override void Load()
		{ 
			base.Load();

			List<ProcessOwnColorImport.ImportLineStatus> importLineStatusList = null;
			string guid = "";
			try
			{
				string command = this["command"];
				guid = this["trxid"];
				// A non-empty trxid reloads the status list saved by earlier calls of the same
				// import.
				if (guid != "")
				{
					importLineStatusList = GetStateObject(guid) as List<ProcessOwnColorImport.ImportLineStatus>;
				}

				switch (command.ToLower())
				{
					case "begin":
						importLineStatusList = new List<ProcessOwnColorImport.ImportLineStatus>();
						string id = Guid.NewGuid().ToString();
						// The list is kept in page state under a fresh GUID. The returned key is
						// both the reply and the key the finally block saves under.
						string stateGuid = AddStateObject(id, importLineStatusList);
						guid = stateGuid;
						this._returnStatus = stateGuid;
						break;
					case "end":
						this._returnStatus = "OK";
						break;
					default: // process imported string
						string wereIsImportLine = this["ImportLine"];

						// The brand is read from page state under the session GUID plus "_Brand",
						// and it decides which family the line's family number maps to.
						string selectedBrandName = this.GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

						string[] importarr = CompoundSplit(wereIsImportLine, ',', '"');

						caldafen.OwnColor ownColor = caldafen.ObjectMap.ActiveMap.OwnColor;
						// Field 1 names the colour in status messages, or "Unknown" when the line
						// has fewer than two fields.
						ownColor.OwnColorDescription = importarr.Length > 1 ? importarr[1] : "Unknown";

						// A valid line has exactly 112 fields after quote-aware splitting; the
						// field indices used below, up to 109, depend on that.
						if (importarr.Length != 112)
						{
							importLineStatusList.Add(new ProcessOwnColorImport.ImportLineStatus(ownColor.OwnColorDescription, "Data corruption"));
							AddStateObject(guid, importLineStatusList);
							this._returnStatus = "BadData";
							break;
						}

						// Field 6 holds the line's product family number, which is mapped to the
						// current brand's family and its colorant list.
						InitTonerList(selectedBrandName, importarr[6]);
						if (this._productFamily == null)
						{
							importLineStatusList.Add(
								new ProcessOwnColorImport.ImportLineStatus(ownColor.OwnColorDescription, "Product line not available"));
							AddStateObject(guid, importLineStatusList);
							this._returnStatus = "Bad";
							break;
						}

						// There are twelve toner slots: names in fields 16 to 27 and weight
						// percentages in fields 28 to 39. Empty names are skipped, and an
						// unparsable weight becomes 0.
						for (int i = 0; i < 12; i++ )
						{
							var tname = importarr[16 + i];
							var tvalue = importarr[28 + i];
							if (tname != "")
							{
								bool found = false;
								foreach (FormulaColorant fc in this._lstColorants)
								{
									// Each colorant whose name matches is cloned and added with
									// the imported weight. A single unmatched name fails the whole
									// line, and the return below still runs the finally block that
									// saves the status list.
									if (fc.Name == tname)
									{
										FormulaColorant newfc = PaintObject.ObjectMap.ActiveMap.FormulaColorant;
										newfc.CloneFromObject(fc);
										double tvaluedouble;
										double.TryParse(tvalue, out tvaluedouble);
										newfc.WeightPct = tvaluedouble;
										ownColor.Formula.Colorants.Add(newfc);
										found = true;
									}
								}
								if (!found)
								{
									importLineStatusList.Add(
										new ProcessOwnColorImport.ImportLineStatus(ownColor.OwnColorDescription, "Toner not available"));
									this._returnStatus = "Bad";
									return;
								}
							}
						}

						// Field 109 is the colour code. The own colour keeps it with asterisks
						// removed, while the usage keeps it raw unless it is only an asterisk.
						// When both end up empty the colour becomes a Custom Color, otherwise an
						// Own Variant.
						ownColor.MixLogicCode = importarr[109].Replace("*", "");
						ownColor.Usage.MixLogicCode = importarr[109];
						if (ownColor.Usage.MixLogicCode.Trim() == "*")
						{
							ownColor.Usage.MixLogicCode = "";
						}

						// Field 15 is '#'-separated and is used only when it has six parts. Parts
						// 1 and 2 become the description and colour map (only for coded colours),
						// and part 4 becomes the layer with leading zeros removed, or "1" when
						// nothing remains.
						var descriptionLine = importarr[15].Split(new char[]  {'#'} );
					    if (descriptionLine.Length == 6)
						{
							if (ownColor.MixLogicCode != "")
							{
								ownColor.Usage.ColorDescription = descriptionLine[1].Trim();
								ownColor.Usage.ColorMap = descriptionLine[2].Trim();
							}
							ownColor.Formula.Layer = descriptionLine[4].TrimStart(new char[] { '0' });
							if (ownColor.Formula.Layer.Trim() == "")
							{
								ownColor.Formula.Layer = "1";
							}
						}


					
							ownColor.Usage.ProductNumbers = _productFamily.ProductNumber;
							ownColor.Formula.ProductNr = _productFamily.ProductNumber;
							ownColor.MixProductNumber = _productFamily.ProductNumber;
							ownColor.MixProduct = _productFamily.Name;

						
						// Field 10 is read as four, two and two characters and reordered, so
						// "AAAABBCC" becomes "BB/CC/AAAA". A shorter value throws, and the catch
						// logs it without adding a status entry.
						ownColor.Formula.Version = importarr[10].Substring(4, 2) + "/" + importarr[10].Substring(6, 2) + "/" + importarr[10].Substring(0, 4);
						ownColor.OwnerGUID = PageState.SessionInformation.AccountGUID;
						if (ownColor.Usage.MixLogicCode == "" && ownColor.MixLogicCode == "")
						{
							ownColor.Usage.KindOfVariation = "Custom Color";
							ownColor.OwnColorType = "Custom Color";
						}
						else
						{
							ownColor.Usage.KindOfVariation = "Own Variant";
							ownColor.OwnColorType = "Own Variant";
							ownColor.Usage.IsOwnVariant = true;
						}

						ownColor.OwnCreatedDate = ownColor.Formula.Version != "" ? ownColor.Formula.Version : PageState.SessionInformation.GetLocalDateTime.ToShortDateString();
						importLineStatusList.Add(new ProcessOwnColorImport.ImportLineStatus(ownColor.OwnColorDescription, "Import successful"));

						this._returnStatus = "OK";
						IUserData manager = ApplicationManagement.ManagerFactory.GetManager();
						// The creator's login is taken from the first user returned for the
						// session user, and the colorants are resequenced before saving.
						ownColor.CreatedBy = manager.FillUsers("", PageState.SessionInformation.UserGUID)[0].Login;
						ownColor.Formula.ReSequenceColorants();
						manager.SaveOwnColor(ownColor);

						break;
				}
			}
			catch (Exception e)
			{
				Logger.LogNet.Exception(e);
			}
			finally
			{
				// Whenever both a list and a key exist, the status list is saved back under the
				// transaction key on every exit path, including caught exceptions and the early
				// return.
				if (importLineStatusList != null && guid != "")
				{
					AddStateObject(guid, importLineStatusList);
				}
			}
        }

        private void InitTonerList(string currentBrandName, string oldproductfamilynumber)
        {
            MixLogicData.ColorData colordata = MixLogicData.ColorData.GetPaintData("");

            string newproductfamilymembernumber = colordata.NewProductFamilyMemberNumber(currentBrandName, oldproductfamilynumber);
            if (newproductfamilymembernumber != "")
            {
                _tonerMap = colordata.NewTonersMap(newproductfamilymembernumber);
                _productFamily = colordata.GetFamily(newproductfamilymembernumber);
                if (_productFamily != null)
                {
                    _lstColorants = colordata.GetFamilyColorants(_productFamily);
                }
            }
        }
		#endregion

		#region IUIPage implementation

		public XHTML.IDocument Render()
		{
			return new TextDocument { Text = this._returnStatus };
		}
		#endregion

		/// <summary>
		/// Splits on separator1, but rejoins pieces that open with separator2 until one closes with
		/// it, then strips the outer separator2 characters. For a,"b,c",d the pieces a | "b | c" |
		/// d give a, then hold "b, until c" completes "b,c", which becomes b,c, then d: three
		/// fields in all.
		/// </summary>
		private string[] CompoundSplit(string toSplit, char separator1, char separator2)
		{
			var retList = new List<string>();

			string[] initSplit = toSplit.Split(separator1);
			string process = "";
			for (int i = 0; i < initSplit.Length; i++)
			{
				string checkIt = process + initSplit[i];
				if (checkIt.StartsWith(separator2.ToString()) && checkIt.EndsWith(separator2.ToString()))
				{
					retList.Add(checkIt.Substring(1, checkIt.Length - 2));
					process = "";
				}
				else if (checkIt.StartsWith(separator2.ToString()) && !checkIt.EndsWith(separator2.ToString()))
				{
					process = checkIt + separator1.ToString();
				}
				else
				{
					retList.Add(checkIt);
					process = "";
				}
			}
			return retList.ToArray();
		}
	}
}
