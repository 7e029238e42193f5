/*
 * Saves the own color edited in the wizard, or renders its sprayout label when the page is
 * constructed for printing. Load takes the color from session state and clears its documentations
 * and external IDs. It then applies the wizard's state values, rebuilds the MixLogic code and
 * fills CreatedBy. In save mode it stores the color through the user-data manager. For a new
 * measurement color with a spectro scan, it also builds a script that passes the measurement data
 * to ami.exe through window.external.ExecuteProcess. Render returns that script, a close-dialog
 * call or the print text. CreateSaveToOwnColorBankStdInText is a separate static builder of
 * line-based bank input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using AppObject;
using PaintObject;
using Logger;
using UniversalObject;
using ApplicationManagement;
using XHTML;
using MixLogicData;

namespace MixLogic.Ajax
{
     internal class SaveOwnColorWizardValues : AppPage, IUIPage
    {
        /// <summary>
        /// Set once by the constructor; Load and Render both branch on it to choose between
        /// printing and saving.
        /// </summary>
        private readonly bool _forPrinting;
        
        private IUserData _mgr;
        private caldafen.OwnColor _ownColor;
        /// <summary>
        /// Filled only when a bank save is needed; while it stays empty, Render tells the client to
        /// close the dialog.
        /// </summary>
        private string _measurementCommand = string.Empty;
        private string _printText = string.Empty;

        public SaveOwnColorWizardValues ( bool forprinting)
        {
            _forPrinting = forprinting;
        }

        /// <summary>
        /// Builds the standard input text for saving an own color with its measurement to the own color bank.
        /// </summary>
        public static string CreateSaveToOwnColorBankStdInText(string accountguid, caldafen.OwnColor oc, caldafen.SpectroWorkItem swi)
        {
            // Old family and toner IDs are looked up for the formula's product; colorants with no
            // old toner entry are left out of the items list.
            ColorData pd = ColorData.GetPaintData(string.Empty);
            int oldProductFamilyNumber = pd.OldProductFamilyNumber(oc.Formula.ProductNr);
            List<string> productIDs = new List<string>();
            foreach (FormulaColorant col in oc.Formula.Colorants)
            {
					productIDs.Add(col.ProductId);
            }
			Dictionary<string, string> oldTonerIDs = pd.OldTonersByTonerId(oc.Formula.ProductNr, productIDs);

            List<string> q1 = new List<string>();

			// The first field is the usage code before its first '-', so "AB12-3" gives "AB12"; a
			// code without a dash is used whole.
			q1.Add(oc.Usage.MixLogicCode.Split('-')[0]);

			
			// q1 ends up with fourteen positional fields joined by \x0C. The empty strings hold
			// their places.
			q1.Add(swi.LastMeasurement.CoarsenessEffectType.ToString());
			q1.Add(string.Empty);
			q1.Add(string.Empty);
			q1.Add(string.Empty);
			q1.Add(string.Empty);
			q1.Add(string.Empty);
			q1.Add(string.Empty);

			// The value is "1" when Coarseness is "8" and "2" for anything else.
			q1.Add(swi.Coarseness == "8" ? "1" : "2");
			q1.Add("SolidBankSearchG3");		//	search strategy
			q1.Add(string.Empty);
			q1.Add(string.Empty);
			q1.Add(oldProductFamilyNumber.ToString());		//	material
			q1.Add(string.Empty);

			List<string> items = new List<string>();
			foreach (FormulaColorant col in oc.Formula.Colorants)
			{
				// Don't put irrelavant toners
				if (oldTonerIDs.ContainsKey(col.ProductId))
				{
					string oldTonerId = oldTonerIDs[col.ProductId];					// Toner ID from deep base
					// send WeightPct instead of percentage as this is being used in stored procedures for formula saves.
					string info = oldProductFamilyNumber + "\x0C" + oldTonerId + "\x0C" + col.WeightPct + "\u000C0.0\u000C0.0";
					items.Add(info);
				}
			}

            StringBuilder sb = new StringBuilder();

            List<string> data = new List<string>();
			data.Add(accountguid);
			data.Add(oc.GUID);
			data.Add(string.Join("\x0C", q1.ToArray()));
			data.Add(string.Join("\t", items.ToArray()));
			data.Add(swi.LastMeasurement.MeasurementInfo);
			data.Add(swi.LastMeasurement.DeviceSerialNumber);
			data.Add(swi.LastMeasurement.DateLastCalibrated);
			data.Add(swi.LastMeasurement.DeviceType);
			data.Add(swi.LastMeasurement.FirmwareVersion);
            // Each of the nine values goes on its own CRLF-terminated line, and a final blank line
            // ends the block.
            foreach (var s in data.ToArray())
            {
                sb.Append(string.Format("{0}\r\n", s));
            }
            sb.Append("\r\n");
            return sb.ToString();
        }

        #region IUIPage Members

        public XHTML.IDocument Render()
        {
            TextDocument result = new TextDocument();
            if (!_forPrinting)
            {
                result.Text = (_measurementCommand != string.Empty) ? _measurementCommand : "window.external.CloseDialog();";
            }
            else
                result.Text = _printText;
            return result;
        }

		#endregion
        

        #region Overrides
        protected override void Load()
        {
            _ownColor = caldafen.ObjectMap.ActiveMap.OwnColor;
            base.Load();

            // The edited color lives in session state under "<SessionGUID>_OWNCOLOR".
            _ownColor = GetStateObject(PageState.SessionInformation.SessionGUID + "_OWNCOLOR") as caldafen.OwnColor;
            _ownColor.CloneFromObject(_ownColor);
			_ownColor.Usage.Documentations.Clear();
			_ownColor.Usage.ColorMap				= string.Empty;
			_ownColor.Usage.ColorMapFanDeck			= string.Empty;
			_ownColor.Usage.ExternalColorID			= string.Empty;
			_ownColor.Formula.ExternalColorID		= string.Empty;
			// For a "custom color" type, compared case-insensitively, both MixLogic codes are
			// cleared.
			if (string.Compare("custom color", _ownColor.OwnColorType, true) == 0)
			{
				_ownColor.MixLogicCode				= string.Empty;
				_ownColor.Usage.MixLogicCode		= string.Empty;
			}
			_ownColor.Usage.Documentations.Clear();
			_ownColor.Formula.Ratio					= PaintObject.ObjectMap.ActiveMap.Ratio;
	
			// The product number is taken from state only when non-empty; the usage's product
			// numbers then mirror the formula's.
			if (!State["ProductNumber"].Equals(string.Empty))
				_ownColor.Formula.ProductNr = State["ProductNumber"];
			_ownColor.Usage.ProductNumbers = _ownColor.Formula.ProductNr;

			DateTime currDate = PageState.SessionInformation.GetLocalDateTime;
			// Version is written month first with no zero padding, as month/day/year.
			if (this["UpdateVersion"] == "true")
				_ownColor.Formula.Version = String.Concat(currDate.Month, "/", currDate.Day, "/", currDate.Year);
			
			ColorData mgrPaint = ColorData.GetPaintData("1");
			// mix product name is the productfamily name
            if (_ownColor.Formula.ProductNr == string.Empty) _ownColor.Formula.ProductNr = _ownColor.MixProductNumber;
			Family fam = mgrPaint.GetFamily(_ownColor.Formula.ProductNr);
			_ownColor.MixProduct = fam == null ? string.Empty : fam.Name;
			FormulaColorantList col = mgrPaint.GetFamilyColorants(fam);
			int seq = 1;

			// The Formula state value has the form "Name:grams;Name:grams". Each name is matched
			// exactly against the family colorants, and sequence numbers start at 1 in input
			// order.
			if (!State["Formula"].Equals(string.Empty))
			{
				_ownColor.Formula.Colorants.Clear();
                double totalGrams = 0D;
				foreach (string pair in State["Formula"].Split(";".ToCharArray()))
				{
					string[] sub = pair.Split(':');				
					FormulaColorant item = null;
					foreach (FormulaColorant cur in col)
					{
						if (cur.Name == sub[0])
						{
							item = cur;
							break;
						}
					}
					item.OriginalGrams = double.Parse(sub[1]);
                    totalGrams += item.OriginalGrams;
					item.SequenceNr = seq;
					_ownColor.Formula.Colorants.Add(item);

					seq++;
                }

                // Update the weight percent for each colorant. This value is necessary for saving to ownColorBank.
                foreach (FormulaColorant item in _ownColor.Formula.Colorants)
                {
                    // Weight percent is each colorant's share of the total grams. For example, 30
                    // g and 10 g give 75 and 25.
                    item.WeightPct = (item.OriginalGrams / totalGrams) * 100;
                }
			}		

			_ownColor.OwnColorDescription				= State["ColorDescription"];
			_ownColor.OwnCustomerReference				= State["CustomerReference"];
			_ownColor.Formula.Layer						= State["Layer"];
			_ownColor.Formula.TypeOfLayer				= State["Layer"];
			string colorGroup	= _ownColor.Usage.ColorGroup;
			// "grey" is treated as "gray" when comparing. RGBColor is replaced only when it is
			// empty or still equals the old group, so a distinct RGB value is kept.
			if (string.Compare(colorGroup, "grey", true) == 0)
				colorGroup = "gray";
			if (_ownColor.Usage.RGBColor == string.Empty || _ownColor.Usage.RGBColor == colorGroup)
			{
				string c = State["ColorGroup"];
				if (string.Compare(c, "grey", true) == 0)
					c = "Gray";
				_ownColor.Usage.RGBColor	= c;
			}
			_ownColor.Usage.ColorGroup			= State["ColorGroup"];
			_ownColor.SprayoutAvailable	= State["SprayoutCard"].Equals("1");
			_ownColor.SprayoutIdLocation	= State["SprayoutIdOrLocation"];
			// CRLF line breaks in the notes are stored as a literal backslash-n.
			_ownColor.Notes					= State["Notes"].Replace("\r\n", @"\n");
			// find out if is a custom color or own variant
			if (_ownColor.Usage.MixLogicCode == string.Empty && _ownColor.MixLogicCode == string.Empty)
				_ownColor.Usage.KindOfVariation = "Custom Color";
			else
				_ownColor.Usage.KindOfVariation = "Own Variant";
			
			
			_mgr = ManagerFactory.GetManager();

			_ownColor.OwnerGUID 		= PageState.SessionInformation.AccountGUID;

			// make the mixlogic code
			int pos						= _ownColor.Usage.MixLogicCode.IndexOf('-') == -1 ? _ownColor.Usage.MixLogicCode.Length : _ownColor.Usage.MixLogicCode.IndexOf('-');
			string code					= _ownColor.Usage.MixLogicCode.Substring(0, pos);
			if (_ownColor.OwnColorNumber != string.Empty && _ownColor.OwnColorNumber != code)
			{
				if (code == string.Empty)
					code += _ownColor.OwnColorNumber;
				else
					code += "-" + _ownColor.OwnColorNumber;
			}

			_ownColor.MixLogicCode						= code;
			_ownColor.Usage.MixLogicCode				= code;

			//update user column for masterOwnColorBkank
			if (_ownColor.CreatedBy == string.Empty)
				_ownColor.CreatedBy = _mgr.FillUsers(string.Empty, PageState.SessionInformation.UserGUID)[0].Login;

            if (_forPrinting)
            {
                // Do the print itself
                PrintSprayoutLabel action = new PrintSprayoutLabel(_ownColor);
                action.Initialize(this.PageState);
                _printText = action.Render().ToString();                
            }
            else
            {
                //
                // Check for spectro
                //
                Hashtable scaninfo		= GetStateObject(PageState.SessionInformation.SessionGUID + "_SpectroOwnColorInfo") as Hashtable;
                string spectroGUID		= string.Empty;

                if (scaninfo != null && scaninfo.ContainsKey("SpectroGUID"))
                    spectroGUID = scaninfo["SpectroGUID"].ToString();
                bool checkBankIt = false;
                // A bank command is prepared only for a new color (empty GUID) that has a spectro
                // scan. Otherwise the measurement flag and info are cleared before saving.
                if (_ownColor.Usage.IsMeasurement)
                {
                    if (_ownColor.GUID == string.Empty && spectroGUID != string.Empty)
                        checkBankIt = true;
                    else
                    {
                        _ownColor.Usage.IsMeasurement		= false;
                        _ownColor.Usage.MeasureInformation	= string.Empty;
                    }
                }
                //	update number for auto max
                if (_ownColor.MixProductNumber == string.Empty)
                    _ownColor.MixProductNumber = _ownColor.Formula.ProductNr;

                // The color is saved before CreateSaveToOwnColorBankCommand runs. That method
                // reads the scan info again, which is still in state because Load clears it only
                // afterwards.
                _mgr.SaveOwnColor(_ownColor);
                if (checkBankIt)
                    CreateSaveToOwnColorBankCommand(_ownColor);
                // remove the spectro info
                AddStateObject(PageState.SessionInformation.SessionGUID + "_SpectroOwnColorInfo", null);
            }
        }

        /// <summary>
        /// Builds the ami.exe call. Each field is appended to txt in chunks of at most 100
        /// characters, followed by a CRLF escape. Example: a 250-character field gives chunks 0–99,
        /// 100–199 and 200–249. 'CloseDialog' is passed as the final argument.
        /// </summary>
        private static string CreateSaveToOwnColorBankCommandGlobal(string accountguid, caldafen.OwnColor oc, caldafen.SpectroWorkItem swi)
        {
            // total command line
            List<string> data = new List<string>();

            data.Add(accountguid);
			data.Add(oc.GUID);
			// Only the usage's measure information is URL-encoded; the other fields go in as they
			// are.
			data.Add(XHTMLText.URLEncode(oc.Usage.MeasureInformation));
			data.Add(oc.Formula.MeasurementInfo);
			data.Add(swi.LastMeasurement.MeasurementInfo);			// Model
			data.Add(swi.LastMeasurement.DeviceSerialNumber);		// Serial Number
			data.Add(swi.LastMeasurement.DateLastCalibrated);		// Date Last Calibrated
			data.Add(swi.LastMeasurement.DeviceType);				// DeviceType
			data.Add(swi.LastMeasurement.FirmwareVersion);			// Firmware Version

            var sb = new StringBuilder();
			sb.Append("var txt = '';");
            foreach (string s in data.ToArray())
            {
                for (int j = 0; j < s.Length; j += 100)
                {
                    int l = j+100;
                    if (l > s.Length) l = s.Length;

                    sb.Append(string.Format("txt += '{0}';\n", s.Substring(j, l - j)));
                    
                }
                sb.Append("txt += '\\r\\n';\r\n");
            }
            sb.Append("\r\n");

            // execute this process
            sb.Append("window.external.ExecuteProcess('ami.exe', 'D SaveOwn', txt, 'CloseDialog');\r\n");

            return sb.ToString();
        }
		
		private void CreateSaveToOwnColorBankCommand(caldafen.OwnColor oc)
		{
			// Scan info is read and then removed from state at once, so a second call finds no
			// spectro GUID.
			Hashtable scaninfo		= GetStateObject(PageState.SessionInformation.SessionGUID + "_SpectroOwnColorInfo") as Hashtable;

			// remove the spectro info
			AddStateObject(PageState.SessionInformation.SessionGUID + "_SpectroOwnColorInfo", null);

            string spectroGUID		= string.Empty;

			if (scaninfo != null && scaninfo.ContainsKey("SpectroGUID"))
				spectroGUID = scaninfo["SpectroGUID"].ToString();

			caldafen.SpectroWorkItemList lst = null;
			if (spectroGUID != string.Empty)
				lst = _mgr.FillSpectroWorkItems(PageState.SessionInformation.AccountGUID, spectroGUID, string.Empty, 
				                                string.Empty, string.Empty, 0L, string.Empty, string.Empty, 
				                                string.Empty, string.Empty, string.Empty);

			// With no work item, _measurementCommand stays empty and Render closes the dialog
			// instead.
			if (lst == null || lst.Count == 0)
				return;

			// Only the first spectro work item returned is used.
			_measurementCommand = CreateSaveToOwnColorBankCommandGlobal(PageState.SessionInformation.AccountGUID, oc, lst[0]);
		}
        #endregion
    }
}
