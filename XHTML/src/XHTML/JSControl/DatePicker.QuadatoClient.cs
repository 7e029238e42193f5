/*
 * Builds a server-rendered date input: a read-only text box, a hidden HTML calendar popup and a
 * JavaScript object that is created when the page loads. The constructor translates the month and
 * weekday labels and writes the popup markup into a placeholder. It also adds a calendar icon, a
 * style block, the client script resource and a hidden input, and attaches these to the document
 * only when no parent is given. At render time ToString appends to the script element the label
 * arrays and an onload function that builds the client picker from the stored start date, year
 * range and options. It also sets the input's read-only state, width and id. Setters called
 * between construction and rendering change the generated script, but the popup markup is already
 * fixed by then.
 */
using System;
using System.Text;

namespace XHTML.JSControl
{
	/// <summary>
	/// Summary description for DatePicker.
	/// </summary>
	public class DatePicker : TextInput
	{
		/// <summary>
		/// Month, day and year of the start date. They are written as plain numbers into the client
		/// constructor call at render time and are not used anywhere else.
		/// </summary>
		readonly int _month;
		readonly int _day;
		readonly int _year;
		/// <summary>
		/// Prefix for every generated element id and JavaScript global. For clientId "dp1" the
		/// input is "dp1.inputForDate", the popup is "dp1.dvForCal" and the client object is
		/// "$Dp_dp1".
		/// </summary>
		readonly string _clientId;
		/// <summary>
		/// First and last year, passed to the client picker unchanged. No range check is made here.
		/// </summary>
		readonly int _startYear;
		readonly int _stopYear;
		/// <summary>
		/// Both flags are rendered into the script as the JavaScript literals true or false.
		/// </summary>
		readonly bool _addDropDownImgForMonthYear;
		readonly bool _isDisplayInitiallyBlank;
		readonly Element _parent;
		/// <summary>
		/// The script element receives the generated JavaScript at render time, and the placeholder
		/// holds the popup markup. Both are created with the same parent as the control.
		/// </summary>
		readonly Script _sc;
		readonly PlaceHolder _ph;
		/// <summary>
		/// Static, so one value is shared by every DatePicker in the process. The constructor
		/// checks it before adding the client script resource.
		/// </summary>
		private static bool _classDefinitionsNotWritten = true;
		/// <summary>
		/// Written into the client constructor as argument {8}. It stays zero unless
		/// LeftPaddingForCalendarDiv is set before rendering.
		/// </summary>
		int _calLeftPadding; // left padding for dvForCal div element

		/// <summary>
		/// Inserted verbatim into the generated script as the client object's NotifyShow value, so
		/// it must be valid JavaScript. The default text null yields a JavaScript null.
		/// </summary>
		readonly string _notifyShow = "null";

		/// <summary>
		/// Hidden input whose name and id are clientId + ".USDate". It is created in the
		/// constructor and always added straight to the document.
		/// </summary>
		public HiddenInput HiUsDate = null;

		/// <summary>
		/// Creates a new DatePicker control.
		/// </summary>
		/// <param name="document">XHTMLDocument containing control.</param>
		/// <param name="parent">null to add to document, control to add as child of control.</param>
		/// <param name="clientId">ClientId of control.</param>
		/// <param name="startDate"></param>
		/// <param name="startYear"></param>
		/// <param name="stopYear"></param>
		/// <param name="isDisplayInitiallyBlank"></param>
		/// <param name="addDropDownImgForMonthYear"></param>
		/// <param name="onshowFunction"></param>
		public DatePicker(XHTMLDocument document, Element parent, string clientId, DateTime startDate, int startYear, int stopYear,
			bool isDisplayInitiallyBlank, bool addDropDownImgForMonthYear, string onshowFunction = null) : base(document, parent, clientId + ".inputForDate")
		{
			// The show callback is kept as raw script text, for example a function name. Passing
			// null keeps the "null" default.
			if (onshowFunction != null)
			{
				_notifyShow = onshowFunction;
			}

			// Every strx/trx cast from here to the matching pop at the end of the constructor is
			// resolved under the calendar translation context.
			Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_Calendar);
			// The translated arrays replace the field defaults. They must be filled before
			// WriteClientIdDependentDatePickerUI_HTML_ToPlaceholder runs, because its markup reads
			// months 0 to 11 and weekday headers 0 to 6.
			_arMonths = new string[] { (string)(Translation.strx)"January", (string)(Translation.strx)"February", (string)(Translation.strx)"March", (string)(Translation.strx)"April", (string)(Translation.strx)"May", (string)(Translation.strx)"June", (string)(Translation.strx)"July", (string)(Translation.strx)"August", (string)(Translation.strx)"September", (string)(Translation.strx)"October", (string)(Translation.strx)"November", (string)(Translation.strx)"December" };
			_arDayOfWeekHeaders = new string[] { (string)(Translation.strx)"S", (string)(Translation.strx)"M", (string)(Translation.strx)"T", (string)(Translation.strx)"W", (string)(Translation.strx)"T", (string)(Translation.strx)"F", (string)(Translation.strx)"S" };
			_cancelText = (string)(Translation.trx)"Cancel";
			_parent = parent;
			// _clientId must be set before the placeholder markup is written, since every id in
			// that markup is built from it.
			_clientId = clientId;
			_startYear = startYear;
			_stopYear = stopYear;
			_isDisplayInitiallyBlank = isDisplayInitiallyBlank;
			_addDropDownImgForMonthYear = addDropDownImgForMonthYear;
			AlwaysEmbedStyle = true;
			// The script and placeholder must exist before the markup is written, because the
			// markup is stored in _ph and OtherStuff later appends to _sc.
			_sc = new Script(_parent);
			_ph = new PlaceHolder(_parent);
			// With no parent, the script and placeholder are added to the document here, ahead of
			// the input and icon that are added further down. With a parent, they only receive
			// that parent through their constructors.
			if (_parent == null)
			{
				Document.AddElement(_sc);
				Document.AddElement(_ph);
			}
			WriteClientIdDependentDatePickerUI_HTML_ToPlaceholder();
			_clientId = clientId;

			// The start date is split into numbers after the markup is written. Only the
			// render-time script reads these values.
			_day = startDate.Day;
			_month = startDate.Month;
			_year = startDate.Year;

			// Calendar icon shown beside the input, with id clientId + ".calIcon". A click calls
			// OnShow through the image element's dp property.
			Image dpcal = new Image(_parent, "images/MLCalendar.png");
			dpcal.AlwaysEmbedStyle = true;
			dpcal.attrID = _clientId + ".calIcon";
			dpcal.Alt = (string)(Translation.trx)"Click to select date";
			dpcal.Style.cursor_pointer();
			dpcal.Style.position_relative();
			dpcal.Style.top_len("3px");
			dpcal.attrTitle = (string)(Translation.trx)"Click to select date";
			dpcal.evtOnClick = "this.dp.OnShow()";
			// Each instance adds the same style block to the document.
			AddEmbededStyles();

			// The client script is loaded from this assembly's embedded resources under the given
			// name and added through the document when the shared flag is true.
			if (_classDefinitionsNotWritten)
			{
				Document.AddScriptFromResource(".XHTML.Scripts.DatePicker.js", typeof(XHTMLDocument).Assembly);
				_classDefinitionsNotWritten = true;
			}

			// Only parentless controls are added to the document here, input first and icon
			// second, so the icon follows the text box in the output.
			if (_parent == null)
			{
				Document.AddElement(this);
				Document.AddElement(dpcal);
			}

			// Created with a null parent and added through the document argument whatever the
			// control's parent is. The id is set explicitly to match the name given to the
			// constructor.
			HiUsDate = new HiddenInput(null, clientId + ".USDate");
			HiUsDate.attrID = clientId + ".USDate";
            document.AddElement(HiUsDate);

			// Closes the translation context opened at the top of the constructor. Every push here
			// is paired with one pop.
			Translation.Translator.CurrentTranslator.PopTranslationContext();
		}

		/// <summary>
		/// Adds the popup's style rules to the document as an internal style block. The class names
		/// must match those used in the popup markup: dpCal, dpCalOut and dpCalOver for day cells,
		/// dpCalMonthNavOut and dpCalMonthNavOver for the header and arrows, and Cursor for the
		/// month list entries.
		/// </summary>
		private void AddEmbededStyles()
		{
			StringBuilder sbStyles = new StringBuilder();

			sbStyles.Append(@"
.dpWhiteBackground
{
 background-color: white;
}

.dpCal
{
 background-color: white;
}

.dpCalOut
{
 background-color: #FFFFFF;
 cursor: pointer;
 border-style: none;
 width: 20px;
 border: solid 1px white;
}

.dpCalOver
{
 background-color: #C9DDF4;
 cursor: pointer;
 border: solid 1px black;
 width: 20px;
}

.dpCalToday
{
 background-color: #00FF00;
 cursor: pointer;
 border: solid 1px black;
 width: 20px;
}

.dpCalOver
{
 background-color: #C9DDF4;
 cursor: pointer;
 border: solid 1px black;
 width: 20px;
}


.Cursor 
{
 clear: both;  
 float: left;
 cursor: pointer; 
 width: 80px;
 background-color: white;
 padding-left: 5px;
}

.dpCalYear
{
 clear: both;  
 float: left;
 cursor: pointer; 
 width: 60px;
 background-color: white;
 padding-left: 5px;
}
.dpCalMonthNavOut
{
 cursor: pointer; 
 background-color:#13477E;
 color: white;
text-overflow:ellipsis;
        overflow:hidden;
        white-space:nowrap;

}
.dpCalMonthNavOver
{
 cursor: pointer; 
 background-color:#2877CB;
 color: white;
text-overflow:ellipsis;
        overflow:hidden;
        white-space:nowrap;

}

.dpEleOver
{
 backgroundColor = '#C9DDF4';
}
.dpEleOut
{
 backgroundColor = '#FFFFFF';
}

");

			Document.AddInternalStyle(sbStyles.ToString());
		}

		/// <summary>
		/// Sets <see cref="MonthNames">MonthNames</see>.
		/// </summary>
		public string[] MonthNames
		{
			// Throws for any array whose length is not 12, and throws a NullReferenceException for
			// null. Otherwise it stores the reference as given. Names set after construction reach
			// only the render-time JavaScript arrays, because the constructor has already written
			// the popup markup.
			set
			{
				if (value.Length != 12) throw new Exception("There must be 12 month names.");
				_arMonths = value;
			}
		}

		private string[] _arMonths = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

		/// <summary>
		/// Sets <see cref="DayOfWeekHeaderCharacters">DayOfWeekHeaderCharacters</see>.
		/// </summary>
		public string[] DayOfWeekHeaderCharacters
		{
			// Accepts only a seven-element array and stores the reference. As with MonthNames, a
			// later set changes only the $DP_{id}_hdrs array written at render time, not the
			// header cells in the markup.
			set
			{
				if (value.Length != 7) throw new Exception("There must be seven Day of Week Header characters.");
				_arDayOfWeekHeaders = value;
			}
		}

		private string[] _arDayOfWeekHeaders = new string[] { "S", "M", "T", "W", "T", "F", "S" };

		private string _cancelText = "Cancel";

		/// <summary>
		/// Input width in pixels, applied at render time. The default 65 becomes "65px".
		/// </summary>
		int _width = 65;

		public int DisplayWidth
		{
			set { _width = value; }
		}

		/// <summary>
		/// Passed to the client constructor as argument {9}. It stays true unless set to false
		/// before rendering.
		/// </summary>
		bool _showCancelLink = true;

		public bool ShowCancelLink
		{
			set { _showCancelLink = value; }
		}

		public string CancelText
		{
			set { _cancelText = value; }
		}

		/// <summary>
		/// Optional property to set the left padding of datepicker calendar div in pixels.
		/// </summary>
		public int LeftPaddingForCalendarDiv
		{
			set { _calLeftPadding = value; }
		}

		/// <summary>
		/// Fills the placeholder with the popup markup. This is a hidden, absolutely positioned
		/// calendar div with previous and next month arrows, month and year header cells, seven
		/// weekday headers and a 42-cell day grid, followed by a month list and an empty year div.
		/// string.Format fills {0} with the client id, {1} to {6} with tooltips and the cancel
		/// text, {7} to {13} with the weekday headers and {14} to {25} with the month names. Any
		/// literal brace added to this template must therefore be doubled.
		/// </summary>
		protected void WriteClientIdDependentDatePickerUI_HTML_ToPlaceholder()
		{
			// Opens a nested translation context, popped at the end of this method, so the tooltip
			// casts below resolve as calendar strings.
			Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_Calendar);

			StringBuilder sbList = new StringBuilder();

			// Day cells have ids clientId.0 to clientId.41, seven per row in Row1 to Row6, with
			// Row6 hidden. For clientId "dp1", the cell in the third row and second column is
			// 2*7+1, "dp1.15". The cancel link calls the global $Dp_{0} that OtherStuff's onload
			// function creates. Month entries carry m="01" to m="12" for OnCalendarMonthClick.
			sbList.AppendFormat(@"
<div id=""{0}.dvForCal"" 
     style=""border: solid 1px #13477E; background-color: white; position: absolute; visibility: hidden;"">
 <div id=""{0}.dvForCal.PrevMonth"" class=""dpCalMonthNavOut"" title=""{1}""
      style=""float:left; cursor: pointer; line-height: 27px; width: 15px; text-align: center;""
      onclick=""this.dp.OnClickPreviousMonth(this)""
      onmouseout  = ""this.className='dpCalMonthNavOut'""
      onmouseover = ""this.className='dpCalMonthNavOver'"" >
   <img src=""images/leftArrow.png"" alt=""Click to go back one month"" />  
 </div>
 <div id=""{0}.dvForHdrTbl""  style=""float: left; width: 120px; text-align: center; line-height: 27px;"">
  <table cellpadding=""0"" cellspacing=""0"" border=""0"" style=""width: 100%; clear: both;"">
   <tr>
    <td class=""dpCalMonthNavOut"" style=""width: 50%; cursor: default;"">&nbsp;</td>
    <td id=""{0}.monthText"" class=""dpCalMonthNavOut""
        onclick=""this.dp.OnShowMonthClick(this)""
        onmouseout=""this.className='dpCalMonthNavOut'"" 
        onmouseover=""this.className='dpCalMonthNavOver'""
        style=""padding: 0px 2px 0px 4px;"" title=""{2}"">September</td>
    <td id=""{0}.yearText"" class=""dpCalMonthNavOut"" style=""padding: 0px 4px 0px 2px;""
        onclick=""this.dp.OnShowYearClick(this)""
        onmouseout=""this.className='dpCalMonthNavOut'"" 
        onmouseover=""this.className='dpCalMonthNavOver'""
        title=""Click to change year"" valign=""middle""
        >2007</td>
    <td class=""dpCalMonthNavOut"" style=""width: 50%; cursor: default;"">&nbsp;</td>
   </tr>
  </table>
 </div>
 <div id=""{0}.dvForCal.NextMonth"" class=""dpCalMonthNavOut"" title=""{3}""
      style=""float: right; cursor: pointer;line-height: 27px; width: 15px; text-align: center;""
      onclick=""this.dp.OnClickNextMonth(this)""
      onmouseout  = ""this.className='dpCalMonthNavOut'""
      onmouseover = ""this.className='dpCalMonthNavOver'"" >
  <img src=""images/rightArrow.png"" alt=""{3}"" />
 </div> 

 <table cellpadding=""0"" cellspacing=""0"" border=""0"">
  <tbody>
   <tr style=""height: 20px;"">
    <td class=""dpWhiteBackground"" id=""{0}.hdr.0"" align=""center"">{7}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.1"" align=""center"" >{8}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.2"" align=""center"" >{9}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.3"" align=""center"" >{10}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.4"" align=""center"" >{11}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.5"" align=""center"" >{12}</td>
    <td class=""dpWhiteBackground"" id=""{0}.hdr.6"" align=""center"" >{13}</td>
   </tr>
   <tr id=""{0}.Row1"">
    <td id=""{0}.0"" class=""dpCal"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" >&nbsp;</td>
    <td id=""{0}.1"" class=""dpCal"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" >&nbsp</td>
    <td id=""{0}.2"" class=""dpCal"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" >&nbsp;</td>
    <td id=""{0}.3"" class=""dpCal"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" >&nbsp</td>
    <td id=""{0}.4"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">1</td>
    <td id=""{0}.5"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">2</td>
    <td id=""{0}.6"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">3</td>
   </tr>
   <tr id=""{0}.Row2"">
    <td id=""{0}.7"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">4</td>
    <td id=""{0}.8"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">5</td>
    <td id=""{0}.9"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">6</td>
    <td id=""{0}.10"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">7</td>
    <td id=""{0}.11"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">8</td>
    <td id=""{0}.12"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">9</td>
    <td id=""{0}.13"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">10</td>
   </tr>
   <tr id=""{0}.Row3"">
    <td id=""{0}.14"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">11</td>
    <td id=""{0}.15"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">12</td>
    <td id=""{0}.16"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">13</td>
    <td id=""{0}.17"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">14</td>
    <td id=""{0}.18"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">15</td>
    <td id=""{0}.19"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">16</td>
    <td id=""{0}.20"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">17</td>
   </tr>
   <tr id=""{0}.Row4"">
    <td id=""{0}.21"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">18</td>
    <td id=""{0}.22"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">19</td>
    <td id=""{0}.23"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">20</td>
    <td id=""{0}.24"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">21</td>
    <td id=""{0}.25"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">22</td>
    <td id=""{0}.26"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">23</td>
    <td id=""{0}.27"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">24</td>
   </tr>
   <tr id=""{0}.Row5"">
    <td id=""{0}.28"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">25</td>
    <td id=""{0}.29"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">26</td>
    <td id=""{0}.30"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">27</td>
    <td id=""{0}.31"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">28</td>
    <td id=""{0}.32"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">29</td>
    <td id=""{0}.33"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">30</td>
    <td id=""{0}.34"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
   </tr>
   <tr id=""{0}.Row6"" style=""display:none;"">
    <td id=""{0}.35"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.36"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.37"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.38"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.39"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.40"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'"">&nbsp;</td>
    <td id=""{0}.41"" 
        onclick=""this.dp.OnCalendarDayClick(this)"" align=""center"" class=""dpCalOut"" 
        onmouseout=""this.className='calOut'"" 
        onmouseover=""this.className='dpCalOver'""></td>
   </tr>
  </tbody>
 </table>
<div id=""dvForCancel"" style=""padding: 0px 0px 4px 0px; text-align: center; cursor: pointer; text-decoration: underline; color: blue; "" onclick=""$Dp_{0}.OnCancelClick();"" >{6}</div>
</div> 
<div id=""{0}.dvForMonths"" style=""text-align: left; border: solid 2px #C9DDF4; position:absolute; visibility: hidden;""
     onmouseout=""this.style.visibility='hidden';document.getElementById('{0}.monthText').title='{4}';"">
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""01"">{14}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""02"">{15}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""03"">{16}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""04"">{17}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""05"">{18}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""06"">{19}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""07"">{20}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""08"">{21}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""09"">{22}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""10"">{23}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""11"">{24}</div>
 <div class=""Cursor"" onmouseover=""this.dp.OnElementOver(this)"" onmouseout=""this.dp.OnElementOut(this)"" onclick=""this.dp.OnCalendarMonthClick(this)"" m=""12"">{25}</div> 
</div>
<div id=""{0}.dvForYears.old"" 
      style=""visibility:hidden; overflow-x: hidden;	overflow-y: auto; border: solid 2px #C9DDF4;position:absolute;""
      onmouseover=""this.style.visibility='visible'""
      onmouseout=""this.style.visibility='hidden';document.getElementById('{0}.yearText').title='{5}';""></div>
",

			_clientId,
			(Translation.trx)"Click to go back one month",
			(Translation.trx)"Click to change month",
			(Translation.trx)"Click to go to next month",
			(Translation.strx)"Click to change month",
			(Translation.strx)"Click to change year",
			(Translation.trx)"Cancel",
			_arDayOfWeekHeaders[0],
			_arDayOfWeekHeaders[1],
			_arDayOfWeekHeaders[2],
			_arDayOfWeekHeaders[3],
			_arDayOfWeekHeaders[4],
			_arDayOfWeekHeaders[5],
			_arDayOfWeekHeaders[6],
			_arMonths[0],
			_arMonths[1],
			_arMonths[2],
			_arMonths[3],
			_arMonths[4],
			_arMonths[5],
			_arMonths[6],
			_arMonths[7],
			_arMonths[8],
			_arMonths[9],
			_arMonths[10],
			_arMonths[11]);

			// The markup is stored during construction, so it uses the labels as they are at this
			// point.
			_ph.Output = sbList.ToString();
			Translation.Translator.CurrentTranslator.PopTranslationContext();
		}

		/// <summary>
		/// Runs at render time from ToString. It appends to _sc two JavaScript arrays named after
		/// the client id and a helper that moves a node under document.body. It also appends an
		/// onload function that moves the calendar and month divs there, builds a CliDatePicker
		/// from the stored fields and pushes it onto DatePicker.Items. Finally it registers that
		/// function and sets the input's read-only state, width, id and alignment.
		/// </summary>
		private void OtherStuff()
		{
			// For clientId "dp1" this produces var $DP_dp1_hdrs = ['S','M','T','W','T','F','S'];.
			// The onload function below passes this array to the client constructor by name.
			string itemsHDR = string.Format("var $DP_{0}_hdrs = ['{1}','{2}','{3}','{4}','{5}','{6}','{7}'];",
				_clientId,
				_arDayOfWeekHeaders[0],
				_arDayOfWeekHeaders[1],
				_arDayOfWeekHeaders[2],
				_arDayOfWeekHeaders[3],
				_arDayOfWeekHeaders[4],
				_arDayOfWeekHeaders[5],
				_arDayOfWeekHeaders[6]);
			_sc.Append(itemsHDR);
			// The twelve month labels become $DP_{id}_months in the same way, in
			// January-to-December order, because the client constructor receives them as one
			// array.
			string itemsMonths = string.Format("var $DP_{0}_months = ['{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}'];",
				_clientId,
				_arMonths[0],
				_arMonths[1],
				_arMonths[2],
				_arMonths[3],
				_arMonths[4],
				_arMonths[5],
				_arMonths[6],
				_arMonths[7],
				_arMonths[8],
				_arMonths[9],
				_arMonths[10],
				_arMonths[11]);
			_sc.Append(itemsMonths);
			// Braces are doubled because the template goes through string.Format. The arguments
			// are {1} month, {2} day, {3} year, {4} and {5} year range, {6} drop-down flag, {7}
			// blank flag, {8} left padding, {9} cancel-link flag and {10} show callback. For
			// clientId "dp1" with month 3 and day 14, the call begins new
			// CliDatePicker('dp1',3,14,...). Moving the two popup divs under body on load takes
			// them out of the placeholder's containing elements.
			string itemsDP = string.Format(@"
function RemoveAndAttachNodeAndAnyChildrenToBody(nodeOrNodeId)
{{
 var node;
 if(typeof nodeOrNodeId == 'string')
  node=document.getElementById(nodeOrNodeId);
 else
  node = nodeOrNodeId;
 if (node.parentNode)
   document.body.appendChild(node.parentNode.removeChild(node));
}}
var $Dp_{0};
function DP_{0}_ForOnBodyLoad()
{{
  RemoveAndAttachNodeAndAnyChildrenToBody('{0}.dvForCal');
  RemoveAndAttachNodeAndAnyChildrenToBody('{0}.dvForMonths');
  //RemoveAndAttachNodeAndAnyChildrenToBody('{0}.dvForYears');

  $Dp_{0} = new CliDatePicker('{0}',{1},{2},{3},{4},{5},$DP_{0}_hdrs,$DP_{0}_months,{6},{7},{8},{9});
  $Dp_{0}.NotifyShow = {10};
  DatePicker.Items.push($Dp_{0});
}}
",
				_clientId,
				_month,
				_day,
				_year,
				_startYear,
				_stopYear,
				_addDropDownImgForMonthYear ? "true" : "false",
				_isDisplayInitiallyBlank ? "true" : "false",
				_calLeftPadding,
				_showCancelLink ? "true" : "false",
				_notifyShow);
			_sc.Append(itemsDP);
			// Registers the function by name to run on page load. $Dp_{id}, which the cancel link
			// uses, exists only after load.
			Document.AddOnLoadFunction(string.Format("DP_{0}_ForOnBodyLoad", _clientId));

			// The width is read from _width at this point, so DisplayWidth set any time before
			// rendering takes effect.
			ReadOnly = true;
			Style.width_len(_width + "px");
			// Sets the same id that the base constructor received, clientId + ".inputForDate".
			attrID = _clientId + ".inputForDate";
			Style.textalign_right();
			Style.textalign_right();

		}

		/// <summary>
		/// Overridden to return false for this input element.
		/// </summary>
		protected override bool IsAlwaysEmptyTag { get { return false; } }

		/// <summary>
		/// Returns HTML (raw XHTML, not document) with control.  At render-time, control initializes datepicker JavaScript objects to wire 
		/// all datepicker functionality to control.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			OtherStuff();
			return base.ToString();
		}
	}
}
