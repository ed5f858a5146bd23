// Stand-in for the AMap web API (a map renderer, not rebuilt here): each overlay is a line of text
// in the map's container, and a click on a marker's line fires the marker's click handlers.
var AMap = {
    Map: function (container) {
        var element = typeof container === 'string' ? document.getElementById(container) : container;
        this.add = function (overlay) { element.appendChild(overlay.line); };
        this.remove = function (overlay) { overlay.line.remove(); };
        this.clearMap = function () { element.replaceChildren(); };
    },
    Marker: function (options) {
        var line = this.line = document.createElement('div'), handlers = [];
        var draw = function () { line.textContent = options.title + ' @ ' + options.position.join(', '); };
        this.setPosition = function (position) { options.position = position; draw(); };
        this.setTitle = function (title) { options.title = title; draw(); };
        this.on = function (name, handler) { if (name === 'click') handlers.push(handler); };
        line.onclick = function () { handlers.forEach(function (handler) { handler(); }); };
        draw();
    },
    Polyline: function (options) {
        this.line = document.createElement('div');
        this.line.textContent = options.path.map(function (point) { return point.join(', '); }).join(' -> ');
    }
};
