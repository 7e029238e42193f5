/*
 * Runs the scale terminal's login flow: a list of users to pick from, and a confirmation popup
 * that ends every active session. Login.Start builds the list from ScreenBase.data.GetMixers()
 * sorted by name, marks users that have an active session, and preselects the current session's
 * user. Login.Show loops on keys, reusing or creating a session for the chosen user, optionally
 * running the password popup, and raising "UserLogin" only when the session is new. F2 opens
 * EndScaleSession through HandlePopup; confirming it clears Data.ActiveSessions and
 * Data.currentSession, and Login then returns View.Startup.
 */
using Views = JalteNo.Screens;
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using System.Windows.Forms;
using AppBrowser;
using PaintObject;
using caldafen;
using SelreVex;
using SelreVex.IPC;


namespace JalteNo.Screens.Login
{
    public class EndScaleSession : ScreenBase
    {
        /// <summary>
        /// Added to the body in Start so Show has a control to focus; its Focus call returns the
        /// key code that ended input.
        /// </summary>
        private TTextBox HoldFocus = new TTextBox();

        public override View Start()
        {
            // The popup covers a 240x160 area at (40,40) on top of tScreen, and Show saves that
            // area before drawing.
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true);
            TPanel Title = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Title, 10, 5, 130, 25, "End Scale Session", 0, false);
            TPanel Body = AddStandardBody(Popup);
            TLabel lblPrompt = new TLabel(Body, 10, 5, 130, 100, "All user sessions will be ended. Are you sure?", 0, false, false, TLabel.FormatFlags.WordBreakFormat);
            Body.Components.Add(HoldFocus);
            TPanel Footer = AddStandardFooter(Popup);
            TButton btnExit = AddbtnEsc(Footer);
            TButton btnEnter = AddbtnEnter(Footer, "OK");
            return base.Start();
        }

        public override View Show()
        {
            // Saves a rectangle one pixel larger than the popup on each side under the key
            // "popup", so RecoverBitmap at the same origin can repaint the screen when the user
            // backs out with Esc.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();

            bool fExit = false;
            do
            {
                int retKey = HoldFocus.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    // Raises one "UserLogout" notification per active session, so three sessions
                    // give three identical events; the count is read here, before Clear empties
                    // the list.
                    for (int i = 0; i < Data.ActiveSessions.Count; i++)
                    {
                        EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "UserLogout");
                    }
                    // With no active sessions and no current session, the next login starts from
                    // an empty state.
                    Data.ActiveSessions.Clear();
                    Data.currentSession = null;
                    return View.Confirmed;
                }
                // Esc is the only other key that leaves the loop; any other key goes back to
                // Focus.
                if (retKey == (int)KEYCODE.ESC)
                {
                    fExit = true;
                }
            } while (!fExit);

            tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
            return View.Backup;
        }
    }
   
    public class Login : ScreenBase
    {
        private TCustomSelectBox sbLogin = null;
        /// <summary>
        /// Start replaces this initial list with GetMixers(), so Show indexes the list that was
        /// built and sorted in Start.
        /// </summary>
        private UserList Users = caldafen.ObjectMap.ActiveMap.ListUser;
        
        public override View Start()
        {
            Users = ScreenBase.data.GetMixers();
            // Sorting before the rows are added keeps each select-box position equal to the
            // matching index in Users.
            Users.Sort(new caldafen.UserList.UserSorter("Name"));
            TPanel Title = AddStandardHeader(tScreen);
            TLabel lblLogin = new TLabel(Title, 10, 5, 130, 16, "Login", 24, false );
            TButton btnEndSession = new TButton( Title, "btnEndSession", 165, 3, 145, 16, "F2", "End Scale Session", 0 );
            // Registers F2 as an exit key, so the select box can return it to Show, which opens
            // the end-session popup.
            AddExitKey(KEYCODE.F2);
            TPanel Body = AddStandardBody(tScreen);
            
            sbLogin = new TCustomSelectBox(Body, "sbLogin", 10, 6, 300, 180, false, "", 24);
            sbLogin.RowsToShow = 12;
            // ctr is the 1-based value given to AddwithExit, while SelectedItem is set and read as
            // 0-based: the row added with ctr 1 is index 0, which is Users[0].
            int ctr = 1;
            foreach (caldafen.User usr in Users)
            {
                // Pads each login to 25 characters and appends the translated "(Active)" when the
                // user has a session; a six-letter login gets 19 spaces before the marker.
                string userName = ((UniversalObject.User)usr).Login.PadRight(25, ' ') + (ScreenBase.data.IsActiveUser(usr) ? "(" + (string)(Translation.trx)"Active" + ")" : "");

                sbLogin.AddwithExit(userName, ctr, false);
                // Highlights the user of the current session, if there is one, so returning to
                // this screen keeps the same user selected.
                if ((Data.currentSession != null) && (Data.currentSession.user != null) && (usr.Name == Data.currentSession.user.Name))
                    sbLogin.SelectedItem = ctr-1;
                ctr++;
            }
            TPanel Footer = AddStandardFooter(tScreen);
            TButton btnSelect = AddbtnEnter(Footer, "Select");
            return base.Start();
        }
    
        public override View Show()
        {
            sbLogin.AutoClear = true;
            tScreen.Render();

            while (true)
            {
                int retKey = sbLogin.Focus();
                if (retKey == (int)KEYCODE.Enter)
                {
                    // Guards the Users indexer: a selection index above Users.Count restarts the
                    // loop instead of reading the list.
                    if (sbLogin.SelectedItem > Users.Count)
                    {
                        continue;
                    }                    
                    
                    bool isNew = false;
                    caldafen.User selectedUser = Users[sbLogin.SelectedItem];
                    // A null result from GetSession means the user has no session yet, so one is
                    // created, the product is reset and the result changes from Backup to
                    // MainMenu; resuming an existing session returns View.Backup.
                    Data.currentSession = ScreenBase.data.GetSession(selectedUser);
                    View retval = View.Backup;
                    bool loginEvent = false;
                    if ( (Data.currentSession == null))
                    {
                        loginEvent = true;
                        isNew = true;
                        Data.currentSession = ScreenBase.data.CreateNewSession(selectedUser);
                        ScreenBase.data.SetProduct("");
                        retval = View.MainMenu;

                    }

                    // The password rule is read from the session user's settings; only a Confirmed
                    // password popup completes the login.
                    if (Data.currentSession.user.Settings.RequireUserPasswordAtLogin)
                    {
                        View popResults = HandlePopup(Views.View.Password);
                        if (popResults == Views.View.Confirmed)
                        {
                            if (loginEvent)
                            {
                                EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "UserLogin");
                            }
                            
                            ScreenBase.data.SetCurrentServerUser(selectedUser);
                            return retval;
                        }
                        else
                        {
                            // After a failed or cancelled password, a session created in this pass
                            // is removed from ActiveSessions; an existing session stays active but
                            // stops being current, and the loop waits for another choice.
                            if (isNew)
                                Data.ActiveSessions.Remove(Data.currentSession);
                            Data.currentSession = null;
                        }
                    }
                    else
                    {
                        if (loginEvent)
                        {
                            EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "UserLogin");
                        }
                        ScreenBase.data.SetCurrentServerUser(selectedUser);
                        return retval;
                    }
                    
                }
                else if (retKey == (int)KEYCODE.F2)
                {
                    // A confirmed end-session leaves Login with View.Startup; declining keeps the
                    // user list open.
                    View popResults1 = HandlePopup(Views.View.EndScaleSession);
                    if (popResults1 == Views.View.Confirmed)
                    {
                        return View.Startup;
                    }
                }
            }
        }
    }
}
