// Stand-in for the positioning devices: node stubs/device.js <base URL> < locations.jsonl
// sends each line's JSON location (memberId, pointId, lng, lat) to the hub's Report.
const signalR = require('../src/node_modules/@microsoft/signalr');
const lines = require('fs').readFileSync(0, 'utf8').split('\n').filter(line => line.trim());
(async () => {
    const connection = new signalR.HubConnectionBuilder().withUrl(process.argv[2] + '/signalr-hubs/gbjl').build();
    await connection.start();
    for (const line of lines) await connection.invoke('Report', JSON.parse(line));
    await connection.stop();
})();
