(function () {
    var widget = document.querySelector('.gbjl-real-time-count-widget');
    var map = AMapHelper.createMap(widget.querySelector('.gbjl-map'));
    var latest = {};
    AMapHelper.connect(function (item) {
        latest[item.memberId] = item;
        var points = {}, total = 0;
        Object.values(latest).forEach(function (member) {
            if (!member.pointId) return;
            (points[member.pointId] = points[member.pointId] || []).push(member);
            total++;
        });
        Object.keys(map.markers).forEach(function (pointId) {
            if (!points[pointId]) AMapHelper.removeMarker(map, pointId);
        });
        Object.entries(points).forEach(function ([pointId, members]) {
            AMapHelper.setMarker(map, pointId, [members[0].lng, members[0].lat], String(members.length), function () {
                gbjlModals.GbjlPoint(pointId);
            });
        });
        widget.querySelector('.gbjl-count').textContent = total;
    });
})();
