/*
 * Runs the whole app in memory and checks it over HTTP and SignalR: redirects, member lookup, the
 * report flow, the point filter and the point page's asset order. The class fixture shares one
 * app, and so one store, across all tests.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.SignalR;
using Microsoft.AspNetCore.SignalR.Client;
using Xunit;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Web.Tests;

public class GbjlWebTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    private static readonly Guid LiWei = Guid.Parse("6f1c2a30-0000-4000-8000-000000000001");
    private static readonly Guid ZhangMin = Guid.Parse("6f1c2a30-0000-4000-8000-000000000002");
    /// <summary>
    /// Redirects are not followed, so the Jump test can read the Location header.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient(new() { AllowAutoRedirect = false });

    private async Task<HubConnection> ConnectAsync()
    {
        // The in-memory server is reachable only through its own handler, so the client uses long
        // polling, which runs over plain HTTP requests, and routes those requests through
        // CreateHandler.
        var connection = new HubConnectionBuilder().WithUrl(new Uri(factory.Server.BaseAddress, "signalr-hubs/gbjl"), options =>
        {
            options.Transports = HttpTransportType.LongPolling;
            options.HttpMessageHandlerFactory = _ => factory.Server.CreateHandler();
        }).Build();
        await connection.StartAsync();
        return connection;
    }

    /// <summary>
    /// Builds a bare report; the hub fills in the name, type and time.
    /// </summary>
    private static GbjlLocationDto Location(Guid memberId, double lng, Guid? pointId = null) => new() { MemberId = memberId, Lng = lng, PointId = pointId };

    [Fact]
    public async Task Jump_RedirectsToHomeFragment_ModalTypeFirst()
    {
        // A memberId becomes the Home fragment and a modalType wins over it; with no query, the
        // response body is the page's path.
        Assert.Equal("/Gbjl/Home#memberId=X", (await _client.GetAsync("/Gbjl/Home/Jump?memberId=X")).Headers.Location.OriginalString);
        Assert.Equal("/Gbjl/Home#modalType=GbjlPoint", (await _client.GetAsync("/Gbjl/Home/Jump?memberId=X&modalType=GbjlPoint")).Headers.Location.OriginalString);
        Assert.Equal("/Gbjl/Home/Jump", await _client.GetStringAsync("/Gbjl/Home/Jump"));
    }

    [Fact]
    public async Task DetailModal_ShowsMember_UnknownIdFails()
    {
        Assert.Contains("Zhang Min", await _client.GetStringAsync("/Gbjl/Infos/GbjlMember/DetailModal?Id=" + ZhangMin));
        // An id that is not in configuration must not yield a successful page.
        Assert.NotEqual(HttpStatusCode.OK, (await _client.GetAsync("/Gbjl/Infos/GbjlMember/DetailModal?Id=" + Guid.NewGuid())).StatusCode);
    }

    [Fact]
    public async Task History_ListsMembersAndToday()
    {
        var html = await _client.GetStringAsync("/Gbjl/History");
        // Expects exactly three option tags, and expects the date field to default to today in
        // yyyy-MM-dd form.
        Assert.Equal(3, Regex.Matches(html, "<option ").Count);
        Assert.Contains($"<option value=\"{LiWei}\">Li Wei</option>", html);
        Assert.Contains(">Member</label>", html);
        Assert.Contains($"value=\"{DateTime.Today:yyyy-MM-dd}\"", html);
    }

    [Fact]
    public async Task Hub_SendsKeepsAndListsReports()
    {
        var device = await ConnectAsync();
        var widget = await ConnectAsync();
        var received = new TaskCompletionSource<GbjlLocationDto>();
        widget.On<GbjlLocationDto>("ReceiveLocation", location => received.TrySetResult(location));
        await device.InvokeAsync("Report", Location(LiWei, 1));
        Assert.Equal("Li Wei", (await received.Task.WaitAsync(TimeSpan.FromSeconds(10))).MemberName);
        await device.InvokeAsync("Report", Location(ZhangMin, 3));
        await device.InvokeAsync("Report", Location(LiWei, 2));

        // The first member reports Lng 1 and then 2, so its latest is 2; TakeLast(2) below skips
        // earlier reports that other tests left in the shared store.
        Assert.Equal(2, (await widget.InvokeAsync<GbjlLocationDto[]>("GetLatest")).Single(location => location.MemberId == LiWei).Lng);
        var list = await widget.InvokeAsync<GbjlLocationDto[]>("GetList", LiWei, DateTime.Today);
        Assert.All(list, location => Assert.Equal(LiWei, location.MemberId));
        Assert.Equal([1d, 2d], list.TakeLast(2).Select(location => location.Lng));
        // Times are stamped with the current day, so yesterday has no reports.
        Assert.Empty(await widget.InvokeAsync<GbjlLocationDto[]>("GetList", LiWei, DateTime.Today.AddDays(-1)));
        // An unknown member makes the server method throw, which reaches the client as
        // HubException.
        await Assert.ThrowsAsync<HubException>(() => device.InvokeAsync("Report", Location(Guid.NewGuid(), 1)));
    }

    [Fact]
    public async Task PointModal_ListsMembersAtPoint()
    {
        var device = await ConnectAsync();
        var pointId = Guid.NewGuid();
        await device.InvokeAsync("Report", Location(LiWei, 1, pointId));
        await device.InvokeAsync("Report", Location(ZhangMin, 2, Guid.NewGuid()));
        // Only the member reported at the requested point appears; without PointId, every member's
        // latest report shows.
        var html = await _client.GetStringAsync("/Gbjl/HomePoint/PointModal?PointId=" + pointId);
        Assert.Contains("Li Wei", html);
        Assert.DoesNotContain("Zhang Min", html);
        Assert.Contains("Zhang Min", await _client.GetStringAsync("/Gbjl/HomePoint/PointModal"));
    }

    [Fact]
    public async Task HomePoint_WritesPointWidgetsFilesOnceInOrder()
    {
        var html = await _client.GetStringAsync("/Gbjl/HomePoint?PointId=" + Guid.NewGuid());
        // Both widgets' stylesheets must sit in the head, point widget first; newlines are removed
        // so the pattern can span lines.
        Assert.Matches("GbjlRealTimePointWidget/Default.cshtml.css.*GbjlRealTimePointCountWidget/Default.cshtml.css.*</head>", html.Replace("\n", ""));
        string[] scripts =
        [
            "/stubs/amap.js", "/libs/signalr/browser/signalr.js", "/ics/gbjl/js/AMapHelper.js",
            "/Components/Gbjl/GbjlRealTimePointWidget/Default.cshtml.js", "/Pages/Gbjl/HomePoint/PointModal.cshtml.js",
            "/Components/Gbjl/GbjlRealTimePointCountWidget/Default.cshtml.js",
        ];
        // The script list must match exactly, so each file is written once and in this order.
        Assert.Equal(scripts, Regex.Matches(html, "<script src=\"(.+?)\"").Select(match => match.Groups[1].Value));
        // Each script must be served, which exercises the stubs, SignalR and content-root mappings
        // in Program.
        foreach (var script in scripts)
        {
            (await _client.GetAsync(script)).EnsureSuccessStatusCode();
        }
        // With t=History, the point widget is not rendered.
        Assert.DoesNotContain("gbjl-real-time-point", await _client.GetStringAsync("/Gbjl/HomePoint?t=History"));
    }

    [Fact]
    public async Task HomeAndRealTime_RenderMemberWidgets()
    {
        // Home renders the real-time widget before the count widget.
        Assert.Matches("gbjl-real-time-widget(.|\n)*gbjl-real-time-count-widget", await _client.GetStringAsync("/Gbjl/Home"));
        Assert.Contains("gbjl-real-time-widget", await _client.GetStringAsync("/Gbjl/RealTime"));
    }
}
