// Tab.js - the tab strip of XHTML.JSControl.Tab: one tab per pane, one pane shown at a time.
function Tab(name) { this.Name = name; this.Tabs = []; this.Panes = []; this.DefaultTab = 0; this.MaxWidth = 125; this.Current = -1; this.OnTabChanged = null; }
Tab.prototype.SetTabs = function (t) { this.Tabs = t; };
Tab.prototype.AddPane = function (p) { this.Panes.push(p); };
Tab.prototype.Create = function (parent) {
  var me = this; this.Buttons = [];
  for (var i = 0; i < this.Tabs.length; i++) {
    var s = document.createElement('span');
    s.appendChild(document.createTextNode(this.Tabs[i]));
    s.style.cssText = 'display:inline-block;cursor:pointer;padding:2px 8px;border:1px solid #999;max-width:' + this.MaxWidth + 'px';
    s.tabIndex2 = i; s.onclick = function () { me.ShowTab(this.tabIndex2); };
    if (parent) parent.appendChild(s);
    this.Buttons.push(s);
  }
  if (parent) parent.TabControl = this;
  this.ShowTab(this.DefaultTab);
};
Tab.prototype.ShowTab = function (i) {
  for (var j = 0; j < this.Panes.length; j++) if (this.Panes[j]) this.Panes[j].style.display = j == i ? 'block' : 'none';
  for (var k = 0; k < this.Buttons.length; k++) this.Buttons[k].style.backgroundColor = k == i ? 'white' : '#DDDDDD';
  this.Current = i;
  if (this.OnTabChanged) this.OnTabChanged(i);
};
Tab.prototype.SelectTab = Tab.prototype.ShowTab;
Tab.prototype.GetCurrentTab = function () { return this.Current; };
