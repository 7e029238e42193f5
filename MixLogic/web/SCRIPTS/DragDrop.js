// DragDrop.js - lets list rows be dragged to a new place (column order of the colour documentation).
function MakeDraggable(el, onDrop) {
  el.draggable = true;
  el.ondragstart = function (e) { window.$dragged = this; };
  el.ondragover = function (e) { e.preventDefault(); };
  el.ondrop = function (e) { e.preventDefault(); var d = window.$dragged; if (d && d != this) { this.parentNode.insertBefore(d, this); if (onDrop) onDrop(d, this); } };
}
