// CheckBox.js - reads and sets the check boxes of a settings page by name.
function IsChecked(id) { var c = gebi(id); return c != null && c.checked; }
function SetChecked(id, v) { var c = gebi(id); if (c) c.checked = v; }
function GetCheckBoxValues(parent) { var r = {}, l = (parent || document).getElementsByTagName('input'); for (var i = 0; i < l.length; i++) if (l[i].type == 'checkbox') r[l[i].name || l[i].id] = l[i].checked; return r; }
