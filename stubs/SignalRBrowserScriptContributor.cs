// Stand-in for ABP's SignalR browser script contributor: the npm client that Program.cs serves.
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR;

public class SignalRBrowserScriptContributor() : BundleContributor("/libs/signalr/browser/signalr.js");
