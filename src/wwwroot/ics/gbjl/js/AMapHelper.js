var AMapHelper = {
    createMap: function (container) {
        var map = new AMap.Map(container);
        map.markers = {};
        return map;
    },
    setMarker: function (map, key, position, title, onClick) {
        var marker = map.markers[key];
        if (marker) {
            marker.setPosition(position);
            marker.setTitle(title);
            return;
        }
        marker = map.markers[key] = new AMap.Marker({ position: position, title: title });
        if (onClick) marker.on('click', onClick);
        map.add(marker);
    },
    removeMarker: function (map, key) {
        if (!map.markers[key]) return;
        map.remove(map.markers[key]);
        delete map.markers[key];
    },
    hubConnection: function () {
        return new signalR.HubConnectionBuilder().withUrl('/signalr-hubs/gbjl').build();
    },
    // Calls onLocation with each member's latest location, then with each one reported later.
    connect: async function (onLocation) {
        var connection = AMapHelper.hubConnection();
        connection.on('ReceiveLocation', onLocation);
        await connection.start();
        (await connection.invoke('GetLatest')).forEach(onLocation);
        return connection;
    },
    openModal: async function (url) {
        var dialog = document.createElement('dialog');
        dialog.innerHTML = await (await fetch(url)).text() + '<form method="dialog"><button>Close</button></form>';
        dialog.onclose = function () { dialog.remove(); };
        document.body.appendChild(dialog);
        dialog.showModal();
    }
};
