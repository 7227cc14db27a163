/* Stand-in for the runtime's browser script (gxgral.js), written for this project from the calls the page's HTML makes. */
/* Plain ES5, no libraries. Draws the grids from their <GridName>ContainerData JSON, posts events through _EventName. */
var gx = (function () {
  'use strict';
  var grids = {}, titles = {}, changeListeners = [], ready = false;

  function byName(n) {
    if (!n) { return null; }
    return document.getElementById(n) || document.getElementsByName(n)[0] || null;
  }
  function form() { return document.getElementById('MAINFORM') || document.forms.MAINFORM || document.forms[0] || null; }
  function esc(s) {
    return String(s === undefined || s === null ? '' : s).replace(/&/g, '&amp;').replace(/"/g, '&quot;')
      .replace(/</g, '&lt;').replace(/>/g, '&gt;');
  }
  function hiddenValue(n) { var e = byName(n); return e ? e.value : ''; }
  /* Sets a field's value; a missing one becomes a hidden input of MAINFORM so it is posted. */
  function setValue(n, v) {
    var e = byName(n), f;
    if (!e) {
      f = form();
      if (!f) { return null; }
      e = document.createElement('input');
      e.type = 'hidden'; e.name = n; e.id = n;
      f.appendChild(e);
    }
    e.value = (v === undefined || v === null) ? '' : String(v);
    return e;
  }
  function mode() { return (hiddenValue('Mode') || '').replace(/\s+$/, '').toUpperCase(); }
  function parse(json) {
    if (typeof json !== 'string') { return json || {}; }
    try { return JSON.parse(json); } catch (e) { return {}; }
  }

  /* ---- grids ---- */
  function cellHtml(c) {
    var enabled = Number(c.Enabled) !== 0, tags = c.Tags ? ' ' + c.Tags : '';
    if (c.Type === 'checkbox') {
      return '<input type="checkbox" name="' + esc(c.Name) + '" id="' + esc(c.Name) + '" value="' + esc(c.CheckedValue) + '"' +
        (String(c.Value) === String(c.CheckedValue) ? ' checked' : '') + (enabled ? '' : ' disabled') + tags + '>';
    }
    return '<input type="text" name="' + esc(c.Name) + '" id="' + esc(c.Name) + '" value="' +
      esc(enabled ? c.Value : (c.Formatted !== undefined ? c.Formatted : c.Value)) + '"' +
      (c.Length ? ' maxlength="' + esc(c.Length) + '"' : '') +
      (c.Align ? ' style="text-align:' + esc(c.Align) + '"' : '') + (enabled ? '' : ' readonly') + tags + '>';
  }
  function headerCells(g) {
    var t = titles[g.name] || [], n = Math.max(g.columns.length, t.length), h = '<th class="GridDelete"></th>', i;
    for (i = 0; i < n; i++) { h += '<th>' + esc(t[i] !== undefined ? t[i] : '') + '</th>'; }
    return h;
  }
  function setDeleted(row, on) {
    row.deleted = on;
    setValue(row.delName, on ? 1 : 0);
    row.tr.style.opacity = on ? '0.45' : '';
    row.tr.style.backgroundColor = on ? '#ccc' : '';
    row.tr.className = on ? 'GridRowDeleted' : '';
    if (row.toggle) { row.toggle.value = on ? '\u21B6' : '\u00D7'; row.toggle.title = on ? 'Restaurar fila' : 'Eliminar fila'; }
  }
  function addRow(g, r) {
    var cells = r.Cells || [], hidden = r.Hidden || {}, tr, td, i, k, row, box, inp;
    if (cells.length && cells[0].Name && byName(cells[0].Name)) { return null; } /* already drawn */
    tr = document.createElement('tr');
    row = { tr: tr, cells: [], hidden: [], delName: '', exists: false, deleted: false, toggle: null };
    td = document.createElement('td'); td.className = 'GridDelete'; tr.appendChild(td);
    for (i = 0; i < cells.length; i++) {
      td = document.createElement('td');
      td.innerHTML = cellHtml(cells[i]);
      tr.appendChild(td);
      row.cells.push(cells[i].Name);
    }
    box = g.hiddenBox;
    for (k in hidden) {
      if (!hidden.hasOwnProperty(k)) { continue; }
      inp = byName(k);
      if (!inp) {
        inp = document.createElement('input');
        inp.type = 'hidden'; inp.name = k; inp.id = k;
        box.appendChild(inp);
      }
      inp.value = hidden[k] === null ? '' : String(hidden[k]);
      row.hidden.push(k);
      if (k.indexOf('nRcdDeleted_') === 0) { row.delName = k; }
      if (k.indexOf('nRcdExists_') === 0 && String(hidden[k]).replace(/\s/g, '') === '1') { row.exists = true; }
    }
    if (row.delName && row.exists) {
      row.toggle = document.createElement('input');
      row.toggle.type = 'button';
      row.toggle.className = 'GridDeleteButton';
      row.toggle.onclick = function () { setDeleted(row, !row.deleted); return false; };
      if (/^(DSP|DLT)$/.test(mode())) { row.toggle.style.display = 'none'; }
      tr.firstChild.appendChild(row.toggle);
      setDeleted(row, Number(hiddenValue(row.delName)) === 1);
    }
    g.tbody.appendChild(tr);
    g.rows.push(row);
    return row;
  }
  function drawGrid(name, data) {
    var div = document.getElementById(name + 'ContainerDiv'), p = data.Props || {}, f = form(), g, table, head, i;
    if (!div) { return null; }
    g = { name: name, props: p, columns: data.Columns || [], rows: [] };
    g.hiddenBox = document.getElementById(name + 'Hiddens');
    if (!g.hiddenBox) {
      g.hiddenBox = document.createElement('div');
      g.hiddenBox.id = name + 'Hiddens'; g.hiddenBox.style.display = 'none';
      (f || div).appendChild(g.hiddenBox);
    }
    table = document.createElement('table');
    table.id = name + 'Tbl';
    table.className = p.Class || 'Grid';
    if (p.Cellpadding) { table.setAttribute('cellpadding', p.Cellpadding); }
    if (p.Cellspacing) { table.setAttribute('cellspacing', p.Cellspacing); }
    head = document.createElement('thead');
    g.headRow = document.createElement('tr'); g.headRow.className = 'GridHeader';
    head.appendChild(g.headRow); table.appendChild(head);
    g.tbody = document.createElement('tbody'); table.appendChild(g.tbody);
    div.innerHTML = ''; div.appendChild(table);
    grids[name] = g;
    g.headRow.innerHTML = headerCells(g);
    for (i = 0; i < (data.Rows || []).length; i++) { addRow(g, data.Rows[i]); }
    if (!byName('nRC_' + name)) { setValue('nRC_' + name, g.rows.length); }
    return g;
  }
  function drawAll() {
    var ins = document.getElementsByTagName('input'), list = [], i, n;
    for (i = 0; i < ins.length; i++) {
      n = ins[i].name || ins[i].id || '';
      if (ins[i].type === 'hidden' && /ContainerData$/.test(n)) { list.push(ins[i]); }
    }
    for (i = 0; i < list.length; i++) {
      n = list[i].name || list[i].id;
      drawGrid(n.substring(0, n.length - 'ContainerData'.length), parse(list[i].value));
    }
  }

  /* ---- events ---- */
  function notifyChange(el) {
    var code = el.getAttribute && el.getAttribute('gxoch1'), i;
    if (code) { try { (new Function(code)).call(el); } catch (e) { if (window.console) { console.error(e); } } }
    for (i = 0; i < changeListeners.length; i++) {
      try { changeListeners[i](el); } catch (e2) { if (window.console) { console.error(e2); } }
    }
  }
  function execEvt(name) {
    var f = form();
    setValue('_EventName', name);
    if (f) { f.submit(); }
    return false;
  }
  function isTextField(t) {
    var tag = t && t.tagName ? t.tagName.toLowerCase() : '', type = tag === 'input' ? (t.type || 'text').toLowerCase() : '';
    return tag === 'input' && /^(text|number|password|email|tel|search|date|url)$/.test(type);
  }
  function fixImages() {
    var imgs = document.getElementsByTagName('img'), i;
    function blank() { this.onerror = null; this.src = 'blank.gif'; }
    for (i = 0; i < imgs.length; i++) {
      imgs[i].onerror = blank;
      if (imgs[i].complete && imgs[i].naturalWidth === 0 && imgs[i].getAttribute('src')) { blank.call(imgs[i]); }
    }
  }
  function start() {
    var b = document.body, f;
    if (ready) { return; }
    ready = true;
    try { drawAll(); } catch (e) { if (window.console) { console.error(e); } }
    fixImages();
    /* Changes that did not go through gx.evt.onchange (a control without onchange) still reach the listeners. */
    document.addEventListener('change', function (ev) {
      var t = ev.target;
      if (t.__gxChanged) { t.__gxChanged = false; return; }
      if (t.tagName && /^(input|select|textarea)$/i.test(t.tagName) && t.type !== 'hidden') { notifyChange(t); }
    }, false);
    if (b) {
      b.style.transition = 'opacity .25s';
      setTimeout(function () { b.style.opacity = '1'; b.style.MozOpacity = '1'; }, 0);
    }
    f = byName(hiddenValue('GX_FocusControl'));
    if (f && f.focus) { try { f.focus(); } catch (e3) { } }
  }
  if (document.readyState === 'loading') { document.addEventListener('DOMContentLoaded', start, false); } else { setTimeout(start, 0); }

  return {
    dom: { el: byName },
    fn: {
      setControlValue: function (n, v) { setValue(n, v); return true; },
      getControlValue: function (n) { return hiddenValue(n); },
      checkboxClick: function () { return true; }
    },
    num: {
      valid_integer: function (el) {
        var ok = !el || /^\s*-?[\d.,]*\s*$/.test(el.value);
        if (el && el.style) { el.style.outline = ok ? '' : '1px solid red'; }
        return true;
      }
    },
    date: {
      valid_date: function (el) {
        var ok = !el || /^\s*(\d{1,2}\/\d{1,2}\/\d{2}(\d{2})?)?\s*$/.test(el.value);
        if (el && el.style) { el.style.outline = ok ? '' : '1px solid red'; }
        return true;
      }
    },
    csv: { validForm: function () { return true; } },
    popup: {
      openPrompt: function (url) { window.open(url, '_blank'); return false; }
    },
    evt: {
      onchange: function (el) {
        if (el) {
          el.__gxChanged = true; /* the change event that may follow is then not reported twice */
          setTimeout(function () { el.__gxChanged = false; }, 0);
          notifyChange(el);
        }
        return true;
      },
      onblur: function () { return true; },
      onfocus: function () { return true; },
      onkeyup: function () { return true; },
      onkeypress: function (ev, hasEnter) {
        var t, key;
        if (!ev || hasEnter === false) { return true; }
        key = ev.key || '';
        t = ev.target || ev.srcElement;
        if ((key === 'Enter' || ev.keyCode === 13 || ev.which === 13) && isTextField(t) && mode() !== 'DSP') {
          if (ev.preventDefault) { ev.preventDefault(); }
          execEvt('EENTER.');
          return false;
        }
        return true;
      },
      execEvt: execEvt,
      addChangeListener: function (fn) { if (typeof fn === 'function') { changeListeners.push(fn); } }
    },
    grid: {
      /* Column titles for a grid's header row; may be called before or after drawing. */
      setTitles: function (name, list) {
        titles[name] = list || [];
        if (grids[name]) { grids[name].headRow.innerHTML = headerCells(grids[name]); }
      },
      /* Appends the Rows of a grid JSON (object or string); returns the number of rows added. */
      appendRows: function (name, json) {
        var g = grids[name], d = parse(json), rows = d.Rows || [], n = 0, i;
        if (!g) { return 0; }
        for (i = 0; i < rows.length; i++) { if (addRow(g, rows[i])) { n++; } }
        return n;
      },
      rowCount: function (name) { return grids[name] ? grids[name].rows.length : 0; },
      /* Where a control sits: {grid: name, row: 0-based index, count: rows in the grid}, or null. */
      locate: function (el) {
        var tr = el, k, i;
        while (tr && tr.tagName && tr.tagName.toLowerCase() !== 'tr') { tr = tr.parentNode; }
        if (!tr || !tr.tagName) { return null; }
        for (k in grids) {
          if (!grids.hasOwnProperty(k)) { continue; }
          for (i = 0; i < grids[k].rows.length; i++) {
            if (grids[k].rows[i].tr === tr) { return { grid: k, row: i, count: grids[k].rows.length }; }
          }
        }
        return null;
      },
      draw: drawAll
    }
  };
}());
