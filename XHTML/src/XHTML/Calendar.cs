/*
 * Renders a one-month calendar as HTML text: a table with a title row, a navigation row whose
 * arrow images call MoveCalendar, a Su to Sa header row and a six-row grid of day links that call
 * SelectDate, then three hidden inputs and a reference to calendar.js. The constructor only stores
 * the id, title and date, and ToString builds every element afresh, with no parent, on each call.
 * The calendar id prefixes the ids of the month caption, every grid link and the inputs, so each
 * calendar on a page needs its own id to keep element ids unique.
 */
using System;

namespace XHTML
{
    public class Calendar : Element
	{

		private string _calendarId;
		private string _title;
		private DateTime _dtStart = DateTime.Now;

		public Calendar(Element parent, string id, string title, DateTime dtstart) : base(parent, "")
		{
			_calendarId = id;
			_title = title;
			_dtStart = dtstart;
		}

		/// <summary>
		/// Builds the month of the stored start date with its day highlighted; the stored date is
		/// left as it is, so each call gives the same output.
		/// </summary>
		public override string ToString()
		{
			Table tbl = new Table(null);
			TableHeader tblhdr = new TableHeader(null);
			tbl.AddElement(tblhdr);
			TableRow tr;
			tblhdr.AddElement(tr = new TableRow(null));
			TH th;
			tr.AddElement(th = new TH(null, _title));
			th.attrClass = "CalendarTitle";
			// Seven columns, matching the back arrow, five-column caption and forward arrow below,
			// and the seven weekday columns.
			th.ColumnSpan = 7;
			
			tbl.AddElement(tr = new TableRow(null));

			Image imgback = new Image(null, "./images/callt.gif");
			Image imgfwd = new Image(null, "./images/calrt.gif");

			imgback.evtOnClick = "MoveCalendar('" + this._calendarId + "', false); return false;";
			imgfwd.evtOnClick = "MoveCalendar('" + this._calendarId + "', true); return false;";

			// Four or more M letters give the full month name in the current culture.
			string month = this._dtStart.ToString("MMMMMM");
			tr.AddCell(imgback);
			TD tdhdr;
			tdhdr = tr.AddCell(new InternalTextElement(null, month + " " + this._dtStart.Year));
			tdhdr.ColumnSpan = 5;
			tdhdr.Style.textalign_center();
			tdhdr.attrID = this._calendarId + "_MonthDesc";

			TD tdfwd = tr.AddCell(imgfwd);
			imgfwd.Style.float_right();

			// The chosen day is highlighted and written to the day input; the first of its month
			// only places the grid.
			int indays = this._dtStart.Day;
			 
			DateTime dtFirst = new DateTime(this._dtStart.Year, this._dtStart.Month, 1); // immutable

			int beg = 0;
			// beg is the column of the 1st, counting from Sunday; a 1st on a Wednesday gives 3, so
			// cells 0 to 2 of the first row are blank.
			switch (dtFirst.DayOfWeek)
			{
				case DayOfWeek.Sunday: 
					beg = 0;
					break;
				case DayOfWeek.Monday: 
					beg = 1;
					break;
				case DayOfWeek.Tuesday: 
					beg = 2;
					break;
				case DayOfWeek.Wednesday: 
					beg = 3;
					break;
				case DayOfWeek.Thursday: 
					beg = 4;
					break;
				case DayOfWeek.Friday: 
					beg = 5;
					break;
				case DayOfWeek.Saturday: 
					beg = 6;
					break;
			}

			tbl.AddElement(tr = new TableRow(null));

			for (int i=0; i<7; i++)
			{
				string dayheader = "Su";
				switch (i)
				{
					case 0:  dayheader = "Su"; break;
					case 1:  dayheader = "Mo"; break;
					case 2:  dayheader = "Tu"; break;
					case 3:  dayheader = "We"; break;
					case 4:  dayheader = "Th"; break;
					case 5:  dayheader = "Fr"; break;
					case 6:  dayheader = "Sa"; break;
				}
				TD tdheader = new TD(null, dayheader);
				tdheader.Style.textalign_center();
				tr.AddElement(tdheader);
			}

			// Next day number to place; it advances only when a date cell is written.
			int dynCount = 1;
			// Six rows always suffice: a 31-day month starting on a Saturday needs 6 + 31 = 37 of
			// the 42 cells.
			for (int row=0; row<6; row++)
			{
				tbl.AddElement(tr = new TableRow(null));
				for (int i=0; i<7; i++)
				{
					bool date = true;

					if (row==0)
					{
						if (i<beg)
						{
							date = false;
						}
					}

					// In a 30-day month, once dynCount reaches 31 every remaining cell is blank.
					if (dynCount > DateTime.DaysInMonth(this._dtStart.Year, this._dtStart.Month))
						date = false;

					TD td;
					tr.AddElement(td = new TD(null));
					td.Style.textalign_right();
					string tdid = this._calendarId + "_" + row + "_" + i;
					if (date)
					{
						Anchor a;
						td.AddElement(a = new Anchor(null, dynCount.ToString(), "#"));
						a.evtOnClick = "SelectDate('" + this._calendarId + "', this); return false;";
						a.attrID = tdid;

						td.Style.width_len("1.5em");
						td.align_center();

						if (dynCount == indays)  
							td.Style.SetProperty("background-color", "yellow");

						dynCount++;

					}
					else
					{
						// Blank cells still get an anchor with the same row and column id and
						// click handler, so all 42 grid ids exist.
						Anchor a = new Anchor(null, "", "#");
						a.evtOnClick = "SelectDate('" + this._calendarId + "', this); return false;";
						a.attrID = tdid;
						
						td.AddNonBreakingSpace();
						td.Style.width_len("1.5em");
						td.align_center();
						td.AddElement(a);
					}

				}
			}

			// The month, year and day all come from the stored start date.
			TextInput tiMonth = new TextInput(null, this._calendarId + "_Month", this._dtStart.Month.ToString());
			TextInput tiDay = new TextInput(null, this._calendarId + "_Day", indays.ToString());
			TextInput tiYear = new TextInput(null, this._calendarId + "_Year", this._dtStart.Year.ToString());

			foreach (Element e in new Element[] { tiMonth, tiDay, tiYear })
				e.Style.display_none();

			Script javascript = new Script(null, "calendar.js");

			Span span = new Span(null);
			span.attrClass = "Calendar";

			tbl.Style.SetProperty("border", "solid 1px silver");
			tbl.Style.display_inline();

			span.AddElement(tbl);

			// The hidden inputs and the script come after the span rather than inside it.
			return span.ToString() + tiMonth.ToString() + tiDay.ToString() + tiYear.ToString() + javascript.ToString();
		}
	}
}
