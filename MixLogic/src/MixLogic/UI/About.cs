using System;
using System.Linq;
using System.Web;

using ApplicationManagement;

using XHTML;
using MixLogicSettings;
using GUI = XHTML;

using ValtaDex;
using UniversalObject;
using System.Data.SqlClient;
using MixLogicData;

namespace MixLogic.UI
{
    internal class About :  MixLogic.App.StandardPage , AppObject.IUIPage
    {
        protected override void Load()
        {
            base.Load();
        }

        public GUI.IDocument Render( )
        {
            XHTMLDocument doc = new XHTMLDocument("About");

            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.textalign_center();
            doc.BodyStyle.SetProperty("margin", "0px");

            doc.AddScriptFromResource("standard.js");
            // ConfigJSFile is read from configuration, so this script varies with the deployment
            // while the other two resource names are fixed.
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");


            Div container = new Div(null);
            container.attrID = "dvContainer";
            doc.AddElement(container);
            container.Style.paddingleft_len("10PX");
            container.Style.paddingtop_len("10px");
            container.Style.marginright_len("10px");
            container.Style.marginbottom_len("10px");

            Script initscript = new Script(null);
            doc.InitScripts.Add(initscript);
            // The keydown handler tests keyCode 13 (Enter) and calls CloseDialog, so pressing
            // Enter anywhere on the page acts like the OK button. It uses attachEvent and the
            // global event object, the legacy Internet Explorer event model.
            initscript.Append("document.attachEvent('onkeydown',checkDefaultKey);");
            initscript.Append("function checkDefaultKey(){ var e = event; if(e.keyCode==13) {CloseDialog();}}");


            // The logo box defaults to 100x100px and stays empty when branding is off. The branded
            // case below resizes it to 122x82px before adding the image.
            Div logodiv = new Div(container);
            logodiv.attrID = "dvLogo";
            logodiv.Style.float_left();
            logodiv.Style.width_len("100px");
            logodiv.Style.height_len("100px");



            if (MixLogicConfiguration.ShowBrandInToolBar)
            {

                    // The user's "DefaultBrand" preference picks the logo file. Two specific brand
                    // values map to their own images. Any other value, including null or empty,
                    // falls through to the default image.
                    string defBrand = ValtaDex.Ajax.GetUserPreference.GetPreferenceValue(User.GUID, "DefaultBrand");
                    string logopath = "";
                    switch (defBrand)
                    {
                        case "Alleria":
                            {
                                logopath = "images/3305_AlleriaCR.jpg";
                                break;
                            }
                        case "Bribemex":
                            {
                                logopath = "images/3306_Bribemex.jpg";
                                break;
                            }
                        default:
                            {
                                logopath = "images/FenbelixOnly.png";
                                break;
                            }
                    }

                logodiv.Style.width_len("122px");
                logodiv.Style.height_len("82px");
                Image imgLogo = new Image(null, logopath);
                imgLogo.attrID = "MenuBarImage";
                // The image is stretched to 100% of the box in both directions, so the box size
                // set above decides the logo's rendered size.
                imgLogo.Style.width_100pct();
                imgLogo.Style.height_pct(100);
                logodiv.AddElement(imgLogo);
            }



            Div rightdiv = new Div(container);
            rightdiv.attrID = "dvAccountInfo";
            rightdiv.Style.textalign_left();

            GUI.Element hdrlabel = new Label(rightdiv, "Account information");
            hdrlabel.Style.fontweight_bold();
            hdrlabel.Style.paddingleft_len("10px");
            rightdiv.AddBreak();
            rightdiv.AddBreak();

            // Each row is a caption Label fixed at 100px wide, followed by a DataLabel with its
            // own left padding. AddBreak ends the row.
            GUI.Element acctlabel = new Label(rightdiv, "Account:");
            acctlabel.Style.paddingleft_len("10px");
            acctlabel.Style.textalign_left();
            acctlabel.Style.width_len("100px");
            DataLabel acctvallabel = new DataLabel(rightdiv, Account.Login);
            acctvallabel.Style.paddingleft_len("30px");
            rightdiv.AddBreak();


            GUI.Element verlabel = new Label(rightdiv, "Version:");
            verlabel.Style.paddingleft_len("10px");
            verlabel.Style.textalign_left();
            verlabel.Style.width_len("100px");
            DataLabel acctvallabel2 = new DataLabel(rightdiv, MixLogicSettings.Settings.gs.Version);
            acctvallabel2.Style.paddingleft_len("34px");
            rightdiv.AddBreak();

            GUI.Element dblabel = new Label(rightdiv, "Database:");
            dblabel.Style.paddingleft_len("10px");
            dblabel.Style.textalign_left();
            dblabel.Style.width_len("100px");
            // The connection is opened only so that conn.Database reports the database actually in
            // use, after the connection string is applied. The using block closes and disposes it
            // as soon as the label is built. If Open throws, the exception leaves Render and no
            // document is returned.
            using (var conn = new SqlConnection())
            {
                conn.ConnectionString = ColorData.Context.ConnectionString;
                conn.Open();
                DataLabel dblabel2 = new DataLabel(rightdiv, conn.Database);
                dblabel2.Style.paddingleft_len("24px");
                rightdiv.AddBreak();
            }

             // The Measurements row is added only when the account's HasAutomatchic flag is set.
             // Its value joins the region code, version number and publish value with single
             // spaces.
             if (Account.Settings.HasAutomatchic)
                {
                    GUI.Element amlabel = new Label(rightdiv, "Measurements:");
                    amlabel.Style.paddingleft_len("10px");
                    amlabel.Style.textalign_left();
                    amlabel.Style.width_len("100px");

                    DataLabel amLabel = new DataLabel(rightdiv, MixLogicSettings.Settings.gs.AMRegionCode + " " + MixLogicSettings.Settings.gs.AMVersionNumber + " " + MixLogicSettings.Settings.gs.AMVersionPublished);
                    amLabel.Style.paddingleft_len("15px");
                    rightdiv.AddBreak();
                }

            Div copyrightdiv = new Div(container);
            copyrightdiv.attrID = "dvCopyright";  
            copyrightdiv.Style.clear_both();
            copyrightdiv.Style.float_left();
            copyrightdiv.Style.paddingtop_len("10px");
            copyrightdiv.Style.textalign_left();
            copyrightdiv.Style.width_len("375px");
            copyrightdiv.Style.overflow_auto();
            copyrightdiv.Style.height_pix(80);


            DataLabel copyrightlabel = new DataLabel(copyrightdiv, (string)(Translation.trx)MixLogicConfiguration.CopyRight);


            Div buttondiv = new Div(container);
            buttondiv.attrID = "dvForButtons";
            buttondiv.Style.paddingtop_len("50px");
            buttondiv.Style.textalign_right();


            Button okbutton = new Button(buttondiv, "OK");
            okbutton.attrID = "btnOk";
            okbutton.Style.bottom_len("10px");
            // The OK button calls the same CloseDialog() as the Enter-key handler.
            okbutton.evtOnClick = "CloseDialog();";
            okbutton.Style.width_len("80px");

            return doc;
        }
    }
}
