/*
 * Shows a modal form for correcting an imitation: on load it runs the correction controller's
 * Correct step on a BackgroundWorker, then calls Process back on the UI thread, and the
 * controller's ShowCorrected and NoCorrection events put the corrected imitation into a
 * CorrectedCandidateControl and switch the layout through RenderScreens. RenderScreens is the one
 * place that rebuilds buttons, panels and window size for each ViewState, and it skips a state
 * that is already shown. The caller reads the outcome after closing: DialogResult OK with
 * SelectedCandidate for acceptance, InitiateSearch true after the Smart Search button, and a null
 * SelectedCandidate for any close other than OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.SmartSearch;
using SELROTEC.Automatchic.SmartSearch.Core;
using SELROTEC.Automatchic.SmartSearch.Properties;
using Panel = System.Windows.Forms.Panel;

namespace SELROTEC.Automatchic.SmartCorrection
{
    /// <summary>
    /// Dialog used to show the correction of an imitation
    /// </summary>
    public class CorrectionDialog : Form, IDisposable
    {
        /// <summary>
        /// Non-client left button double click message.
        /// </summary>
        private const int WmNcLButtonDblClk = 0xA3;

        /// <summary>
        /// Window position and size captured in StartRun when correction begins; both result views
        /// restore them.
        /// </summary>
        private Point _originalLocation;
        private Size _originalSize;
        /// <summary>
        /// Solid or effect controller, chosen in the constructor; its events are the only path from
        /// a finished correction to the result views.
        /// </summary>
        private readonly ICorrectionController _controller;
        /// <summary>
        /// Built in code rather than by InitializeComponent, so it is only placed on the form when
        /// RenderScreens adds it to pnlContent, and the Dispose below releases it.
        /// </summary>
        private readonly CorrectedCandidateControl _ctrlCorrection;
        private readonly BackgroundWorker _backgroundWorker;
        private readonly double _baseVolumeAmount;
        private readonly string _volumeType;
        /// <summary>
        /// Imitation shown in the correction control; FormClosed clears it unless the dialog closed
        /// with OK.
        /// </summary>
        private Imitation _selected;
        /// <summary>
        /// Set only by the Smart Search button, telling the caller to run a search after the dialog
        /// closes.
        /// </summary>
        private bool _initiateSearch;
        /// <summary>
        /// Last state drawn by RenderScreens, used to skip a redraw when the same state is asked
        /// for again.
        /// </summary>
        private ViewState _currentState;
        private bool _showMoreState;
        private bool _inspectPossible;

        /// <summary>
        /// Layout controls created by InitializeComponent; the constructor and RenderScreens then
        /// set their texts, visibility and collapse states.
        /// </summary>
        private IContainer components;
        private SplitContainer mainContainer;
        private Button btnShowMore;
        private Button btnAccept;
        private Panel pnlContent;
        private FacetSearch facetSearchbar;
        private SplitContainer contentContainer;
        private Button btnCancel;
        private Panel pnlButtons;
        private Panel pnlFilterActions;

        /// <summary>
        /// Gets the selected candidate
        /// </summary>
        public Imitation SelectedCandidate
        {
            // Holds the last shown imitation, but returns null after the dialog closes with any
            // result other than OK.
            get { return _selected; }
        }

        /// <summary>
        /// Gets a value indicating whether a search should be started after closing.
        /// </summary>
        public bool InitiateSearch
        {
            get
            {
                // True only after the Smart Search button closed the dialog, which also sets
                // DialogResult to No.
                return _initiateSearch;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CorrectionDialog" /> class.
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="productDisplayName">Display name of product</param>
        /// <param name="measurementCar">Car measurement</param>
        /// <param name="measurementSprayout">Sprayout measurement.</param>
        /// <param name="measurementBankSearch">Bank search sprayout measurement.</param>
        /// <param name="imitation">Best matched imitation to be shown to user.</param>
        /// <param name="isSolid">if set to <c>true</c> [is solid].</param>
        /// <param name="productNr">Nr of ground tone.</param>
        /// <param name="culture">Culture.</param>
        /// <param name="baseVolumeAmount">The base volume amount.</param>
        /// <param name="volumeType">Type of the volume.</param>
        /// <param name="enableBarGridline">if set to <c>true</c> [enable bar gridline].</param>
        public CorrectionDialog(
            string name,
            string productDisplayName,
            Measurement measurementCar,
            Measurement measurementSprayout,
            Measurement measurementBankSearch,
            Imitation imitation,
            bool isSolid,
            int productNr,
            CultureInfo culture,
            double baseVolumeAmount,
            string volumeType,
            bool enableBarGridline)
        {
            // The UI culture is set first so every resource text read below loads in that culture;
            // it stays on the calling thread after the dialog closes, and a null culture falls
            // back to the invariant culture.
            Thread.CurrentThread.CurrentUICulture = (culture == null)
                                                           ? new CultureInfo(string.Empty)
                                                           : culture;

            // Controls must exist before the lines below set their texts and hook their events.
            InitializeComponent();
            // Title reads header, product display name and name, e.g. "Header: Product -> Name".
            Text = string.Format("{0}: {1} -> {2}", Resources.SmartCorrectionHeader, productDisplayName, name);
            _controller = isSolid
                              ? CorrectionControllerFactory.CreateSolid(productNr, measurementCar,
                                                                        measurementSprayout, measurementBankSearch,
                                                                        imitation)
                              : CorrectionControllerFactory.CreateEffect(productNr, measurementCar,
                                                                         measurementSprayout, measurementBankSearch,
                                                                         imitation);

            // Both handlers are attached before OnLoad starts the worker, so no result event can
            // be missed.
            _controller.ShowCorrected += ControllerShowCorrected;
            _controller.NoCorrection += ControllerShowNothing;
            _initiateSearch = false;

            // Gridlines in the correction control's bars follow the caller's enableBarGridline
            // flag.
            _ctrlCorrection = new CorrectedCandidateControl
            {
                EnableBarGridLine = enableBarGridline,
            };
            _ctrlCorrection.Padding = new Padding(5);
            _ctrlCorrection.Enabled = true;

            // The worker's DoWork runs off the UI thread; its completion handler runs back on the
            // UI thread because the worker is started from OnLoad.
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += BackgroundWorkerDoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;
            _baseVolumeAmount = baseVolumeAmount;
            _volumeType = volumeType;

            // The facet bar's ShowFirst event reloads the corrected result through
            // InitializeResult.
            facetSearchbar.SearchName = name;
            facetSearchbar.ProductDisplayName = productDisplayName;
            facetSearchbar.ShowFirst += ShowFirst;

            // Localized texts replace the designer placeholders; RenderScreens later overwrites
            // the accept and show-more texts per state.
            btnCancel.Text = Resources.Cancel;
            btnAccept.Text = Resources.Accept;
            btnShowMore.Text = Resources.ShowMore;
        }



        /// <summary>
        /// Handles the notification that no correction is possible.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ImitationEventArgs" /> instance containing the event data.</param>
        private void ControllerShowNothing(object sender, ImitationEventArgs e)
        {
            // Even when no correction is possible, the controller's current imitation is still
            // shown; RenderScreens then keeps the accept button disabled.
            _selected = _controller.GetCorrectedImitation();
            _ctrlCorrection.ClearItems();
            _ctrlCorrection.Add(_selected);
            _ctrlCorrection.RefreshPalette();
            RenderScreens(ViewState.NoCorrection);
        }

        /// <summary>
        /// Controllers the show corrected.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ImitationEventArgs" /> instance containing the event data.</param>
        private void ControllerShowCorrected(object sender, ImitationEventArgs e)
        {
            // Same steps as the no-correction handler, but the ShowCorrected state enables
            // accepting the shown imitation.
            _selected = _controller.GetCorrectedImitation();
            _ctrlCorrection.ClearItems();
            _ctrlCorrection.Add(_selected);
            _ctrlCorrection.RefreshPalette();
            RenderScreens(ViewState.ShowCorrected);
        }

        /// <summary>
        /// Ellipses the button text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="button">The button.</param>
        /// <returns>The text, shortened with an ellipsis when it does not fit the button.</returns>
        private string EllipsButtonText(string text, Button button)
        {
            // Shortens text to the available width of the button by growing a prefix one character
            // at a time and measuring each one.
            var returnValue = string.Empty;
            var bFullWordFit = false;
            try
            {
                // A 1x1 bitmap gives a Graphics object for measuring without drawing on the
                // button.
                var myGraphic = Graphics.FromImage(new Bitmap(1, 1));
                // Available width is the button width minus margins and padding, e.g. 148 wide
                // with margins 3 and 3 and no padding leaves 142.
                var iMaxWidth = Convert.ToDouble(button.Size.Width - (button.Margin.Left + button.Margin.Right + button.Padding.Left + button.Padding.Right));
                var strTmpWord = string.Empty;
                foreach (var currentChar in text)
                {
                    strTmpWord = string.Format("{0}{1}", strTmpWord, currentChar);
                    // Trailing spaces are measured too, so a prefix ending in a space counts its
                    // full width.
                    if (Convert.ToDouble(myGraphic.MeasureString(strTmpWord, button.Font, new PointF(0.0F, 0.0F),
                        new StringFormat(StringFormatFlags.MeasureTrailingSpaces)).Width) > iMaxWidth)
                    {
                        // The first prefix that is too wide stops the loop; returnValue still
                        // holds the last one that fit.
                        bFullWordFit = true;
                        break;
                    }

                    // Reached only while the prefix fits, so a text that fits completely comes
                    // back unchanged.
                    returnValue = strTmpWord;
                }

                myGraphic.Dispose();
                myGraphic = null;
            }
            catch
            {
                bFullWordFit = false;
                // Any failure in measuring returns the whole text with no ellipsis.
                returnValue = text;
            }

            // The last two characters of the fitting prefix become "...", e.g. a fitting prefix
            // "Accept AB" turns into "Accept ...".
            return (!bFullWordFit) ? returnValue : string.Format("{0}...", returnValue.Substring(0, returnValue.Length - 2));
        }

        /// <summary>
        /// Renders the screens.
        /// </summary>
        /// <param name="state">State of Correction</param>
        private void RenderScreens(ViewState state)
        {
            // Repeated requests for the shown state do nothing, so the content is not cleared and
            // rebuilt twice.
            if (state == _currentState)
            {
                return;
            }

            _currentState = state;
            // Every state starts from an empty content panel, hidden accept and show-more buttons,
            // an enabled cancel button and a visible facet bar, and each case adds back only what
            // it needs.
            pnlContent.Controls.Clear();

            btnAccept.Visible = false;
            btnShowMore.Visible = false;
            btnCancel.Enabled = true;
            contentContainer.Panel1Collapsed = false;

            switch (state)
            {
                // Profile selection shows only the facet bar, switched to multi-profile mode, with
                // the content panel collapsed.
                case ViewState.SelectProfile:
                    {
                        facetSearchbar.Render(SearchBarState.MultiProfileSelection);
                        contentContainer.Panel2Collapsed = true;
                        break;
                    }

                // The accept button stays visible but disabled and carries the no-correction
                // message as its text, so the user can only cancel or go on to Smart Search.
                case ViewState.NoCorrection:
                    {
                        btnAccept.Visible = true;
                        btnAccept.Enabled = false;
                        _showMoreState = false;

                        var strAccept = string.Format("{0}", Resources.NoCorrectionPossible);

                        btnAccept.Text = EllipsButtonText(strAccept, btnAccept);

                        _ctrlCorrection.Visible = true;
                        _ctrlCorrection.Dock = DockStyle.Fill;
                        btnShowMore.Visible = true;
                        btnShowMore.Text = string.Format("{0} >>", Resources.SmartSearch);
                        WindowState = FormWindowState.Normal;
                        FormBorderStyle = FormBorderStyle.FixedSingle;
                        // The facet bar is hidden and the content side shows the correction
                        // control alone.
                        contentContainer.Panel1Collapsed = true;
                        contentContainer.Panel2Collapsed = false;
                        pnlContent.Controls.Add(_ctrlCorrection);
                        // MinimumSize is cleared so the size saved in StartRun can be restored
                        // even if it is smaller.
                        MinimumSize = new Size(0, 0);
                        Location = _originalLocation;
                        Size = _originalSize;
                        break;
                    }

                // The accept button shows "Accept" plus the imitation's FenbelixCodeOriginal,
                // shortened to fit the button.
                case ViewState.ShowCorrected:
                    {
                        btnAccept.Visible = true;
                        btnAccept.Enabled = true;
                        _showMoreState = false;
                        var strAccept = string.Format("{0} {1}", Resources.Accept, _selected.FenbelixCodeOriginal);
                        btnAccept.Text = EllipsButtonText(strAccept, btnAccept);
                        _ctrlCorrection.Visible = true;
                        _ctrlCorrection.Dock = DockStyle.Fill;
                        btnShowMore.Visible = true;
                        btnShowMore.Text = string.Format("{0} >>", Resources.SmartSearch);
                        WindowState = FormWindowState.Normal;
                        FormBorderStyle = FormBorderStyle.FixedSingle;
                        contentContainer.Panel1Collapsed = true;
                        contentContainer.Panel2Collapsed = false;
                        pnlContent.Controls.Add(_ctrlCorrection);
                        MinimumSize = new Size(0, 0);
                        Location = _originalLocation;
                        Size = _originalSize;
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the first.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ShowFirst(object sender, EventArgs e)
        {
            // Reloads the view from the controller's corrected imitation when the facet bar raises
            // ShowFirst.
            InitializeResult();
        }


        /// <summary>
        /// Handles the RunWorkerCompleted event of the BackgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork puts 1 in Result on success; a null or Exception result leads to the
            // no-correction view.
            if (e.Result == null || e.Result is Exception)
            {
                RenderScreens(ViewState.NoCorrection);
                return;
            }

            // On success the view only changes through the controller's ShowCorrected and
            // NoCorrection events handled above.
            _controller.Process();
        }

        /// <summary>
        /// Handles the DoWork event of the BackgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it touches no controls; an exception is handed on
            // through Result instead of being thrown.
            try
            {
                _controller.Correct(_volumeType, _baseVolumeAmount);
                e.Result = 1;
            }
            catch (Exception exception)
            {
                e.Result = exception;
            }
        }

        /// <summary>
        /// On Load
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event before the correction starts.
            base.OnLoad(e);
            StartRun();
        }

        /// <summary>
        /// Starts the run.
        /// </summary>
        private void StartRun()
        {
            // The correcting state is drawn before the worker starts, and the window's location
            // and size are saved for the result views.
            RenderScreens(ViewState.Correcting);
            _originalLocation = Location;
            _originalSize = Size;
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Initializes the result.
        /// </summary>
        public void InitializeResult()
        {
            // A null imitation leaves the current view as it is.
            var imitation = _controller.GetCorrectedImitation();
            if (imitation != null)
            {
                _selected = imitation;
                _ctrlCorrection.ClearItems();
                _ctrlCorrection.Add(imitation);
                _ctrlCorrection.RefreshPalette();
                RenderScreens(ViewState.ShowCorrected);
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnAccept control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnAcceptClick(object sender, EventArgs e)
        {
            // In show-more mode with inspection possible, the button inspects the selected items
            // instead of closing, telling the control whether more than one is selected.
            if (_inspectPossible && _showMoreState)
            {
                _ctrlCorrection.Inspect(_ctrlCorrection.SelectedItemsCount > 1);
                return;
            }

            // OK is the only result that keeps SelectedCandidate after FormClosed.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles the Click event of the BtnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            // Any result other than OK makes FormClosed clear the selection.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// WIN32 message; double clicks on the title bar are ignored.
        /// </summary>
        /// <param name="m">The m.</param>
        protected override void WndProc(ref Message m)
        {
            // A double-click on the title bar is swallowed, so the window cannot be maximized or
            // restored that way.
            if (m.Msg == WmNcLButtonDblClk)
            {
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Event: form closed 
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs" /> instance containing the event data.</param>
        private void SearchDialogFormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                _selected = null;
            }
        }

        /// <summary>
        /// Disposes the correction control.
        /// </summary>
        public new void Dispose()
        {
            // Because the class lists IDisposable again, calls made through IDisposable, such as a
            // using block, reach this method rather than Form.Dispose. It releases the correction
            // control and the worker, which are created in code and are not held in components,
            // and then the form itself.
            _ctrlCorrection.Dispose();
            _backgroundWorker.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Handles the Click event of the btnShowMore control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnShowMore_Click(object sender, EventArgs e)
        {
            // No marks the close as neither accept nor cancel; FormClosed clears the selection,
            // and InitiateSearch tells the caller to run a search.
            DialogResult = DialogResult.No;
            _initiateSearch = true;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on explicit disposal; calls from the
            // finalizer go straight to the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainContainer = new SplitContainer();
            this.contentContainer = new SplitContainer();
            this.facetSearchbar = new FacetSearch();
            this.pnlContent = new Panel();
            this.pnlFilterActions = new Panel();
            this.btnShowMore = new Button();
            this.pnlButtons = new Panel();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.mainContainer)).BeginInit();
            this.mainContainer.Panel1.SuspendLayout();
            this.mainContainer.Panel2.SuspendLayout();
            this.mainContainer.SuspendLayout();
            ((ISupportInitialize)(this.contentContainer)).BeginInit();
            this.contentContainer.Panel1.SuspendLayout();
            this.contentContainer.Panel2.SuspendLayout();
            this.contentContainer.SuspendLayout();
            this.pnlFilterActions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            this.mainContainer.BackColor = Color.FromArgb(100, 100, 100);
            this.mainContainer.BorderStyle = BorderStyle.FixedSingle;
            this.mainContainer.Dock = DockStyle.Fill;
            this.mainContainer.FixedPanel = FixedPanel.Panel2;
            this.mainContainer.IsSplitterFixed = true;
            this.mainContainer.Location = new Point(0, 0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Orientation = Orientation.Horizontal;
            this.mainContainer.Panel1.Controls.Add(this.contentContainer);
            this.mainContainer.Panel1.Padding = new Padding(5);
            this.mainContainer.Panel2.Controls.Add(this.pnlFilterActions);
            this.mainContainer.Panel2.Controls.Add(this.pnlButtons);
            this.mainContainer.Panel2.Padding = new Padding(0, 0, 0, 5);
            this.mainContainer.Panel2MinSize = 40;
            this.mainContainer.Size = new Size(749, 562);
            this.mainContainer.SplitterDistance = 521;
            this.mainContainer.SplitterWidth = 1;
            this.mainContainer.TabIndex = 1;
            // 
            // contentContainer
            // 
            this.contentContainer.BackColor = Color.FromArgb(100, 100, 100);
            this.contentContainer.Dock = DockStyle.Fill;
            this.contentContainer.FixedPanel = FixedPanel.Panel1;
            this.contentContainer.IsSplitterFixed = true;
            this.contentContainer.Location = new Point(5, 5);
            this.contentContainer.Name = "contentContainer";
            this.contentContainer.Panel1.Controls.Add(this.facetSearchbar);
            this.contentContainer.Panel2.Controls.Add(this.pnlContent);
            this.contentContainer.Panel2Collapsed = true;
            this.contentContainer.Size = new Size(737, 509);
            this.contentContainer.SplitterDistance = 220;
            this.contentContainer.SplitterWidth = 2;
            this.contentContainer.TabIndex = 4;
            // 
            // facetSearchbar
            // 
            this.facetSearchbar.AutoScroll = true;
            this.facetSearchbar.AutoSize = true;
            this.facetSearchbar.BackColor = Color.FromArgb(119, 119, 119);
            this.facetSearchbar.Dock = DockStyle.Fill;
            this.facetSearchbar.Location = new Point(0, 0);
            this.facetSearchbar.Name = "facetSearchbar";
            this.facetSearchbar.ProductDisplayName = "";
            this.facetSearchbar.SearchController = null;
            this.facetSearchbar.SearchName = "";
            this.facetSearchbar.Size = new Size(737, 509);
            this.facetSearchbar.TabIndex = 1;
            // 
            // pnlContent
            // 
            this.pnlContent.BorderStyle = BorderStyle.FixedSingle;
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(96, 100);
            this.pnlContent.TabIndex = 3;
            // 
            // pnlFilterActions
            // 
            this.pnlFilterActions.Controls.Add(this.btnShowMore);
            this.pnlFilterActions.Dock = DockStyle.Left;
            this.pnlFilterActions.Location = new Point(0, 0);
            this.pnlFilterActions.Name = "pnlFilterActions";
            this.pnlFilterActions.Padding = new Padding(10, 0, 0, 0);
            this.pnlFilterActions.Size = new Size(194, 33);
            this.pnlFilterActions.TabIndex = 4;
            // 
            // btnShowMore
            // 
            this.btnShowMore.Dock = DockStyle.Left;
            this.btnShowMore.Location = new Point(10, 0);
            this.btnShowMore.Name = "btnShowMore";
            this.btnShowMore.Size = new Size(161, 33);
            this.btnShowMore.TabIndex = 1;
            this.btnShowMore.Text = "Show &more >>";
            this.btnShowMore.UseVisualStyleBackColor = true;
            this.btnShowMore.Click += new EventHandler(this.btnShowMore_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAccept);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = DockStyle.Right;
            this.pnlButtons.Location = new Point(410, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new Padding(0, 0, 10, 0);
            this.pnlButtons.Size = new Size(337, 33);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnAccept
            // 
            this.btnAccept.Dock = DockStyle.Right;
            this.btnAccept.Location = new Point(91, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(148, 33);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "&Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.BtnAcceptClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Dock = DockStyle.Right;
            this.btnCancel.Location = new Point(239, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 33);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            // 
            // CorrectionDialog
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(749, 562);
            this.Controls.Add(this.mainContainer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CorrectionDialog";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Automatchic SmartCorrection";
            this.FormClosed += new FormClosedEventHandler(this.SearchDialogFormClosed);
            this.mainContainer.Panel1.ResumeLayout(false);
            this.mainContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.mainContainer)).EndInit();
            this.mainContainer.ResumeLayout(false);
            this.contentContainer.Panel1.ResumeLayout(false);
            this.contentContainer.Panel1.PerformLayout();
            this.contentContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.contentContainer)).EndInit();
            this.contentContainer.ResumeLayout(false);
            this.pnlFilterActions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
