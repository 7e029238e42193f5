/*
 * Builds server-side dialog pages as XHTML documents. Each class derives from AppPage or
 * StandardPage, implements IUIPage and returns its markup from Render. ChangeMixOwner and
 * EditAllPricing fill private fields in Load that Render reads later, so Load has to run first;
 * until then ChangeMixOwner's user list is null and its foreach would throw. ClearWorkstation
 * empties two cookies and session values and returns a page that redirects to the login page. The
 * form pages set element ids and inline handlers that the scripts loaded from embedded resources
 * work with, such as gebi('btnReset') and the OK and Cancel button functions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using XHTML;
using AppObject;
using UniversalObject;
using MixLogicData;
using caldafen;


namespace MixLogic.UI
{
    //========================================================================================
    class ChangeMixOwner: AppPage, IUIPage
    //========================================================================================
    {
        protected System.Text.StringBuilder _script = new System.Text.StringBuilder();

        /// <summary>
        /// Users of the session's account group, filled by Load and read only by Render to build
        /// the owner dropdown.
        /// </summary>
        private UniversalObject.UserList _lstUsers;

          //____________________________________________________________________________________
		protected override void Load()
          //____________________________________________________________________________________
        {
            IUserData userManager = ApplicationManagement.ManagerFactory.GetManager();
            // The account group GUID comes from the current session, so the dropdown never lists
            // users outside the caller's account group.
            _lstUsers = userManager.FillUsers(base.PageState.SessionInformation.AccountGroupGUID, "");

            base.Load();
        }
        
        //____________________________________________________________________________________
        public XHTML.IDocument Render()
          //____________________________________________________________________________________
        {
            XHTML.XHTMLDocument htmlDoc = new XHTML.XHTMLDocument("Change Mix Owner");
            // When no background colour is configured, the null is replaced with an empty string
            // so the style call never gets null.
            htmlDoc.BodyStyle.backgroundColor_rgb(MixLogic.MixLogicConfiguration.BackgroundColor ?? "");
            htmlDoc.BodyStyle.fontfamily_Tahoma();
            htmlDoc.BodyStyle.fontsize_value("8pt");
            htmlDoc.BodyStyle.SetProperty("margin", "0px");
            htmlDoc.BodyStyle.textalign_center();
            // The OK button's inline handler calls ChangeMixOwner(), so a function of that name
            // has to be defined by one of these scripts.
            htmlDoc.AddScriptFromResource("standard.js");
            htmlDoc.AddScriptFromResource("ModalDialogs.js");
            htmlDoc.AddScriptFromResource("ChangeMixOwner.js");
            htmlDoc.AddScriptFromResource("ObjectExt.js");

            // The outer div is built without a parent, so it is attached to the document
            // explicitly; the elements below are built with a parent argument instead.
            XHTML.Div dvContainer = new XHTML.Div(null);
            dvContainer.attrID = "container";
            htmlDoc.AddElement(dvContainer);

            dvContainer.Style.textalign_center();
            // The container is 229px wide and the button strip 222px, which keeps the centred
            // buttons within the content column.
            dvContainer.Style.width_len("229px");
            dvContainer.Style.paddingtop_len("20px");

            // div for content
            XHTML.Div dvForAllContent = new XHTML.Div(dvContainer);
            dvForAllContent.Style.float_left();
            dvForAllContent.Style.textalign_left();
            dvForAllContent.Style.paddingtop_len("1px");

            XHTML.Label lblDescription = new XHTML.Label(dvForAllContent, "Change the owner of mix");

            // Every option below is created with the same name "Users" as the select, with the
            // user's GUID as the value and the login as the visible text.
            XHTML.Select cmbUsers = new XHTML.Select(dvForAllContent, "Users");

            foreach (UniversalObject.User user in _lstUsers)
            {
                // Only users whose role authorization allows StartMix are offered as owners. Every
                // list entry must be a caldafen.User; any other type makes the as-cast yield null
                // and the Settings access throw.
                if (((user as caldafen.User).Settings.RoleAuthorizationSetting.StartMix))
                {
                    XHTML.Option o = new XHTML.Option(cmbUsers, "Users", user.GUID, user.Login, false);
                    // Preselects the user whose login equals the page's "UserName" value. If no
                    // login matches, no option is marked and the browser shows the first option.
                    if (user.Login == base["UserName"])
                        o.Selected = true;
                }
            }

            // add buttons
            dvContainer.AddBreak();
            dvContainer.AddBreak();

            XHTML.Div dvForButtons = new XHTML.Div(dvContainer);
            dvForButtons.Style.float_left();
            dvForButtons.Style.width_len("222px");
            dvForButtons.Style.paddingtop_len("10px");
            dvForButtons.Style.textalign_center();

            XHTML.Button btnOk = new XHTML.Button(dvForButtons, "OK");
            // OK hands the choice to client script, and Cancel only closes the window, so nothing
            // is sent back from this page.
            btnOk.evtOnClick = "ChangeMixOwner()";
            btnOk.Style.width_len("50px");

            XHTML.Button btnCancel = new XHTML.Button(dvForButtons, "Cancel");
            btnCancel.Style.paddingleft_len("4px");
            btnCancel.Style.width_len("50px");
            btnCancel.evtOnClick = "self.close()";

            return htmlDoc;
        }
    }

    //========================================================================================
    class ClearWorkstation: AppPage, IUIPage
    //========================================================================================
    {
          //____________________________________________________________________________________
        public IDocument Render()
          //____________________________________________________________________________________
        {
            // The text before the semicolon is empty, so both cookies are overwritten with no
            // value. The appended Expires attribute gives them a fixed expiry, and "R" formats the
            // date in the RFC 1123 pattern that cookie headers use.
            SetCookie("workstationid", ";  Expires=" + new DateTime(2038, 12, 28).ToString("R"));
            SetCookie("sessionid", ";  Expires=" + new DateTime(2038, 12, 28).ToString("R"));

            XHTMLDocument doc = new XHTMLDocument(MixLogic.MixLogicConfiguration.ApplicationTitle);

            // The redirect is an init script, so it runs in the browser after this response has
            // cleared the cookies and session values below.
            Script redirect = new Script(null);
            doc.InitScripts.Add(redirect);
            redirect.Append("window.location = 'login.cli'");
            // Clearing DataContext and emptying AccountGUID detaches the session from its account,
            // so the login page starts without the previous account's state.
            PageState.SessionInformation["DataContext"] = null;

            PageState.SessionInformation.AccountGUID = "";
			return doc;
        }
    }

    //========================================================================================
    class CreateTranslationTable: AppPage, IUIPage
    //========================================================================================
    {
          //____________________________________________________________________________________
		protected override void Load()
          //____________________________________________________________________________________
        {
            base.Load();
        }

          //____________________________________________________________________________________
		public virtual IDocument Render()
          //____________________________________________________________________________________
		{
            // Returns the plain text "ok" rather than markup. Render is virtual, so a derived page
            // can replace this response.
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = "ok";
            return doc;
		}
    }

    //========================================================================================
    class CVDLegend: MixLogic.App.StandardPage, IUIPage
    //========================================================================================
    {
          //____________________________________________________________________________________
        protected override void Load()
          //____________________________________________________________________________________
        {
            base.Load();
        }


        /// <summary>
        /// Adds one legend row: a 24x24 icon and a label inside a 26px-high div. Example: imgName
        /// "darker" gives the path images/darker/darker_24x24.png, so every imgName needs a
        /// matching folder and file.
        /// </summary>
        private void ImageText(XHTML.Element dvParent, string imgName, string text)
        {
            XHTML.Div dvContainer = new XHTML.Div(dvParent);
            dvContainer.Style.height_len("26px");
            // A line height of 24px matches the icon height, so the label text lines up with the
            // middle of the icon. overflow hidden clips labels that are too long instead of
            // letting the row grow.
            dvContainer.Style.lineheight_len("24px");
            dvContainer.Style.margintop_len("2px");
            dvContainer.Style.verticalalign_middle();
            dvContainer.Style.width_100pct();
            dvContainer.Style.overflow_hidden();

            XHTML.Image img = new XHTML.Image(dvContainer, "images/" + imgName + "/" + imgName + "_24x24.png");
            img.Style.verticalalign_middle();

            XHTML.Label lbl = new XHTML.Label(dvContainer, text);
            lbl.Style.marginleft_len("5px");
        }

          //____________________________________________________________________________________
		public XHTML.IDocument Render()
          //____________________________________________________________________________________
        {
            XHTML.XHTMLDocument htmlDoc = new XHTML.XHTMLDocument("CVD Legend");

            htmlDoc.BodyStyle.SetProperty("margin", "0px");
            htmlDoc.BodyStyle.SetProperty("padding", "0px");
            htmlDoc.BodyStyle.fontfamily_Tahoma();
            htmlDoc.BodyStyle.fontsize_value("10pt");

            // One table row with two cells. The left cell holds the lightness, colorfulness and
            // coarseness groups, and the right cell holds the colour directions.
            Table tbl = new Table(null);
            tbl.attrID = "SizeFactor";
            htmlDoc.AddElement(tbl);

            TableRow tr = new TableRow(tbl);

            TD td1 = new TD(tr);
            td1.VAlign_top();
            td1.Style.paddingleft_len("10px");

            TD td2 = new TD(tr);
            td2.VAlign_top();
            td2.Style.paddingleft_len("10px");
            td2.Style.paddingright_len("10px");

            // Both cells use the same 24px line height as the rows, so the group headings line up
            // with the icon rows.
            td1.Style.lineheight_len("24px");
            td2.Style.lineheight_len("24px");


            //--------------------------------------
            // Lighter Darker
            XHTML.Label lblLightness = new XHTML.Label(td1, "Lightness");
            lblLightness.Style.fontsize_value("12pt");
            ImageText(td1, "much_darker", "Much Darker");
            ImageText(td1, "darker", "Darker");
            ImageText(td1, "lighter", "Lighter");
            ImageText(td1, "much_lighter", "Much Lighter");
            td1.AddBreak();

            // More|Less Color
            XHTML.Label lblColorfulness = new XHTML.Label(td1, "Colorfulness");
            lblColorfulness.Style.fontsize_value("12pt");
            ImageText(td1, "much_more_color", "Much More Color");
            ImageText(td1, "more_color", "More Color");
            ImageText(td1, "less_color", "Less Color");
            ImageText(td1, "much_less_color", "Much Less Color");
            td1.AddBreak();

            // More|Less Coarse
            XHTML.Label lblCoarseness = new XHTML.Label(td1, "Coarseness");
            lblCoarseness.Style.fontsize_value("12pt");
            // The image folder names and the label text are passed separately. Here the folders
            // end in "coarser" while the labels read "Coarse", so renaming a label never changes
            // which icon is loaded.
            ImageText(td1, "much_more_coarser", "Much More Coarse");
            ImageText(td1, "more_coarser", "More Coarse");
            ImageText(td1, "less_coarser", "Less Coarse");
            ImageText(td1, "much_less_coarser", "Much Less Coarse");


            //--------------------------------------
            // Color directions

            XHTML.Label lblColorDirection = new XHTML.Label(td2, "Color Direction");
            lblColorDirection.Style.fontsize_value("12pt");
            // Colour directions are listed in pairs, the normal step first and the stronger step
            // second, unlike the left column, which runs from one extreme to the other.
            ImageText(td2, "more_blue", "More Blue");
            ImageText(td2, "much_more_blue", "Much More Blue");
            ImageText(td2, "more_green", "More Green");
            ImageText(td2, "much_more_green", "Much More Green");
            ImageText(td2, "more_brown", "More Brown");
            ImageText(td2, "much_more_brown", "Much More Brown");
            ImageText(td2, "more_purple", "More Purple");
            ImageText(td2, "much_more_purple", "Much More Purple");
            ImageText(td2, "more_yellow", "More Yellow");
            ImageText(td2, "much_more_yellow", "Much More Yellow");
            ImageText(td2, "more_orange", "More Orange");
            ImageText(td2, "much_more_orange", "Much More Orange");
            ImageText(td2, "more_red", "More Red");
            ImageText(td2, "much_more_red", "Much More Red");

            return htmlDoc;
        }
    }

    //========================================================================================
    class EditAllPricing: AppPage, IUIPage
    //========================================================================================
    {
        /// <summary>
        /// Distinct product categories of the selected brand, sorted by their raw names; filled
        /// only in Load.
        /// </summary>
        private readonly List<string> _productCategories = new List<string>();
        /// <summary>
        /// One entry per category in the form "display text&lt;TAB&gt;raw category". Render splits
        /// each entry on the tab to create the slide selector items.
        /// </summary>
        private readonly List<string> _selectorValues = new List<string>();
        private PaintObject.BrandList _brands;

          //____________________________________________________________________________________
		protected override void Load()
          //____________________________________________________________________________________
        {
            base.Load();
            // All brands from the paint data set; the argument passed to Brands is used as it
            // stands.
            _brands = ColorData.GetPaintData("1").Brands(false);
            // The brand name is stored as session-keyed state: the session GUID followed by
            // "_Brand". If the entry is missing or is not a string, sourceBrand is null and only a
            // brand with a null Name could match. Otherwise both lists stay empty and the selector
            // shows no categories.
            string sourceBrand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string;

            for (int i = 0; i < _brands.Count; i++)
            {
                // Only the first brand with a matching name is used, because the break below ends
                // the outer loop after it.
                if (_brands[i].Name == sourceBrand)
                {
                    for (int j = 0; j < _brands[i].Families.Count; j++)
                    {
                        // Removes repeated categories across the brand's families. Example:
                        // families with categories A, B, A give the list [A, B].
                        if (!_productCategories.Contains(_brands[i].Families[j].Category))
                            _productCategories.Add(_brands[i].Families[j].Category);
                    }

                    // Sorting runs on the raw category names before conversion, so the display
                    // order follows the untranslated names.
                    _productCategories.Sort();
                    // The context is pushed before the trx conversions and popped after them, so
                    // every category is converted under "COLORDATA.PRODUCTCATEGORY.ALL" and later
                    // conversions on this translator are unaffected.
                    Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("COLORDATA.PRODUCTCATEGORY.ALL"));

                    foreach (string category in _productCategories)
                    {
                        // The first field is the category passed through Translation.trx, and the
                        // second is the raw category. A category that itself contained a tab would
                        // split into extra parts in Render, and only the first two would be used.
                        string selectionData = (string)(Translation.trx)category + "\t" + category;
                        _selectorValues.Add(selectionData);
                    }

                    Translation.Translator.CurrentTranslator.PopTranslationContext();

                    break;
                }
            }
        }

          //____________________________________________________________________________________
        private XHTML.Div InfoHeader(XHTML.Div parent, string label, int labellength, int barlength)
          //____________________________________________________________________________________
        {
            // Builds a header line. The label floats left, and the overflow-hidden bar div fills
            // the remaining width with a 2px separator image at 98% of that space. The container
            // is returned so the caller can place content after it.
            XHTML.Div dvContainer = new XHTML.Div(parent);
            dvContainer.Style.width_pct(95);

            XHTML.Div dvLabel = new XHTML.Div(dvContainer);
            XHTML.Label lbl = new XHTML.Label(dvLabel, label);
            dvLabel.Style.float_left();
            dvLabel.Style.overflow_hidden();
            dvLabel.Style.whitespace_nowrap();
            
            XHTML.Div dvBarPosition = new XHTML.Div(dvContainer);
            dvBarPosition.Style.overflow_hidden();
            dvBarPosition.Style.textalign_right();

            XHTML.Div dvBar = new XHTML.Div(dvBarPosition);
            // The separator image file name comes from configuration and is resolved under the
            // images folder.
            dvBar.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.SeparatorImage);
            dvBar.Style.width_pct(98);
            dvBar.Style.height_len("2px");
            dvBar.Style.margintop_len("6px");

            return dvContainer;
        }

          //____________________________________________________________________________________
        public XHTML.IDocument Render()
          //____________________________________________________________________________________
        {
            XHTML.XHTMLDocument htmlDoc = new XHTML.XHTMLDocument("Edit All Pricing");
            htmlDoc.BodyStyle.backgroundColor_rgb(MixLogic.MixLogicConfiguration.BackgroundColor ?? "");
            htmlDoc.BodyStyle.fontfamily_Tahoma();
            htmlDoc.BodyStyle.fontsize_value("8pt");
            htmlDoc.BodyStyle.SetProperty("margin", "0px");

            htmlDoc.AddScriptFromResource("standard.js");
            // The configuration script's resource name is read from MixLogicConfiguration rather
            // than fixed here.
            htmlDoc.AddScriptFromResource(MixLogic.MixLogicConfiguration.ConfigJSFile);
            htmlDoc.AddScriptFromResource("ModalDialogs.js");
            htmlDoc.AddScriptFromResource("EditAllPricing.js");
            htmlDoc.AddScriptFromResource("SlideSelector.js");

            // Container
            XHTML.Div dvContainer = new XHTML.Div(null);
            dvContainer.Style.width_100pct();
            dvContainer.Style.marginleft_len("10px");
            dvContainer.Style.marginright_len("10px");
            dvContainer.Style.margintop_len("10px");

            XHTML.Label lblDescription = new XHTML.Label(dvContainer, "Edit the own price of all items in the product category.");
            dvContainer.AddBreak();
            dvContainer.AddBreak();

            XHTML.Select cmbPrice1 = new XHTML.Select(dvContainer, "selPrice1");
            cmbPrice1.attrID = "selPrice1";
            // Every change to the price controls enables Reset, which starts disabled. The text
            // box enables it only once it holds at least one character.
            cmbPrice1.evtOnChange = "gebi('btnReset').disabled = false;";
            cmbPrice1.Style.width_len("80px");
            new XHTML.Option(cmbPrice1, "selPrice1", "Reduce", "Reduce");
            new XHTML.Option(cmbPrice1, "selPrice1", "Increase", "Increase");

            dvContainer.AddNonBreakingSpace();

            XHTML.TextInput txtPricePercentage = new XHTML.TextInput(dvContainer, "txtNewPriceCustom");
            txtPricePercentage.attrID = "txtNewPriceCustom";
            txtPricePercentage.evtOnKeyUp = "if(gebi('txtNewPriceCustom').value.length > 0) gebi('btnReset').disabled = false;";
            txtPricePercentage.Style.width_len("40px");

            dvContainer.AddNonBreakingSpace();

            XHTML.Select cmbPercentage = new XHTML.Select(dvContainer, "selPrice2");
            cmbPercentage.attrID = "selPrice2";
            cmbPercentage.evtOnChange = "gebi('btnReset').disabled = false;";
            cmbPercentage.Style.width_len("50px");
            new XHTML.Option(cmbPercentage, "selPrice2", "%", "%", false);
            // The option value is always "$$", and only the displayed text is the session's local
            // currency symbol, so scripts reading the value see "$$" in every currency.
            new XHTML.Option(cmbPercentage, "selPrice2", "$$", base.PageState.SessionInformation.LocalCurrencySymbol, false);

            dvContainer.AddNonBreakingSpace();
            XHTML.Label lblSeparator = new XHTML.Label(dvContainer, " Based on ");
            dvContainer.AddNonBreakingSpace();

            XHTML.Select cmbPrice2 = new XHTML.Select(dvContainer, "selPrice3");
            cmbPrice2.evtOnChange = "gebi('btnReset').disabled = false;";
            cmbPrice2.attrID = "selPrice3";
            cmbPrice2.Style.width_len("80px");
            new XHTML.Option(cmbPrice2, "selPrice3", "List Price", "List Price");
            new XHTML.Option(cmbPrice2, "selPrice3", "Own Price", "Own Price");

            dvContainer.AddBreak();
            dvContainer.AddBreak();

            //-----
            // Information Header Product Category
            XHTML.Div dvForProductCategoriesSelector = new XHTML.Div(dvContainer);
            dvForProductCategoriesSelector.Style.width_100pct();
            // A fixed 230px height holds the header and the slide selector widget that the init
            // script renders into it.
            dvForProductCategoriesSelector.Style.height_pix(230);

            XHTML.Div dvInfoHeaderProductCategories = InfoHeader(dvForProductCategoriesSelector, "Product Categories", 75, 100);
            dvForProductCategoriesSelector.AddBreak();

            XHTML.Div dvWidgetProductCategoriesSelector = new XHTML.Div(dvForProductCategoriesSelector);
            // The slide selector's init script receives this div's ID as its mount point.
            dvWidgetProductCategoriesSelector.attrID = "dvProductCategories";

            // slide Selector
            XHTML.Div Dummy = new XHTML.Div(dvContainer);
            // Every category starts in the left ("Available") list, so all categories begin
            // unselected. The two caption strings pass through Translation.strx before display.
            XHTML.JSControl.SlideSelector csSS = new XHTML.JSControl.SlideSelector("ProductCategores", 140, 140, 200, (string)(Translation.strx)"Available", (string)(Translation.strx)"Selected");

            foreach (var v in _selectorValues)
            {
                string[] items = v.Split('\t');
                // items[0] is the display text and items[1] the raw category, matching the order
                // Load used when building each entry.
                csSS.ListLeft.Add(new XHTML.JSControl.SlideSelector.ListItem(items[0], items[1]));
            }

            // Added as an init script, so the widget is created in the browser after the page
            // markup exists.
            htmlDoc.InitScripts.Add(csSS.GetScript(dvWidgetProductCategoriesSelector.ID));

            // add buttons
            XHTML.Div dvForButtons = new XHTML.Div(new XHTML.Div(dvContainer));
            dvForButtons.attrID = "dvForButtons";
            dvForButtons.Style.paddingtop_len("10px");
            dvForButtons.Style.paddingright_len("20px");
            dvForButtons.Style.textalign_right();

            XHTML.Button btnOk = new XHTML.Button(dvForButtons, "OK");
            btnOk.attrID = "btnOk";
            // OK, Reset and Cancel call UpdatePricing, ResetFields and CloseDialog, which the
            // loaded resource scripts have to define.
            btnOk.evtOnClick = "UpdatePricing();";
            btnOk.Style.width_len("50px");

            XHTML.Button btnReset = new XHTML.Button(dvForButtons, "Reset");
            btnReset.attrID = "btnReset";
            btnReset.Disabled = "true";
            btnReset.evtOnClick = "ResetFields();";
            btnReset.Style.width_len("50px");

            XHTML.Button btnCancel = new XHTML.Button(dvForButtons, "Cancel");
            btnCancel.attrID = "btnCancel";
            btnCancel.Style.paddingleft_len("4px");
            btnCancel.Style.width_len("50px");
            btnCancel.evtOnClick = "CloseDialog();";

            // The container was built without a parent, so it joins the document only here, after
            // all of its children have been added.
            htmlDoc.AddElement(dvContainer);

            return htmlDoc;
        }
    }

    //========================================================================================
    class EditOwnPrice: AppPage, IUIPage
    //========================================================================================
    {
        /// <summary>
        /// Each of these properties returns the page value with the same key through the base
        /// indexer on every read, without caching it.
        /// </summary>
        protected object ld_family
        {
            get{ return base["family"]; }
        }
        
        protected string ld_sessionid
        {
            get{ return base["sessionid"]; }
        }
        
        protected string ld_workstationid
        {
            get{ return base["workstationid"]; }
        }
        
          //____________________________________________________________________________________
		protected override void Load()
          //____________________________________________________________________________________
        {
            base.Load();
        }

          //____________________________________________________________________________________
		public XHTML.IDocument Render()
          //____________________________________________________________________________________
		{	
			XHTML.XHTMLDocument htmlDoc = new XHTML.XHTMLDocument("Edit Own Price");
            htmlDoc.BodyStyle.backgroundColor_rgb(MixLogic.MixLogicConfiguration.BackgroundColor ?? "");
            htmlDoc.BodyStyle.fontfamily_Tahoma();
			htmlDoc.BodyStyle.fontsize_value("8pt");
			htmlDoc.BodyStyle.textalign_center();
            htmlDoc.BodyStyle.SetProperty("margin", "0px");
			htmlDoc.AddScriptFromResource("standard.js");
			htmlDoc.AddScriptFromResource(MixLogic.MixLogicConfiguration.ConfigJSFile);
			htmlDoc.AddScriptFromResource("ModalDialogs.js");
			htmlDoc.AddScriptFromResource("smEditOwnPrice.js");

            XHTML.Script InitScript = new XHTML.Script(null);
            htmlDoc.AddElement(InitScript);
            // container
            XHTML.Div dvContainer = new XHTML.Div(null);
            dvContainer.attrID = "dvContainer";
            htmlDoc.AddElement(dvContainer);

            // div for content
            XHTML.Div dvForAllContent = new XHTML.Div(dvContainer);
            dvForAllContent.attrID = "dvForAllContent";
            dvForAllContent.Style.textalign_left();
            dvForAllContent.Style.paddingtop_len("10px");

            XHTML.Label lbl = new XHTML.Label(dvForAllContent, "Edit the own price of all items in the product family.");
            lbl.Style.marginleft_len("10px");

            dvForAllContent.AddBreak();
            dvForAllContent.AddBreak();

            // text box field with handler for on change event
            XHTML.RadioButton rb = new XHTML.RadioButton(dvForAllContent, "rbNewPrice");
            // Both radio buttons share the name "rbNewPrice", so they form one group and only one
            // price mode can be chosen at a time.
            rb.attrID = "rbNewPriceStandard";
            dvForAllContent.AddNonBreakingSpace();
            lbl = new XHTML.Label(dvForAllContent, "Enter new own price");
            dvForAllContent.AddNonBreakingSpace();
            XHTML.TextInput txtPriceField = new XHTML.TextInput(dvForAllContent, "txtNewPrice");
            txtPriceField.attrID = "txtNewPrice";
            // Reset is enabled only once the price field is non-empty, as with the percentage
            // field below.
            txtPriceField.evtOnKeyUp = "if(gebi('txtNewPrice').value.length > 0) gebi('btnReset').disabled = false;";
            txtPriceField.Style.width_len("40px");
            // The direct-entry radio button is checked by default, so the form opens in "Enter new
            // own price" mode.
            rb.Checked = true;

			dvForAllContent.AddBreak();
			// The rb variable is reused for the second radio button; the first button has already
			// been attached to the content div.
			rb = new XHTML.RadioButton(dvForAllContent, "rbNewPrice");
			rb.attrID = "rbNewPriceCustom";
			dvForAllContent.AddNonBreakingSpace();
			XHTML.Select cmbPrice1 = new XHTML.Select(dvForAllContent, "selPrice1");
			cmbPrice1.attrID = "selPrice1";
            cmbPrice1.evtOnChange = "gebi('btnReset').disabled = false;";
			cmbPrice1.Style.width_len("80px");
			new XHTML.Option(cmbPrice1, "selPrice1", "Reduce", "Reduce");
			new XHTML.Option(cmbPrice1, "selPrice1", "Increase", "Increase");

			dvForAllContent.AddNonBreakingSpace();
			XHTML.TextInput txtPricePercentage = new XHTML.TextInput(dvForAllContent, "txtNewPriceCustom");
			txtPricePercentage.attrID = "txtNewPriceCustom";
            txtPricePercentage.evtOnKeyUp = "if(gebi('txtNewPriceCustom').value.length > 0) gebi('btnReset').disabled = false;";
			txtPricePercentage.Style.width_len("40px");

			dvForAllContent.AddNonBreakingSpace();
			XHTML.Select cmbPercentage = new XHTML.Select(dvForAllContent, "selPrice2");
			cmbPercentage.attrID = "selPrice2";
            cmbPercentage.evtOnChange = "gebi('btnReset').disabled = false;";
			cmbPercentage.Style.width_len("50px");
            new XHTML.Option(cmbPercentage, "selPrice2", "%", "%", false);
			// As on the pricing page, the value stays "$$" while the visible text is the session's
			// currency symbol.
			new XHTML.Option(cmbPercentage, "selPrice2", "$$", base.PageState.SessionInformation.LocalCurrencySymbol, false);

			dvForAllContent.AddNonBreakingSpace();
			XHTML.Label lblSeparator = new XHTML.Label(dvForAllContent, " Based on ");
			dvForAllContent.AddNonBreakingSpace();
			XHTML.Select cmbPrice2 = new XHTML.Select(dvForAllContent, "selPrice3");
			cmbPrice2.evtOnChange = "gebi('btnReset').disabled = false;";
			cmbPrice2.attrID = "selPrice3";
			cmbPrice2.Style.width_len("80px");
			new XHTML.Option(cmbPrice2, "selPrice3", "List Price", "List Price");
			new XHTML.Option(cmbPrice2, "selPrice3", "Own Price", "Own Price");
					
			
			// add buttons
            XHTML.Div dvForButtons = new XHTML.Div(new XHTML.Div(dvForAllContent));
            // Unlike EditAllPricing, the button strip sits inside the content div rather than
            // directly in the outer container.
            dvForButtons.attrID = "dvForButtons";
            dvForButtons.Style.paddingtop_len("10px");
            dvForButtons.Style.paddingright_len("20px");
            dvForButtons.Style.textalign_right();
            
            XHTML.Button btnOk = new XHTML.Button(dvForButtons, "OK");
            btnOk.attrID = "btnOk";
            // OK calls the client function OnOwnPriceSelecetd, which has to be defined by one of
            // the loaded scripts under exactly that spelling.
            btnOk.evtOnClick = "OnOwnPriceSelecetd();";
            btnOk.Style.width_len("50px");

            XHTML.Button btnReset = new XHTML.Button(dvForButtons, "Reset");
            btnReset.attrID = "btnReset";
            // Reset starts disabled and is enabled only by the change and key-up handlers on the
            // price controls above.
            btnReset.Disabled = "true";
            btnReset.evtOnClick = "ResetFields();";
			btnReset.Style.width_len("50px");

            XHTML.Button btnCancel = new XHTML.Button(dvForButtons, "Cancel");
            btnCancel.attrID = "btnCancel";
            btnCancel.Style.paddingleft_len("4px");
            btnCancel.Style.width_len("50px");
            btnCancel.evtOnClick = "CloseDialog();";

            return htmlDoc;
        }        
    }
}
