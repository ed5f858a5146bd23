(function () {
    var widget = document.querySelector('.gbjl-real-time-widget');
    var map = AMapHelper.createMap(widget.querySelector('.gbjl-map'));
    var memberTypeId = widget.dataset.memberTypeId;
    AMapHelper.connect(function (item) {
        if (memberTypeId && item.memberTypeId !== memberTypeId) return;
        AMapHelper.setMarker(map, item.memberId, [item.lng, item.lat], item.memberName, function () {
            gbjlModals.GbjlMember(item.memberId);
        });
        widget.querySelector('.gbjl-count').textContent = Object.keys(map.markers).length;
    });
})();
