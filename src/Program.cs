/*
 * Starts the ABP module inside the web host and initializes it before any request, then adds
 * static file sources and maps Razor Pages and the hub.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp;
using Zalvotia.Ics.Gbjl.Web;

var builder = WebApplication.CreateBuilder(args);
await builder.Services.AddApplicationAsync<GbjlWebSharedModule>();
var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);

var root = app.Environment.ContentRootPath;
app.UseStaticFiles();
// Serves files from the content root, but the content-type map knows only .js and .css, so other
// files there, such as .cshtml, are not served; /Pages/Gbjl/HomePoint/PointModal.cshtml.js goes
// out as text/javascript.
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(root),
    ContentTypeProvider = new FileExtensionContentTypeProvider(new Dictionary<string, string> { [".js"] = "text/javascript", [".css"] = "text/css" })
});
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.Combine(root, "node_modules/@microsoft/signalr/dist/browser")), RequestPath = "/libs/signalr/browser" });
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(root, "../stubs"))), RequestPath = "/stubs" });
app.MapRazorPages();
app.MapHub<GbjlHub>("/signalr-hubs/gbjl");
app.Run();
