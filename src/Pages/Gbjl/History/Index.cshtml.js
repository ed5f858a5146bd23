(function () {
    var map = AMapHelper.createMap('HistoryMap');
    var connection = AMapHelper.hubConnection();
    var started = connection.start();
    document.getElementById('HistoryFilter').onsubmit = async function (e) {
        e.preventDefault();
        await started;
        var locations = await connection.invoke('GetList', this['Filter.MemberId'].value, this['Filter.Date'].value);
        map.clearMap();
        map.add(new AMap.Polyline({ path: locations.map(function (l) { return [l.lng, l.lat]; }) }));
    };
})();
