(function () {
    var pointId = new URLSearchParams(location.search).get('PointId');
    var map = AMapHelper.createMap(document.querySelector('.gbjl-real-time-point-widget .gbjl-map'));
    AMapHelper.connect(function (item) {
        if (item.pointId === pointId) AMapHelper.setMarker(map, item.memberId, [item.lng, item.lat], item.memberName);
        else AMapHelper.removeMarker(map, item.memberId);
    });
})();
