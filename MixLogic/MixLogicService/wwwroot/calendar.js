// calendar.js - the month calendar of XHTML.Calendar: the arrows move the hidden {id}_Month/{id}_Year
// fields a month and post the form; a day click puts the day into {id}_Day.
function $CalField(id, part) { var l = document.getElementsByName(id + '_' + part); return l.length > 0 ? l[0] : document.getElementById(id + '_' + part); }
function MoveCalendar(id, forward) {
  var m = $CalField(id, 'Month'), y = $CalField(id, 'Year');
  var mv = parseInt(m.value, 10) + (forward ? 1 : -1), yv = parseInt(y.value, 10);
  if (mv > 12) { mv = 1; yv++; } if (mv < 1) { mv = 12; yv--; }
  m.value = mv; y.value = yv;
  if (m.form) m.form.submit();
}
function SelectDate(id, a) {
  var d = $CalField(id, 'Day'); if (d) d.value = a.innerHTML.replace(/[^0-9]/g, '');
  if (window.OnDateSelected) OnDateSelected(id, a);
  if (d && d.form) d.form.submit();
}
