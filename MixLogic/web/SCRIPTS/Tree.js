// Tree.js - the check-box tree of MixLogic.UI.Tree (formula compare): nodes with children, checked state.
function TreeNode(id, value, text, checked) { this.ID = id; this.Value = value; this.Text = text; this.Checked = checked; this.Children = []; }
function Tree(name) { this.Name = name; this.Children = []; this.NoTopLevelCheck = false; this.RadioButton = false; this.TopLevelCheckOnly = false; this.ThreeText = false; this.AllowOnlyOne = false; this.OnChecked = null; }
Tree.prototype.Create = function (parent) { if (parent) { parent.TreeControl = this; this.$add(parent, this.Children, 0); } };
Tree.prototype.$add = function (el, nodes, level) {
  var me = this;
  for (var i = 0; i < nodes.length; i++) {
    var n = nodes[i], d = document.createElement('div'); d.style.paddingLeft = (level * 16) + 'px';
    if (!(level == 0 && this.NoTopLevelCheck) && !(level > 0 && this.TopLevelCheckOnly)) {
      var c = document.createElement('input'); c.type = this.RadioButton ? 'radio' : 'checkbox'; c.name = this.Name; c.id = n.ID; c.checked = n.Checked; c.node = n;
      c.onclick = function () { me.Check(this.node, this.checked); };
      d.appendChild(c); n.Element = c;
    }
    d.appendChild(document.createTextNode(n.Text)); el.appendChild(d);
    this.$add(el, n.Children, level + 1);
  }
};
Tree.prototype.$all = function (nodes, out) { nodes = nodes || this.Children; out = out || []; for (var i = 0; i < nodes.length; i++) { out.push(nodes[i]); this.$all(nodes[i].Children, out); } return out; };
Tree.prototype.Check = function (node, checked) {
  var all = this.$all();
  if (checked && (this.AllowOnlyOne || this.RadioButton)) for (var i = 0; i < all.length; i++) { all[i].Checked = false; if (all[i].Element) all[i].Element.checked = false; }
  node.Checked = checked; if (node.Element) node.Element.checked = checked;
  if (this.OnChecked) this.OnChecked(node);
};
Tree.prototype.GetChecked = function () { var r = [], all = this.$all(); for (var i = 0; i < all.length; i++) if (all[i].Checked) r.push(all[i]); return r; };
