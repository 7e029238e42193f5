/*
 * Shows the session's past mixes in a grid, with a details panel describing the highlighted mix,
 * and hands the chosen mix to the mix action popup. Show reloads the list and loops on the grid's
 * key codes: Enter opens the action popup, whose result may cancel the mix, leave for another
 * view, or start the MixRTS workflow, which goes through ratio search and resumes here on the next
 * Show. Grid rows are added in Mixes order, so SelectedRow indexes Mixes directly.
 */
using System;
using System.Collections.Generic;

using caldafen;

using JalteNo.Controls;

namespace JalteNo.Screens.Search.MixHistory
{
  class List : ScreenBase
  {
    private TDataGrid dgMixes = null;
    private TButton btnBrand = null;
    private TPanel Pbody = null;
    private TPanel PDetails = null;  // holds detail fields at bottom of Pbody
    private TLabel lblDtl1 = null;
    private TLabel lblDtl2 = null;
    private TLabel lblDtl3 = null;
    private TLabel lblDtl4 = null;
    private TButton btnToggleDetails = null;
    private bool DetailsVisible = true;
    /// <summary>
    /// Starts at -1 so the first selection change always fills the details.
    /// </summary>
    private int LastDetailShown = -1;

    /// <summary>
    /// Replaced by the session's PastMixes on each LoadMixList; grid rows map to its entries one to
    /// one.
    /// </summary>
    private QueueItemList Mixes = ObjectMap.ActiveMap.ListQueueItem;
    /// <summary>
    /// Set when the action popup starts the MixRTS workflow; the next Show consumes it to finish
    /// that workflow instead of reloading the list.
    /// </summary>
    private bool TwoStepProcess = false;

    public override View Start()
    {
      TPanel Pheader = AddAdjustedHeader(tScreen, 15);
      btnBrand = AddbtnBrand(Pheader);
      TButton btnHome = AddbtnHome(Pheader);
      TButton btnInitials = AddbtnInitials(Pheader);
      TLabel lblTitle = new TLabel(Pheader, 10, 25, 130, 25, "Select Mix", 24, false, false, 1);

      Pbody = AddAdjustedBody(tScreen, -15);
      dgMixes = new TDataGrid(Pbody, "dgMixes", 5, 5, 310, 124, false);
      dgMixes.AddColumn("Mix #", 60, 10, TDataGrid.Alignment.Left, false);
      dgMixes.AddColumn("Mix Description", 240, 0, TDataGrid.Alignment.Left, false);
      dgMixes.OnSelectionChanged += new TDataGrid.SelectionChanged(dgMixes_OnSelectionChanged);

      PDetails = new TPanel(Pbody, 0, 128, 320, 49, false, true, false);
      lblDtl1 = new TLabel(PDetails, 10, 2, 300, 10, "", 0, false, false, 1);
      lblDtl2 = new TLabel(PDetails, 10, 12, 300, 10, "", 0, false, false, 1);
      lblDtl3 = new TLabel(PDetails, 10, 22, 250, 10, "", 0, false, false, 1);
      lblDtl4 = new TLabel(PDetails, 10, 32, 250, 10, "", 0, false, false, 1);
      btnToggleDetails = new TButton(PDetails, "btnToggleDetails", 205, 29, 110, 18, "F7", "Hide Details");

      TPanel Pfooter = AddStandardFooter(tScreen);
      TButton btnEsc = AddbtnEsc(Pfooter);
      TButton btnStart = AddbtnEnter(Pfooter, "Select");

      return base.Start();
    }

    public override View Show()
    {
      // A pending reset leaves this screen without clearing the flag.
      if (Data.currentSession.ResetSearch)
        return View.Backup;

      btnBrand.Text = (Data.currentSession.Brand == null) ? "" : Data.currentSession.Brand.Name;
      if (TwoStepProcess)
      {
        TwoStepProcess = false;
        // If ratio search ended without a ratio, or SetWorkFlow returns false, the screen just
        // shows the existing list again.
        if (Data.currentSession.CurrentRatio != null)
        {
          data.AddRatio(Data.currentSession.CurrentRatio.Number, "AddRTS", "", "");
          Data.currentSession.Billings = data.UpdateBillings("Load");
          if (data.SetWorkFlow("MixRTS", this))
            return WizardNext(View.MixSelect);
        }
      }
      else
        LoadMixList();
      dgMixes.PageRedraw = true;

      dgMixes.ShowHeader = true;  // prevent redraw logic from screwing things up
      dgMixes.Hidden = true; // keep dataGrid hidden until needed
      tScreen.Render();
      dgMixes.Hidden = false;

      while (true)
      {
        int key = dgMixes.Focus();
        if (key == (int) TButton.Key.Enter)
        {
          // Guards the empty list, where row 0 has no mix.
          if (dgMixes.SelectedRow < Mixes.Count)
          {
            Data.currentSession.Mix = Mixes[dgMixes.SelectedRow];
            Data.currentSession.Billings = data.UpdateBillings("Load");
            data.UpdateQueueItem("Update");
            View popupResult = HandlePopup(View.MixAction);
            if (popupResult == View.CancelMix)
            {
              HandlePopup(View.CancelMix);
              // A null Mix after the cancel popup means the mix was cancelled, so the list is
              // reloaded to drop it.
              if (Data.currentSession.Mix == null)
                LoadMixList();
            }
            else if (popupResult == View.WorkflowMixRTS)
            {
              // The ratio is cleared so that the next Show can tell whether ratio search picked
              // one.
              TwoStepProcess = true;
              Data.currentSession.CurrentRatio = null;
              return View.RatioSearch;
            }
            else if (popupResult != View.Backup)
              return popupResult;
          }
        }
        else if (key == (int) EscKey.Key.Esc)
          return View.Backup;
        else if (key == 129)
        {
          ScreenBase S = new Login.Logout();
          View eval = S.Start();
          if (eval != View.Backup)
            return eval;
        }
        else if (key == 130)
          return View.MainMenu;
        else if (key == 131)
        {
          // The list is reloaded only when the brand name actually changed.
          string temp = Data.currentSession.Brand.Name;
          HandlePopup(View.BrandSelector);
          if (temp != Data.currentSession.Brand.Name)
          {
            btnBrand.Text = Data.currentSession.Brand.Name;
            btnBrand.Render();
            LoadMixList();
            dgMixes.Render();
          }
        }
        else if (key == 160)
        {// F7
          ToggleDetails();
        }
      }
    }

    protected override void SetGlobalExitKeys() // overridden by descendents
    {
      AddExitKey(160);
    }

    /// <summary>
    /// Slides the details panel down 27 pixels and gives that space to the grid, or the reverse.
    /// Hiding from the start layout: panel top 128 to 155, height 49 to 22, grid height 124 to 151,
    /// so the panel's bottom edge stays at 177.
    /// </summary>
    void ToggleDetails()
    {
      DetailsVisible = !DetailsVisible;
      if (!DetailsVisible)
      {
        btnToggleDetails.Text = "Show Details";
        PDetails.Top += 27;
        PDetails.Height -= 27;
        dgMixes.Height += 27;

        lblDtl1.Hidden = true;
        lblDtl2.Hidden = true;
        lblDtl3.Hidden = true;
        lblDtl4.Hidden = true;
      }
      else
      {
        btnToggleDetails.Text = "Hide Details";
        PDetails.Top -= 27;
        PDetails.Height += 27;
        dgMixes.Height -= 27;

        lblDtl1.Hidden = false;
        lblDtl2.Hidden = false;
        lblDtl3.Hidden = false;
        lblDtl4.Hidden = false;
      }
      dgMixes.ShowHeader = true;
      dgMixes.PageRedraw = true;
      Pbody.Render();
    }

    void LoadMixList()
    {
      Mixes = Data.currentSession.PastMixes;
      // Sorted before rows are added, because rows and list entries must share one order.
      Mixes.Sort(new QueueItemList.QueueItemSorter("-MixNumber"));

      dgMixes.RemoveAll();
      dgMixes.PageRedraw = true;
      dgMixes.SelectedRow = 0;

      foreach (QueueItem q in Mixes)
      {
        string s = GetCommaSeparatedString(q.Usage.Make, q.MixDescription, q.Usage.trxOTOP);
        // "Product RTS" mixes show the ratio's product name and ratio string with spaces removed
        // instead of make, description and OTOP.
        if (q.MixType == "Product RTS")
          s = GetCommaSeparatedString(q.Formula.Ratio.ProductName, q.RatioString().Replace(" ", ""));
 
        // Falls back to the plain description when the joined text is empty.
        if (s == "")
        {
          s = q.MixDescription;
        }

        dgMixes.AddRow(new string[] { q.MixNumber.ToString(), s });
      }
    }

    void dgMixes_OnSelectionChanged(object sender, EventArgs e)
    {
      // Skips work when the highlighted row did not change; the labels are refreshed even while
      // hidden, but the panel is drawn only when visible.
      if (LastDetailShown != dgMixes.SelectedRow)
      {
        RefreshDetails();
        if (DetailsVisible)
          PDetails.Render();
      }
    }

    /// <summary>
    /// Fills the four detail lines for the highlighted mix: status, amount and type; description
    /// and ratio, or make, color and OTOP; the mix product; and billing, where the type is compared
    /// case-insensitively and only stock number and work order produce text. A row past the end of
    /// Mixes clears all four.
    /// </summary>
    void RefreshDetails()
    {
      LastDetailShown = dgMixes.SelectedRow;
      if (dgMixes.SelectedRow < Mixes.Count)
      {
        QueueItem q = Mixes[dgMixes.SelectedRow];
        lblDtl1.Text = GetCommaSeparatedString(q.trxMixStatus, q.AmountPoured.Display(), q.trxMixType);
        if (q.MixType == "Product RTS")
        {
          lblDtl2.Text = GetCommaSeparatedString(q.MixDescription, q.RatioString());
          lblDtl3.Text = q.MixProduct;
        }
        else
        {
          lblDtl2.Text = GetCommaSeparatedString(q.Usage.Make, q.Usage.ColorDescription, q.Usage.trxOTOP);
          if (lblDtl2.Text == "")
          {
            lblDtl2.Text = q.MixDescription;
          }
          lblDtl3.Text = q.MixProduct;
        }

        // Billing text
        if (string.Compare(q.BillingType, "stock number", true) == 0)
          lblDtl4.Text = q.trxBillingType + ": " + q.BillingNumber;
        else if (string.Compare(q.BillingType, "work order", true) == 0)
          lblDtl4.Text = (Translation.trx)"Work Order(s): " + q.BillingNumber;
        else
          lblDtl4.Text = "";
      }
      else
      {
        lblDtl1.Text = "";
        lblDtl2.Text = "";
        lblDtl3.Text = "";
        lblDtl4.Text = "";
      }
    }
  }
}
