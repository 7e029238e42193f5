/*
 * Runs a generate controller for one product on a background worker and shows the single generated
 * candidate, or a no-result state, in a fixed-size dialog. OnLoad either waits for a profile
 * choice on multi-profile products or calls StartRun at once. StartRun shows the searching state
 * and starts the worker, whose DoWork calls Generate. The completion handler calls Process, and
 * the controller's ShowGenerated and NoResult events lead to InitializeSearchResults or the search
 * bar's empty state. After closing, callers read SelectedCandidate and InitiateSearch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SELROTEC.Automatchic.Domain;
using SELROTEC.Automatchic.SmartSearch;
using SELROTEC.Automatchic.SmartSearch.Core;
using SELROTEC.Automatchic.SmartSearch.Properties;

namespace SELROTEC.Automatchic.Controls
{
	public partial class GenerateDialog : Form, System.IDisposable
	{
		#region state
		
		/// <summary>
		/// Captured in StartRun before generation starts and restored when the ShowFirst view is
		/// rendered.
		/// </summary>
		private Point _originalLocation;
		private Size _originalSize;
		private readonly IGenerateController _generateController;
		private readonly GeneratedCandidateControl _ctrlAdvicedCandidate;
		private readonly BackgroundWorker _backgroundWorker;
		private double _baseVolumeAmount; 
		private string _volumeType;
		private bool _isSelectedItemDblClicked;

		/// <summary>
		/// Set only when a generated imitation is shown, and cleared on close unless the dialog
		/// result is OK.
		/// </summary>
		private Imitation _selected;
		private bool _initiateSearch;
		/// <summary>
		/// Lets RenderScreens skip work when asked for the state already shown.
		/// </summary>
		private ViewState _currentState;
		#endregion

		public Imitation SelectedCandidate { get { return _selected; } }
		public bool InitiateSearch { get { return _initiateSearch; } }
		

		public GenerateDialog(string name, string productDisplayName, Measurement measurement, int productNr, string productSpecification, string[] colorantFilter, CultureInfo culture, double baseVolumeAmount, string volumeType, bool enableBarGridline)
		{
			// Set before InitializeComponent and the Resources lookups below, so the texts come
			// out in this culture; a null culture is replaced rather than passed on.
			Thread.CurrentThread.CurrentUICulture = culture ?? new CultureInfo(string.Empty);
			
			InitializeComponent();

			Text = string.Format("{0}: {1} -> {2}", Resources.SmartGenerate, productDisplayName, name);

			_initiateSearch = false;

			_generateController = new GenerateControllerSolid(productNr, productSpecification, measurement, colorantFilter);
			_generateController.ShowGenerated += ControllerShowFirst;
			_generateController.NoResult += ControllerNoResults;

			_ctrlAdvicedCandidate = new GeneratedCandidateControl {EnableBarGridLine = enableBarGridline};
			_ctrlAdvicedCandidate.Padding = new Padding(5);
			_ctrlAdvicedCandidate.Enabled = true;

			_backgroundWorker = new BackgroundWorker();
			_backgroundWorker.DoWork += BackgroundWorkerDoWork;
			_backgroundWorker.RunWorkerCompleted += BackgroundWorkerRunWorkerCompleted;
			_baseVolumeAmount = baseVolumeAmount;
			_volumeType = volumeType;

			facetSearchbar.SearchName = name;
			facetSearchbar.SearchController = null;
			facetSearchbar.ProductDisplayName = productDisplayName;
			facetSearchbar.ShowFirst += ShowFirst;

			// For multi-profile products generation waits until the user picks a profile, which
			// calls MultiProfileSelected and then StartRun.
			if (_generateController.IsMultiProfileProduct())
			{
				facetSearchbar.MultiProfileSelected += MultiProfileSelected;
				facetSearchbar.SetMultiProfileSpecifications(_generateController.GetMultiProfileSpecifications());
			}

			btnCancel.Text = Resources.Cancel;
			btnAccept.Text = Resources.Accept;
			btnShowMore.Text = Resources.ShowMore;
		}

		private void MultiProfileSelected(object sender, FilterItemEventArgs e)
		{
			_generateController.SetMultiProfile(e.Item.Name);
			StartRun();
		}

		private void ControllerNoResults(object sender, System.EventArgs e)
		{
			facetSearchbar.Render(SearchBarState.None);
		}

		private void ControllerShowFirst(object sender, System.EventArgs e)
		{
			InitializeSearchResults();
		}


		/// <summary>
		/// Builds ever longer prefixes of the text and measures each in the button's font against
		/// the width left after margins and padding. The result is the longest prefix that fits. If
		/// some prefix overflowed, its last two characters are replaced by "...". For example, if
		/// "Accept AB" fits but "Accept ABC" does not, the result is "Accept ...". If measuring
		/// throws, the full text is returned.
		/// </summary>
		private string EllipsButtonText(string text, Button button)
		{
			string result = string.Empty;
			bool completed = false;

			try
			{
				Graphics graphics = Graphics.FromImage(new Bitmap(1, 1));

				double maxTextWidth = System.Convert.ToDouble(button.Size.Width - (
						button.Margin.Left + button.Margin.Right +
						button.Padding.Left + button.Padding.Right
					));


				string stepResult = string.Empty;
				foreach (char c in text)
				{
					stepResult = string.Format("{0}{1}", stepResult, c);

					if (System.Convert.ToDouble(graphics.MeasureString(stepResult,
							button.Font,
							new PointF(0, 0),
							new StringFormat(StringFormatFlags.MeasureTrailingSpaces)
						).Width) > maxTextWidth)
					{

						completed = true;
						break;
					}
					else
					{
						result = stepResult;
					}
				}

				graphics.Dispose();
				graphics = null;
			}
			catch
			{
				completed = false;
				result = text;
			}

			if (!completed)
			{
				return result;
			}
			
			return string.Format("{0}...", result.Substring(0, result.Length - 2));
		}

		/// <summary>
		/// Hides the accept and show-more buttons and clears the content panel first, so each state
		/// only has to switch on what it needs.
		/// </summary>
		private void RenderScreens(ViewState state)
		{
			if (_currentState == state)
			{
				return;
			}

			_currentState = state;

			pnlContent.Controls.Clear();
			btnAccept.Visible = false;
			btnShowMore.Visible = false;
			btnCancel.Enabled = true;
			contentContainer.Panel1Collapsed = false;

			switch (state)
			{
				case ViewState.ShowFirst:
				{
					btnAccept.Visible = true;
					btnAccept.Enabled = true;
					// Reached only through InitializeSearchResults, which sets _selected to a
					// non-null imitation just before.
					string text = string.Format("{0} {1}", Resources.Accept, _selected.FenbelixCodeOriginal);
					btnAccept.Text = EllipsButtonText(text, btnAccept);

					btnShowMore.Text = string.Format("{0} >>", Resources.SmartSearch);
					btnShowMore.Visible = true;

					_ctrlAdvicedCandidate.Visible = true;
					_ctrlAdvicedCandidate.Dock = DockStyle.Fill;

					WindowState = FormWindowState.Normal;
					FormBorderStyle = FormBorderStyle.FixedSingle;
					contentContainer.Panel1Collapsed = true;
					contentContainer.Panel2Collapsed = false;
					pnlContent.Controls.Add(_ctrlAdvicedCandidate);

					MinimumSize = new Size(0, 0);

					Location = _originalLocation;
					Size = _originalSize;
					break;
				}

				case ViewState.NoResults:
				{
					btnAccept.Visible = false;
					btnShowMore.Visible = true;
					facetSearchbar.Render(SearchBarState.None);
					break;
				}
				case ViewState.Searching:
				{
					facetSearchbar.Render(SearchBarState.Generating);
					contentContainer.Panel2Collapsed = true;
					break;
				}
				case ViewState.SelectProfile:
				{
					facetSearchbar.Render(SearchBarState.MultiProfileSelection);
					contentContainer.Panel2Collapsed = true;
					break;
				}
			}
		}

		private void ShowFirst(object sender, System.EventArgs e)
		{
			InitializeSearchResults();
		}

		private void BackgroundWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// DoWork catches every exception and stores it in Result, so failures arrive here
			// rather than in Error. A result of 0 still reaches Process.
			if (e.Result == null || e.Result is System.Exception)
			{
				RenderScreens(ViewState.NoResults);
				return;
			}
			// Runs on the thread that started the worker, so controller events raised here can
			// update the form.
			_generateController.Process();
		}
		private void BackgroundWorkerDoWork(object sender, DoWorkEventArgs e)
		{

			try
			{
				_generateController.Generate(_volumeType, _baseVolumeAmount);
				// Stores 0 or 1 only as a non-null marker; the imitation itself is fetched again
				// later through GetGeneratedImitation.
				e.Result = _generateController.GetGeneratedImitation() == null ? 0 : 1;
			}
			catch (System.Exception ex)
			{
				e.Result = ex;
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			if (_generateController.IsMultiProfileProduct())
			{
				RenderScreens(ViewState.SelectProfile);
				return;
			}
			StartRun();
		}

		private void StartRun()
		{
			RenderScreens(ViewState.Searching);

			// Taken while the form still has its starting bounds, for the ShowFirst view to
			// restore.
			_originalLocation = Location;
			_originalSize = Size;

			_backgroundWorker.RunWorkerAsync();
		}

		public void InitializeSearchResults()
		{
			Imitation imitation = _generateController.GetGeneratedImitation();
			if(imitation != null)
			{
				_selected = imitation;
				_ctrlAdvicedCandidate.ClearItems();
				_ctrlAdvicedCandidate.Add(imitation);
				_ctrlAdvicedCandidate.RefreshPalette();
				RenderScreens(ViewState.ShowFirst);
				return;
			}
			RenderScreens(ViewState.NoResults);
		}

		void BtnAcceptClick(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		void BtnCancelClick(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Swallows double-clicks on the title bar and border, so the window cannot be maximized or
		/// restored that way.
		/// </summary>
		protected override void WndProc(ref Message m)
		{

			const int WM_NCLBUTTONDBLCLK = 0x00A3;
			if (m.Msg == WM_NCLBUTTONDBLCLK)
			{
				m.Result = System.IntPtr.Zero;
			}   
			else
			{
				base.WndProc(ref m);
			}
		}

		void SearchDialogFormClosed(object sender, FormClosedEventArgs e)
		{
			// Cancel and show-more both leave SelectedCandidate null for the caller.
			if (DialogResult != DialogResult.OK)
			{
				_selected = null;
			}
		}

		/// <summary>
		/// Releases the candidate control and worker created in the constructor before the form's
		/// own disposal.
		/// </summary>
		public void Dispose()
		{
			_ctrlAdvicedCandidate.Dispose();
			_backgroundWorker.Dispose();
			base.Dispose();
		}

		private void btnShowMore_Click(object sender, System.EventArgs e)
		{
			// DialogResult.No together with InitiateSearch set to true tells the caller that the
			// user asked for the database search instead of this result.
			DialogResult = DialogResult.No;
			_initiateSearch = true;
			Close();
		}
	}
}
