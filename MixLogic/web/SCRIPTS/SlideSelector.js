// SlideSelector.js - two lists with move buttons (XHTML.JSControl.SlideSelector): items move left and right.
function ListItem(display, reference) { this.Display = display; this.Reference = reference; }
function SlideSelector(name) { this.Name = name; this.HeaderLeft = ''; this.HeaderRight = ''; this.WidthLeft = 150; this.WidthRight = 150; this.Height = 150; this.ListLeft = []; this.ListRight = []; window[name + '_SlideSelector'] = this; }
SlideSelector.prototype.$list = function (items, w) { var s = document.createElement('select'); s.multiple = true; s.style.width = w + 'px'; s.style.height = this.Height + 'px'; for (var i = 0; i < items.length; i++) s.options.add(new Option(items[i].Display, items[i].Reference)); return s; };
SlideSelector.prototype.Create = function (parent) {
  var me = this, t = document.createElement('table'), r = t.insertRow(-1);
  this.Left = this.$list(this.ListLeft, this.WidthLeft); this.Right = this.$list(this.ListRight, this.WidthRight);
  r.insertCell(-1).appendChild(document.createTextNode(this.HeaderLeft)); r.insertCell(-1); r.insertCell(-1).appendChild(document.createTextNode(this.HeaderRight));
  r = t.insertRow(-1); r.insertCell(-1).appendChild(this.Left);
  var c = r.insertCell(-1), acts = [['>>', 'MoveAllRight'], ['>', 'MoveOneRight'], ['<', 'MoveOneLeft'], ['<<', 'MoveAllLeft']];
  for (var i = 0; i < acts.length; i++) { var b = document.createElement('button'); b.type = 'button'; b.innerHTML = acts[i][0]; b.act = acts[i][1]; b.onclick = function () { me[this.act](); }; c.appendChild(b); c.appendChild(document.createElement('br')); }
  r.insertCell(-1).appendChild(this.Right);
  if (parent) { parent.appendChild(t); parent.SlideSelector = this; }
};
SlideSelector.prototype.$move = function (from, to, all) { for (var i = 0; i < from.options.length; i++) if (all || from.options[i].selected) { to.options.add(new Option(from.options[i].text, from.options[i].value)); from.remove(i); i--; } };
SlideSelector.prototype.MoveAllRight = function () { this.$move(this.Left, this.Right, true); };
SlideSelector.prototype.MoveOneRight = function () { this.$move(this.Left, this.Right, false); };
SlideSelector.prototype.MoveAllLeft = function () { this.$move(this.Right, this.Left, true); };
SlideSelector.prototype.MoveOneLeft = function () { this.$move(this.Right, this.Left, false); };
SlideSelector.prototype.GetSelected = function () { var r = []; for (var i = 0; i < this.Right.options.length; i++) r.push(this.Right.options[i].value); return r; };
