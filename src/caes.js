/* caes.aspx client definition: grid titles, company check while typing, new grid rows on demand.
   Loaded at the end of the body, after gxgral.js (which defines gx). Plain ES5. */
(function () {
  'use strict';
  var pending = {}, validSeq = 0;

  gx.grid.setTitles('Gridcaes_caesasignados', ['CAEAsignID', 'CAEEmpresaInstalacionId', 'CAEInstalacionDNumero',
    'CAEInstalacionHNumero', 'CAEInstalacionUAS', 'CAEInstalacionSincronizado']);
  gx.grid.setTitles('Gridcaes_caesutilizados', ['Fecha Utilizado (Fecha de Firma)', 'CAEUtilizadoNro',
    'CAEUtilizadoEstado', 'CAEUtilizadoSincronizado']);

  function get(url, done) {
    var x = new XMLHttpRequest();
    x.open('GET', url, true);
    x.setRequestHeader('X-Requested-With', 'XMLHttpRequest');
    x.onreadystatechange = function () {
      if (x.readyState === 4) { done(x.status >= 200 && x.status < 300, x.responseText); }
    };
    x.send(null);
  }

  /* Messages [{id,text,type,att}] into the message list (type 1 = error, else info). */
  function showMessages(list) {
    var v = document.getElementById('gxErrorViewer'), i, m, s;
    if (!v) { return; }
    v.innerHTML = '';
    for (i = 0; list && i < list.length; i++) {
      m = list[i] || {};
      s = document.createElement('span');
      s.className = Number(m.type) === 1 ? 'gx-error-message' : 'gx-info-message';
      s.setAttribute('data-att', m.att || '');
      s.appendChild(document.createTextNode(m.text || ''));
      v.appendChild(s);
      v.appendChild(document.createElement('br'));
    }
  }

  function validEmpresaId(value) {
    var seq = ++validSeq;
    get('caes.aspx?gxajaxExecAct_Valid_Empresaid,' + encodeURIComponent(value), function (ok, text) {
      var a, list = [];
      if (seq !== validSeq || !ok) { return; }
      try {
        a = JSON.parse(text);
        list = a && a.length ? (typeof a[0] === 'string' ? JSON.parse(a[0]) : a[0]) : [];
      } catch (e) { return; }
      showMessages(list);
    });
  }

  function pad4(n) { var s = String(n); while (s.length < 4) { s = '0' + s; } return s; }

  /* The row count posted back (nRC_) grows only once the row is drawn: a form sent while the request is
     still out then names no row that is not on the page. */
  function newRow(grid) {
    var f = gx.dom.el('nRC_' + grid), old, nrc;
    if (pending[grid]) { return; }
    old = f ? (parseInt(f.value, 10) || 0) : gx.grid.rowCount(grid);
    nrc = old + 1;
    pending[grid] = true;
    get('caes.aspx?gxajaxNewRow_' + grid + ',' + nrc + ',' + nrc + ',' + pad4(nrc), function (ok, text) {
      var added = 0;
      pending[grid] = false;
      if (ok) { try { added = gx.grid.appendRows(grid, JSON.parse(text)); } catch (e) { added = 0; } }
      if (added) { gx.fn.setControlValue('nRC_' + grid, old + added); }
    });
  }

  gx.evt.addChangeListener(function (el) {
    var name = el.name || el.id || '', at;
    if (name === 'EMPRESAID') { validEmpresaId(el.value); return; }
    at = gx.grid.locate(el);
    if (at && at.row === at.count - 1) { newRow(at.grid); }
  });
}());
