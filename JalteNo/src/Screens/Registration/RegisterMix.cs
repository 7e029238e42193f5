/*
 * Registers use of the current mix by weighing its can and linking the use to one or more
 * work-order billings. Start loads spray booths and builds a billing grid, which has extra booth
 * and vehicle-size columns only when VOC tracking is on, then fills it through LoadBillingList.
 * Show tares the weight bar and loops on grid keys. Register checks the reading against the can
 * and mix weights and, when it is in range, passes it with a billing string to
 * data.SaveRegistration. A successful save clears the session mix and sets ResetSearch, which the
 * Variants screen reads to back out.
 */
using System.Text;
using caldafen;
using JalteNo.Controls;
using MixLogic;

namespace JalteNo.Screens.Registration
{
    public class RegisterMix : ScreenBase
    {
        TWeightBar WeightBar = null;
        TDataGrid3 dgBillings = null;

        public override View Start()
        {
            // LoadBillingList, called at the end of Start, builds its booth choices from
            // Data.currentSession.Booths; the booth query runs before it.
            data.GetSprayBooths();
            TPanel PHeader = AddAdjustedHeader(tScreen, 15);
            TLabel lblheader = new TLabel(PHeader, 10, 5, 220, 15, "Register Use", (int)TLabel.CASE.NONE);
            TButton btnInitials = AddbtnInactiveInitials(PHeader);
            TButton btnMixDetails = AddbtnMixDetails(PHeader);

            TPanel PBody = AddAdjustedBody(tScreen, -15);
            WeightBar = new TWeightBar(PBody, 2, false);
            
            TPanel PdgBillings = new TPanel(PBody, 0, 40, 320, 137, false, true, false);
            dgBillings = new TDataGrid3(PdgBillings, "", 5, 10, 310, 123, false, (int)TDataGrid3.ControlFontStyle.small, 0);
            dgBillings.AddColumn((string)(Translation.trx)"Work Order Number", 130, 2, TDataGrid3.Alignment.Left, TDataGrid3.ItemType.Label);
            // The column count here must match LoadBillingList, which adds three cells per row
            // with tracking on and one with it off; the save loop in Show reads cells 1 and 2 by
            // index.
            if (data.Account.Settings.VOCtrackingEnabled)
            {
                dgBillings.AddColumn((string)(Translation.trx)"Spray Booth", 100, 2, TDataGrid3.Alignment.Left, TDataGrid3.ItemType.ArraySelector); 
                dgBillings.AddColumn((string)(Translation.trx)"Vehicle Size", 70, 2, TDataGrid3.Alignment.Left, TDataGrid3.ItemType.ArraySelector);
            }
            dgBillings.SetDelay(1);

            TPanel PFooter = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(PFooter);
            // Registered as an exit key so the grid's Focus hands it back to Show, which clears
            // the mix on it.
            AddExitKey(JalteNo.Config.Key_BackToAccountList);
            TButton btnCancel = new TButton(PFooter, "btnCancel", 140, 4, 70, 20, "F7", (string)(Translation.trx)"Cancel", (int)Alignment.Left);
            TButton btnEnter = AddbtnEnter(PFooter, "Register");

            LoadBillingList();

            return base.Start();
        }

        public override View Show()
        {
            View retval = View.NoWhere;

            WeightBar.AbsoluteTare();
            tScreen.Render();
            WeightBar.Show();

            bool loop = true;
            while (loop)
            {
                int c = dgBillings.Focus();
                if (c == Config.Key_Enter)
                {
                    // Indices 0 and 1 are the too-light text and title, 2 and 3 the too-heavy text
                    // and title, and 4 is appended to both alert texts.
                    string[] msg = new string[] { (string)(Translation.trx)"The weight entered is lighter than the recorded weight of the empty can.", (string)(Translation.trx)"Can too light", (string)(Translation.trx)"The weight entered is heavier than the last recorded weight of this mix.", (string)(Translation.trx)"Can too heavy", (string)(Translation.trx)"Please be certain that you have the correct container on the scale." };
                    double WeightBeforeRegistration = WeightBar.CurrentWeight();
                    // The accepted range runs from the can weight up to can plus mix weight plus
                    // 5. Example: a 50.00 can and 200.00 of mix accept 50.00 to 255.00. A reading
                    // of 49.90 alerts as too light and 256.00 as too heavy, and that message shows
                    // the limit without the 5, as <250.00g>.
                    if (WeightBeforeRegistration < Data.currentSession.Mix.CanWeight)
                    {
                        WeightBar.Hide();
                        DoStandardAlert(string.Format("{0}<" + Data.currentSession.Mix.CanWeight.ToString("F2") + "g>  {1}", msg[0], msg[4]), msg[1]);
                        WeightBar.Show();
                    }
                    else if (WeightBeforeRegistration > Data.currentSession.Mix.CanWeight + Data.currentSession.Mix.Formula.ActualWeightOfMix() + 5)
                    {
                        WeightBar.Hide();
                        DoStandardAlert(string.Format("{0}<" + (Data.currentSession.Mix.CanWeight + Data.currentSession.Mix.Formula.ActualWeightOfMix()).ToString("F2") + "g>  {1}", msg[2], msg[4]), msg[3]);
                        WeightBar.Show();
                    }
                    else
                    {
                        // Builds one entry per billing as GUID~boothGUID~vehicleSize, joined by
                        // ~NR~. With VOC tracking off nothing is appended, so an empty string is
                        // saved.
                        System.Text.StringBuilder guids = new System.Text.StringBuilder();
                        string swtGUID = "", vSize = "";
                        foreach (Billing b in Data.currentSession.Billings)
                        {
                            if (data.Account.Settings.VOCtrackingEnabled == true)
                            {
                                if (guids.Length > 0)
                                {
                                    guids.Append("~NR~");
                                }
                                swtGUID = "";
                                vSize = "";
                                // The billing's row is found by matching its work order number in
                                // column 0. If no row matches, booth and size stay empty; if
                                // several rows match, the first is used.
                                for (int z = 0; z < dgBillings.RowCount(); z++)
                                {
                                    string woNum = dgBillings.ReadCell(z, 0);
                                    if (dgBillings.ReadCell(z, 0) == b.WorkOrderNumber)
                                    {
                                        string sboothName = dgBillings.ReadCell(z, 1);
                                        // Booth names are mapped back to GUIDs; if several booths
                                        // share a name, the last one wins.
                                        foreach (SprayBooth s in Data.currentSession.Booths)
                                        {
                                            if (s.Name == sboothName)
                                            {
                                                swtGUID = s.GUID;
                                            }
                                        }
                                        vSize = dgBillings.ReadCell(z, 2);
                                        break;
                                    }
                                }
                                guids.Append(b.GUID + "~" + swtGUID + "~" + vSize);
                            }
                        }
                        // When the save fails, nothing is cleared and the loop waits for the next
                        // key.
                        if (data.SaveRegistration(WeightBeforeRegistration, guids.ToString()))
                        {
                            Data.currentSession.Mix = null;
                            Data.currentSession.ResetSearch = true;
                            retval = View.Backup;
                            break;
                        }
                    }
                }
                // Cancel keeps the session mix, unlike Key_BackToAccountList below.
                if (c == Config.Key_Cancel)
                {
                    WeightBar.Hide();
                    retval = View.Backup;
                    break;
                }
                if (c == Config.Key_BackToAccountList)
                {
                    WeightBar.Hide();
                    Data.currentSession.Mix = null;
                    retval = View.Backup;
                    break;
                }
                if (c == Config.Key_MixDetails)
                {
                    WeightBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                }
            }

            return retval;
        }

        /// <summary>
        /// Rebuilds the grid from Data.currentSession.Billings. When that list is empty, a
        /// placeholder billing is added first, so the grid always has at least one row.
        /// </summary>
        private void LoadBillingList()
        {
            dgBillings.RemoveAll();

            dgBillings.PageTop = -1;
            dgBillings.SelectedRow = 0;
            if (Data.currentSession.Billings.Count == 0)
            {
                // The placeholder, with GUID "new" and no work order, goes into the session list
                // itself, so the save loop in Show iterates over it too.
                Billing b = ObjectMap.ActiveMap.Billing;
                b.GUID = "new";
                b.SprayBoothGUID = "";
                b.VehicleSize = data.Account.Settings.DefaultVehicleSize;
                b.Percentage = 100;
                b.WorkOrderNumber = "";
                Data.currentSession.Billings.Add(b);
            }

            foreach (Billing b in Data.currentSession.Billings)
            {
                string swtname = "";
                System.Text.StringBuilder swtlist = new System.Text.StringBuilder();
                foreach (SprayBooth s in Data.currentSession.Booths)
                {
                    if(swtlist.Length > 0)
                    {
                        swtlist.Append("~");
                    }
                    swtlist.Append(s.Name);               
                    // A booth is selected by the billing's booth GUID, or by IsDefault when the
                    // billing has none; if several booths match, the last is kept.
                    if (s.GUID == b.SprayBoothGUID || (b.SprayBoothGUID =="" && s.IsDefault))
                    {
                        swtname = s.Name;    
                    }
                }
                if (data.Account.Settings.VOCtrackingEnabled == true)
                {
                    // Selector cells hold the current value, a tab, then the choices joined by ~.
                    // Example: booths A and B, with B the default, and a billing with no booth
                    // give "B\tA~B".
                    dgBillings.AddRow(new object[] { b.WorkOrderNumber, swtname + "\t" + swtlist.ToString(), b.VehicleSize + "\t< 7500~> 7500" });
                }
                else
                {
                    dgBillings.AddRow(new object[] { b.WorkOrderNumber });
                }
            }
        }

    }
}
