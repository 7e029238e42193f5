// MainSubChecked.js - groups of settings with sub items (XHTML.JSControl GroupSettings, user roles):
// checking a group checks its sub items.
function GroupSettingSubItem(name, text, checked) { this.Name = name; this.DisplayText = text; this.Checked = checked; }
function GroupSettingGroupItem(name, text) { this.Name = name; this.DisplayText = text; this.SubItems = []; }
GroupSettingGroupItem.prototype.SetSubItems = function (s) { this.SubItems = s; };
function GroupSettings(name, left, right) { this.Name = name; this.LeftTitle = left; this.RightTitle = right; this.GroupItems = []; }
GroupSettings.prototype.SetGroupItems = function (g) { this.GroupItems = g; };
GroupSettings.prototype.Create = function (parent) {
  for (var i = 0; i < this.GroupItems.length; i++) {
    var g = this.GroupItems[i], d = document.createElement('fieldset'), l = document.createElement('legend');
    var gc = document.createElement('input'); gc.type = 'checkbox'; gc.id = g.Name; gc.group = g;
    gc.onclick = function () { for (var k = 0; k < this.group.SubItems.length; k++) { var s = this.group.SubItems[k]; s.Checked = this.checked; gebi(s.Name).checked = this.checked; } };
    l.appendChild(gc); l.appendChild(document.createTextNode(g.DisplayText)); d.appendChild(l);
    var all = g.SubItems.length > 0;
    for (var j = 0; j < g.SubItems.length; j++) {
      var s = g.SubItems[j], c = document.createElement('input'); c.type = 'checkbox'; c.id = s.Name; c.name = s.Name; c.checked = s.Checked; c.item = s;
      c.onclick = function () { this.item.Checked = this.checked; };
      all = all && s.Checked; d.appendChild(c); d.appendChild(document.createTextNode(s.DisplayText)); d.appendChild(document.createElement('br'));
    }
    gc.checked = all;
    if (parent) parent.appendChild(d);
  }
  if (parent) parent.GroupSettings = this;
};
GroupSettings.prototype.GetChecked = function () { var r = []; for (var i = 0; i < this.GroupItems.length; i++) for (var j = 0; j < this.GroupItems[i].SubItems.length; j++) if (this.GroupItems[i].SubItems[j].Checked) r.push(this.GroupItems[i].SubItems[j].Name); return r; };
