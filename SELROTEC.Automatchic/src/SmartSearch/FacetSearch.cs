/*
 * Runs a side panel that switches between progress messages, a product-profile picker, prompts to
 * clear initial filters, and a set of facet filters with a free-text box and information labels.
 * The constructor builds every child group once and wires its events. InitializeFilters fills the
 * facet groups from SearchController, and UpdateFilters refreshes them later. Render clears the
 * panel and adds the children that suit the given state. Check, uncheck, clear-all and text events
 * keep the shared _selectedFilters list current and raise events carrying a copy of it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch.Core;
using SELROTEC.Automatchic.SmartSearch.Properties;

namespace SELROTEC.Automatchic.SmartSearch
{
    public partial class FacetSearch : UserControl
    {
        /// <summary>
        /// TextSearchChanged and FilterItemCheckedChanged carry every current selection, not just
        /// the changed item. They also name the group whose facets listeners should leave
        /// untouched.
        /// </summary>
        public event EventHandler<FilterItemChangedEventArgs> TextSearchChanged;
        public event EventHandler<FilterItemChangedEventArgs> FilterItemCheckedChanged;
        public event EventHandler<FilterItemEventArgs> CoarsenessSelected;
        public event EventHandler<EventArgs> CoarsenessFilterCleared;
        public event EventHandler<EventArgs> CarmakeFilterCleared;
        public event EventHandler<EventArgs> CodeFilterCleared;
        public event EventHandler<EventArgs> ShowFirst;
        public event EventHandler<FilterItemEventArgs> MultiProfileSelected;
        public const int CoarsenessThreshold = 3;
        public ISearchController SearchController { get; set; }
        /// <summary>
        /// While true, the checkbox handlers return at once, so Render's own changes to children
        /// neither alter _selectedFilters nor raise events.
        /// </summary>
        private bool _rendering;

        public string SearchName
        {
            get { return _lblSearchName.Text; }
            set { _lblSearchName.Text = value ?? string.Empty; }
        }

        public string ProductDisplayName
        {
            get { return _lblProductDisplayName.Text; }
            set { _lblProductDisplayName.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// Holds the last state passed to Render and starts at the enum's default value, so a first
        /// Render call with that default value returns at once.
        /// </summary>
        private SearchBarState _state;

        private readonly FacetSearchCustomGroup _informationFilter;
        private readonly FacetSearchCustomGroup _clearCoarsenessFilters;
        private readonly FacetSearchCustomGroup _clearCarmakeFilters;
        private readonly FacetSearchCustomGroup _clearCodeFilter;
        private FacetSearchMultiProfileSelect _multiProfileSelect;

        private readonly FacetSearchCheckboxGroup _coarsenessChangedFilter;
        private readonly FacetSearchCheckboxGroup _carmakeSelectionFilter;
        private readonly FacetSearchCheckboxGroup _formulaTypeSelectionFilter;
        private readonly FacetSearchCheckboxGroup _databaseSelectionFilter;
        private readonly FacetSearchTextBoxGroup _freeTextSearchFilter;

        private readonly FacetSearchProgressGroup _progressIndicator;

        /// <summary>
        /// Holds the selection across all groups, with at most one FreeSearch item kept by
        /// SearchControlSearchTextChanged. Events receive it through ToArray, a new array, so
        /// listeners can't change this list.
        /// </summary>
        private readonly List<IFilterItem> _selectedFilters = new List<IFilterItem>();

        private readonly Label _lblSearchName;
        private readonly Label _lblProductDisplayName;
        private readonly Label _lblInitialCarmakeFilter;
        private readonly Label _lblInitialCodeFilter;
        private readonly Label _lblInitialCoarsenessFilter;
        /// <summary>
        /// These are captured from SearchController in InitializeFilters. Null or empty means there
        /// is no initial filter: Render then hides the matching clear panel and applies nothing in
        /// the Filtering state.
        /// </summary>
        private string _initialCarmakeFilter;
        private string _initialCodeFilter;
        /// <summary>
        /// Render shows the clear-coarseness panel only when this is zero or more.
        /// </summary>
        private int _initialCoarseness;
        private bool _ignoreCoarseness;
        /// <summary>
        /// When true, the Filtering state checks a band of three coarseness values around
        /// _initialCoarseness. When false, it checks only that value.
        /// </summary>
        private bool _coarsenessSelectedExternally = true;

        public FacetSearch()
        {
            InitializeComponent();
            _progressIndicator = new FacetSearchProgressGroup("") { Dock = DockStyle.Top };
            _lblSearchName = new Label
            {
                Dock = DockStyle.Top,
                Padding = new Padding(4, 0, 0, 0),
                AutoSize = true,
                AutoEllipsis = true
            };
            // Makes the search name one point larger than the label's default font.
            _lblSearchName.Font = new System.Drawing.Font(_lblSearchName.Font.FontFamily, _lblSearchName.Font.SizeInPoints + 1);
            _lblProductDisplayName = new Label
            {
                Dock = DockStyle.Top,
                Padding = new Padding(4, 0, 0, 0),
                AutoSize = true,
                AutoEllipsis = true
            };
            _lblInitialCarmakeFilter = new Label
            {
                Dock = DockStyle.Top,
                Padding = new Padding(4, 0, 0, 0),
                AutoSize = true,
                AutoEllipsis = true
            };
            _lblInitialCodeFilter = new Label
            {
                Dock = DockStyle.Top,
                Padding = new Padding(4, 0, 0, 0),
                AutoSize = true,
                AutoEllipsis = true
            };
            _lblInitialCoarsenessFilter = new Label()
            {
                Dock = DockStyle.Top,
                Padding = new Padding(4, 0, 0, 0),
                AutoSize = true,
                AutoEllipsis = true
            };
            // The information group shows the product display name and the search name, and it is
            // added in the Filtering state.
            _informationFilter = new FacetSearchCustomGroup(Resources.Information);
            _informationFilter.Controls.Add(_lblProductDisplayName);
            _informationFilter.Controls.Add(_lblSearchName);
            _informationFilter.Dock = DockStyle.Top;
            // The three clear groups can't collapse and show a clear action, and their Clear event
            // is forwarded by a handler below as a plain event with no payload.
            _clearCoarsenessFilters = new FacetSearchCustomGroup(Resources.ClearCoarsenessFilter)
            {
                Collapsible = false,
                Clearable = true
            };
            _clearCoarsenessFilters.Controls.Add(_lblInitialCoarsenessFilter);
            _clearCoarsenessFilters.Dock = DockStyle.Top;
            _clearCoarsenessFilters.Clear += ClearCoarsenessFiltersClear;
            _clearCoarsenessFilters.ClearPadding = new Padding(4, 2, 20, 2);
            _clearCarmakeFilters = new FacetSearchCustomGroup(Resources.ClearCarmakeFilter)
            {
                Collapsible = false,
                Clearable = true
            };
            _clearCarmakeFilters.Controls.Add(_lblInitialCarmakeFilter);
            _clearCarmakeFilters.Dock = DockStyle.Top;
            _clearCarmakeFilters.Clear += ClearCarmakeFiltersClear;
            _clearCarmakeFilters.ClearPadding = new Padding(4, 2, 20, 2);
            _clearCodeFilter = new FacetSearchCustomGroup(Resources.ClearCodeFilter)
            {
                Collapsible = false,
                Clearable = true
            };
            _clearCodeFilter.Controls.Add(_lblInitialCodeFilter);
            _clearCodeFilter.Dock = DockStyle.Top;
            _clearCodeFilter.Clear += ClearCodeFiltersClear;
            _clearCodeFilter.ClearPadding = new Padding(4, 2, 20, 2);
            // Each of the four checkbox groups sorts its items by name in descending order and
            // sends check, uncheck and clear-all to shared handlers, so selections from every
            // group gather in one list.
            _coarsenessChangedFilter = new FacetSearchCheckboxGroup(Resources.Coarseness, new FilterItemNameComparer(SortDir.Desc))
            {
                Dock = DockStyle.Top
            };
            _coarsenessChangedFilter.FilterItemChecked += GroupFilterItemChecked;
            _coarsenessChangedFilter.FilterItemUnChecked += GroupFilterItemUnChecked;
            _coarsenessChangedFilter.ClearAllFilters += ClearAllFilters;
            _databaseSelectionFilter = new FacetSearchCheckboxGroup(Resources.Source, new FilterItemNameComparer(SortDir.Desc))
            {
                Dock = DockStyle.Top
            };
            _databaseSelectionFilter.FilterItemChecked += GroupFilterItemChecked;
            _databaseSelectionFilter.FilterItemUnChecked += GroupFilterItemUnChecked;
            _databaseSelectionFilter.ClearAllFilters += ClearAllFilters;
            _carmakeSelectionFilter = new FacetSearchCheckboxGroup(Resources.Make, new FilterItemNameComparer(SortDir.Desc))
            {
                Dock = DockStyle.Fill
            };
            _carmakeSelectionFilter.FilterItemChecked += GroupFilterItemChecked;
            _carmakeSelectionFilter.FilterItemUnChecked += GroupFilterItemUnChecked;
            _carmakeSelectionFilter.ClearAllFilters += ClearAllFilters;
            _formulaTypeSelectionFilter = new FacetSearchCheckboxGroup(Resources.FormulaType, new FilterItemNameComparer(SortDir.Desc))
            {
                Dock = DockStyle.Top
            };
            _formulaTypeSelectionFilter.FilterItemChecked += GroupFilterItemChecked;
            _formulaTypeSelectionFilter.FilterItemUnChecked += GroupFilterItemUnChecked;
            _formulaTypeSelectionFilter.ClearAllFilters += ClearAllFilters;
            _freeTextSearchFilter = new FacetSearchTextBoxGroup(Resources.FreeSearch);
            _freeTextSearchFilter.SearchTextChanged += SearchControlSearchTextChanged;
            _freeTextSearchFilter.Dock = DockStyle.Top;
        }

        private void ClearCarmakeFiltersClear(object sender, EventArgs e)
        {
            if (CarmakeFilterCleared != null)
                CarmakeFilterCleared(this, new EventArgs());
        }

        private void ClearCodeFiltersClear(object sender, EventArgs e)
        {
            if (CodeFilterCleared != null)
                CodeFilterCleared(this, new EventArgs());
        }

        private void ClearCoarsenessFiltersClear(object sender, EventArgs e)
        {
            if (CoarsenessFilterCleared != null)
                CoarsenessFilterCleared(this, new EventArgs());
        }

        private void MultiProfileSelectItemSelected(object sender, FilterItemEventArgs e)
        {
            if (MultiProfileSelected != null)
                MultiProfileSelected(this, e);
        }

        /// <summary>
        /// Builds a new picker on each call and subscribes to its selection. The
        /// MultiProfileSelection state can show the picker only after this call, because nothing
        /// else creates it.
        /// </summary>
        public void SetMultiProfileSpecifications(string[] specifications)
        {
            _multiProfileSelect = new FacetSearchMultiProfileSelect(Resources.SelectProductProfile, specifications)
            {
                Dock = DockStyle.Top
            };
            _multiProfileSelect.ItemSelected += MultiProfileSelectItemSelected;
        }

        /// <summary>
        /// Needs SearchController to be set. It records the controller's current make and code
        /// filters as the initial ones, then builds the facets over the controller's full result
        /// set from GetAll. Group types without a matching case are ignored.
        /// </summary>
        public void InitializeFilters(bool ignoreCoarseness, int coarseness)
        {
            _initialCarmakeFilter = SearchController.CarmakeFilter;
            _ignoreCoarseness = ignoreCoarseness;
            _initialCoarseness = coarseness;
            _initialCodeFilter = SearchController.CodeFilter;

            foreach (var group in SearchController.GetFacets(SearchController.GetAll()))
            {
                switch (group.Group)
                {
                    case GroupType.Coarseness:
                        _coarsenessChangedFilter.Initialize(group);
                        break;
                    case GroupType.Database:
                        _databaseSelectionFilter.Initialize(group);
                        break;
                    case GroupType.FormulaType:
                        _formulaTypeSelectionFilter.Initialize(group);
                        break;
                    case GroupType.Carmake:
                        _carmakeSelectionFilter.Initialize(group);
                        break;
                }
            }
        }

        /// <summary>
        /// Refreshes each facet group from the given groups except the one named by exclude. That
        /// way the group the user just clicked keeps its items and checks, while the others narrow
        /// to the new results. GroupType.None excludes nothing.
        /// </summary>
        public void UpdateFilters(IEnumerable<IFilterGroup> groups, GroupType exclude)
        {
            foreach (var group in groups)
            {
                switch (group.Group)
                {
                    case GroupType.Coarseness:
                        if (exclude != GroupType.Coarseness)
                            _coarsenessChangedFilter.Update(group);
                        break;
                    case GroupType.Database:
                        if (exclude != GroupType.Database)
                            _databaseSelectionFilter.Update(group);
                        break;
                    case GroupType.FormulaType:
                        if (exclude != GroupType.FormulaType)
                            _formulaTypeSelectionFilter.Update(group);
                        break;
                    case GroupType.Carmake:
                        if (exclude != GroupType.Carmake)
                            _carmakeSelectionFilter.Update(group);
                        break;
                }
            }
        }

        /// <summary>
        /// Repeating the current state does nothing, so changing the candidate count alone won't
        /// refresh the message until the state changes.
        /// </summary>
        public void Render(SearchBarState state)
        {
            if (_state == state) return;
            Visible = true;
            _state = state;
            _rendering = true;
            // Clearing only detaches the children, which stay in fields, so their items and check
            // states carry over from one state to the next.
            Controls.Clear();

            switch (state)
            {
                // None and the three Clean states stop the progress indicator, while Searching and
                // Generating run it.
                case SearchBarState.None:
                    _progressIndicator.Message(Resources.SearchCompleteNoCandidatesFound);
                    _progressIndicator.Stop();
                    Controls.Add(_progressIndicator);
                    break;
                case SearchBarState.MultiProfileSelection:
                    Controls.Add(_multiProfileSelect);
                    break;
                case SearchBarState.Searching:
                    _progressIndicator.Message(Resources.SearchingDatabase);
                    _progressIndicator.Run();
                    Controls.Add(_progressIndicator);
                    break;
                case SearchBarState.Generating:
                    _progressIndicator.Message(Resources.GeneratingCandidates);
                    _progressIndicator.Run();
                    Controls.Add(_progressIndicator);
                    break;
                // Each Clean state offers its clear panel only when an initial filter of that kind
                // exists. The "none matching" message is formatted with the controller's current
                // candidate count.
                case SearchBarState.CleanInitialCoarseness:
                    _lblInitialCoarsenessFilter.Text = Resources.CleanCoarsenessFilter;
                    if (_initialCoarseness >= 0)
                        Controls.Add(_clearCoarsenessFilters);
                    _progressIndicator.Message(string.Format(Resources.SearchCompleteCandidatesFoundNoneMatching, SearchController.Count()));
                    _progressIndicator.Stop();
                    Controls.Add(_progressIndicator);
                    break;
                case SearchBarState.CleanInitialCarmakes:
                    _lblInitialCarmakeFilter.Text = Resources.CleanCarmakeFilter;
                    if (!string.IsNullOrEmpty(_initialCarmakeFilter))
                        Controls.Add(_clearCarmakeFilters);
                    _progressIndicator.Message(string.Format(Resources.SearchCompleteCandidatesFoundNoneMatching, SearchController.Count()));
                    _progressIndicator.Stop();
                    Controls.Add(_progressIndicator);
                    break;
                case SearchBarState.CleanInitialCode:
                    _lblInitialCodeFilter.Text = Resources.CleanCodeFilter;
                    if (!string.IsNullOrEmpty(_initialCodeFilter))
                        Controls.Add(_clearCodeFilter);
                    _progressIndicator.Message(string.Format(Resources.SearchCompleteCandidatesFoundNoneMatching, SearchController.Count()));
                    _progressIndicator.Stop();
                    Controls.Add(_progressIndicator);
                    break;
                // A facet group is shown only when it has a group and more than one item, since a
                // single choice can't narrow the results. The free-text box and information group
                // are always added. The order of the Add calls decides how the docked children
                // stack.
                case SearchBarState.Filtering:
                    if (_carmakeSelectionFilter.Group != null && _carmakeSelectionFilter.Group.Count > 1)
                        Controls.Add(_carmakeSelectionFilter);
                    if (_formulaTypeSelectionFilter.Group != null && _formulaTypeSelectionFilter.Group.Count > 1)
                        Controls.Add(_formulaTypeSelectionFilter);
                    if (_coarsenessChangedFilter.Group != null && _coarsenessChangedFilter.Group.Count > 1)
                        Controls.Add(_coarsenessChangedFilter);
                    if (_databaseSelectionFilter.Group != null && _databaseSelectionFilter.Group.Count > 1)
                        Controls.Add(_databaseSelectionFilter);
                    Controls.Add(_freeTextSearchFilter);
                    Controls.Add(_informationFilter);
                    // Turning _rendering off before checking items lets the check handlers run.
                    // The initial make therefore enters _selectedFilters and raises
                    // FilterItemCheckedChanged, just as a user click would.
                    if (!string.IsNullOrEmpty(_initialCarmakeFilter))
                    {
                        _rendering = false;
                        _carmakeSelectionFilter.SetItemCheckByName(_initialCarmakeFilter, true);
                    }
                    if (!_ignoreCoarseness)
                    {
                        _rendering = false;
                        // For example, an initial coarseness of 5 checks the items named "4", "5"
                        // and "6". The names are formatted with the invariant culture.
                        if (_coarsenessSelectedExternally)
                        {
                            _coarsenessChangedFilter.SetItemCheckByName((_initialCoarseness - 1).ToString(CultureInfo.InvariantCulture), true);
                            _coarsenessChangedFilter.SetItemCheckByName(_initialCoarseness.ToString(CultureInfo.InvariantCulture), true);
                            _coarsenessChangedFilter.SetItemCheckByName((_initialCoarseness + 1).ToString(CultureInfo.InvariantCulture), true);
                        }
                        else
                        {
                            _coarsenessChangedFilter.SetItemCheckByName(_initialCoarseness.ToString(CultureInfo.InvariantCulture), true);
                        }
                    }
                    if (!string.IsNullOrEmpty(_initialCodeFilter))
                    {
                        _freeTextSearchFilter.SetFilter(_initialCodeFilter);
                    }
                    break;
            }
            // Reset here because the None, Searching and other non-filtering states never clear
            // the flag themselves.
            _rendering = false;
        }


        /// <summary>
        /// Keeps at most one FreeSearch entry in the selection. Empty text removes it, and a new
        /// text replaces it. If the text matches the stored entry, or is empty with nothing stored,
        /// the method returns without raising TextSearchChanged. For example, "abc" followed by
        /// "abd" swaps the entry and raises the event once for each.
        /// </summary>
        private void SearchControlSearchTextChanged(object sender, FilterItemEventArgs e)
        {
            var index = _selectedFilters.FindIndex(c => c.Group == GroupType.FreeSearch);
            if (string.IsNullOrEmpty(e.Item.Name))
            {
                if (index == -1)
                {
                    return;
                }
                _selectedFilters.RemoveAt(index);
            }
            else
            {
                if (index != -1)
                {
                    if (_selectedFilters[index].Name == e.Item.Name)
                    {
                        return;
                    }
                    _selectedFilters.RemoveAt(index);
                }
                _selectedFilters.Add(e.Item);
            }
            if (TextSearchChanged != null)
            {
                TextSearchChanged(this, new FilterItemChangedEventArgs(_selectedFilters.ToArray(), GroupType.FreeSearch));
            }
        }

        /// <summary>
        /// Drops every selection from the cleared group. Then it raises the change with
        /// GroupType.None so that every group, including the cleared one, is refreshed.
        /// </summary>
        private void ClearAllFilters(object sender, ClearFiltersEventArgs e)
        {
            _selectedFilters.RemoveAll(c => c.Group == e.FilterGroup.Group);
            UpdateFilters(GroupType.None);
        }

        /// <summary>
        /// Passes a copy of the selection and the group to leave unrefreshed, and does nothing when
        /// no one is subscribed.
        /// </summary>
        private void UpdateFilters(GroupType exclude)
        {
            if (FilterItemCheckedChanged != null)
            {
                FilterItemCheckedChanged(this, new FilterItemChangedEventArgs(_selectedFilters.ToArray(), exclude));
            }
        }

        private void CoarsenessSelectionMade(object sender, FilterItemEventArgs e)
        {
            if (_rendering)
            {
                return;
            }
            if (CoarsenessSelected != null)
            {
                CoarsenessSelected(this, e);
            }
            if (ShowFirst != null)
            {
                ShowFirst(this, e);
            }
        }

        /// <summary>
        /// Only stores the values. They take effect at the next Render into the Filtering state.
        /// </summary>
        public void SetInitialCoarseness(bool ignoreCoarseness, int coarseness)
        {
            _initialCoarseness = coarseness;
            _ignoreCoarseness = ignoreCoarseness;
        }

        /// <summary>
        /// With this set to null, the Filtering state won't re-check the initial make, and the
        /// CleanInitialCarmakes state won't offer the clear panel.
        /// </summary>
        public void CleanInitialCarmakes()
        {
            _initialCarmakeFilter = null;
        }

        /// <summary>
        /// With this set to null, the Filtering state won't put the code into the free-text box,
        /// and the CleanInitialCode state won't offer the clear panel.
        /// </summary>
        public void CleanInitialCode()
        {
            _initialCodeFilter = null;
        }

        /// <summary>
        /// Removes only the first non-free-text selection whose name matches, ignoring case. It
        /// then raises the change with the item's group excluded from the refresh. The event is
        /// raised even when nothing matched.
        /// </summary>
        void GroupFilterItemUnChecked(object sender, FilterItemEventArgs e)
        {
            if (_rendering)
            {
                return;
            }
            if (_selectedFilters.Exists(c => c.Group != GroupType.FreeSearch && c.Name.Equals(e.Item.Name, StringComparison.OrdinalIgnoreCase)))
            {
                _selectedFilters.RemoveAt(_selectedFilters.FindIndex(c => c.Group != GroupType.FreeSearch && c.Name.Equals(e.Item.Name, StringComparison.OrdinalIgnoreCase)));
            }
            UpdateFilters(e.Item.Group);
        }

        void GroupFilterItemChecked(object sender, FilterItemEventArgs e)
        {
            if (_rendering)
            {
                return;
            }
            // The match ignores case and group, so an item whose name equals one already selected
            // in another group, such as "5" in two groups, is not added twice. The event is still
            // raised.
            if (!_selectedFilters.Exists(c => c.Group != GroupType.FreeSearch && c.Name.Equals(e.Item.Name, StringComparison.OrdinalIgnoreCase)))
            {
                _selectedFilters.Add(e.Item);
            }
            UpdateFilters(e.Item.Group);
        }
    }
}
