// DatePicker.js - client side of XHTML.JSControl.DatePicker: the pop-up calendar under the date box;
// a day click writes the date into {id}.inputForDate and MM/DD/YYYY into {id}.USDate.
if (!window.attachEvent) { window.attachEvent = document.attachEvent = Element.prototype.attachEvent = function (name, fn) { this.addEventListener(name.replace(/^on/, ''), fn, false); return true; }; }
var DatePicker = { Items: [], GetDate: function (id) { for (var i = 0; i < DatePicker.Items.length; i++) if (DatePicker.Items[i].Id == id) return DatePicker.Items[i].GetDate(); return null; } };
function CliDatePicker(id, month, day, year, startYear, stopYear, hdrs, months, dropDown, blank, leftPadding, showCancel) {
  this.Id = id; this.Month = month; this.Day = day; this.Year = year; this.StartYear = startYear; this.StopYear = stopYear;
  this.Headers = hdrs; this.Months = months; this.LeftPadding = leftPadding; this.NotifyShow = null;
  this.ShownMonth = month; this.ShownYear = year; this.Blank = blank;
  this.Input = document.getElementById(id + '.inputForDate');
  this.Hidden = document.getElementById(id + '.USDate');
  this.Cal = document.getElementById(id + '.dvForCal');
  this.MonthList = document.getElementById(id + '.dvForMonths');
  var me = this, mark = function (el) { if (!el) return; el.dp = me; var l = el.getElementsByTagName('*'); for (var i = 0; i < l.length; i++) l[i].dp = me; };
  mark(this.Cal); mark(this.MonthList);
  if (this.Input) { this.Input.dp = this; var n = this.Input.nextSibling; while (n && n.nodeType != 1) n = n.nextSibling; if (n) n.dp = this; }
  if (!blank) this.SetDate(year, month, day);
}
CliDatePicker.prototype.$pad = function (n) { return (n < 10 ? '0' : '') + n; };
CliDatePicker.prototype.SetDate = function (y, m, d) {
  this.Year = y; this.Month = m; this.Day = d;
  if (this.Input) this.Input.value = this.Months[m - 1] + ' ' + d + ', ' + y;
  if (this.Hidden) this.Hidden.value = this.$pad(m) + '/' + this.$pad(d) + '/' + y;
};
// The picked date as { year, month, day }; year 0 when no date is picked (AddEditWorkOrder reads it so).
CliDatePicker.prototype.GetDate = function () { var set = this.Hidden && this.Hidden.value != ''; return { year: set ? this.Year : 0, month: set ? this.Month : 0, day: set ? this.Day : 0 }; };
CliDatePicker.prototype.Draw = function () {
  var first = new Date(this.ShownYear, this.ShownMonth - 1, 1).getDay(), days = new Date(this.ShownYear, this.ShownMonth, 0).getDate();
  for (var i = 0; i < 42; i++) {
    var td = document.getElementById(this.Id + '.' + i); if (!td) continue;
    var d = i - first + 1; td.innerHTML = d >= 1 && d <= days ? d : '&nbsp;'; td.day = d >= 1 && d <= days ? d : 0;
  }
  var r6 = document.getElementById(this.Id + '.Row6'); if (r6) r6.style.display = first + days > 35 ? '' : 'none';
  var mt = document.getElementById(this.Id + '.monthText'); if (mt) mt.innerHTML = this.Months[this.ShownMonth - 1];
  var yt = document.getElementById(this.Id + '.yearText'); if (yt) yt.innerHTML = this.ShownYear;
};
CliDatePicker.prototype.OnShow = function () {
  if (this.NotifyShow) try { this.NotifyShow(this); } catch (e) { }
  this.Draw();
  var x = 0, y = 0, el = this.Input; while (el) { x += el.offsetLeft; y += el.offsetTop; el = el.offsetParent; }
  this.Cal.style.left = (x + (this.LeftPadding || 0)) + 'px'; this.Cal.style.top = (y + (this.Input ? this.Input.offsetHeight : 0)) + 'px';
  this.Cal.style.visibility = 'visible';
};
CliDatePicker.prototype.Hide = function () { this.Cal.style.visibility = 'hidden'; if (this.MonthList) this.MonthList.style.visibility = 'hidden'; };
CliDatePicker.prototype.OnCalendarDayClick = function (td) { if (!td.day) return; this.SetDate(this.ShownYear, this.ShownMonth, td.day); this.Hide(); if (this.Input && this.Input.onchange) this.Input.onchange(); };
CliDatePicker.prototype.OnClickPreviousMonth = function () { if (--this.ShownMonth < 1) { this.ShownMonth = 12; this.ShownYear--; } this.Draw(); };
CliDatePicker.prototype.OnClickNextMonth = function () { if (++this.ShownMonth > 12) { this.ShownMonth = 1; this.ShownYear++; } this.Draw(); };
CliDatePicker.prototype.OnShowMonthClick = function (el) { this.MonthList.style.left = this.Cal.style.left; this.MonthList.style.top = this.Cal.style.top; this.MonthList.style.visibility = 'visible'; };
CliDatePicker.prototype.OnCalendarMonthClick = function (el) { this.ShownMonth = parseInt(el.getAttribute('m'), 10); this.MonthList.style.visibility = 'hidden'; this.Draw(); };
CliDatePicker.prototype.OnShowYearClick = function (el) { var y = parseInt(prompt('', this.ShownYear), 10); if (y >= this.StartYear && y <= this.StopYear) { this.ShownYear = y; this.Draw(); } };
CliDatePicker.prototype.OnElementOver = function (el) { el.style.backgroundColor = '#C9DDF4'; };
CliDatePicker.prototype.OnElementOut = function (el) { el.style.backgroundColor = '#FFFFFF'; };
CliDatePicker.prototype.OnCancelClick = function () { this.Hide(); };
