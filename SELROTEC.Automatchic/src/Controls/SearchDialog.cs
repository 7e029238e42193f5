/*
 * Runs a paint color search through an ISearchController, built by SearchControllerFactory as
 * either a solid or an effect controller, and lets the user pick one Imitation from the results.
 * OnLoad either asks for a multi-profile choice first or calls StartRun, which searches on a
 * BackgroundWorker. When the search completes, the filters are initialized and the controller is
 * processed. The controller and search-bar events handled here then call InitializeSearchResults
 * or RenderScreens. RenderScreens swaps the content panel, buttons and window geometry for each
 * ViewState. Closing without OK clears the selection, and Generate closes with InitiateGenerate
 * set instead.
 */
#region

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
using SELROTEC.TCC.Engines.Rendering.UI;
using Resources = SELROTEC.Automatchic.SmartSearch.Properties.Resources;

#endregion

namespace SELROTEC.Automatchic.Controls {
	public partial class SearchDialog : Form, IDisposable {
		#region Private Fields

		/// <summary>
		/// Captured in StartRun before any results are shown, so ShowFirst can undo the full-screen
		/// geometry that ShowResults applies.
		/// </summary>
		private Point _originalLocation;
		private Size _originalSize;
		private readonly ISearchController _controller;
		private readonly SearchResultControl _ctrlSearchResults;
		private readonly AdvicedCandidateControl _ctrlAdvicedCandidate;
		private readonly BackgroundWorker _backgroundWorker;
		/// <summary>
		/// When true, the search bar's filters are initialized without a coarseness preset; it is
		/// set for solid products or a negative coarseness.
		/// </summary>
		private bool _ignoreCoarsenes;
		private int _coarseness;
		private double _baseVolumeAmount;
		private string _volumeType;
		private readonly bool _isSolid;
		/// <summary>
		/// Set once a double-click has chosen a candidate, so later selection-change events fired
		/// while the dialog closes cannot overwrite _selected or the Accept text.
		/// </summary>
		private bool _isSelectedItemDblClicked;
		private Imitation _selected;
		/// <summary>
		/// RenderScreens returns early when asked for this same state, so each state's layout is
		/// only applied on an actual change.
		/// </summary>
		private ViewState _currentState;
		/// <summary>
		/// True while the full result list is shown; it flips the Show more button between expand
		/// and collapse and lets Accept act as Compare.
		/// </summary>
		private bool _showMoreState;
		/// <summary>
		/// True when more than one result is selected; together with _showMoreState it makes Accept
		/// start an inspection instead of closing.
		/// </summary>
		private bool _inspectPossible;

		#endregion

		#region Public Properties

		/// <summary>
		/// Null after a close without OK (see SearchDialogFormClosed) and after Generate.
		/// </summary>
		public Imitation SelectedCandidate {
			get { return _selected; }
		}

		private bool _initiateGenerate;

		/// <summary>
		/// Set to true only by the Generate button, which closes the dialog without a selection.
		/// </summary>
		public bool InitiateGenerate {
			get { return _initiateGenerate; }
			set { this._initiateGenerate = value; }
		}

		#endregion

		#region Constructors

		public SearchDialog(string name, string productDisplayName, Measurement measurement, bool isSolid,
		                    int productNr, string productSpecification, string[] colorantFilter, string carmakeFilter, string codeFilter,
		                    int coarseness, CultureInfo culture, double baseVolumeAmount, string volumeType,
		                    bool enableBarGridline, Func<string, string> externalColorDescriptionLoadFunction) {
			// The UI culture is set before InitializeComponent and the Resources lookups below, so
			// they use it; a null culture falls back to the invariant culture.
			Thread.CurrentThread.CurrentUICulture = culture ?? new CultureInfo(string.Empty);
			InitializeComponent();

			_isSolid = isSolid;
			_coarseness = coarseness;
			// For example, coarseness -1 on an effect product gives true, and coarseness 3 on a
			// solid product also gives true.
			_ignoreCoarsenes = coarseness < 0 | isSolid;
			Text = string.Format("{0}: {1} -> {2}", Resources.SmartSearch, productDisplayName, name);
			_controller = isSolid
				? SearchControllerFactory.CreateSolid(productNr, productSpecification, colorantFilter,
				                                      codeFilter, carmakeFilter, measurement, externalColorDescriptionLoadFunction)
				: SearchControllerFactory.CreateEffect(productNr, productSpecification, colorantFilter,
				                                       codeFilter, carmakeFilter, measurement, coarseness < 0, coarseness,
				                                       externalColorDescriptionLoadFunction);

			// These controller events feed back into InitializeSearchResults or RenderScreens.
			_controller.ShowFirst += ControllerShowFirst;
			_controller.NoResults += ControllerNoResults;
			_controller.CleanInitialCarmakeFilter += CleanInitialCarmakeFilter;
			_controller.CleanInitialCoarsenessFilter += ControllerCleanInitialCoarsenessFilter;
			_controller.CleanInitialCodeFilter += _controller_CleanInitialCodeFilter;

			_ctrlAdvicedCandidate = new AdvicedCandidateControl {EnableBarGridLine = enableBarGridline};
			_ctrlSearchResults = new SearchResultControl {EnableBarGridLine = enableBarGridline};

			_ctrlAdvicedCandidate.Padding = new Padding(5);
			_ctrlAdvicedCandidate.Enabled = true;

			_ctrlSearchResults.Padding = new Padding(5);
			_ctrlSearchResults.CandidateSelected += CandidateSelected;
			_ctrlSearchResults.CandidateSelectionChanged += CandidateSelectionChanged;

			_backgroundWorker = new BackgroundWorker();
			_backgroundWorker.DoWork += BackgroundWorkerDoWork;
			_backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;

			_baseVolumeAmount = baseVolumeAmount;
			_volumeType = volumeType;

			//init search control
			facetSearchbar.SearchName = name;
			facetSearchbar.SearchController = _controller;
			facetSearchbar.ProductDisplayName = productDisplayName;
			facetSearchbar.CoarsenessSelected += CoarsenessSelected;
			facetSearchbar.FilterItemCheckedChanged += FiltersChanged;
			facetSearchbar.ShowFirst += ShowFirst;
			facetSearchbar.TextSearchChanged += FiltersChanged;
			facetSearchbar.CoarsenessFilterCleared += FacetSearchbarCoarsenessFilterCleared;
			facetSearchbar.CarmakeFilterCleared += FacetSearchbarCarmakeFilterCleared;
			facetSearchbar.CodeFilterCleared += facetSearchbar_CodeFilterCleared;

			// Multi-profile products must pick a profile before searching, and OnLoad checks the
			// same condition to delay StartRun.
			if(_controller.IsMultiProfileProduct()) {
				facetSearchbar.MultiProfileSelected += MultiProfileSelected;
				facetSearchbar.SetMultiProfileSpecifications(_controller.GetMultiProfileSpecifications());
			}

			//localisation
			btnCancel.Text = Resources.Cancel;
			// These resource texts replace the designer's fixed English labels.
			btnAccept.Text = Resources.Accept;
			btnShowMore.Text = Resources.ShowMore;
			btnGenerate.Text = Resources.StartGenerate;
		}

		/// <summary>
		/// Shows the search-bar state that asks the user to clear the code filter.
		/// </summary>
		void _controller_CleanInitialCodeFilter(object sender, EventArgs e) {
			RenderScreens(ViewState.CleanInitialCode);
		}

		/// <summary>
		/// Clears the code filter both in the controller and in the search bar, then rebuilds the
		/// results from scratch.
		/// </summary>
		void facetSearchbar_CodeFilterCleared(object sender, EventArgs e) {
			_controller.CleanCodeFilter();
			facetSearchbar.CleanInitialCode();
			InitializeSearchResults();
		}

		#endregion

		#region Event Handlers

		private void ControllerCleanInitialCoarsenessFilter(object sender, EventArgs e) {
			RenderScreens(ViewState.CleanInitialCoarseness);
		}

		private void CleanInitialCarmakeFilter(object sender, EventArgs e) {
			RenderScreens(ViewState.CleanInitialCarmake);
		}

		private void FacetSearchbarCarmakeFilterCleared(object sender, EventArgs e) {
			_controller.CleanCarmakeFilter();
			facetSearchbar.CleanInitialCarmakes();
			InitializeSearchResults();
		}

		/// <summary>
		/// -1 means no coarseness, and the true flag matches it, as in CoarsenessSelected, where a
		/// negative value sets the ignore flag.
		/// </summary>
		private void FacetSearchbarCoarsenessFilterCleared(object sender, EventArgs e) {
			_controller.SetCoarseness(-1);
			facetSearchbar.SetInitialCoarseness(true, -1);
			InitializeSearchResults();
		}

		/// <summary>
		/// Picking a profile starts the search run that OnLoad skipped.
		/// </summary>
		private void MultiProfileSelected(object sender, FilterItemEventArgs e) {
			_controller.SetMultiProfile(e.Item.Name);
			StartRun();
		}

		private void ControllerNoResults(object sender, EventArgs e) {
			facetSearchbar.Render(SearchBarState.None);
		}

		private void ControllerShowFirst(object sender, EventArgs e) {
			InitializeSearchResults();
		}

		/// <summary>
		/// Null arguments mean nothing is selected, so Accept is disabled and inspection is turned
		/// off.
		/// </summary>
		private void CandidateSelectionChanged(object sender, PaintItemSelectionChangedArgs e) {
			if(_isSelectedItemDblClicked) {
				return;
			}
			if(e == null) {
				_selected = null;
				_inspectPossible = false;
				btnAccept.Enabled = false;
				btnAccept.Text = Resources.NoSelection;
				return;
			}

			var item = (PaintItemFilterable) e.Item;
			_selected = item.Imitation;
			btnAccept.Enabled = true;
			// For example, three selected items give "Compare 3"; a single item gives Accept plus
			// its code.
			string label = _ctrlSearchResults.SelectedItemsCount > 1
			               	? string.Format("{0} {1}", Resources.Compare, _ctrlSearchResults.SelectedItemsCount)
			               	: string.Format("{0} {1}", Resources.Accept, _selected.FenbelixCodeOriginal);

			btnAccept.Text = EllipsButtonText(label, btnAccept);
			_inspectPossible = _ctrlSearchResults.SelectedItemsCount > 1;
		}

		/// <summary>
		/// A double-click accepts the clicked candidate at once and closes the dialog with OK.
		/// </summary>
		private void CandidateSelected(object sender, PaintItemClickedArgs e) {
			var item = (PaintItemFilterable) e.Item;
			_selected = item.Imitation;
			DialogResult = DialogResult.OK;
			_isSelectedItemDblClicked = true;
			Close();
		}

		/// <summary>
		/// Shortens text to fit the button: it measures longer and longer prefixes on a throwaway
		/// 1x1 bitmap and stops at the first prefix wider than the button's width minus its margins
		/// and padding. If measuring throws, the full text is returned.
		/// </summary>
		private string EllipsButtonText(string text, Button button) {
			string resultText = string.Empty;
			bool exceededWidth = false;

			try {
				var graph = Graphics.FromImage(new Bitmap(1, 1));
				double w = Convert.ToDouble(button.Size.Width - (button.Margin.Left + button.Margin.Right + button.Padding.Left + button.Padding.Right));
				string check = string.Empty;

				foreach(char c in text) {
					check = string.Format("{0}{1}", check, c);
					if(Convert.ToDouble(graph.MeasureString(check, button.Font, new PointF(0F, 0F), new StringFormat(StringFormatFlags.MeasureTrailingSpaces)).Width) > w) {
						exceededWidth = true;
						break;
					}
					resultText = check;
				}
				graph.Dispose();
				graph = null;
			}
			catch {
				exceededWidth = false;
				resultText = text;
			}

			// For example, if "Accept ABC1234" fits only up to "Accept ABC12", two more characters
			// are dropped to make room and the result is "Accept ABC...".
			return exceededWidth ? string.Format("{0}...", resultText.Substring(0, resultText.Length - 2)) : resultText;
		}

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Each state starts from a reset: the content panel is emptied, Generate, Accept and Show
		/// more are hidden, Cancel is enabled and the search-bar pane is shown. Each case then
		/// turns on what it needs.
		/// </summary>
		private void RenderScreens(ViewState state) {
			if(state == _currentState) {
				return;
			}
			_currentState = state;
			pnlContent.Controls.Clear();
			btnGenerate.Visible = false;
			btnAccept.Visible = false;
			btnShowMore.Visible = false;
			btnCancel.Enabled = true;
			contentContainer.Panel1Collapsed = false;
			switch(state) {
				case ViewState.NoResults:
					btnGenerate.Visible = _isSolid;
					btnAccept.Visible = false;
					btnShowMore.Visible = false;
					facetSearchbar.Render(SearchBarState.None);
					break;

				case ViewState.Searching:
					facetSearchbar.Render(SearchBarState.Searching);
					contentContainer.Panel2Collapsed = true;
					break;

				case ViewState.SelectProfile:
					facetSearchbar.Render(SearchBarState.MultiProfileSelection);
					contentContainer.Panel2Collapsed = true;
					break;

				case ViewState.CleanInitialCoarseness:
					facetSearchbar.Render(SearchBarState.CleanInitialCoarseness);
					contentContainer.Panel2Collapsed = true;
					break;

				case ViewState.CleanInitialCarmake:
					facetSearchbar.Render(SearchBarState.CleanInitialCarmakes);
					contentContainer.Panel2Collapsed = true;
					break;

				case ViewState.CleanInitialCode:
					facetSearchbar.Render(SearchBarState.CleanInitialCode);
					contentContainer.Panel2Collapsed = true;
					break;

				// This case reads _selected, so callers set it first, as InitializeSearchResults
				// and BtnShowMoreClick do. Show more appears only when there is more than one
				// result, and its label carries the count, for example "(12)".
				case ViewState.ShowFirst:
					btnGenerate.Visible = _isSolid;
					btnAccept.Visible = true;
					btnAccept.Enabled = true;
					_showMoreState = false;
					string label = string.Format("{0} {1}", Resources.Accept, _selected.FenbelixCodeOriginal);
					btnAccept.Text = EllipsButtonText(label, btnAccept);
					btnShowMore.Text = string.Format("{0} ({1}) >>", Resources.ShowMore, _controller.Count());
					btnShowMore.Visible = _controller.Count() > 1;
					_ctrlAdvicedCandidate.Visible = true;
					_ctrlAdvicedCandidate.Dock = DockStyle.Fill;

					// Undoes the borderless, screen-sized layout of ShowResults and restores the
					// position and size captured in StartRun.
					WindowState = FormWindowState.Normal;
					FormBorderStyle = FormBorderStyle.FixedSingle;
					contentContainer.Panel1Collapsed = true;
					contentContainer.Panel2Collapsed = false;

					pnlContent.Controls.Add(_ctrlAdvicedCandidate);
					MinimumSize = new Size(0, 0);

					Location = _originalLocation;
					Size = _originalSize;
					break;

				case ViewState.ShowResults:
					btnGenerate.Visible = _isSolid;
					btnAccept.Enabled = true;
					btnAccept.Visible = true;

					// Several selected items give a Compare label, no selection gives the
					// no-selection text, and otherwise the label is Accept plus the code.
					string btnLabel = _ctrlSearchResults.SelectedItemsCount > 1
					               	? string.Format("{0} {1}", Resources.Compare, _ctrlSearchResults.SelectedItemsCount)
					               	: _selected == null
					               		? Resources.NoSelection
					               		: string.Format("{0} {1}", Resources.Accept, _selected.FenbelixCodeOriginal);
					btnAccept.Text = EllipsButtonText(btnLabel, btnAccept);
					_inspectPossible = _ctrlSearchResults.SelectedItemsCount > 1;
					btnShowMore.Visible = true;
					contentContainer.Panel1Collapsed = false;
					contentContainer.Panel2Collapsed = false;
					_showMoreState = true;
					btnShowMore.Text = string.Format("<< {0}", Resources.ShowLess);
					_ctrlSearchResults.Visible = true;
					_ctrlSearchResults.Dock = DockStyle.Fill;
					facetSearchbar.Render(SearchBarState.Filtering);
					facetSearchbar.Visible = true;
					// The window moves to the top-left corner, loses its border and gets a minimum
					// size equal to the primary working area, so it covers the screen.
					Left = Top = 0;
					FormBorderStyle = FormBorderStyle.None;
					MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
					pnlContent.Controls.Add(_ctrlSearchResults);
					break;

				// The advised candidate is docked left beside the result list in a maximized
				// window.
				case ViewState.Inspect:
					btnGenerate.Visible = _isSolid;
					btnAccept.Visible = true;
					btnShowMore.Visible = true;
					_ctrlAdvicedCandidate.Visible = true;
					_ctrlAdvicedCandidate.Dock = DockStyle.Left;
					_ctrlSearchResults.Visible = true;
					_ctrlSearchResults.Dock = DockStyle.Fill;
					WindowState = FormWindowState.Maximized;
					// The Fill control is added before the Left one, so the advised candidate
					// claims the left edge and the list fills the rest.
					pnlContent.Controls.Add(_ctrlSearchResults);
					pnlContent.Controls.Add(_ctrlAdvicedCandidate);
					break;
			}
		}

		private void ShowFirst(object sender, EventArgs e) {
			InitializeSearchResults();
		}

		#endregion

		#region BackgroundWorker Events

		/// <summary>
		/// A null result means zero matches and an Exception means the search failed; both end in
		/// NoResults. Otherwise the filters are set from the current coarseness before the
		/// controller is processed.
		/// </summary>
		private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(e.Result == null || e.Result is Exception) {
				RenderScreens(ViewState.NoResults);
				return;
			}
			facetSearchbar.InitializeFilters(_ignoreCoarsenes, _coarseness);
			_controller.Process();
		}

		/// <summary>
		/// Runs on the worker thread; exceptions are caught and stored as the result, so the
		/// completion handler sees them in Result rather than in Error.
		/// </summary>
		private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e) {
			try {
				_controller.Search(_volumeType, _baseVolumeAmount);
				e.Result = _controller.Count() == 0 ? null : (object) _controller.Count();
			}
			catch(Exception ex) {
				e.Result = ex;
			}
		}

		#endregion

		#region Filter Events

		/// <summary>
		/// The item's Name holds the coarseness number; a negative value means coarseness is
		/// ignored.
		/// </summary>
		private void CoarsenessSelected(object sender, FilterItemEventArgs e) {
			if(e.Item == null) {
				return;
			}
			_coarseness = int.Parse(e.Item.Name);
			_ignoreCoarsenes = _coarseness < 0;
			_controller.SetCoarseness(_coarseness);
			facetSearchbar.SetInitialCoarseness(_ignoreCoarsenes, _coarseness);
		}

		/// <summary>
		/// The facets are recomputed from the filtered list, and the exclude group is passed only
		/// while some filter item is checked; with none checked, GroupType.None is used.
		/// </summary>
		private void FiltersChanged(object sender, FilterItemChangedEventArgs e) {
			var result = new System.Collections.Generic.List<Imitation>(_controller.Filter(e.Items));
			_ctrlSearchResults.FilterItems(result);
			facetSearchbar.UpdateFilters(_controller.GetFacets(result), e.Items.Length != 0 ? e.Exclude : GroupType.None);
		}

		#endregion

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if(_controller.IsMultiProfileProduct()) {
				RenderScreens(ViewState.SelectProfile);
				return;
			}
			StartRun();
		}

		/// <summary>
		/// The Searching view is rendered before the window's location and size are captured; these
		/// are the values ShowFirst restores later.
		/// </summary>
		private void StartRun() {
			RenderScreens(ViewState.Searching);
			_originalLocation = Location;
			_originalSize = Size;
			_backgroundWorker.RunWorkerAsync();
		}

		#region public methods

		/// <summary>
		/// SetChampion runs before GetFirst. The checks go in order: an advised first result shows
		/// it alone. Otherwise, with results and a carmake or code filter set, the user is asked to
		/// clear that filter. Any remaining results show the full list, and none gives NoResults.
		/// </summary>
		public void InitializeSearchResults() {
			_controller.SetChampion();
			var firstResult = _controller.GetFirst();

			_ctrlSearchResults.ClearItems();
			foreach(var imitation in _controller.GetAll()) {
				_ctrlSearchResults.Add(imitation);
			}

			_ctrlSearchResults.RefreshPalette();

			if(firstResult != null) {
				_selected = firstResult;
				_ctrlAdvicedCandidate.ClearItems();
				_ctrlAdvicedCandidate.Add(firstResult);
				_ctrlAdvicedCandidate.RefreshPalette();
				RenderScreens(ViewState.ShowFirst);
				return;
			}

			if (_controller.Count() > 0 && !String.IsNullOrEmpty(_controller.CarmakeFilter))
			{
				RenderScreens(ViewState.CleanInitialCarmake);
				return;
			}

			if (_controller.Count() > 0 && !String.IsNullOrEmpty(_controller.CodeFilter))
			{
				RenderScreens(ViewState.CleanInitialCode);
				return;
			}

			if (_controller.Count() > 0)
			{
				RenderScreens(ViewState.ShowResults);
				return;
			}

			RenderScreens(ViewState.NoResults);
		}

		#endregion

		#region events

		/// <summary>
		/// In the result list with several items selected, Accept starts a comparison instead of
		/// closing.
		/// </summary>
		private void BtnAcceptClick(object sender, EventArgs e) {
			if( _inspectPossible && _showMoreState) {
				_ctrlSearchResults.Inspect(_ctrlSearchResults.SelectedItemsCount > 1);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// From the single-candidate view this expands to the full list; from the list it first
		/// tries to close an open inspection.
		/// </summary>
		private void BtnShowMoreClick(object sender, EventArgs e) {
			if(!_showMoreState) {
				RenderScreens(ViewState.ShowResults);
				return;
			}

			// False means no inspection was open, so the view returns to the single first
			// candidate when there is one.
			if(!_ctrlSearchResults.RevertInspection()) {
				var first = _controller.GetFirst();
				if(first != null) {
					_selected = first;
					RenderScreens(ViewState.ShowFirst);
				}
			}
		}

		private void BtnCancelClick(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		/// <summary>
		/// Swallows the non-client double-click message, so double-clicking the title bar cannot
		/// maximize or restore the window and break the layouts set by RenderScreens.
		/// </summary>
		protected override void WndProc(ref Message m) {
			if(m.Msg == 0xA3) //WM_NCLBUTTONDBLCLK
			{
				m.Result = IntPtr.Zero;
				return;
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Any close other than OK, including Cancel, the Escape key and Generate, leaves
		/// SelectedCandidate null.
		/// </summary>
		private void SearchDialogFormClosed(object sender, FormClosedEventArgs e) {
			if(DialogResult != DialogResult.OK) {
				_selected = null;
			}
		}

		/// <summary>
		/// The two result controls are moved in and out of pnlContent, so they are disposed here
		/// explicitly as well as through the form.
		/// </summary>
		public void Dispose() {
			_ctrlAdvicedCandidate.Dispose();
			_ctrlSearchResults.Dispose();
			base.Dispose();
		}

		/// <summary>
		/// Closes without a chosen candidate and flags that generation was requested.
		/// </summary>
		private void btnGenerate_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.None;
			_selected = null;
			_initiateGenerate = true;
			Close();
		}
	}
}
