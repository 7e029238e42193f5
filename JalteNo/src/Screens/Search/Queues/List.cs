/*
 * Builds two keyboard-driven screens for queued mixes: a list of the items in the session's
 * current queue, limited to the session's brand, and a popup for choosing that queue or marking
 * one as the default. List.Start picks the session queue and lays out the controls once, then
 * List.Show loops on the grid's Focus and acts on each returned exit key until one of them leads
 * to another view. Both screens share state through Data.currentSession. Selector writes Queue
 * there, and List reloads its grid after the F8 popup if the queue name changed. Enter on the list
 * stores the chosen row in Mix before starting the workflow.
 */
using caldafen;
using Translation;
using JalteNo.Controls;
using UniversalObject;
using System;
using System.Collections.Generic;

namespace JalteNo.Screens.Search.Queues
{
    /// <summary>The texts of the queue screens, each translated through the current translator when read.</summary>
    public class trx : Translation.trx
    {
        public trx(string t) : base(t) { }
        public static implicit operator trx(string s) { return new trx(s); }
        /// <summary>
        /// Each property builds a new trx and converts it to string on every read, so no text is
        /// cached between reads.
        /// </summary>
        public static string MixingQueues { get { return new trx("Mixing Queues"); } }
        public static string Select { get { return new trx("Select"); } }
        public static string Description { get { return new trx("Description"); } }
        public static string Amount { get { return new trx("Amount"); } }
        public static string L { get { return new trx("L"); } }
        public static string HideDetails { get { return new trx("Hide Details"); } }
        public static string ShowDetails { get { return new trx("Show Details"); } }
        public static string Refresh { get { return new trx("Refresh"); } }
        public static string Message { get { return new trx("Message"); } }
        public static string Start { get { return new trx("Start"); } }
        public static string ViewMessage { get { return new trx("View Message"); } }
        public static string SelectMixingQueue { get { return new trx("Select Mixing Queue"); } }
        public static string SetAsDefault { get { return new trx("Set As Default"); } }
    }

    /// <summary>
    /// Lists the current queue's items for the current brand in a four-column grid, with a
    /// collapsible details panel below it; Enter starts a mix for the selected row.
    /// </summary>
    public class List : ScreenBase
    {
        /// <summary>
        /// Panels stack down the 320-wide screen, each overlapping the previous one by one pixel:
        /// header at 0 (43 high), queue bar at 42, body at 63, details at 165 and footer at 215.
        /// </summary>
        public override View Start()
        {
            // Use the default queue, or the first one in the queue list when there is no valid default
            Data.currentSession.Queue = data.GetDefaultQueue();
            // A queue with an empty GUID is treated the same as having no default.
            if (Data.currentSession.Queue == null || Data.currentSession.Queue.GUID == "")
            {
                Data.currentSession.Queue = data.GetQueues()[0];
            }

            TPanel Pheader = new TPanel(tScreen, 0, 0, 320, 43, false, true);
            btnBrand = AddbtnBrand(Pheader);
            TButton btnHome = AddbtnHome(Pheader);
            TButton btnInitials = AddbtnInitials(Pheader);
            TLabel lblTitle = new TLabel(Pheader, 10, 25, 130, 25, trx.MixingQueues, 24, false, false);

            TPanel PQueue = new TPanel(tScreen, 0, 42, 320, 22, false, true);
            // The queue name is data rather than screen text, so translation is switched off for
            // it.
            lblQueueName = new TLabel(PQueue, 10, 3, 210, 15, Data.currentSession.Queue.Name, 24, false);
            lblQueueName.NeedsTranslate = false;

            // A second exit key and the Select button are added only when there is more than one
            // queue to choose from.
            if (data.GetQueues().Count > 1)
            {
                AddExitKey(161);
                TButton btnSelect = new TButton(PQueue, "btnQSelect", 240, 2, 70, 20, "F8", trx.Select);
            }

            // The body is 103 high and the grid 98; ToggleDetails grows or shrinks both by 27.
            Pbody = new TPanel(tScreen, 0, 63, 320, 103, false, true);
            dgQueues = new TDataGrid(Pbody, "dgQueues", 5, 5, 310, 98, false, 24);
            // The four columns are description, amount, unit (with an empty header) and the trx.L
            // column; their widths add up to 300 of the grid's 310.
            dgQueues.AddColumn(trx.Description, 180, 10, TDataGrid.Alignment.Left, false);
            dgQueues.AddColumn(trx.Amount, 80, 0, TDataGrid.Alignment.Right, false);
            dgQueues.AddColumn("", 20, 0, TDataGrid.Alignment.Left, false);
            dgQueues.AddColumn(trx.L, 20, 0, TDataGrid.Alignment.Right, false);
            // Each selection change refreshes the detail lines and whether F10 is shown.
            dgQueues.OnSelectionChanged += new TDataGrid.SelectionChanged(sbQueues_OnSelectionChanged);

            PDetails = new TPanel(tScreen, 0, 165, 320, 51, false, true);
            lblDtl1 = new TLabel(PDetails, 10, 2, 300, 10, "", 0, false);
            lblDtl2 = new TLabel(PDetails, 10, 12, 300, 10, "", 0, false);
            lblDtl3 = new TLabel(PDetails, 10, 22, 250, 10, "", 0, false);
            lblDtl4 = new TLabel(PDetails, 10, 32, 250, 10, "", 0, false);
            btnToggleDetails = new TButton(PDetails, "btnToggleDetails", 205, 30, 110, 20, "F7", trx.HideDetails);

            TPanel Pfooter = new TPanel(tScreen, 0, 215, 320, 25, false, true);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnF5 = new TButton(Pfooter, "btnF5", 60, 4, 100, 20, "F5", trx.Refresh);
            // btnF10 is kept as a field because its visibility follows whether the selected row
            // has a message.
            btnF10 = new TButton(Pfooter, "btnF10", 150, 4, 90, 20, "F10", trx.Message);
            TButton btnEnter = AddbtnEnter(Pfooter, trx.Start);


            return base.Start();
        }

        /// <summary>
        /// Returns only on Esc, F2, F1 when the logout screen does not return Backup, or when the
        /// StartMix workflow is set; every other key keeps the loop running.
        /// </summary>
        public override View Show()
        {
            Data.currentSession.ResetSearch = false;
            // F10 stays hidden until a selection change lands on a row that has a message.
            btnF10.Hidden = true;

            btnBrand.Text = Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name;
            LoadQueueList();

            // The grid is hidden while the whole screen renders, then unhidden before Focus, with
            // a full page redraw and its header requested.
            dgQueues.PageRedraw = true;
            dgQueues.ShowHeader = true;
            dgQueues.Hidden = true;
            tScreen.Render();
            dgQueues.Hidden = false;

            int ExitKey;
            do
            {
                ExitKey = dgQueues.Focus();

                if (ExitKey == MixKeys.Enter)
                {
                    // Enter is ignored unless the row is within QueueItems and the user's role
                    // allows StartMix.
                    if (dgQueues.SelectedRow > -1 && dgQueues.SelectedRow < QueueItems.Count
                        && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
                    {
                        caldafen.QueueItem queueItem = (caldafen.QueueItem)dgQueues.Value;

                        // Stored messages carry a literal backslash-n, which is turned into a real
                        // line break before display.
                        if (queueItem != null && queueItem.Message != "")
                        {
                            DoStandardAlert(queueItem.Message.Replace("\\n", "\n"), trx.ViewMessage);
                        }

                        // QueueItems is filled in the same order as the grid rows, so the selected
                        // row index picks the matching item.
                        Data.currentSession.Mix = QueueItems[dgQueues.SelectedRow];
                        // The minimum is converted to the mix's own measure, and both values are
                        // rounded to two decimals before comparing. For example, a minimum of
                        // 0.996 and an amount of 0.994 become 1.00 and 0.99, which triggers the
                        // prompt, while 1.0 and 0.999 both become 1.00 and pass.
                        var minQty = Data.currentSession.Mix.Formula.MinimumAmount();
                        minQty.ConvertTo(Data.currentSession.Mix.Amount.Measure.Name);

                        var minQtyUnits = Math.Round(minQty.Units,2);
                        var mixQtyUnits = Math.Round(Data.currentSession.Mix.Amount.Units, 2);

                        // The mix goes ahead if it is not below the minimum, or if the user
                        // confirms anyway.
                        bool mix = true;
                        if (mixQtyUnits < minQtyUnits)
                        {
                            mix = false;
                            if (DoStandardConfirm("The mix amount is less than the minimum quantity.", "Minimum Quantity Alert") == View.Confirmed)
                            {
                                mix = true;
                            }
                        }

                        if (mix)
                        {
                            // Billings are loaded and the queue item updated before the
                            // ingredients are calculated; if SetWorkFlow returns false, the loop
                            // simply waits for the next key.
                            Data.currentSession.Billings = data.UpdateBillings("Load");
                            data.UpdateQueueItem("Update");

                            Data.currentSession.Mix.Formula.CalculateOriginalIngredients(Data.currentSession.Mix.Amount, 10);

                            if (data.SetWorkFlow("StartMix", this))
                            {
                                return WizardNext(View.NoWhere);
                            }
                        }
                    }
                }
                else if (ExitKey == MixKeys.Esc)
                {
                    return View.Backup;
                }
                else if (ExitKey == MixKeys.F1)
                {
                    // Logout runs as its own screen; if it backs out, the user stays on this list.
                    ScreenBase sc = new JalteNo.Screens.Login.Logout();
                    View view = sc.Start();
                    if (view != View.Backup) return view;
                }
                else if (ExitKey == MixKeys.F2)
                {
                    return View.MainMenu;
                }
                else if (ExitKey == MixKeys.F3)
                {
                    // The brand name is compared before and after the popup, so the grid and
                    // detail lines are rebuilt only when the brand actually changed.
                    string CurrentBrand = Data.currentSession.Brand.Name;
                    HandlePopup(View.BrandSelector);
                    if (CurrentBrand != Data.currentSession.Brand.Name)
                    {
                        btnBrand.Text = Data.currentSession.Brand.Name;
                        btnBrand.Render();
                        LoadQueueList();
                        dgQueues.Render();
                        sbQueues_OnSelectionChanged(null, null);
                    }
                }
                else if (ExitKey == MixKeys.F4)
                {
                    // Reloads the items from data and resets the selection to the first row.
                    LoadQueueList();
                }
                else if (ExitKey == MixKeys.F7)
                {
                    ToggleDetails();
                }
                else if (ExitKey == MixKeys.F8)
                {
                    // Selector changes Data.currentSession.Queue only on Enter, so the reload
                    // happens only when a different queue name was picked.
                    string CurrentQueue = Data.currentSession.Queue.Name;
                    HandlePopup(View.QueueSelector);
                    if (CurrentQueue != Data.currentSession.Queue.Name)
                    {
                        lblQueueName.Text = Data.currentSession.Queue.Name;
                        lblQueueName.Render();
                        LoadQueueList();
                        dgQueues.Render();
                        sbQueues_OnSelectionChanged(null, null);
                    }
                }
                else if (ExitKey == MixKeys.F10)
                {
                    // Shows the selected row's message without starting a mix.
                    caldafen.QueueItem queueItem = (caldafen.QueueItem)dgQueues.Value;

                    if (queueItem != null && queueItem.Message != "")
                    {
                        DoStandardAlert(queueItem.Message.Replace("\\n", "\n"), trx.ViewMessage);
                    }
                }

            } while (true);
        }

        /// <summary>
        /// These three keys are added for every use of the screen, while the extra key in Start is
        /// added only when several queues exist.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(MixKeys.F4); //Refresh
            AddExitKey(MixKeys.F7);
            AddExitKey(MixKeys.F10);
        }

        #region Methods

        /// <summary>
        /// Moves 27 pixels between the grid and the details panel. Hiding moves the details top
        /// from 165 to 192 and grows the grid from 98 to 125 and the body from 103 to 130; showing
        /// reverses this. Only the hiding branch renders the panels here.
        /// </summary>
        private void ToggleDetails()
        {
            DetailsVisible = !DetailsVisible;
            if (!DetailsVisible)
            {
                btnToggleDetails.Text = trx.ShowDetails;
                PDetails.Top += 27;
                PDetails.Height -= 27;
                dgQueues.Height += 27;
                dgQueues.PageRedraw = true;
                dgQueues.ShowHeader = true;
                lblDtl1.Hidden = true;
                lblDtl2.Hidden = true;
                lblDtl3.Hidden = true;
                lblDtl4.Hidden = true;
                Pbody.Height += 27;
                Pbody.Render();
                PDetails.Render();
            }
            else
            {
                btnToggleDetails.Text = trx.HideDetails;
                PDetails.Top -= 27;
                PDetails.Height += 27;
                dgQueues.Height -= 27;
                dgQueues.PageRedraw = true;
                lblDtl1.Hidden = false;
                lblDtl2.Hidden = false;
                lblDtl3.Hidden = false;
                lblDtl4.Hidden = false;
                Pbody.Height -= 27;
            }
        }

        /// <summary>
        /// Rebuilds the grid and QueueItems together, so row i of the grid is always QueueItems[i];
        /// items whose brand name differs from the session's are skipped in both.
        /// </summary>
        private void LoadQueueList()
        {

            caldafen.QueueItemList dbList = data.GetQueueItems(Data.currentSession.Queue);
            dgQueues.RemoveAll();
            dgQueues.PageRedraw = true;
            dgQueues.SelectedRow = 0;
            QueueItems.Clear();
            foreach (caldafen.QueueItem obj in dbList)
            {
                if (obj.BrandName == Data.currentSession.Brand.Name)
                {
                    // The unit abbreviation is translated in the units-of-measure context, and the
                    // pop restores the previous context for all later texts.
                    Translator.CurrentTranslator.PushTranslationContext(TranslationContext.AppData_UnitsOfMeasure);
                    // The string is cast to trx through the implicit operator and then back to
                    // string.
                    string measure_unit = (string)(trx)obj.Amount.Measure.AbbreviationSingular;
                    Translator.CurrentTranslator.PopTranslationContext();

                    QueueItems.Add(obj);
                    // "Product RTS" rows use their mix description; all other rows build the
                    // description from Usage.
                    if (obj.MixType == "Product RTS")
                    {
                        dgQueues.AddRowWithTag(obj, new string[] { obj.MixDescription, obj.Amount.Units.ToString("N2"), measure_unit, obj.Formula.Layer });
                    }
                    else
                    {
                        List<string> txtlist = new List<string>();

                        // A measurement usage with a panel name shows only that name. Otherwise
                        // the non-empty Make, ColorDescription and OTOP are joined with bare
                        // commas, so Make "X", an empty ColorDescription and OTOP "Y" give "X,Y".
                        if (obj.Usage.IsMeasurement && obj.Usage.PanelName.Length > 0)
                        {
                            txtlist.Add(obj.Usage.PanelName);
                        }
                        else
                        {
                            if (obj.Usage.Make.Length > 0) txtlist.Add(obj.Usage.Make);
                            if (obj.Usage.ColorDescription.Length > 0) txtlist.Add(obj.Usage.ColorDescription);
                            if (obj.Usage.OTOP.Length > 0) txtlist.Add(obj.Usage.OTOP);
                        }
                        dgQueues.AddRowWithTag(obj, new string[] { string.Join(",", txtlist.ToArray()), obj.Amount.Units.ToString("N2"), measure_unit, obj.Formula.Layer });
                    }
                }
            }
        }

        /// <summary>
        /// Also called directly with null arguments after a brand or queue change, so the arguments
        /// are never read.
        /// </summary>
        private void sbQueues_OnSelectionChanged(object sender, EventArgs e)
        {
            RefreshDetails();
            caldafen.QueueItem queueItem = (caldafen.QueueItem)dgQueues.Value;
            if (queueItem == null || queueItem.Message == "")
            {
                btnF10.Hidden = true;
                btnF10.Render();
            }
            else
            {
                btnF10.Hidden = false;
                btnF10.Render();
            }
            // The labels are updated even when the details are hidden, but the panel is only
            // redrawn while it is visible.
            if (DetailsVisible) PDetails.Render();
        }

        /// <summary>
        /// Fills the four detail lines from the selected item, or clears them when the row is past
        /// the end of QueueItems, as with an empty list and row 0.
        /// </summary>
        private void RefreshDetails()
        {
            if (dgQueues.SelectedRow < QueueItems.Count)
            {
                caldafen.QueueItem item = QueueItems[dgQueues.SelectedRow];

                lblDtl1.Text = GetCommaSeparatedString(new string[] { item.Amount.Display(), item.trxMixType });
                if (item.MixType == "Product RTS")
                {
                    lblDtl2.Text = GetCommaSeparatedString(new string[] { item.MixDescription, item.RatioString() });
                    lblDtl3.Text = item.MixProduct;
                }
                else
                {

                    if (item.Usage.IsMeasurement)
                    {
                        lblDtl2.Text = item.Usage.PanelName;
                    }
                    else
                    {
                        lblDtl2.Text = GetCommaSeparatedString(new string[] { item.Usage.Make, item.searchColorCode });
                    }
                    lblDtl3.Text = item.MixProduct;
                }
                // An empty billing type leaves the fourth line blank; otherwise it reads as type,
                // colon, then the billing number.
                if (item.BillingType == "")
                {
                    lblDtl4.Text = "";
                }
                else
                {
                    lblDtl4.Text = item.trxBillingType + ": " + item.BillingNumber;
                }
            }
            else
            {
                lblDtl1.Text = "";
                lblDtl2.Text = "";
                lblDtl3.Text = "";
                lblDtl4.Text = "";
            }
        }

        #endregion

        #region Controls

        private TDataGrid dgQueues = null;
        private TButton btnBrand = null;
        private TLabel lblQueueName = null;
        private TPanel Pbody = null;
        private TPanel PDetails = null;
        private TLabel lblDtl1 = null;
        private TLabel lblDtl2 = null;
        private TLabel lblDtl3 = null;
        private TLabel lblDtl4 = null;
        private TButton btnToggleDetails = null;
        private TButton btnF10 = null;
        #endregion


        /// <summary>
        /// Starts true to match the layout in Start, which builds the screen with the details
        /// shown.
        /// </summary>
        bool DetailsVisible = true;

        /// <summary>
        /// Filled by LoadQueueList; its indices are the grid's row numbers.
        /// </summary>
        private caldafen.QueueItemList QueueItems = caldafen.ObjectMap.ActiveMap.ListQueueItem;
    }
    /// <summary>
    /// Popup for picking the session queue, or for marking one as the user's default with F10.
    /// </summary>
    public class Selector : ScreenBase
    {
        /// <summary>
        /// A 240 by 160 popup at 40,40, showing six rows of queues in the select box.
        /// </summary>
        public override View Start()
        {
            // Create Popup
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true);
            TPanel Pheader = AddStandardHeader(Popup);
            TLabel lblHeader = new TLabel(Pheader, 10, 5, 220, 25, trx.SelectMixingQueue, 0, false);

            TPanel Pbody = AddStandardBody(Popup);
            TButton btnDefault = new TButton(Pbody, "btnF10", Pbody.Width - 140, Pbody.Height - 22, 130, 20, "F10", trx.SetAsDefault);
            sbQueues = new TCustomSelectBox(Pbody, "sbQueues", 10, 10, 215, 80, false, "");

            // Sorting by name fixes the order both of the select box and of QueueList, so a
            // selected index maps straight into the list.
            QueueList = data.GetQueues();
            QueueList.Sort(new caldafen.QueueList.QueueSorter("Name"));

            sbQueues.RowsToShow = 6;
            LoadQueueList(true);

            TPanel Pfooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, trx.Select);

            return base.Start();

        }

        /// <summary>
        /// The screen area under the popup, plus a one-pixel border, is saved here and restored
        /// before the popup returns Backup.
        /// </summary>
        public override View Show()
        {
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            sbQueues.AutoClear = true;
            Popup.Render();

            bool exit = false;
            do
            {
                int ExitKey = sbQueues.Focus();

                if (ExitKey == MixKeys.Enter)
                {
                    // SelectedItem is zero-based and indexes the sorted QueueList.
                    Data.currentSession.Queue = QueueList[sbQueues.SelectedItem];
                    exit = true;
                }
                else if (ExitKey == MixKeys.Esc)
                {
                    exit = true;
                }
                else if (ExitKey == MixKeys.F10)
                {
                    // Reloads the list without re-selecting, only to move the "(*)" marker to the
                    // new default.
                    data.SetDefaultQueue(QueueList[sbQueues.SelectedItem], Data.currentSession.user);
                    LoadQueueList(false);
                    sbQueues.AutoClear = true;
                }
            } while (!exit);

            tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
            return View.Backup;
        }
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(MixKeys.Enter);
            AddExitKey(MixKeys.Esc);
            AddExitKey(MixKeys.F10);
        }

        /// <summary>
        /// The select box is given the one-based pos for each entry, while SelectedItem uses pos -
        /// 1. Names are padded to 24 characters, followed by "(*)" for the default or three spaces
        /// otherwise, so "Main" becomes "Main", 20 spaces and "(*)".
        /// </summary>
        private void LoadQueueList(bool setselected)
        {
            caldafen.Queue defaultQueue = data.GetDefaultQueue();
            sbQueues.RemoveAll();
            int pos = 1;
            foreach (caldafen.Queue obj in QueueList)
            {
                // When setselected is true, the entry whose name matches the session queue is
                // selected.
                if (setselected && obj.Name == Data.currentSession.Queue.Name) sbQueues.SelectedItem = (pos - 1);
                sbQueues.AddwithExit(obj.Name.PadRight(24) + ((defaultQueue != null && obj.Name == defaultQueue.Name) ? "(*)" : "   "), pos, false);
                pos++;
            }
        }

        #region Controls

        TCustomSelectBox sbQueues = null;
        #endregion

        /// <summary>
        /// Replaced in Start by the sorted list from data.GetQueues().
        /// </summary>
        caldafen.QueueList QueueList = caldafen.ObjectMap.ActiveMap.ListQueue;
    }
}
