(function () {
    var pointId = new URLSearchParams(location.search).get('PointId');
    var widget = document.querySelector('.gbjl-real-time-point-count-widget');
    var here = {};
    widget.onclick = function () { gbjlModals.GbjlPoint(pointId); };
    AMapHelper.connect(function (item) {
        if (item.pointId === pointId) here[item.memberId] = true;
        else delete here[item.memberId];
        widget.querySelector('.gbjl-count').textContent = Object.keys(here).length;
    });
})();
