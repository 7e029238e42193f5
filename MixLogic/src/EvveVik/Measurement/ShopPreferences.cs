/*
 * Builds the shop's measurement settings panel as absolutely positioned select boxes, labels and
 * horizontal rules, then appends them to a caller-supplied parent element. InitComponents creates
 * every control once, selecting options from the public fields and from the global settings
 * object. Layout runs InitComponents on first use and adds the stored elements to the parent. Each
 * select sits at x=0, its bold label at x=175, and a rule starts just right of the label. Three of
 * the rows are present but hidden, each holding one preselected "enabled" option.
 */
using System;
using XHTML;

namespace EvveVik.Measurement
{
    /// <summary>
    /// Its public fields must be assigned before the first Layout call, because the controls
    /// capture their values only once, inside InitComponents.
    /// </summary>
    class ShopPreferences : MixLogic.Measurement.IMeasurementPreferences
    {
        /// <summary>
        /// Picks Enable or Disable in the first select. When false, InitComponents also disables
        /// most of the lower selects.
        /// </summary>
        public bool MeasurementsEnabled;
        /// <summary>
        /// Compared case-insensitively with "none" and with the second tab-separated part of each
        /// SpectroPhotometers entry. Any entry that matches is marked selected.
        /// </summary>
        public string SelectedSpectroPhotometer = "";
        /// <summary>
        /// Each entry must contain a tab, because InitComponents reads parts[0] and parts[1] of the
        /// split. For "Name\tKey", the option text is "Name" and its value is "Name~Key".
        /// </summary>
        public string[] SpectroPhotometers = new string[0];
        /// <summary>
        /// InitComponents overwrites this with the global DefaultSearchMethod setting when the two
        /// differ, ignoring case. Its starting value is therefore not what the select ends up
        /// showing.
        /// </summary>
        public string DefaultSearchMethod = "SmartSearch";
        /// <summary>
        /// Only 1, 3, 5, 10, 15 or 20 match an option. Any other value leaves no candidate-count
        /// option marked selected.
        /// </summary>
        public int CandidatesResultCount = 5;
		/// <summary>
		/// Must not be null, because InitComponents reads its Length. An empty value selects the
		/// blank option, and "Rank" or "DeltaE" (any case) selects the matching option.
		/// </summary>
		public string ShowRankingOrDeltaE = string.Empty;
        public bool EnableCandidateSearchType = true;
        public bool EnableMeasurementsDatabase = true;
        public bool AllowGenerateCorrection = true;

        #region XHTML Components

        protected Select selMeasurementsEnabled;
        protected Label lblMeasurementsEnabled;
        protected HR hrMeasurementsEnabled;
        protected Label lblMeasurementsText1;
        protected Label lblMeasurementsText2;

        protected Select selAllowGenerateCorrection; 
        protected Label lblAllowGenerateCorrection; 
        protected HR hrAllowGenerateCorrection;  

        protected Select selSpectrophotometer;
        protected Label lblSpectrophotometer;
        protected HR hrSpectrophotometer;
        protected Label lblSpectroText1;
        protected Label lblSpectroText2;

        protected Label lblDefaultSearchMethod;
        protected Select selDefaultSearchMethod;
        protected HR hrDefaultSearchMethod;

        protected Label lblUseBarGridlines;
        protected Select selUseBarGridlines;
        protected HR hrUseBarGridlines;

        protected Label lblCandidatesResultCount;
        protected Select selCandidatesResultCount;
        protected HR hrCandidatesResultCount;

        protected Label lblShowRankingOrDeltaE;
        protected Select selShowRankingOrDeltaE;
        protected HR hrShowRankingOrDeltaE;

        protected Label lblEnableCandidateSearchType;
        protected Select selEnableCandidateSearchType;
        protected HR hrEnableCandidateSearchType;

        protected Label lblEnableMeasurementsDatabase;
        protected Select selEnableMeasurementsDatabase;
        protected HR hrEnableMeasurementsDatabase;

        /// <summary>
        /// Makes the element an absolutely placed block at pixel coordinates. It only has that
        /// effect because Layout gives the parent relative positioning.
        /// </summary>
        protected void Position(Element e, int x, int y, int width)
        {
            e.Style.display_block();
            e.Style.position_absolute();
            e.Style.left_len(x + "px");
            e.Style.top_len(y + "px");
            e.Style.width_len(width + "px");
        }
        /// <summary>
        /// Builds a rule without a parent. It gets attached only when Layout calls AddElement.
        /// </summary>
        protected HR CreateHorizontalLine(int left, int top, int width)
        {
            HR hr = new HR(null);
            hr.Style.display_block();
            hr.Style.position_absolute();
            hr.Style.left_len( String.Format("{0}px", left ));
            hr.Style.top_len( String.Format("{0}px", top ));
            hr.Style.width_len( String.Format("{0}px", width ));
            return hr;
        }
        /// <summary>
        /// Gives the label the configured background colour and clips long text with an ellipsis
        /// instead of wrapping it. Callers in this class then switch to width_auto, which replaces
        /// the fixed width set here.
        /// </summary>
        protected Label CreateLabel(string text, bool bold, int x, int y, int width)
        {
            Label l = new Label(null, text);
            l.Style.backgroundColor_rgb(MixLogic.MixLogicConfiguration.BackgroundColor);
            if (bold)
                l.Style.fontweight_bold();
            l.Style.width_len(width + "px");
            l.Style.display_block();
            l.Style.overflow_hidden();
            l.Style.whitespace_nowrap();
            l.Style.textoverflow_ellipsis();
            this.Position(l, x, y, width);
            return l;
        }
        /// <summary>
        /// Set at the end of InitComponents. Layout checks it so that repeated Layout calls reuse
        /// the same elements instead of building new ones.
        /// </summary>
        protected bool ComponentsInitiated = false;
        /// <summary>
        /// Builds every control and label without attaching any of them. The rows are placed with
        /// hard-coded tops: 13, 88 and 123 in the upper block, then 230 and onward in steps of 29.
        /// </summary>
        public virtual void InitComponents()
        {
            selMeasurementsEnabled = new Select(null, "cmbMeasurementsEnabled");
            Position(selMeasurementsEnabled, 0, 13, 160);
            // Both options are added first, and the Selected flag is set afterwards on exactly one
            // of them, depending on MeasurementsEnabled.
            XHTML.Option opt = selMeasurementsEnabled.AddOption("disabled", "Disable", true);
            XHTML.Option opt1 = selMeasurementsEnabled.AddOption("enabled", "Enable", true);
            if (this.MeasurementsEnabled == true)
                opt1.Selected = true;
            else
                opt.Selected = true;

            // This row is hidden together with its label and rule. Its single option is always
            // preselected.
            selAllowGenerateCorrection = new Select(null, "cmbAllowGenerateCorrection");
            Position(selAllowGenerateCorrection, 0, 88, 160);
            selAllowGenerateCorrection.Style.display_none();
            opt1 = selAllowGenerateCorrection.AddOption("enabled", "Enable", true);
            opt1.Selected = true;

            selSpectrophotometer = new Select(null, "cmbSpectrophotometer");
            Position(selSpectrophotometer, 0, 123, 160);
            selSpectrophotometer.Style.fontsize_value("8pt");
            XHTML.Option opt2 = selSpectrophotometer.AddOption("none", "None", true);
            // The "none" comparison ignores case, so "None" or "NONE" also selects the None
            // option.
            if (String.Compare(this.SelectedSpectroPhotometer, "none", true) == 0)
                opt2.Selected = true;
            foreach (string spectro in this.SpectroPhotometers)
            {
                string[] parts = spectro.Split(new char[] { '\t' });
                // The value joins the display name and the key with "~". Only the key (parts[1])
                // is compared with SelectedSpectroPhotometer.
                XHTML.Option opt3 = selSpectrophotometer.AddOption(parts[0] + "~" + parts[1], parts[0], true);
                if (String.Compare(parts[1], this.SelectedSpectroPhotometer, true) == 0)
                    opt3.Selected = true;
            }

            // Each upper-row rule starts at x=200, inside the label's span, and sits 7px below its
            // label (13→20, 88→95, 123→130). Layout appends each label after its rule, so the
            // label's background is painted over the start of the line.
            lblMeasurementsEnabled = CreateLabel("Measurements", true, 175, 13, 150);
            lblMeasurementsEnabled.Style.width_auto();
            lblMeasurementsEnabled.Style.paddingright_len("10px");

            lblMeasurementsText1 = CreateLabel("Measure and match the colors of each specific vehicle using an approved spectrophotometer.", false, 0, 42, 645);
            lblMeasurementsText2 = CreateLabel("To allow synchronization to a spectrophotometer, you must select the model of spectrophotometer in the field below.", false, 0, 57, 645);

            lblAllowGenerateCorrection = CreateLabel("Correction Step", true, 175, 88, 150);
            lblAllowGenerateCorrection.Style.width_auto();
            lblAllowGenerateCorrection.Style.paddingright_len("10px");
            lblAllowGenerateCorrection.Style.display_none();

            lblSpectrophotometer = CreateLabel("Spectrophotometer", true, 175, 123, 150);
            lblSpectrophotometer.Style.width_auto();
            lblSpectrophotometer.Style.paddingright_len("10px");

            hrMeasurementsEnabled = new HR(null);
            hrMeasurementsEnabled.Style.display_block();
            hrMeasurementsEnabled.Style.position_absolute();
            hrMeasurementsEnabled.Style.left_len("200px");
            hrMeasurementsEnabled.Style.top_len("20px");
            hrMeasurementsEnabled.Style.width_len("447px");


            hrAllowGenerateCorrection = new HR(null);
            hrAllowGenerateCorrection.Style.display_block();
            hrAllowGenerateCorrection.Style.position_absolute();
            hrAllowGenerateCorrection.Style.left_len("200px");
            hrAllowGenerateCorrection.Style.top_len("95px");
            hrAllowGenerateCorrection.Style.width_len("447px");
            hrAllowGenerateCorrection.Style.display_none();

            hrSpectrophotometer = new HR(null);
            hrSpectrophotometer.Style.display_block();
            hrSpectrophotometer.Style.position_absolute();
            hrSpectrophotometer.Style.left_len("200px");
            hrSpectrophotometer.Style.top_len("130px");
            hrSpectrophotometer.Style.width_len("447px");

            // Only the help text changes when the Instrument Manager setting is on. The
            // spectrophotometer select itself is not disabled here.
            if( MixLogicSettings.Settings.gs.UseInstrumentManager )
            {
                lblSpectroText1 = CreateLabel("Selection of different Spectrophotometer is disabled as Instrument Manager is in use.", false, 0, 149, 645);
                lblSpectroText2 = CreateLabel("Please disable Instrument Manager to change the selection.", false, 0, 164, 645);
                lblSpectroText1.Style.color_rgb( "DarkBlue" );
                lblSpectroText2.Style.color_rgb("DarkBlue");
            }
            else
            {
                lblSpectroText1 = CreateLabel("Select the model of spectrophotometer that will be used in the shop.", false, 0, 149, 645);
                lblSpectroText2 = CreateLabel("Each workstation must identify the com port that the device will be connected to on the devices screen. ", false, 0, 164, 645);
            }

			// left applies only to the lower rules. top steps 230, 259, 288, 317, 346, 375 for the
			// six lower labels.
			int left 	= 230;
			int top 	= 230;
            #region Search Method
            
            lblDefaultSearchMethod  = CreateLabel("Search Method", true, 175, top, 200);
            lblDefaultSearchMethod.Style.width_auto();
            lblDefaultSearchMethod.Style.paddingright_len("10px");
            lblDefaultSearchMethod.SetAttribute("ID", "lblDefaultSearchMethod");

			top += 29; 
            #endregion
            #region Bar Gridlines

            lblUseBarGridlines      = CreateLabel("Bar Gridlines", true, 175, top, 200);
            lblUseBarGridlines.Style.width_auto();
            lblUseBarGridlines.Style.paddingright_len("10px");

            top += 29;
            #endregion
            #region Candidates Result Count

            lblCandidatesResultCount = CreateLabel("Candidate Results", true, 175, top, 200);
            lblCandidatesResultCount.Style.width_auto();
            lblCandidatesResultCount.Style.paddingright_len("10px");
            lblCandidatesResultCount.SetAttribute("ID", "lblCandidatesResultCount");

            top += 29; 
            #endregion
            #region Show Ranking Or DeltaE

            lblShowRankingOrDeltaE  = CreateLabel("Shown as color difference", true, 175, top, 200);
            lblShowRankingOrDeltaE.Style.width_auto();
            lblShowRankingOrDeltaE.Style.paddingright_len("10px");
			lblShowRankingOrDeltaE.SetAttribute("ID", "lblShowRankingOrDeltaE");

            top += 29; 
            #endregion
            #region Candidate Search Type

			lblEnableCandidateSearchType = CreateLabel("Selection of Search Type per search", true, 175, top, 200);
            lblEnableCandidateSearchType.Style.width_auto();
            lblEnableCandidateSearchType.Style.paddingright_len("10px");
            lblEnableCandidateSearchType.Style.display_none();
            lblEnableCandidateSearchType.SetAttribute("ID", "lblEnableCandidateSearchType");

            top      += 29; 
            #endregion
            #region Measurements Database

			lblEnableMeasurementsDatabase	= CreateLabel("Selection of Database per search", true, 175, top, 200);
            lblEnableMeasurementsDatabase.Style.width_auto();
            lblEnableMeasurementsDatabase.Style.paddingright_len("10px");
            lblEnableMeasurementsDatabase.Style.display_none();
            lblEnableMeasurementsDatabase.SetAttribute("ID", "lblEnableMeasurementsDatabase");

			// The lower rules restart 7px below the first label, so they run 237, 266, 295, 324,
			// 353, 382. Each one lines up with its label.
			top		 = 237;

            hrDefaultSearchMethod = CreateHorizontalLine(left, top, 417);
            hrDefaultSearchMethod.SetAttribute("ID", "hrDefaultSearchMethod");
            		 
            top		+= 29;
            hrUseBarGridlines = CreateHorizontalLine( left, top, 417 );
            		 
            top		+= 29;
            hrCandidatesResultCount = CreateHorizontalLine( left, top, 417 );
            hrCandidatesResultCount.SetAttribute("ID", "hrCandidatesResultCount");
            		 
            top		+= 29;
            hrShowRankingOrDeltaE = CreateHorizontalLine( left, top, 417 );
            hrShowRankingOrDeltaE.SetAttribute("ID", "hrShowRankingOrDeltaE");

            top		+= 29;
            hrEnableCandidateSearchType = CreateHorizontalLine( left, top, 417 );
            hrEnableCandidateSearchType.SetAttribute("ID", "hrEnableCandidateSearchType");
			hrEnableCandidateSearchType.Style.display_none();
            		 
            top		+= 29;
            hrEnableMeasurementsDatabase = CreateHorizontalLine( left, top, 417 );
			hrEnableMeasurementsDatabase.SetAttribute("ID", "hrEnableMeasurementsDatabase");
            hrEnableMeasurementsDatabase.Style.display_none();
			#endregion

			// END LABELS//

			top = 230;
            #region Search Method

            // top has been reset to 230, so each lower select shares the top value of its own
            // label.
            selDefaultSearchMethod = new Select(null, "selDefaultSearchMethod");
			Position(selDefaultSearchMethod, 0, top, 160);

            XHTML.Option smartSearchMethodOption     = selDefaultSearchMethod.AddOption("SmartSearch",	"Smart Search Only",		true);
            XHTML.Option candidateSearchMethodOption = selDefaultSearchMethod.AddOption("ALL",				"Smart & Candidate Search", true);

            // The global setting always wins. After this step the field holds the global value,
            // whether or not the two matched before.
            if( String.Compare( DefaultSearchMethod, MixLogicSettings.Settings.gs.DefaultSearchMethod, true ) != 0)
                DefaultSearchMethod = MixLogicSettings.Settings.gs.DefaultSearchMethod;

            // Anything other than "SmartSearch" (ignoring case), including "ALL" or an unknown
            // string, selects the Smart & Candidate option.
            if( String.Compare( DefaultSearchMethod, "SmartSearch", true ) == 0 )
            {
                smartSearchMethodOption.Selected		= true;
            }
            else
            {
                candidateSearchMethodOption.Selected	= true;
            }

            top  += 29;
            #endregion
            #region Bar Gridlines

            selUseBarGridlines = new Select(null, "selUseBarGridlines");
            Position(selUseBarGridlines, 0, top, 160);
    		
            opt1 = selUseBarGridlines.AddOption("enabled",  "Enable", true);
            opt  = selUseBarGridlines.AddOption("disable", "Disable", true);
    		
            if( MixLogicSettings.Settings.gs.UseBarGridlines == true )
                opt1.Selected = true;
            else
                opt.Selected = true;

            top += 29;
            #endregion
            #region Candidates Result Count

            selCandidatesResultCount = new Select(null, "selCandidatesResultCount");
            Position(selCandidatesResultCount, 0, top, 160);

            // The three words are translated once and reused for every option. For example, 5
            // yields "Max. 5 Results" and 1 yields "Max. 1 Result", with the translated words in
            // place of the English ones.
            string maxDisplayPlaceHolder	= (string)(Translation.trx)"Max.";
            string resultDisplayPlaceHolder	= (string)(Translation.trx)"Result";
            string resultsDisplayPlaceHolder= (string)(Translation.trx)"Results";

            // Each count becomes an option whose value is the number as text. Only the count equal
            // to CandidatesResultCount is marked selected.
            foreach( int resultsCount in new int[] { 1, 3, 5, 10, 15, 20 } )
            {
                XHTML.Option selCandidatesResultCountOption = 
                selCandidatesResultCount.AddOption( resultsCount.ToString(), 
					                                (resultsCount == 1) ? String.Format( "{0} {1} {2}", maxDisplayPlaceHolder, resultsCount, resultDisplayPlaceHolder ) : 
					                                                      String.Format( "{0} {1} {2}", maxDisplayPlaceHolder, resultsCount, resultsDisplayPlaceHolder ),
					                                false);

                if( resultsCount == this.CandidatesResultCount )
                    selCandidatesResultCountOption.Selected = true;
            }

            top += 29;
            #endregion
            #region Show Ranking Or DeltaE

            selShowRankingOrDeltaE = new Select(null, "selShowRankingOrDeltaE");
			Position(selShowRankingOrDeltaE, 0, top, 160);

            // The blank option comes first and stays selected only while ShowRankingOrDeltaE is
            // empty. Later matches mark their own option instead.
            XHTML.Option selShowRankingOrDeltaEDefault	= selShowRankingOrDeltaE.AddOption( "", "", false );
            if( ShowRankingOrDeltaE.Length == 0 )
                selShowRankingOrDeltaEDefault.Selected = true;

            XHTML.Option selShowRankingOption = selShowRankingOrDeltaE.AddOption( "Rank",   "Ranking", true );
            if( String.Compare( ShowRankingOrDeltaE, "Rank", true ) == 0 )
                selShowRankingOption.Selected = true;

            XHTML.Option selShowDeltaEOption  = selShowRankingOrDeltaE.AddOption("DeltaE", "Color Delta", true);
            if( String.Compare( ShowRankingOrDeltaE, "DeltaE", true ) == 0 )
                selShowDeltaEOption.Selected = true;

            top += 29;
            #endregion
            #region Candidate Search Type

			selEnableCandidateSearchType = new Select(null, "selEnableCandidateSearchType");
            Position(selEnableCandidateSearchType, 0, top, 160);
			selEnableCandidateSearchType.Style.display_none();

            XHTML.Option selEnableCandidateSearchTypeOption = selEnableCandidateSearchType.AddOption("enabled",  "Enable", true);
            selEnableCandidateSearchTypeOption.Selected = true;

            top += 29;
            #endregion
            #region Measurements Database

			selEnableMeasurementsDatabase = new Select(null, "selEnableMeasurementsDatabase");
			Position(selEnableMeasurementsDatabase, 0, top, 160);
			selEnableMeasurementsDatabase.Style.display_none();

            XHTML.Option selEnableMeasurementsDatabaseOption = selEnableMeasurementsDatabase.AddOption("enabled",  "Enable", true);
            selEnableMeasurementsDatabaseOption.Selected = true;

			// Disables six selects in all, including the hidden ones. The enable switch, the
			// spectrophotometer select and the search method select stay usable.
			if( MeasurementsEnabled == false )
			{
				selUseBarGridlines.Disabled				= true;
				selCandidatesResultCount.Disabled		= true;
				selShowRankingOrDeltaE.Disabled			= true;
				selAllowGenerateCorrection.Disabled		= true;
				selEnableCandidateSearchType.Disabled	= true;
				selEnableMeasurementsDatabase.Disabled	= true;
			}
            #endregion


            ComponentsInitiated = true;
        }

        #endregion

        #region IMeasurementPreferences Members

        /// <summary>
        /// Calls InitComponents on first use, then appends all the built elements. The order only
        /// matters for how overlapping elements stack.
        /// </summary>
        public void Layout(XHTML.XHTMLDocument doc, XHTML.Element parent)
        {
            // Relative positioning makes the parent the reference box for the absolute coordinates
            // set by Position and CreateHorizontalLine.
            parent.Style.position_relative();
            if (ComponentsInitiated == false)
                this.InitComponents();

            parent.AddElement(this.selMeasurementsEnabled);
            parent.AddElement(this.hrMeasurementsEnabled);
            // The label goes in after its rule, so its background covers the part of the line that
            // runs under the text.
            parent.AddElement(this.lblMeasurementsEnabled);
            parent.AddElement(this.lblMeasurementsText1);
            parent.AddElement(this.lblMeasurementsText2);

            parent.AddElement(this.selSpectrophotometer);
            parent.AddElement(this.hrSpectrophotometer);
            parent.AddElement(this.lblSpectrophotometer);
            parent.AddElement(this.lblSpectroText1);
            parent.AddElement(this.lblSpectroText2);

            parent.AddElement(this.selAllowGenerateCorrection);
            parent.AddElement(this.hrAllowGenerateCorrection);
            parent.AddElement(this.lblAllowGenerateCorrection);

            parent.AddElement(this.selDefaultSearchMethod);
            parent.AddElement(this.hrDefaultSearchMethod);
            parent.AddElement(this.lblDefaultSearchMethod);

            parent.AddElement(this.selUseBarGridlines);
            parent.AddElement(this.hrUseBarGridlines);
            parent.AddElement(this.lblUseBarGridlines);

            parent.AddElement(this.selCandidatesResultCount);
            parent.AddElement(this.hrCandidatesResultCount);
            parent.AddElement(this.lblCandidatesResultCount);

            parent.AddElement(this.selShowRankingOrDeltaE);
            parent.AddElement(this.hrShowRankingOrDeltaE);
            parent.AddElement(this.lblShowRankingOrDeltaE);

            parent.AddElement(this.selEnableCandidateSearchType);
            parent.AddElement(this.hrEnableCandidateSearchType);
            parent.AddElement(this.lblEnableCandidateSearchType);

            parent.AddElement(this.selEnableMeasurementsDatabase);
            parent.AddElement(this.hrEnableMeasurementsDatabase);
            parent.AddElement(this.lblEnableMeasurementsDatabase);
        }

        #endregion
    }
}
