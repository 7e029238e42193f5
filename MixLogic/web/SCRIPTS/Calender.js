// Calender.js - the month calendar dialog: < and > page the months, a day cell returns its date (in the
// browser's short date form) to the page that opened it.
var $CalMonth = new Date(); $CalMonth.setDate(1);
function $CalShow() {
  gebi('Month').innerHTML = $CalMonth.toLocaleDateString(undefined, { month: 'long', year: 'numeric' });
  var first = $CalMonth.getDay(), days = new Date($CalMonth.getFullYear(), $CalMonth.getMonth() + 1, 0).getDate();
  for (var i = 0; i < 42; i++) {
    var c = gebi('btn' + i), d = i - first + 1;
    c.innerHTML = d >= 1 && d <= days ? d : '';
    c.style.visibility = d >= 1 && d <= days ? 'visible' : 'hidden';
  }
}
function CalPrev() { $CalMonth.setMonth($CalMonth.getMonth() - 1); $CalShow(); }
function CalNext() { $CalMonth.setMonth($CalMonth.getMonth() + 1); $CalShow(); }
function CalReturn(cell) {
  var d = parseInt(cell.innerHTML, 10); if (!d) return;
  CloseDialog(new Date($CalMonth.getFullYear(), $CalMonth.getMonth(), d).toLocaleDateString());
}
window.attachEvent('onload', $CalShow);
