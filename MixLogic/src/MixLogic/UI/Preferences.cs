/*
 * Builds and handles the shop preferences dialog. Load collects measures, color languages and UI
 * languages, each sorted by name. When spectrophotometer support, the account and an Automatchic
 * connection string all allow it, Load also checks the SQL server for an Automatchic database and
 * picks the measurement preferences object from the result. Render turns the account's settings
 * into an XHTML document of tabbed panes, and adds init scripts that set up the grids, button
 * groups and tab control in the browser. PostBack reads the posted software-feature selects,
 * rewrites the account's feature flags, saves the account and redirects to the close page. Render
 * reads the fields that Load fills, so it relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using XHTML;
using JSControl = XHTML.JSControl;
using AppObject;
using ApplicationManagement;
using UniversalObject;
using Translation;
using MixLogic.Measurement;
using EvveVik.Measurement;
using MixLogicData;

namespace MixLogic.UI
{
  /// <summary>
  /// Summary description for Preferences.  
  /// </summary>
  internal class Preferences : SettingsBase, IUIPage
  {
    // Private Variables
    private LanguageList _lstLanguages;
    /// <summary>
    /// UI languages, sorted by name in Load. Render lists them as report languages and matches them
    /// by GUID, not by name as the color language selects do.
    /// </summary>
    private LanguageList _lstUiLanguages;
    /// <summary>
    /// Stays null unless all of Load's spectrophotometer conditions hold. Render adds the
    /// Measurements tab only when it is set, and hands the pane's layout to it.
    /// </summary>
    private MixLogic.Measurement.IMeasurementPreferences _measurementShopPref;
    /// <summary>
    /// Measures filled and sorted by name in Load. Render offers only those whose type is "volume"
    /// as reporting amounts.
    /// </summary>
    private MeasureList _lstMeasure;

    #region private static IEnumerable<string> Databases(string connectionstring)

    /// <summary>
    /// Lists the databases on the server that the connection string reaches, leaving out the four
    /// system databases. Load uses it only to look for the Automatchic database.
    /// </summary>
    private static IEnumerable<string> Databases(string connectionstring)
    {
      using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(connectionstring))
      {
        // Any failure in Open or GetSchema, such as an unreachable server, is not caught here; it
        // reaches the caller, where Load's try block logs it.
        connection.Open();
        // The Databases schema collection returns one row per database, with the database name in
        // the first column, which the loop below reads.
        var schema = connection.GetSchema(System.Data.SqlClient.SqlClientMetaDataCollectionNames.Databases);

        var items = new List<string>();
        foreach (System.Data.DataRow row in schema.Rows)
        {
          var db = row[0].ToString();
          // Each comparison ignores case, so "Master" or "TEMPDB" are also skipped. Every other
          // name, user databases included, goes into the result.
          if (string.Compare(db, "master", true) != 0 && string.Compare(db, "tempdb", true) != 0 && string.Compare(db, "model", true) != 0 && string.Compare(db, "msdb", true) != 0)
          {
            items.Add(db);
          }
        }
        // The list is copied to an array, so callers get a fixed snapshot taken while the
        // connection was open.
        return items.ToArray();
      }

    }

    #endregion

    // Functions used for loading the object
    // Called by the Inherited Base Modules
    #region protected override void Load() {...}

    protected override void Load()
    {
      // Call the base class's load method.
      base.Load();

      // Retrieve the information needed for this page.
      IUserData objUserDataManager = ManagerFactory.GetManager();
      // The manager returned by the factory supplies the measures. Render later filters them to
      // volume units for the reporting amount select.
      _lstMeasure = objUserDataManager.FillMeasures();

      // The language lists come from the "global" paint data rather than from any one brand's
      // data.
      ColorData objPaintData = ColorData.GetPaintData("global");
      _lstLanguages = objPaintData.Languages();
      _lstUiLanguages = objPaintData.UILanguages();

      // All three lists are sorted by name, so the selects in Render show their options
      // alphabetically without any further sorting.
      _lstLanguages.Sort(new LanguageList.LanguageSorter("Name"));
      _lstUiLanguages.Sort(new LanguageList.LanguageSorter("Name"));
      _lstMeasure.Sort(new MeasureList.MeasureSorter("Name"));

      // All three conditions must hold before any measurement preferences object is created. If
      // any one fails, _measurementShopPref stays null and Render leaves out the Measurements tab
      // entirely.
      if (MixLogicConfiguration.AllowSpectrophotometerFunctionality && Account.Settings.HasAutomatchic && !string.IsNullOrEmpty(MixLogicSettings.Settings.gs.AMConnectionString))
      {
        var found = false;
        try
        {
          // The whole database list is scanned, and the loop stops at the first name equal to
          // "Automatchic", ignoring case.
          foreach (string db in Databases(ColorData.Context.MasterConnectionString))
          {
            if (string.Compare(db, "Automatchic", true) == 0)
            {
              found = true;
              break;
            }
          }
        }
        catch (Exception ex)
        {
          // A failed lookup is only logged. found stays false, so the NoAutomatchicDatabase branch
          // below runs instead of aborting the page load.
          Logger.LogNet.Exception(ex);
        }

        // With the database present, a ShopPreferences object is filled from the account and
        // global settings. Without it, a NoAutomatchicDatabase object still gives the Measurements
        // tab something to lay out.
        if (found)
        {
          _measurementShopPref = new ShopPreferences();
          ((ShopPreferences)_measurementShopPref).SelectedSpectroPhotometer = Account.TypeOfSpectro.Name;
          ((ShopPreferences)_measurementShopPref).MeasurementsEnabled = Account.TypeOfSpectro.Name != "";
          // Each device entry holds two tab-separated parts. With AMV enabled, a third entry is
          // built from the configured AMV device name, so it follows that setting rather than a
          // fixed string.
          if (MixLogicSettings.Settings.gs.AMVEnabled)
          {
            ((ShopPreferences)_measurementShopPref).SpectroPhotometers = new[] { "AM2-G630\tMB", "AM3-ColorChecker\tAM3", string.Format("{0}\tAMV", MixLogicSettings.Settings.gs.AMVDeviceName) };
          }
          else
          {
            ((ShopPreferences)_measurementShopPref).SpectroPhotometers = new[] { "AM2-G630\tMB", "AM3-ColorChecker\tAM3" };
          }
          ((ShopPreferences)_measurementShopPref).CandidatesResultCount = Account.Settings.CandidatesResultCount;
          ((ShopPreferences)_measurementShopPref).DefaultSearchMethod = MixLogicSettings.Settings.gs.DefaultSearchMethod;
          ((ShopPreferences)_measurementShopPref).ShowRankingOrDeltaE = Account.Settings.ShowRankingOrDeltaE;
          ((ShopPreferences)_measurementShopPref).AllowGenerateCorrection = true;
          ((ShopPreferences)_measurementShopPref).EnableCandidateSearchType = true;
          ((ShopPreferences)_measurementShopPref).EnableMeasurementsDatabase = true;
        }
        else
        {
          // This branch is reached both when no matching database exists and when the lookup
          // threw.
          _measurementShopPref = new MixLogic.Measurement.NoAutomatchicDatabase();
        }
      }

      return;
    }

    #endregion

    #region protected override void PostBack()

    /// <summary>
    /// Handles the dialog's submit. Only the software-feature flags are rebuilt here, then the
    /// account is saved and the dialog is replaced by the close page.
    /// </summary>
    protected override void PostBack()
    {
      base.PostBack();
      LoadInfo();

      List<string> featureGUIDs = new List<string>();

      // Every feature select posts, so only those posted as "Enabled" are collected here.
      foreach (string str in PageState.PostVariableNames)
      {
        // Only fields named with the "softwarefeature_" prefix, in any case, whose posted value is
        // exactly "Enabled" are kept. For example, "SOFTWAREFEATURE_abc" posted as "Enabled"
        // yields the GUID "abc", while the same field posted as "Disabled" is ignored.
        if (str.ToLower().IndexOf("softwarefeature_") == 0 && PageState[str] == "Enabled")
        {
          // Element 1 is the text between the first and second underscore. This matches the select
          // names Render builds as "SOFTWAREFEATURE_" plus the feature GUID.
          string[] stuff = str.Split('_');
          featureGUIDs.Add(stuff[1]);
        }
      }

      // Every flag is cleared first, so any feature not posted as Enabled ends up off, including
      // features that are not in AvailableFeatures at all.
      for (int i = 0; i < Account.SoftwareFeature.Count; i++)
      {
        Account.SoftwareFeature[i] = false;
      }


      // Each posted GUID is compared, ignoring case, with every available feature. A GUID that
      // matches no available feature sets nothing.
      foreach (string str in featureGUIDs)
      {
        foreach (caldafen.SoftwareFeature feature in AvailableFeatures)
        {
          if (str.ToLower() == feature.GUID.ToLower())
          {
            // SettingReference, not the loop position, chooses which flag in the account's feature
            // collection is switched on.
            Account.SoftwareFeature[feature.SettingReference] = true;
          }
        }
      }

      //Save the account         
      ManagerFactory.GetManager().SaveAccounts(Account);

      // When you set the redirect page, the open page will close and the
      // new page will open.  The redirect page is onei that would not
      // normally be opened from the page being replaced.
      SetRedirectPage("CloseDialog.cli");


      return;
    }
    #endregion

    // Functions for Displaying the Object
    #region public XHTML.IDocument Render()

    public virtual XHTML.IDocument Render()
    {
      // All panes, scripts and the bottom button bar go into this one document, which Render
      // returns at the end.
      XHTML.XHTMLDocument objDocument = new XHTML.XHTMLDocument("Settings");

      objDocument.AddScriptFromResource("Preferences.js");
      objDocument.AddScriptFromResource("standard.js");
      // The configuration script file is added after the two fixed scripts.
      objDocument.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);

      InitSettingsDocument.Init(objDocument);
      InitSettingsDocument.AddMenuBar(objDocument, "Preferences", User);



      Script objInitScriptUserName = new Script();
      // The login is passed through UnicodeString before it is placed inside the single-quoted
      // script literal that sets UserName.
      objInitScriptUserName.Append("UserName = '" + XHTMLText.UnicodeString(User.Login) + "';");
      objDocument.InitScripts.Add(objInitScriptUserName);


      // PrefsPane wraps the heading, the tab strip and the workspace that holds every pane.
      Div objTabPane = new Div();
      objDocument.AddElement(objTabPane);

      objTabPane.Style.paddingleft_len("10px");
      objTabPane.Style.paddingright_len("10px");
      objTabPane.attrID = "PrefsPane";

      objTabPane.AddBreak();

      Label objLabel = new Label(objTabPane, "Select the shop preferences");

      objTabPane.AddBreak();
      objTabPane.AddBreak();

      // Tab titles are collected in the same order as the AddPane calls. SetTabText later pairs
      // them by position, so every AddPane must be followed by its tabs.Add, or titles will shift
      // onto the wrong panes.
      List<string> tabs = new List<string>();

      // TabDiv stays empty on the server side; the tab control's script is attached to it by ID
      // near the end of Render.
      Div objTabDiv = new Div(objTabPane);
      objTabDiv.attrID = "TabDiv";
      objTabDiv.Style.SetProperty("border-bottom", "solid 1px #919B9C");

      objTabDiv.Style.paddingtop_len("1px");
      objTabDiv.Style.height_len("23px");

      // Every pane below is a child of this workspace. Panes for features that are switched off
      // are still built but hidden with display none, so their fields stay in the markup.
      Div objTabWorkspace = new Div(objTabPane);
      objTabWorkspace.Style.paddingleft_len("10px");
      objTabWorkspace.Style.paddingright_len("10px");
      objTabWorkspace.Style.height_len("400px");
      objTabWorkspace.attrClass = "TabWorkArea";


      // The control name "PreferencesTab" identifies the control in the generated script, and
      // MaxWidth is set before any panes are added.
      JSControl.Tab objTabControl = new JSControl.Tab("PreferencesTab");
      objTabControl.MaxWidth = 70;

      #region Shop Settings

      // The color searching pane is built in full whether or not it gets a tab. The
      // ShowColorLanguageSelection setting only decides between adding a tab and hiding the pane.
      Div objColorSearching = new Div(objTabWorkspace);
      objColorSearching.attrID = "ColorSearchingPane";

      if (MixLogicConfiguration.Settings.ShowColorLanguageSelection)
      {
        objTabControl.AddPane("ColorSearchingPane");
        tabs.Add("Color Searching");
      }
      else
      {
        objColorSearching.Style.display_none();
      }

      objColorSearching.Style.overflow_auto();
      objColorSearching.Style.paddingleft_len("10px");
      objColorSearching.Style.paddingright_len("10px");
      objColorSearching.AddBreak();

      new Label(objColorSearching, "Color Description.  Colors may have descriptions available in different languages.  You may choose to use the standard priority or specify a custom search and display priority below.");
      objColorSearching.AddBreak(); objColorSearching.AddBreak();

      // Both radio buttons share the name rbColorDescriptionPriority, so the browser posts only
      // one of the values "Standard" or "Custom".
      RadioButton objRadCDP = new RadioButton(objColorSearching, "rbColorDescriptionPriority");
      objRadCDP.attrID = "rbColorDescriptionPriorityStandard";
      objRadCDP.Value = "Standard";
      objColorSearching.AddNonBreakingSpace();
      new Label(objColorSearching, "Standard Priority");
      // An empty first custom language forces standard priority on the in-memory settings before
      // either radio is marked. As a result, a custom choice with no language is shown as
      // standard.
      if (Account.Settings.CustomColorLanguage1.Name == "")
      {
        Account.Settings.UseStandardColorDescription = true;
      }

      // Always display the standard, 
      if (Account.Settings.UseStandardColorDescription)
      {
        objRadCDP.Checked = true;
      }
      objColorSearching.AddBreak();

      objRadCDP = new RadioButton(objColorSearching, "rbColorDescriptionPriority");
            objRadCDP.attrID = "rbColorDescriptionPriorityCustom";
            objRadCDP.Value = "Custom";
            objColorSearching.AddNonBreakingSpace();
            new Label(objColorSearching, "Custom Priority");

      // This is the exact opposite of the check above, so exactly one of the two radios starts out
      // checked.
      if (!Account.Settings.UseStandardColorDescription)
      {
        objRadCDP.Checked = true;
      }
      objColorSearching.AddBreak();

      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      new Label(objColorSearching, "1:");
      objColorSearching.AddNonBreakingSpace();

      // First-priority language select. Option values and texts are language names, and the saved
      // language is matched by name.
      Select objLang1 = new Select(objColorSearching, "ColorPriority1Language");
      objLang1.Style.width_len("100px");

      // The leading blank option is selected only when no language name equals the saved one. For
      // example, a saved name missing from _lstLanguages leaves the blank option selected.
      Option objOption = new Option(objLang1, "ColorLanguage1", "", "");

      bool blnDidFindAnOption = false;
      foreach (UniversalObject.Language objUmoLang in _lstLanguages)
      {
        Option objThisOption = new Option(objLang1, "ColorLanguage1", objUmoLang.Name, objUmoLang.Name, false);

        if (objUmoLang.Name == Account.Settings.CustomColorLanguage1.Name)
        {
          blnDidFindAnOption = true;
          objThisOption.Selected = true;
        }

      }

      if (!blnDidFindAnOption)
      {
        objOption.Selected = true;
      }


      objColorSearching.AddBreak();
      objColorSearching.AddBreak();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      objColorSearching.AddNonBreakingSpace();
      new Label(objColorSearching, "2:");
      objColorSearching.AddNonBreakingSpace();

      // The second-priority select reuses the objLang1 and objOption variables but builds a
      // separate element named ColorPriority2Language.
      objLang1 = new Select(objColorSearching, "ColorPriority2Language");
      objLang1.Style.width_len("100px");

      objOption = new Option(objLang1, "ColorLanguage2", "", "");

      blnDidFindAnOption = false;
      foreach (UniversalObject.Language objUmoLang in _lstLanguages)
      {
        Option objThisOption = new Option(objLang1, "ColorLanguage2", objUmoLang.Name, objUmoLang.Name, false);

        if (objUmoLang.Name == Account.Settings.CustomColorLanguage2.Name)
        {
          objThisOption.Selected = true;
        }

      }
      if (!blnDidFindAnOption)
      {
        objOption.Selected = true;
      }


      #region Colorvariant reporting
      // The color variant descriptor block is always built inside the color searching pane. The
      // global ColorVariantDescriptorEnabled setting only hides it.
      Div objGeneralDiv = new Div(objColorSearching);
      if (!MixLogicSettings.Settings.gs.ColorVariantDescriptorEnabled)
      {
          objGeneralDiv.Style.display_none();
      }
      objGeneralDiv.Style.paddingtop_len("25px");

      XHTML.Element objGeneralLabel = new Label(objGeneralDiv, "Color Variant Descriptor Settings");     
           objGeneralLabel.Style.float_left();
           objGeneralLabel.Style.marginright_len("10px");
      XHTML.HR objHr = new HR(objGeneralDiv);
           objHr.Style.clear_none();
           objGeneralLabel.Style.fontweight_bold();

      objGeneralDiv.AddBreak();
      new Label(objGeneralDiv, "Default Screen");
      objGeneralDiv.AddBreak();

      Select cmbMixingScreenDescription = new Select(objGeneralDiv, "cvdDefaultScreen");
      cmbMixingScreenDescription.Style.width_len("200px");

      // The posted values are "VariantDescriptor" and "Standard", while the texts shown differ.
      // The account's boolean picks exactly one of them.
      XHTML.Option objVariantScreenOption = new Option(cmbMixingScreenDescription, "cvdDefaultScreen", "VariantDescriptor", "CVD Variant Screen");
      XHTML.Option objStandardOption = new Option(cmbMixingScreenDescription, "cvdDefaultScreen", "Standard", "Standard Variant Screen");

      if (Account.Settings.ColorDescriptorUseVariantDescriptor)
      {  
        objVariantScreenOption.Selected = true;
      }
      else
      {
        objStandardOption.Selected = true;
      }

      objGeneralDiv.AddBreak();
      objGeneralDiv.AddBreak();

      new Label(objGeneralDiv, "Use Symbols or Narratives");
      objGeneralDiv.AddBreak();

      Select cmbMixingScreenNarrativeOption = new Select(objGeneralDiv, "cvdNarrativeOrSymbol");
      cmbMixingScreenNarrativeOption.Style.width_len("200px");

      // The posted values are "Symbol" and "Narrative". ColorDescriptorUseSymbols true selects
      // Symbol, and anything else selects Narrative.
      XHTML.Option objSymbolOption = new Option(cmbMixingScreenNarrativeOption, "cvdNarrativeOrSymbol", "Symbol", "Symbols");
      XHTML.Option objNarrativeOption = new Option(cmbMixingScreenNarrativeOption, "cvdNarrativeOrSymbol", "Narrative", "Narrative");

      if (Account.Settings.ColorDescriptorUseSymbols)
      {
            objSymbolOption.Selected = true;
      }
      else
      {
            objNarrativeOption.Selected = true;            
      }
      
      #endregion

      #endregion

      #region RTS
      // The ready-to-spray pane gets a tab only when the account has ReadyToSpray. Its feature
      // selects are still rendered, and so still posted, when it is hidden.
      Div objRTS = new Div(objTabWorkspace);
      objRTS.attrID = "RTSPane";

      if (Account.Settings.HasReadyToSpray)
      {
        objTabControl.AddPane("RTSPane");
        tabs.Add("RTS Ratios");
      }
      else
      {
        objRTS.Style.display_none();
      }


      objRTS.Style.overflow_auto();

      objRTS.Style.paddingleft_len("10px");
      objRTS.Style.paddingright_len("10px");
      objRTS.AddBreak();

      new Label(objRTS, "Search and Select Ready to Spray Ratios for:");
      objRTS.AddBreak();
      objRTS.AddBreak();

      Option objFeatureOption;

      // One Enabled/Disabled select is built per available feature, and the feature's description
      // is placed beside it as its label.
      foreach (caldafen.SoftwareFeature feature in AvailableFeatures)
      {
        Div objDivFeature = new Div(objRTS);
        objDivFeature.Style.border_solid_1px("transparent");
        objDivFeature.Style.paddingleft_len("1px");
        objDivFeature.Style.paddingtop_len("1px");
        objDivFeature.Style.paddingright_len("1px");
        objDivFeature.Style.paddingleft_len("1px");

        // The field name "SOFTWAREFEATURE_" plus the GUID is what PostBack searches for and splits
        // on the underscore, so the two must keep the same prefix.
        Select sel = new Select(objDivFeature, "SOFTWAREFEATURE_" + feature.GUID);
        sel.Style.width_len("90px");
        // The translation context is pushed only for the two option texts and popped right after,
        // so the feature description label is added outside that context.
        Translator.PushTranslationContext(TranslationContext.AppData_EnabledDisabled);

        objFeatureOption = new Option(sel, "Enabled", "Enabled", "Enabled");
        // A feature starts as Enabled when its GUID is in ActiveFeatureGUID, and as Disabled
        // otherwise, so each select has exactly one preselected option.
        if (this.ActiveFeatureGUID.Contains(feature.GUID))
        {
          objFeatureOption.Selected = true;
        }
        objFeatureOption = new Option(sel, "Disabled", "Disabled", "Disabled");
        if (!this.ActiveFeatureGUID.Contains(feature.GUID))
        {
          objFeatureOption.Selected = true;
        }
        Translator.PopTranslationContext();

        // Changing a feature only sets the page's DataChanged script flag; nothing is saved until
        // the form is posted.
        sel.evtOnChange = "DataChanged = true;";
        new Label(objDivFeature, feature.Description);
      }

      #endregion

      #region Mixing queues
      // Mixing queues is one of the few panes that always gets a tab, with no setting checked.
      Div objQueues = new Div(objTabWorkspace);
      objQueues.attrID = "QueuePane";
      objTabControl.AddPane("QueuePane");
      tabs.Add("Mixing Queues");

      objQueues.AddBreak();
      new Label(objQueues, "Set the preferences for mixing queues");
      objQueues.AddBreak();
      objQueues.AddBreak();

      Span objSpan;

      objSpan = new Span(objQueues);
      objSpan.Style.width_len("140px");
      objSpan.Style.SetProperty("display", "inline-block");

      // The EnableQueues select posts "Enabled" or "Disabled". Its change handler
      // ddEnableQueuesOnClick runs in the browser.
      Select objQPrefs = new Select(objSpan, "EnableQueues");
      objQPrefs.Style.width_pct(90);

      Translator.PushTranslationContext(TranslationContext.AppData_EnabledDisabled);

      objOption = new Option(objQPrefs, "Enabled", "Enabled", "Enabled");
      if (Account.Settings.QueuesEnabled)
      {
        objOption.Selected = true;
      }

      objOption = new Option(objQPrefs, "Disabled", "Disabled", "Disabled");
      if (!Account.Settings.QueuesEnabled)
      {
        objOption.Selected = true;
      }
      objQPrefs.evtOnChange = "ddEnableQueuesOnClick()";

      Translator.PopTranslationContext();



      // QueueEnabled starts as true here. The script added at the end of Render sets it to false
      // when queues are disabled, and that script runs later because it is added later.
      Script sInitScript6 = new Script();
      sInitScript6.Append("QueueEnabled = true;");
      objDocument.InitScripts.Add(sInitScript6);

      new Label(objQueues, "Mixing queues");
      objQueues.AddBreak();
      objQueues.AddBreak();

      Script sInitScript = new Script();

      Div objDiv1 = new Div(objQueues);
      objDiv1.attrID = "dvForQueues";
      // The heightless attribute, together with the AddResizeElement init call, sizes this grid
      // container in the browser. The number given differs between grids on this page.
      objDiv1.SetAttribute("heightless", "120");

      sInitScript.Append("AddResizeElement(document.getElementById('" + objDiv1.ID + "'));");
      // Add the init function call to the document
      objDocument.InitScripts.Add(sInitScript);

      JSControl.Grid objGrid = new JSControl.Grid("MixingQueues", true);

      ///HEADERS
      objGrid.SetColumnHeaders(new string[] { "Queue name", "Creation Date", "Creator", "" });
      // The fourth column has no header and a width of zero. It carries each queue's item count
      // with the row without showing it.
      objGrid.SetWidths(new int[] { 190, 190, 190, 0 });
      objGrid.ShowBorder = true;
      objGrid.Fixed[0] = true;
      objGrid.Fixed[1] = true;
      objGrid.Fixed[2] = true;
      objGrid.Fixed[3] = true;

      /// FILLS
      IUserData objUserDataManager = ManagerFactory.GetManager();

      // FillQueueItems is called once per queue just to count its items, so the number of data
      // calls grows with the number of queues.
      foreach (caldafen.Queue que in this.AccountQueues)
      {
        caldafen.QueueItemList items = objUserDataManager.FillQueueItems(que.GUID, "");
        // The queue GUID is the row key, which the Delete and Edit actions can use to find the
        // selected queue.
        objGrid.AddRow(que.GUID, new string[] { que.Name, que.CreationDate, que.CreatorName, items.Count.ToString() });
      }

      objDocument.InitScripts.Add(objGrid.GetScript(objDiv1.ID));

      Div dvForQueueActionBtn = new Div(objQueues);
      dvForQueueActionBtn.Style.textalign_right();
      dvForQueueActionBtn.attrID = "QueueActionButtons";

      JSControl.ButtonGroup objBGQueueAction = new JSControl.ButtonGroup("QueueAction");
      objBGQueueAction.SetButtonText(new string[] { "Delete", "Edit", "Add" });
      // Each queue action gets the session GUID written into its call as a string argument.
      objBGQueueAction.SetButtonAction(new string[] {
        "DeleteQueue('" +  PageState.SessionInformation.SessionGUID + "');",
        "EditQueue('" + PageState.SessionInformation.SessionGUID + "');",
        "AddQueue('" + PageState.SessionInformation.SessionGUID + "');" });

      // When queues are disabled all three queue buttons start deactivated. The select's change
      // handler is the browser-side counterpart to this.
      if (!Account.Settings.QueuesEnabled)
      {
        objBGQueueAction.DeactivateAll = true;
      }
      objDocument.InitScripts.Add(objBGQueueAction.GetScript(dvForQueueActionBtn.ID));

      objQueues.AddBreak();
      objQueues.AddBreak();

      #endregion

      #region Stock
      // The stock pane is shown only when the ShowStockManagement setting is on. Its three
      // Enable/Disable selects post "1" or "0".
      Div objStock = new Div(objTabWorkspace);
      objStock.attrID = "StockPane";

      if (MixLogicConfiguration.Settings.ShowStockManagement)
      {
        objTabControl.AddPane("StockPane");
        tabs.Add("Stock");
      }
      else
      {
        objStock.Style.display_none();
      }

      objStock.AddBreak();

      Select objStockPrefs = new Select(objStock, "MixedColorInventory");
      objStockPrefs.Style.width_len("100px");
      objStockPrefs.Style.float_left();

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      // "1" means enabled and "0" means disabled, with the selection taken from
      // MixedColorInventory. The Own Pricing and Paint Item Inventory selects below use the same
      // values.
      objOption = new Option(objStockPrefs, "MixedColorInventoryOpt", "1", "Enable");
      if (Account.Settings.MixedColorInventory)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objStockPrefs, "MixedColorInventoryOpt", "0", "Disable");
      if (!Account.Settings.MixedColorInventory)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Element objStockGeneral = new Label(objStock, "Mixed Color Inventory");
      objStockGeneral.Style.paddingleft_len("10px");
      objStockGeneral.Style.paddingright_len("10px");
      objStockGeneral.Style.fontweight_bold();
      objStockGeneral.Style.float_left();

      XHTML.HR objHr1 = new HR(objStock);
      objHr1.Style.clear_none();

      objStock.AddBreakClearBoth();

      new Label(objStock, "Enabling this feature will permit assignment of a stock number to a mix.");
      objStock.AddBreak();
      objStock.AddBreak();

      Select objOwnPricingPrefs = new Select(objStock, "EnableOwnPricing");
      objOwnPricingPrefs.Style.width_len("100px");
      objOwnPricingPrefs.Style.float_left();

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      objOption = new Option(objOwnPricingPrefs, "StockOpt", "1", "Enable");
      if (Account.Settings.UseOwnPricing)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objOwnPricingPrefs, "StockOpt", "0", "Disable");
      if (!Account.Settings.UseOwnPricing)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Element objOwnPricingGeneral = new Label(objStock, "Own Pricing");
      objOwnPricingGeneral.Style.paddingleft_len("10px");
      objOwnPricingGeneral.Style.paddingright_len("10px");
      objOwnPricingGeneral.Style.fontweight_bold();
      objOwnPricingGeneral.Style.float_left();

      XHTML.HR objHr2 = new HR(objStock);
      objHr2.Style.clear_none();

      objStock.AddBreakClearBoth();

      new Label(objStock, "Enabling this feature will allow you to set pricing for products. It will also activate all own pricing features.");
      objStock.AddBreak();
      objStock.AddBreak();

      // objStock now points to a new inner div. Everything below belongs to it, so lacking stock
      // management hides only the paint item inventory part, while the two settings above stay
      // visible.
      objStock = new Div(objStock);
      if (!Account.Settings.HasStockManagement)
      {
        objStock.Style.display_none();
      }

      Select objUnoPrefs = new Select(objStock, "PaintItemInventory");
      objUnoPrefs.Style.width_len("100px");
      objUnoPrefs.Style.float_left();
      // PaintItemInventory_Clicked is the browser handler for this select. The server side
      // disables the dependent controls below only at render time.
      objUnoPrefs.evtOnChange = "PaintItemInventory_Clicked();";

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      objOption = new Option(objUnoPrefs, "PaintItemInventoryOpt", "1", "Enable");
      if (Account.Settings.PaintItemInventory)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objUnoPrefs, "PaintItemInventoryOpt", "0", "Disable");
      if (!Account.Settings.PaintItemInventory)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Element objStockParam = new Label(objStock, "Paint Item Inventory");
      objStockParam.Style.paddingleft_len("10px");
      objStockParam.Style.paddingright_len("10px");
      objStockParam.Style.fontweight_bold();
      objStockParam.Style.float_left();

      XHTML.HR objHr3 = new HR(objStock);
      objHr3.Style.clear_none();

      objStock.AddBreakClearBoth();

      new Label(objStock, "Enabling this feature will allow you to manage your paint item inventory, both unopened and open containers.");
      objStock.AddBreak();
      objStock.AddBreak();
      objStock.AddBreak();

      Div objStockDiv = new Div(objStock);

      Element objPaintItemInventory01 = new Div(objStockDiv);
      objPaintItemInventory01.Style.float_left();
      objPaintItemInventory01.Style.paddingright_len("10px");
      objPaintItemInventory01.Style.width_len("300px");

      // Add new settings
      CheckBox objLowStockAdvise = new CheckBox(objPaintItemInventory01, "LowStockAdvise");
      // Each checkbox starts from its account setting and marks the page as changed when toggled.
      objLowStockAdvise.Checked = Account.Settings.LowStockAdvise;
      objLowStockAdvise.SetJSProperty("hideFocus", "true");
      objLowStockAdvise.evtOnChange = "DataChanged = true;";

      new Label(objPaintItemInventory01, "Offer Low Stock Advice");
      objPaintItemInventory01.AddBreak();
      objPaintItemInventory01.AddBreak();

      CheckBox objPaintItemInventory02 = new CheckBox(objPaintItemInventory01, "EnablePurchasingReceiving");
      objPaintItemInventory02.Checked = Account.Settings.EnablePurchasingReceiving;
      objPaintItemInventory02.SetJSProperty("hideFocus", "true");
      objPaintItemInventory02.evtOnChange = "DataChanged = true;";

      new Label(objPaintItemInventory01, "Enable Purchasing & Receiving");
      objPaintItemInventory01.AddBreak();
      objPaintItemInventory01.AddBreak();

      CheckBox objPaintItemInventory03 = new CheckBox(objPaintItemInventory01, "PurchaseOrderNumberRequired");
      objPaintItemInventory03.Checked = Account.Settings.PurchaseOrderNumberRequired;
      objPaintItemInventory03.SetJSProperty("hideFocus", "true");
      objPaintItemInventory03.evtOnChange = "DataChanged = true;";

      new Label(objPaintItemInventory01, "Require Order Number for Purchases");

      Div objPaintItemInventory = new Div(objStockDiv);
      objPaintItemInventory.Style.float_left();
      objPaintItemInventory.Style.width_len("340px");

      Script objGridScript9 = new Script();

      Div objDiv4 = new Div(objPaintItemInventory);
      objDiv4.attrID = "dvForVendorGrid";
      objDiv4.SetAttribute("heightless", "90");

      objGridScript9.Append("AddResizeElement(document.getElementById('" + objDiv4.ID + "'));");
      // Add the init function call to the document
      objDocument.InitScripts.Add(objGridScript9);

      JSControl.Grid objGrid6 = new JSControl.Grid("Vendor", true);

      ///HEADERS
      objGrid6.SetColumnHeaders(new string[] { " Default", "Vendor Name" });
      objGrid6.SetWidths(new int[] { 20, 300 });
      objGrid6.ShowBorder = true;
      objGrid6.Fixed[0] = true;
      objGrid6.Fixed[1] = true;

      /// FILLS
      IUserData objUserDataManager3 = ManagerFactory.GetManager();

      // The account's vendors are read with empty filter arguments.
      caldafen.VendorList lstVendor = objUserDataManager3.FillVendors(PageState.SessionInformation.AccountGUID, "",
         "");

      // An account with no vendors gets one created and saved during rendering. This makes opening
      // the page a write operation the first time.
      if (lstVendor.Count < 1)
      {
        // The vendor comes from the active object map and is filled with the configured vendor
        // name, empty contact fields and the default flag.
        caldafen.Vendor objVendor = (caldafen.Vendor)caldafen.ObjectMap.ActiveMap.Vendor;

        objVendor.AccountGUID = PageState.SessionInformation.AccountGUID;
        objVendor.VendorName = MixLogicConfiguration.VendorName;
        objVendor.Address = "";
        objVendor.City = "";
        objVendor.State = "";
        objVendor.PostalCode = "";
        objVendor.Phone = "";
        objVendor.Contact = "";
        objVendor.IsDefault = true;

        lstVendor.Add(objVendor);
        objUserDataManager3.SaveVendors(lstVendor);
      }

      // The list is read again after a possible save, so the grid shows what is stored, including
      // the vendor just created.
      caldafen.VendorList lstVendor2 = objUserDataManager3.FillVendors(PageState.SessionInformation.AccountGUID, "",
         "");

      foreach (caldafen.Vendor objVendors in lstVendor2)
      {
        // The first column holds a checkmark image reference only for the default vendor and is
        // empty for all others.
        objGrid6.AddRow(objVendors.GUID, new string[] {objVendors.IsDefault ? "`images/checkm.PNG" : "",
          objVendors.VendorName});
      }

      objDocument.InitScripts.Add(objGrid6.GetScript(objDiv4.ID));

      Div dvForVendorActionBtn = new Div(objPaintItemInventory);
      dvForVendorActionBtn.Style.textalign_right();
      dvForVendorActionBtn.attrID = "VendorGridActionButtons";

      JSControl.ButtonGroup objBGVendorAction = new JSControl.ButtonGroup("VendorGrid");
      objBGVendorAction.SetButtonText(new string[] { "Set as Default", "Edit", "Add" });
      objBGVendorAction.SetButtonAction(new string[] { "DefaultVendor();", "EditVendor();", "AddVendor();" });

      // With paint item inventory off, the three checkboxes and every vendor button start
      // disabled. These are the same controls the inner div already hides when stock management is
      // missing.
      if (!Account.Settings.PaintItemInventory)
      {
        objLowStockAdvise.Disabled = "true";
        objPaintItemInventory02.Disabled = "true";
        objPaintItemInventory03.Disabled = "true";
        objBGVendorAction.DeactivateAll = true;
      }

      // This check uses the list read after seeding, so it is false whenever the seeding above
      // succeeded.
      if (lstVendor2.Count < 1)
      {
        objBGVendorAction.DeactivateAll = true;
      }

      objDocument.InitScripts.Add(objBGVendorAction.GetScript(dvForVendorActionBtn.ID));

      #endregion

      #region WorkOrders

      Div objWorkOrders = new Div(objTabWorkspace);

      // Init the grid when the WO pane is opened, since before it has a 0 width and therefore
      // can not init the columns correctly
      objWorkOrders.SetJSProperty("OnTabSelected", "$WoProviders.Init()");
      // The work orders pane is shown only when the ShowWorkOrders setting is on. Its grid is set
      // up later through the OnTabSelected hook.
      objWorkOrders.attrID = "WorkOrdersPane";

      if (MixLogicConfiguration.Settings.ShowWorkOrders)
      {
        objTabControl.AddPane("WorkOrdersPane");
        tabs.Add("Work Orders");
      }
      else
      {
        objWorkOrders.Style.display_none();
      }


      objWorkOrders.Style.paddingleft_len("10px");
      objWorkOrders.Style.paddingright_len("10px");
      objWorkOrders.AddBreak();

      Element objWorkOrderhLabel = new Div(objWorkOrders);
      objWorkOrderhLabel.AddInternalText("Set preferences for Work Orders");
      objWorkOrderhLabel.Style.paddingbottom_len("10px");

      Select objWorkOrderEnabledDropdown = new Select(objWorkOrders, "WorkOrderEnabled");
      objWorkOrderEnabledDropdown.Style.width_len("100px");
      // The change handler calls into the $WoProviders object, which is created only by the
      // generated InitWorkOrders function further down.
      objWorkOrderEnabledDropdown.evtOnChange = "$WoProviders.OnWorkorderEnabledChanged(this);";

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      objOption = new Option(objWorkOrderEnabledDropdown, "WorkOrderOpt", "1", "Enable");
      if (Account.Settings.WorkOrdersEnabled)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objWorkOrderEnabledDropdown, "WorkOrderOpt", "0", "Disable");
      if (!Account.Settings.WorkOrdersEnabled)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Label objWOLabel = new Label(objWorkOrders, "Work Orders");
      objWOLabel.Style.paddingleft_len("4px");

      Div objDiv5 = new Div(objWorkOrders);
      objDiv5.Style.paddingtop_len("10px");
      objDiv5.Style.paddingbottom_len("4px");

      Element SettingsLabel = new Div(objDiv5);
      SettingsLabel.AddInternalText("Settings");
      SettingsLabel.Style.float_left();
      SettingsLabel.Style.paddingright_len("4px");

      new HR(objDiv5);
      Div objDivWO = new Div(objWorkOrders);

      Div objWorkOrderRequiredDiv = new Div(objDivWO);
      objWorkOrderRequiredDiv.Style.float_left();
      objWorkOrderRequiredDiv.Style.width_len("200px");

      Element objWorkOrderRequiredLabel = new Div(objWorkOrderRequiredDiv);
      objWorkOrderRequiredLabel.AddInternalText("Work Order required");
      objWorkOrderRequiredLabel.Style.paddingbottom_len("4px");

      Translator.PushTranslationContext(TranslationContext.AppData_YesNo);

      // The Yes/No options post "1" and "0". The Required, Length and Format selects are each
      // disabled when work orders are off.
      Select objWorkOrderRequired = new Select(objWorkOrderRequiredDiv, "WorkOrderRequired");
      objWorkOrderRequired.Style.width_len("100px");

      objOption = new Option(objWorkOrderRequired, "WorkOrderRequiredOpt", "1", "Yes");
      if (Account.Settings.WorkOrderRequired)
      {
        objOption.Selected = true;
      }

      objOption = new Option(objWorkOrderRequired, "WorkOrderRequiredOpt", "0", "No");
      if (!Account.Settings.WorkOrderRequired)
      {
        objOption.Selected = true;
      }

      if (!Account.Settings.WorkOrdersEnabled)
      {
        objWorkOrderRequired.Disabled = true;
      }

      Translator.PopTranslationContext();

      Div objWorkOrderLengthDiv = new Div(objDivWO);
      objWorkOrderLengthDiv.Style.float_right();
      objWorkOrderLengthDiv.Style.paddingleft_len("20px");

      Element objWorkOrderLenghtLabel = new Div(objWorkOrderLengthDiv);
      objWorkOrderLenghtLabel.AddInternalText("Length");
      objWorkOrderLenghtLabel.Style.paddingbottom_len("4px");


      Select objWorkOrderLength = new Select(objWorkOrderLengthDiv, "WorkOrderLength");

      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "0", "Any");
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "4", "4", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "5", "5", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "6", "6", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "7", "7", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "8", "8", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "9", "9", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "10", "10", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "11", "11", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "12", "12", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "13", "13", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "14", "14", false);
      objOption = new Option(objWorkOrderLength, "WorkOrderLengthOpt", "15", "15", false);

      // Option index 0 is "Any" and index 1 is "4", so any nonzero length maps to index length
      // minus 3. For example, a length of 7 selects index 4, whose value is "7".
      if (Account.Settings.WorkOrderNumberLength == 0)
      {
        ((XHTML.Option)objWorkOrderLength[0]).Selected = true;
      }
      else
      {
        ((XHTML.Option)objWorkOrderLength[Account.Settings.WorkOrderNumberLength - 3]).Selected = true;
      }

      if (!Account.Settings.WorkOrdersEnabled)
      {
        objWorkOrderLength.Disabled = true;
      }

      Div objWorkOrderFormatDiv = new Div(objDivWO);
      objWorkOrderFormatDiv.Style.float_right();

      Element objWorkOrderFormatLabel = new Div(objWorkOrderFormatDiv);
      objWorkOrderFormatLabel.AddInternalText("Format");
      objWorkOrderFormatLabel.Style.paddingbottom_len("4px");

      Select objWorkOrderFormat = new Select(objWorkOrderFormatDiv, "WorkOrderFormat");
      Translator.PushTranslationContext(TranslationContext.AppData_WorkOrderFormat);

      XHTML.Option objeWOAny = new Option(objWorkOrderFormat, "WorkOrderFormatOpt", "Any", "Any");
      XHTML.Option objeWONum = new Option(objWorkOrderFormat, "WorkOrderFormatOpt", "Numeric Only", "Numeric Only");

      Translator.PopTranslationContext();

      // An empty format counts as "Any". A value that matches neither case selects no option in
      // this select.
      switch (Account.Settings.WorkOrderNumberFormat)
      {
        case "Any":
        case "":
          objeWOAny.Selected = true;
          break;
        case "Numeric Only":
          objeWONum.Selected = true;
          break;
      }

      if (!Account.Settings.WorkOrdersEnabled)
      {
        objWorkOrderFormat.Disabled = true;
      }

      Div objWOProvidersDiv = new Div(objWorkOrders);
      objWOProvidersDiv.Style.paddingtop_len("6px");
      objWOProvidersDiv.Style.paddingbottom_len("4px");
      objWOProvidersDiv.Style.clear_left();

      Element objWorkOrderProvidersLabelDiv = new Div(objWOProvidersDiv);
      objWorkOrderProvidersLabelDiv.AddInternalText("Work provider");
      objWorkOrderProvidersLabelDiv.Style.float_left();
      objWorkOrderProvidersLabelDiv.Style.paddingright_len("4px");

      new HR(objWOProvidersDiv);

      Script objInitWorkOrders = new Script();

      Div objDivWOgrid = new Div(objWorkOrders);
      objDivWOgrid.attrID = "dvForWorkOrders";
      objDivWOgrid.SetAttribute("heightless", "90");

      objInitWorkOrders.Append("AddResizeElement(document.getElementById('" + objDivWOgrid.ID + "'));");
      // Add the init function call to the document
      objDocument.InitScripts.Add(objInitWorkOrders);

      JSControl.Grid objWorkOrderProvidersGrid = new JSControl.Grid("WorkOrderProviders", true);

      ///HEADERS
      objWorkOrderProvidersGrid.SetColumnHeaders(new string[] { " Default", "Work Provider", "Contract Number", "End Date", "Contact", "Phone" });
      objWorkOrderProvidersGrid.SetWidths(new int[] { 20, 125, 115, 90, 125, 125 });
      objWorkOrderProvidersGrid.ShowBorder = true;
      objWorkOrderProvidersGrid.Fixed[0] = true;
      objWorkOrderProvidersGrid.Fixed[1] = true;
      objWorkOrderProvidersGrid.Fixed[2] = true;
      objWorkOrderProvidersGrid.Fixed[3] = true;
      objWorkOrderProvidersGrid.Fixed[4] = true;
      objWorkOrderProvidersGrid.Fixed[5] = true;

      IUserData objUserDataManager4 = ManagerFactory.GetManager();

      // Work providers are read for the session's account, with every other filter argument left
      // empty.
      caldafen.WorkProviderList workProvidersList = objUserDataManager4.FillWorkProvider(string.Empty, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);

      // Holds the index of the last provider flagged as default, or -1 when none is. The value is
      // handed to the WorkOrderProviders script constructor.
      int defaultProviderRow = -1;
      for (int workProvider = 0; workProvider < workProvidersList.Count; workProvider++)
      {
        caldafen.WorkProvider provider = workProvidersList[workProvider];
        if( provider.IsDefaultProvider)
        {
          defaultProviderRow = workProvider;
        }

        var EndDate = DateTime.Now;
        // The end date is parsed from the provider's stored string before it is formatted for the
        // grid.
        DateTime.TryParse(provider.EndDate, out EndDate);
        // The end date cell is built as the date in the session's short date pattern, the same
        // date again and the tick count, joined by backticks. Three cells begin with ">>".
        objWorkOrderProvidersGrid.AddRow(provider.GUID, new string[] {
          provider.IsDefaultProvider ? "`images/checkm.PNG" : "",
          provider.Name,
          ">>" + provider.ContractNumber,
          ">>" + EndDate.ToString(PageState.SessionInformation.LocalShortDatePattern) + "`" + EndDate.ToString(PageState.SessionInformation.LocalShortDatePattern) + "`" + EndDate.Ticks,
          provider.Contact,
          ">>" + provider.Phone });

      }

      StringBuilder initScript = new StringBuilder();

      // The second constructor argument is "true" when work orders are disabled. It is written as
      // script text, not as a C# bool.
      string enableDisableBtns = Account.Settings.WorkOrdersEnabled ? "false" : "true";

      Script objWOscript10 = new Script();
      if (workProvidersList.Count == 0)
      {
        // The braces in the format string are doubled to produce literal braces. With no
        // providers, InitWorkOrders also deactivates buttons 0 and 1, which are "Set as Default"
        // and "Edit", leaving only Add.
        initScript.AppendFormat("\r\nfunction InitWorkOrders()\r\n{{\r\n $WoProviders = new WorkOrderProviders({0}, {1});\r\n ProvidersButton.DeactivateButton(0);\r\n ProvidersButton.DeactivateButton(1);" +
                                "\r\n// $WoProviders.SetButtonsToDisabled({1});\r\n}}\r\n", defaultProviderRow, enableDisableBtns);

      }
      else
      {
        // For example, three providers with the default at index 1 and work orders enabled produce
        // "new WorkOrderProviders(1, false)".
        initScript.AppendFormat("\r\nfunction InitWorkOrders()\r\n{{\r\n $WoProviders = new WorkOrderProviders({0}, {1});" +
                                "\r\n //$WoProviders.SetButtonsToDisabled({1});\r\n}}\r\n", defaultProviderRow, enableDisableBtns);
      }

      objWOscript10.Append(initScript.ToString());
      objDocument.InitScripts.Add(objWOscript10);
      objDocument.InitScripts.Add(objWorkOrderProvidersGrid.GetScript(objDivWOgrid.ID));

      // InitWorkOrders is only defined by the script above. Registering it as an onload function
      // is what actually calls it.
      objDocument.AddOnLoadFunction("InitWorkOrders");

      Div objWOProvidersActionButtons = new Div(objWorkOrders);
      objWOProvidersActionButtons.Style.textalign_right();
      objWOProvidersActionButtons.attrID = "ProvidersActionButtons";

      JSControl.ButtonGroup objWOProvidersButtonGroup = new JSControl.ButtonGroup("Providers");
      objWOProvidersButtonGroup.SetButtonText(new string[] { "Set as Default", "Edit", "Add" });
      // The provider buttons call methods on $WoProviders, so they work only after InitWorkOrders
      // has run.
      objWOProvidersButtonGroup.SetButtonAction(new string[] { "JavaScript:$WoProviders.OnSetDefaultProviderClick()", "JavaScript:$WoProviders.OnEditProviderClick()", "JavaScript:$WoProviders.OnAddProviderClick()" });

      objDocument.InitScripts.Add(objWOProvidersButtonGroup.GetScript(objWOProvidersActionButtons.ID));
      #endregion

      #region Reporting
      // The reporting pane always gets a tab, like the mixing queues pane.
      Div objReporting = new Div(objTabWorkspace);
      objReporting.attrID = "dvForReporting";
      objTabControl.AddPane("dvForReporting");
      tabs.Add("Reporting");

      #region Reporting General



      Div objDiv = new Div(objReporting);
      objDiv.Style.height_len("270px");

      Div objOutputDiv = new Div(objDiv);
      objOutputDiv.Style.float_left();
      objOutputDiv.Style.width_len("250px");
      objOutputDiv.Style.height_len("80px");


      objOutputDiv.AddBreak();
      new Div(objOutputDiv).AddInternalText("Set preferences for reporting");
      objOutputDiv.AddBreak();

      new Div(objOutputDiv).AddInternalText("Reporting Amount");
      Select objReportUnitOfMeasure = new Select(objOutputDiv, "ReportUnitOfMeasure");
      objReportUnitOfMeasure.Style.width_len("150px");

      Translator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);

      // Only measures whose type is "volume", ignoring case, are offered. Each option posts the
      // measure GUID, which is also how the saved unit is matched.
      foreach (UniversalObject.Measure objMeasure in _lstMeasure)
      {
        if (objMeasure.TypeOfMeasure.ToLower() == "volume")
        {
          objOption = new Option(objReportUnitOfMeasure, "ReportUnitOfMeasure", objMeasure.GUID, objMeasure.Name);
          if (Account.Settings.ReportUnitOfMeasure.GUID == objMeasure.GUID)
          {
            objOption.Selected = true;
          }
        }
      }

      Translator.PopTranslationContext();

      objOutputDiv.AddBreak();
      objOutputDiv.AddBreak();

      new Div(objOutputDiv).AddInternalText("Reporting Language");

      // An empty paper size is set to A4 on the in-memory account settings. This method does not
      // save that change.
      if (Account.Settings.PaperSize == "")
      {
        Account.Settings.PaperSize = "A4";
      }

      Select objReportLanguage = new Select(objOutputDiv, "ReportLanguage");
      objReportLanguage.Style.width_len("150px");

      // Report languages come from the UI language list and post their GUID.
      foreach (UniversalObject.Language objLang in _lstUiLanguages)
      {
        objOption = new Option(objReportLanguage, "ReportLanguage", objLang.GUID, objLang.Name, false);
        if (Account.Settings.ReportLanguage.GUID == objLang.GUID)
        {
          objOption.Selected = true;
          // Once the saved language has matched, continue skips the English fallback for that
          // option.
          continue;
        }
        // When no report language is saved, the option named "english", in any case, is selected
        // instead.
        if (Account.Settings.ReportLanguage.GUID == "" && objLang.Name.ToLower() == "english")
        {
          objOption.Selected = true;
        }

      }

      objOutputDiv.AddBreak();
      objOutputDiv.AddBreak();

      new Div(objOutputDiv).AddInternalText("Paper Size");
      Select objPaperSize = new Select(objOutputDiv, "PaperSize");
      objPaperSize.Style.width_len("150px");

      objOption = new Option(objPaperSize, "PaperSize", "Letter", "Letter");
      if (Account.Settings.PaperSize == "Letter")
      {
        objOption.Selected = true;
      }

      objOption = new Option(objPaperSize, "PaperSize", "Legal", "Legal");
      if (Account.Settings.PaperSize == "Legal")
      {
        objOption.Selected = true;
      }

      objOption = new Option(objPaperSize, "PaperSize", "A4", "A4");
      // The empty check here can no longer be true, because the paper size was already set to A4
      // above when empty.
      if (Account.Settings.PaperSize == "A4" || Account.Settings.PaperSize == "")
      {
        objOption.Selected = true;
      }

      objOutputDiv.AddBreak();
      objOutputDiv.AddBreak();

      new Div(objOutputDiv).AddInternalText("Show Logo on Reports");

      Select objShowLogoOnReports = new Select(objOutputDiv, "ShowLogoOnReport");
      objShowLogoOnReports.Style.width_len("150px");

      // This select posts the strings "true" and "false". No translation context is pushed around
      // its Enable and Disable texts.
      objOption = new Option(objShowLogoOnReports, "ShowLogoOnReport", "true", "Enable");
      if (Account.Settings.ShowLogoOnReports)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objShowLogoOnReports, "ShowLogoOnReport", "false", "Disable");
      if (!Account.Settings.ShowLogoOnReports)
      {
        objOption.Selected = true;
      }

      Element objShopInformation = new Div(objDiv);
      objShopInformation.Style.float_left();
      objShopInformation.Style.width_len("350px");

      objShopInformation.AddBreak();
      new Div(objShopInformation).AddInternalText("Shop information shown on report");
      objShopInformation.AddBreak();
      new Div(objShopInformation).AddInternalText("Shop Name");

      // The shop details are plain text inputs prefilled from the account settings and posted
      // under their ti-prefixed names.
      TextInput objShopName = new TextInput(objShopInformation, "tiShopName");
      objShopName.Value = Account.Settings.ShopName;
      objShopName.Style.width_pct(90);
      objShopInformation.AddBreak();
      objShopInformation.AddBreak();

      new Div(objShopInformation).AddInternalText("Address");
      TextInput objAddress = new TextInput(objShopInformation, "tiAddress");
      objAddress.Value = Account.Settings.Address;
      objAddress.Style.width_pct(90);
      objShopInformation.AddBreak();
      objShopInformation.AddBreak();

      new Div(objShopInformation).AddInternalText("City");
      TextInput objCity = new TextInput(objShopInformation, "tiCity");
      objCity.Value = Account.Settings.City;
      objCity.Style.width_pct(90);
      objShopInformation.AddBreak();
      objShopInformation.AddBreak();

      // State and Phone Number each sit in an extra wrapper div, so each pair of fields floats
      // side by side on its own row.
      Div objStateDiv = new Div(new Div(objShopInformation));
      objStateDiv.Style.float_left();
      objStateDiv.Style.width_len("175px");
      new Div(objStateDiv).AddInternalText("State / Province");
      TextInput objState = new TextInput(objStateDiv, "tiState");
      objState.Value = Account.Settings.State;
      objState.Style.width_pct(85);

      Div objPostalCodeDiv = new Div(objShopInformation);
      objPostalCodeDiv.Style.float_left();
      objPostalCodeDiv.Style.width_len("150px");
      new Div(objPostalCodeDiv).AddInternalText("Postal Code");
      TextInput objPostalCode = new TextInput(objPostalCodeDiv, "tiPostalCode");
      objPostalCode.Value = Account.Settings.PostalCode;
      objPostalCode.Style.width_pct(90);
      objShopInformation.AddBreak();
      objShopInformation.AddBreak();
      objShopInformation.AddBreak();

      Div objPhoneNumberDiv = new Div(new Div(objShopInformation));
      objPhoneNumberDiv.Style.float_left();
      objPhoneNumberDiv.Style.width_len("175px");
      new Div(objPhoneNumberDiv).AddInternalText("Phone Number");
      TextInput objPhoneNumber = new TextInput(objPhoneNumberDiv, "tiPhoneNumber");
      objPhoneNumber.Value = Account.Settings.PhoneNumber;
      objPhoneNumber.Style.width_pct(85);

      Div objFaxDiv = new Div(objShopInformation);
      objFaxDiv.Style.float_left();
      objFaxDiv.Style.width_len("150px");
      new Div(objFaxDiv).AddInternalText("Fax");
      TextInput objFax = new TextInput(objFaxDiv, "tiFax");
      objFax.Value = Account.Settings.Fax;
      objFax.Style.width_pct(90);

      objReporting.AddBreak();

      // Add a line to split the screen up a bit
      new HR(objReporting);

      objReporting.AddBreak();

      Div objMainDiv = new Div(objReporting);

      Div objExportSettings = new Div(objMainDiv);

      objExportSettings.Style.float_left();
      objExportSettings.Style.width_len("150px");
      new Div(objExportSettings).AddInternalText("Enable BSMS Export File");
      Select objPostingEnabled = new Select(objExportSettings, "PostingEnabled");
      objPostingEnabled.Style.width_len("125px");
      // OnPostingEnabledChanged is the browser handler that goes with the export path box and the
      // Browse button, both of which are disabled here when posting is off.
      objPostingEnabled.evtOnChange = "OnPostingEnabledChanged();";

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      objOption = new Option(objPostingEnabled, "PostingOpt", "1", "Enable");
      if (Account.Settings.PostingEnabled)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objPostingEnabled, "PostingOpt", "0", "Disable");
      if (!Account.Settings.PostingEnabled)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Div objExportPath = new Div(objMainDiv);
      objExportPath.Style.float_left();
      objExportPath.Style.width_len("450px");
      new Div(objExportPath).AddInternalText("Export Path");
      TextInput objXportPath = new TextInput(objExportPath, "tiExportPath");
      // An empty saved path is shown as a fixed default folder. The default is only placed in the
      // box and is not written back to the account.
      objXportPath.Value = Account.Settings.PostingExportPath == "" ? @"C:\ProgramData\mx2dbfs" : Account.Settings.PostingExportPath;
      objXportPath.Style.width_len("350px");
      // MaxLength caps what the browser allows in the export path box at 100 characters.
      objXportPath.MaxLength = 100;

      if (!Account.Settings.PostingEnabled)
      {
        objXportPath.Disabled = "true";
      }

      Button objBtn = new Button(objExportPath, "Browse");
      objBtn.attrID = "btnExportBrowse";
      if (!Account.Settings.PostingEnabled)
      {
        objBtn.Disabled = "true";
      }
      objBtn.evtOnClick = "BrowseExportPath()";
      #endregion

      #endregion

      #region Register use
      // The register use pane gets a tab only when the account has HasRegisterUse. Its
      // registration and VOC settings are still rendered when the pane is hidden.
      Div objRegisterUse = new Div(objTabWorkspace);
      objRegisterUse.attrID = "RegisterPane";

      if (Account.Settings.HasRegisterUse)
      {
        objTabControl.AddPane("RegisterPane");
        tabs.Add("Register Use");
      }
      else
      {
        objRegisterUse.Style.display_none();
      }


      objRegisterUse.AddBreak();

      Select objRegisterPrefs = new Select(objRegisterUse, "EnableRegistration");
      objRegisterPrefs.Style.width_len("100px");
      objRegisterPrefs.Style.float_left();
      objRegisterPrefs.evtOnChange = "Registration_Clicked();";

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      objOption = new Option(objRegisterPrefs, "RegistrationOpt", "1", "Enable");
      if (Account.Settings.RegistrationEnabled)
      {
        objOption.Selected = true;
      }
      objOption = new Option(objRegisterPrefs, "RegistrationOpt", "0", "Disable");
      if (!Account.Settings.RegistrationEnabled)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Element objRegisterGeneral = new Label(objRegisterUse, "Registration");
      objRegisterGeneral.Style.paddingleft_len("10px");
      objRegisterGeneral.Style.paddingright_len("10px");
      objRegisterGeneral.Style.fontweight_bold();
      objRegisterGeneral.Style.float_left();

      XHTML.HR objHr4 = new HR(objRegisterUse);
      objHr4.Style.clear_none();

      objRegisterUse.AddBreakClearBoth();

      new Label(objRegisterUse, "Enabling this feature will permit the registration of a mix.");
      objRegisterUse.AddBreak();
      objRegisterUse.AddBreak();

      Select objVOCTrackingPrefs = new Select(objRegisterUse, "EnableVOCTracking");
      objVOCTrackingPrefs.Style.width_len("100px");
      objVOCTrackingPrefs.Style.float_left();
      objVOCTrackingPrefs.evtOnChange = "VOCTracking_Clicked();";

      Translator.PushTranslationContext(TranslationContext.AppData_EnableDisable);

      // The Enable option is kept in its own variable, but only the Selected flag is set on it
      // here.
      XHTML.Option objVOCTrackingOptionOn = new Option(objVOCTrackingPrefs, "VOCTrackingOpt", "1", "Enable");

      if (Account.Settings.VOCtrackingEnabled)
      {
        objVOCTrackingOptionOn.Selected = true;
      }
      objOption = new Option(objVOCTrackingPrefs, "VOCTrackingOpt", "0", "Disable");
      if (!Account.Settings.VOCtrackingEnabled)
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      Element objVOCTrackingGeneral = new Label(objRegisterUse, "VOC Tracking");
      objVOCTrackingGeneral.Style.paddingleft_len("10px");
      objVOCTrackingGeneral.Style.paddingright_len("10px");
      objVOCTrackingGeneral.Style.fontweight_bold();
      objVOCTrackingGeneral.Style.float_left();

      XHTML.HR objHr5 = new HR(objRegisterUse);
      objHr5.Style.clear_none();

      objRegisterUse.AddBreakClearBoth();

      new Label(objRegisterUse, "Set preferences for VOC reporting.  The feature can only be enabled when the register use feature is enabled.");
      objRegisterUse.AddBreak();
      objRegisterUse.AddBreak();
      objRegisterUse.AddBreak();

      Div objVOCdiv = new Div(objRegisterUse);

      Element objVOCGeneralDiv = new Div(objVOCdiv);
      objVOCGeneralDiv.Style.float_left();
      objVOCGeneralDiv.Style.paddingright_len("10px");
      objVOCGeneralDiv.Style.width_len("260px");

      Element objLabel1 = new Label(objVOCGeneralDiv, "General");
      objLabel1.Style.paddingright_len("10px");
      objLabel1.Style.fontweight_bold();
      objLabel1.Style.float_left();

      XHTML.HR objHr6 = new HR(objVOCGeneralDiv);
      objHr6.Style.clear_none();

      objVOCGeneralDiv.AddBreakClearBoth();

      Div objActiveRuleDiv = new Div(objVOCGeneralDiv);

      Element objActiveRuleLabelDiv = new Div(objActiveRuleDiv);
      objActiveRuleLabelDiv.Style.float_left();
      objActiveRuleLabelDiv.Style.width_len("130px");

      objActiveRuleLabelDiv.AddInternalText("Active Rule");
      objActiveRuleLabelDiv.Style.whitespace_nowrap();
      objActiveRuleLabelDiv.Style.overflow_hidden();
      objActiveRuleLabelDiv.Style.SetProperty("text-overflow", "ellipsis");

      Select objActiveRulePrefs = new Select(objActiveRuleLabelDiv, "ActiveRule");
      objActiveRulePrefs.Style.width_len("120px");
      objActiveRulePrefs.Style.float_left();

      // The active rule select has a single option, which is marked as selected only when the
      // saved rule matches its text exactly.
      objOption = new Option(objActiveRulePrefs, "ActiveRuleOpt", "California Rule", "California Rule");
      if (Account.Settings.ActiveRule == "California Rule")
      {
        objOption.Selected = true;
      }

      Element objDefaultVehicleSizeLabelDiv = new Div(objActiveRuleDiv);
      objDefaultVehicleSizeLabelDiv.Style.float_left();
      objDefaultVehicleSizeLabelDiv.Style.width_len("130px");

      objDefaultVehicleSizeLabelDiv.AddInternalText("Default Vehicle Size");
      objDefaultVehicleSizeLabelDiv.Style.whitespace_nowrap();
      objDefaultVehicleSizeLabelDiv.Style.overflow_hidden();
      objDefaultVehicleSizeLabelDiv.Style.SetProperty("text-overflow", "ellipsis");

      Select objDefaultVehicleSizePrefs = new Select(objDefaultVehicleSizeLabelDiv, "DefaultVehicleSize");
      objDefaultVehicleSizePrefs.Style.width_len("120px");
      objDefaultVehicleSizePrefs.Style.float_left();

      // The vehicle size values are the literal option texts. A saved value that matches neither
      // option leaves both unmarked.
      objOption = new Option(objDefaultVehicleSizePrefs, "VehicleSizeOpt", "< 7500 Lb", "< 7500 Lb");
      if (Account.Settings.DefaultVehicleSize == "< 7500 Lb")
      {
        objOption.Selected = true;
      }

      objOption = new Option(objDefaultVehicleSizePrefs, "VehicleSizeOpt", "> 7500 Lb", "> 7500 Lb");
      if (Account.Settings.DefaultVehicleSize == "> 7500 Lb")
      {
        objOption.Selected = true;
      }

      objOption.AddBreak();

      objVOCGeneralDiv.AddBreakClearBoth();
      objVOCGeneralDiv.AddBreak();

      // The checkbox is created and checked from the account setting in one statement, without
      // keeping a reference to it.
      new CheckBox(objVOCGeneralDiv, "AllowRegisterAllAsSprayed").Checked = Account.Settings.AllowRegisterAllAsSprayed;
      new Label(objVOCGeneralDiv, "Allow registering all mixes as sprayed");
      objVOCGeneralDiv.AddBreak();
      objVOCGeneralDiv.AddBreak();

      Element objVOCReportUnitsDiv = new Div(objVOCGeneralDiv);
      objVOCReportUnitsDiv.AddInternalText("VOC Reporting Units");
      objVOCReportUnitsDiv.AddBreak();

      Select objVOCUnits = new Select(objVOCReportUnitsDiv, "VOCReportingUnits");
      objVOCUnits.Style.width_len("150px");

      Translator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);

      // The VOC unit values are the literal strings "lbs/gallon" and "grams/liter", and the saved
      // value is compared with them exactly.
      objOption = new Option(objVOCUnits, "VOCReportingUnits", "lbs/gallon", "lbs/gallon");
      if (Account.Settings.VocReportingUnits == "lbs/gallon")
      {
        objOption.Selected = true;
      }

      objOption = new Option(objVOCUnits, "VOCReportingUnits", "grams/liter", "grams/liter");
      if (Account.Settings.VocReportingUnits == "grams/liter")
      {
        objOption.Selected = true;
      }

      Translator.PopTranslationContext();

      objVOCReportUnitsDiv.AddBreak();
      objVOCReportUnitsDiv.AddBreak();

      Div objBoothDiv = new Div(objVOCdiv);
      objBoothDiv.Style.float_left();
      objBoothDiv.Style.width_len("380px");

      Element objBoothLabel = new Label(objBoothDiv, "Spray Booths");
      objBoothLabel.Style.paddingleft_len("10px");
      objBoothLabel.Style.paddingright_len("10px");
      objBoothLabel.Style.fontweight_bold();
      objBoothLabel.Style.float_left();

      XHTML.HR objHr7 = new HR(objBoothDiv);
      objHr7.Style.clear_none();

      objBoothDiv.AddBreakClearBoth();

      Script objGridScript19 = new Script();

      Div objDiv9 = new Div(objBoothDiv);
      objDiv9.attrID = "dvForSprayBooths";
      objDiv9.SetAttribute("heightless", "90");

      objGridScript19.Append("AddResizeElement(document.getElementById('" + objDiv9.ID + "'));");
      // Add the init function call to the document
      objDocument.InitScripts.Add(objGridScript19);

      JSControl.Grid objGrid19 = new JSControl.Grid("SprayBooths", true);

      ///HEADERS
      objGrid19.SetColumnHeaders(new string[] { " Default", "Booth", "Permit Number" });
      objGrid19.SetWidths(new int[] { 20, 125, 125 });
      objGrid19.ShowBorder = true;
      objGrid19.Fixed[0] = true;
      objGrid19.Fixed[1] = true;
      objGrid19.Fixed[2] = true;

      /// FILLS
      IUserData objUserDataManager2 = ManagerFactory.GetManager();

      // Spray booths are read for the session's account with empty filters, and their GUIDs become
      // the grid row keys.
      caldafen.SprayBoothList lstSprayBooth = objUserDataManager2.FillSprayBooths(PageState.SessionInformation.AccountGUID, "",
         "", "");

      foreach (caldafen.SprayBooth objSprayBooth in lstSprayBooth)
      {
        // As with vendors and work providers, only the default booth gets the checkmark image
        // reference in the first column.
        objGrid19.AddRow(objSprayBooth.GUID, new string[] {objSprayBooth.IsDefault ? "`images/checkm.PNG" : "",
          objSprayBooth.Name, objSprayBooth.PermitNumber});
      }

      objDocument.InitScripts.Add(objGrid19.GetScript(objDiv9.ID));

      Div dvForSprayBoothActionBtn = new Div(objBoothDiv);
      dvForSprayBoothActionBtn.Style.textalign_right();
      dvForSprayBoothActionBtn.attrID = "SprayBoothsActionButtons";

      JSControl.ButtonGroup objBGCasActionBtn = new JSControl.ButtonGroup("SprayBooths");
      objBGCasActionBtn.SetButtonText(new string[] { "Set as Default", "Edit", "Add" });
      objBGCasActionBtn.SetButtonAction(new string[] { "DefaultSprayBooth()", "EditSprayBooth()", "AddSprayBooth()" });
      objDocument.InitScripts.Add(objBGCasActionBtn.GetScript(dvForSprayBoothActionBtn.ID));
      #endregion

      #region Passwords
      // The passwords pane is shown only when the ShowPasswords setting is on. Its settings are
      // read from Account itself rather than from Account.Settings.
      Div objPasswords = new Div(objTabWorkspace);
      objPasswords.attrID = "dvForPasswords";

      if (MixLogicConfiguration.Settings.ShowPasswords)
      {
        objTabControl.AddPane("dvForPasswords");
        tabs.Add("Passwords");
      }
      else
      {
        objPasswords.Style.display_none();
      }

      objPasswords.AddBreak();
      Select objPasswordPrefs = new Select(objPasswords, "PasswordsEnabled");
      objPasswordPrefs.Style.width_len("100px");
      objPasswordPrefs.Style.float_left();

      objOption = new Option(objPasswordPrefs, "PasswordDefault", "0", "Required");
      objOption = new Option(objPasswordPrefs, "PasswordDefault", "1", "Optional");

      // PasswordDefault is used directly as the option index, so 0 selects "Required" and 1
      // selects "Optional".
      if (Account.PasswordDefault == 0)
      {
        ((XHTML.Option)objPasswordPrefs[0]).Selected = true;
      }
      else
      {
        ((XHTML.Option)objPasswordPrefs[Account.PasswordDefault]).Selected = true;
      }

      Element objPasswordsGeneral = new Label(objPasswords, "Password Default");

      objPasswordsGeneral.Style.paddingleft_len("10px");
      objPasswordsGeneral.Style.paddingright_len("10px");
      objPasswordsGeneral.Style.fontweight_bold();
      objPasswordsGeneral.Style.float_left();

      XHTML.HR objHr8 = new HR(objPasswords);
      objHr8.Style.clear_none();
      objPasswords.AddBreakClearBoth();

      new Label(objPasswords, "When set to required, all users accounts created or edited will be required to enter a password. ").AddBreak();
      new Label(objPasswords, "When set to optional, a user account may be created without a password.");

      objPasswords.AddBreak();
      objPasswords.AddBreak();
      objPasswords.AddBreak();
      objPasswords.AddBreak();
      objPasswords.AddBreak();
      objPasswords.AddBreak();

      Select objMinimimPasswordLengthPrefs = new Select(objPasswords, "MinimumLengthEnabled");
      objMinimimPasswordLengthPrefs.Style.width_len("100px");
      objMinimimPasswordLengthPrefs.Style.float_left();

      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "0", "All");
      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "4", "4", false);
      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "5", "5", false);
      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "6", "6", false);
      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "7", "7", false);
      objOption = new Option(objMinimimPasswordLengthPrefs, "PasswordMinimumLengthOpt", "8", "8", false);

      // This uses the same offset as the work order length: 0 selects "All", and a length of 6
      // selects index 3, whose value is "6".
      if (Account.MinimumPasswordLength == 0)
      {
        ((XHTML.Option)objMinimimPasswordLengthPrefs[0]).Selected = true;
      }
      else
      {
        ((XHTML.Option)objMinimimPasswordLengthPrefs[Account.MinimumPasswordLength - 3]).Selected = true;
      }

      Element objMinimumPasswordLengthGeneral = new Label(objPasswords, "Minimum Length");

      objMinimumPasswordLengthGeneral.Style.paddingleft_len("10px");
      objMinimumPasswordLengthGeneral.Style.paddingright_len("10px");
      objMinimumPasswordLengthGeneral.Style.fontweight_bold();
      objMinimumPasswordLengthGeneral.Style.float_left();

      XHTML.HR objHr9 = new HR(objPasswords);
      objHr9.Style.clear_none();
      objPasswords.AddBreakClearBoth();

      new Label(objPasswords, "When set to a specific value, all passwords entered into a user account must meet the specific length requirement. ").AddBreak();
      new Label(objPasswords, "When set to 'ALL' all passwords between the 4 and 15 characters will be acceptable.");

      #endregion
      
      #region Measurement
      // A null value means Load's spectrophotometer conditions were not all met, so no
      // Measurements tab or pane is created.
      if (_measurementShopPref != null)
      {
        var measurement = new Div(objTabWorkspace) { attrID = "dvForMeasurement" };
        objTabControl.AddPane("dvForMeasurement");
        tabs.Add("Measurements");
        // The measurement preferences object lays out its own controls in the pane and may add to
        // the document as well.
        _measurementShopPref.Layout(objDocument, measurement);
      }
      #endregion
      #region WriteTabStuff

      // Tab titles are set only after every pane has been added, so the list matches the AddPane
      // order and skips the hidden panes.
      objTabControl.SetTabText(tabs.ToArray());
      objDocument.InitScripts.Add(objTabControl.GetScript(objTabDiv.ID));
      #endregion

      #region button stuff & stuff

      // The bottom button bar sits outside the tab pane, absolutely positioned and hidden at
      // first. Its buttons are bound to it by the ID "dvBottom".
      Div objButtonsDiv = new Div();
      objButtonsDiv.attrID = "dvBottom";
      objButtonsDiv.Style.paddingright_len("10px");
      objButtonsDiv.Style.textalign_right();
      objButtonsDiv.Style.display_none();
      objButtonsDiv.Style.position_absolute();
      objButtonsDiv.Style.height_len("40px");
      objButtonsDiv.Style.width_pix(300);
      objDocument.AddElement(objButtonsDiv);

      JSControl.ButtonGroup objBGButtons = new JSControl.ButtonGroup("HOC");
      objBGButtons.SetButtonText(new string[] { "Help", "OK", "Cancel" });

      // The Help button has an empty action. OK and Cancel call the queue setup script functions.
      objBGButtons.SetButtonAction(new string[] { "", "OKQueueSetup();", "CancelQueueSetup();" });
      objDocument.InitScripts.Add(objBGButtons.GetScript("dvBottom"));

      // qeueue variables

      Script objDocScript = new Script();
      // These queue globals are set in an init script added after the earlier QueueEnabled = true
      // script. QueueEnabled is overridden to false when queues are disabled, and QSSetbuttons
      // runs last.
      objDocScript.Append("QSActionPending = false;");
      objDocScript.Append("QueueMoves = '';");
      if (!Account.Settings.QueuesEnabled)
      {
        objDocScript.Append("QueueEnabled = false;");
      }
      objDocScript.Append("QSSetbuttons();");
      objDocument.InitScripts.Add(objDocScript);

      #endregion

      // The page state, including any vendor seeded above, is already stored by this point; the
      // document is only returned to the caller for output.
      return objDocument;
    }


    #endregion       

  }
}
