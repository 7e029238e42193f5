// ActionWindow.js - the side panel of actions of XHTML.JSControl.ActionWindow; each item runs its script.
function ActionWindowItem(name, text, image, action) { this.Name = name; this.Text = text; this.Image = image; this.Action = action; this.IsHeading = false; this.IsVisible = true; this.NeverShow = false; this.Forbidden = false; this.UseButton = false; this.Element = null; }
ActionWindowItem.prototype.$show = function () { if (this.Element) this.Element.style.display = this.IsVisible && !this.NeverShow && !this.Forbidden ? 'block' : 'none'; };
ActionWindowItem.prototype.Show = function () { this.IsVisible = true; this.$show(); };
ActionWindowItem.prototype.Hide = function () { this.IsVisible = false; this.$show(); };
ActionWindowItem.prototype.SetText = function (t) { this.Text = t; if (this.Element) this.Element.innerHTML = t; };
function ActionWindow(title) { this.Title = title; this.ActionItems = []; this.Element = null; }
ActionWindow.prototype.Create = function () {
  var d = document.createElement('div'); d.className = 'ActionWindow';
  var h = document.createElement('div'); h.style.fontWeight = 'bold'; h.appendChild(document.createTextNode(this.Title)); d.appendChild(h);
  for (var i = 0; i < this.ActionItems.length; i++) {
    var a = this.ActionItems[i], e = document.createElement(a.UseButton ? 'button' : 'a');
    if (!a.UseButton) e.href = 'javascript:void(0)';
    e.style.display = 'block'; if (a.IsHeading) e.style.fontWeight = 'bold';
    if (a.Image) { var img = document.createElement('img'); img.src = a.Image; e.appendChild(img); }
    e.appendChild(document.createTextNode(a.Text)); e.id = a.Name; e.awi = a;
    e.onclick = function () { eval(this.awi.Action); return false; };
    a.Element = e; a.$show(); d.appendChild(e);
  }
  this.Element = d;
  return d;
};
ActionWindow.prototype.GetActionItem = function (name) { for (var i = 0; i < this.ActionItems.length; i++) if (this.ActionItems[i].Name == name) return this.ActionItems[i]; return new ActionWindowItem(name, '', '', ''); };
ActionWindow.prototype.IndexGetActionItem = function (i) { return this.ActionItems[i]; };
ActionWindow.prototype.Show = function () { if (this.Element) this.Element.style.display = 'block'; };
ActionWindow.prototype.Hide = function () { if (this.Element) this.Element.style.display = 'none'; };
