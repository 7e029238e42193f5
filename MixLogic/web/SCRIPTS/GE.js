// GE.js - guided exploration: loads the look-up lists of a search box (ge*.cli pages) into its drop-down.
function GELoad(select, page, args) {
  if (typeof select == 'string') select = gebi(select);
  var t = HTTP.getImmediate(page + (args ? '?' + args : ''));
  if (!select) return t;
  select.options.length = 0; select.options.add(new Option('', ''));
  var lines = t.split('\n');
  for (var i = 0; i < lines.length; i++) { var p = lines[i].split('\t'); if (p[0] != '') select.options.add(new Option(p[p.length - 1], p[0])); }
  return t;
}
function GECriteria(parent) {
  var o = {}, l = (parent || document).getElementsByTagName('*');
  for (var i = 0; i < l.length; i++) { var n = l[i].getAttribute('luName'); if (n && l[i].value != null && l[i].value != '') o[n] = l[i].value; }
  return o;
}
