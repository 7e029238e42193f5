// NavCrumbs.js - the path of screens visited in the work orders screen; a click goes back to one.
var NavCrumbs = { Items: [], Element: null,
  Push: function (text, action) { NavCrumbs.Items.push({ Text: text, Action: action }); NavCrumbs.Draw(); },
  GoTo: function (i) { var a = NavCrumbs.Items[i]; NavCrumbs.Items.length = i + 1; NavCrumbs.Draw(); if (a && a.Action) eval(a.Action); },
  Draw: function () { var e = NavCrumbs.Element; if (!e) return; e.innerHTML = ''; for (var i = 0; i < NavCrumbs.Items.length; i++) { var a = document.createElement('a'); a.href = 'javascript:NavCrumbs.GoTo(' + i + ')'; a.appendChild(document.createTextNode(NavCrumbs.Items[i].Text)); if (i > 0) e.appendChild(document.createTextNode(' > ')); e.appendChild(a); } }
};
