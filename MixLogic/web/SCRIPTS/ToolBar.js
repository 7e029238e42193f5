// ToolBar.js - the main tool bar of XHTML.JSControl.ToolBar: image buttons, some with a drop-down list of actions.
function ToolBarButton(id, text, image, action, disabled, active, visible) { this.Id = id; this.Text = text; this.ImageUrl = image; this.Action = action; this.Disabled = disabled; this.Active = active; this.Visible = visible; this.SwitchText = true; this.ListItems = []; this.ListActions = []; }
ToolBarButton.prototype.Show = function () { this.Visible = true; if (this.Element) this.Element.style.display = ''; };
ToolBarButton.prototype.Hide = function () { this.Visible = false; if (this.Element) this.Element.style.display = 'none'; };
ToolBarButton.prototype.Enable = function () { this.Disabled = false; if (this.Element) this.Element.disabled = false; };
ToolBarButton.prototype.Disable = function () { this.Disabled = true; if (this.Element) this.Element.disabled = true; };
ToolBarButton.prototype.SetActive = function (a) { this.Active = a; if (this.Element) this.Element.style.fontWeight = a ? 'bold' : ''; };
function ToolBar(name) { this.Name = name; this.Buttons = []; window.ToolBar.Current = this; }
ToolBar.prototype.AddButton = function (id, text, image, action, disabled, active, visible) { this.Buttons.push(new ToolBarButton(id, text, image, action, disabled, active, visible)); };
ToolBar.prototype.GetButton = function (id) { for (var i = 0; i < this.Buttons.length; i++) if (this.Buttons[i].Id.toLowerCase() == String(id).toLowerCase()) return this.Buttons[i]; return null; };
ToolBar.GetButton = function (id) { return ToolBar.Current ? ToolBar.Current.GetButton(id) : null; };
ToolBar.prototype.Create = function (parent) {
  if (parent) parent.ToolBar = this; // setmenutoolbar.cli shows and hides the buttons through it (ToolBar.GetButton(id).ButtonElement)
  for (var i = 0; i < this.Buttons.length; i++) {
    var tb = this.Buttons[i], b = document.createElement('button'); b.type = 'button'; b.id = tb.Id;
    if (tb.ImageUrl) { var img = document.createElement('img'); img.src = tb.ImageUrl; b.appendChild(img); }
    b.appendChild(document.createTextNode(tb.Text)); b.disabled = tb.Disabled; b.tb = tb;
    b.onclick = function () { var t = this.tb; if (t.ListActions.length > 0) { var s = prompt(t.ListItems.join(', '), t.ListItems[0]); var k = t.ListItems.indexOf(s); if (k >= 0) eval(t.ListActions[k]); } else if (t.Action) eval(t.Action); };
    tb.Element = tb.ButtonElement = b; if (!tb.Visible) b.style.display = 'none'; tb.SetActive(tb.Active);
    if (parent) parent.appendChild(b);
  }
};
// setmenutoolbar.cli counts the top menu's items (childNodes of tmi3, tmi4 ...) as IE's DOM has them, without the
// whitespace-only text between the elements.
document.addEventListener('DOMContentLoaded', function () {
  var m = document.getElementById('MainMenuContainer'); if (!m) return;
  var w = document.createTreeWalker(m, NodeFilter.SHOW_TEXT), l = [];
  while (w.nextNode()) if (!/\S/.test(w.currentNode.data)) l.push(w.currentNode);
  for (var i = 0; i < l.length; i++) l[i].parentNode.removeChild(l[i]);
});
