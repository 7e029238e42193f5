/*
 * Three simple screens: a placeholder page, an exit screen, and a font test. UnderConstruction
 * renders, waits for one key and returns View.Backup. Exit swaps in a fresh, empty TScreen,
 * renders it and returns View.Exit. Test lists font numbers; on Enter it asks tScreen.CommandLib
 * for that font's height and width and shows them in two labels, until Esc returns View.Backup.
 * Each screen chooses its global exit keys by overriding SetGlobalExitKeys: Exit registers none,
 * while Test registers Esc and Enter.
 */
using JalteNo.Controls;
using System.Windows.Forms;
using AppBrowser;
using PaintObject;
using caldafen;


#region main menu related
namespace JalteNo.Screens.Misc
{
    public class UnderConstruction : ScreenBase
    {
        /// <summary>
        /// Added to tScreen in Start; Show ignores the key it returns and goes back after any key
        /// that ends Focus.
        /// </summary>
        private TTextBox HoldFocus = new TTextBox();

        public override View Start()
        {
            TPanel Title = AddStandardHeader(tScreen);
            TLabel lblLogin = new TLabel(Title, 5, 5, 220, 25, "Page Under Construction", 24, false);
            TPanel Body = AddStandardBody(tScreen);
            TPanel Footer = AddStandardFooter(tScreen);
            TButton btnExit = AddbtnEnter(Footer, "Back");
            tScreen.Components.Add(HoldFocus);
            return base.Start();
        }
        public override View Show()
        {
            tScreen.Render();
            HoldFocus.Focus();
            return View.Backup;
        }
    }

    public class Exit : ScreenBase
    {
        public override View Start()
        {
            // Replaces tScreen with a new TScreen before base.Start, so Show renders a screen with
            // none of the components from other screens.
            tScreen = new JalteNo.Controls.TScreen();
            return base.Start();
        }
        public override View Show()
        {
            tScreen.Render();
             return View.Exit; 
        }
        /// <summary>
        /// Left empty so this screen registers no global exit keys.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
             // nothing

        }

    }
}

#region test screen for T1
namespace JalteNo.Screens.Misc
{
    public class Test : ScreenBase
    {
        private TCustomSelectBox sbFontNumber = null;
        private TLabel lblFontHeight = null;
        private TLabel lblFontWidth = null;

        public override View Start()
        {
            //Title
            TPanel Title = new TPanel(tScreen, 0, 0, 320, 30, false, true);
            TLabel lblHeader = new TLabel(Title, 10, 5, 130, 25, "Testing Fonts", 24, false);

            //Body
            TPanel Body = new TPanel(tScreen, 0, 29, 320, 181, false, true);
            sbFontNumber = new TCustomSelectBox(Body, "sbFontNumber", 10, 6, 100, 120, false, "", 24);
            // Rows carry values 1 to 6, which Show maps back to the font numbers shown as text.
            sbFontNumber.AddwithExit("0", 1, false);
            sbFontNumber.AddwithExit("2", 2, false);
            sbFontNumber.AddwithExit("3", 3, false);
            sbFontNumber.AddwithExit("4", 4, false);
            sbFontNumber.AddwithExit("5", 5, false);
            sbFontNumber.AddwithExit("24", 6, false);
            lblFontHeight = new TLabel(Body, 120, 5, 130, 25, "0", 24, false);
            lblFontWidth = new TLabel(Body, 120, 25, 130, 25, "0", 24, false);

            //Footer
            TPanel Footer = new TPanel(tScreen, 0, 209, 320, 31, false, true);
            TButton btnEsc = new TButton(Footer, "btnEsc", 235, 4, 40, 20, "Esc", "Back", 0);

            return base.Start();
        }
        public override View Show()
        {
            tScreen.Render();

            while (true)
            {
                int retKey = sbFontNumber.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    int select = sbFontNumber.SelectedItem;
                    int fontNumber = 0;
                    // Maps row values to font numbers: 1 gives font 0, 6 gives font 24, and 2 to 5
                    // pass through unchanged, so choosing the row "4" queries font 4.
                    switch (select)
                    {
                        case 1: fontNumber = 0; break;
                        case 6: fontNumber = 24; break;
                        default: fontNumber = select; break;
                    }

                    lblFontHeight.Text = tScreen.CommandLib.GetFontHeight(fontNumber).ToString();
                    lblFontWidth.Text = tScreen.CommandLib.GetFontWidth(fontNumber).ToString();
                    // Renders again so the two labels show the new height and width.
                    tScreen.Render();
                }
                if (retKey == (int)KEYCODE.ESC)
                {
                    return View.Backup;
                }
            }
        }

        /// <summary>
        /// Registers Esc and Enter so sbFontNumber.Focus hands both keys back to Show.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(KEYCODE.ESC);
            AddExitKey(KEYCODE.Enter);
        }

    }
}
#endregion
#endregion
